/*
 * The 时时彩 four-star code transform: its play class and the missing half of its 组24 strategy.
 * The play fills the method combo from the lottery's menu group of the chosen type; each group
 * method installs its strategy (组24/12/6/4) on the add and edit buttons and its row-click
 * handler on the code list. 组24 converts four or more colour balls into one row whose note count
 * is C(n,4), after its twin 组6 (C(n,2)).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// Four-star play class. Choosing a play type refills the method combo, and choosing a
        /// method swaps the strategy and row-click handler that are shared through m_I_PlayStrategy
        /// and MainForm.m_I_CodeTransformCellClick.
        /// </summary>
        public class AlwaysColorCodeTransformFourStars : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformFourStars(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The combo is looked up by name anywhere in the form's control tree, so every
                // control name used in this class must exist on MainForm or the cast result is
                // null.
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Removing the handler before adding it means building this play more than once
                // still leaves only one subscription, so the method list is not refilled twice per
                // change.
                cboPlayTypes.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlayTypes.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // In WinForms, setting SelectedIndex raises SelectedIndexChanged only when the
                // index actually changes, so the method combo is filled here unless the type combo
                // already sat at index 0.
                cboPlayTypes.SelectedIndex = 0;
            }

            /// <summary>
            /// 目前的策略接到新增與修改按鈕，未選時為組24
            /// </summary>
            public void PlayDenomination()
            {
                Button bntAddBet = m_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button;
                Button bntEditBet = m_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button;
                // Until a method has been chosen, Group24 is used so the add and edit buttons
                // always have a strategy.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformFourStarsGroup24(m_oMainFormObject);
                }
                // PlayDenomination only adds handlers. StartLayout removes the previous ones
                // before calling it, so calling it on its own would stack a second handler on each
                // button.
                bntAddBet.Click += m_I_PlayStrategy.Execute;
                bntEditBet.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// This only stores the shared strategy. Wiring it to the buttons happens later in
            /// PlayDenomination.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayTypes = sender as ComboBox;
                ComboBox cboPlayMethod = m_oMainFormObject.Controls.Find("cboPlayMethod", true).FirstOrDefault() as ComboBox;
                // Takes the first menu group whose gtitle contains the selected type text,
                // ignoring case. If none matches, it falls back to the lottery's first menu group.
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FirstOrDefault(oItem => oItem.data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                cboPlayMethod.Items.Clear();
                // Each method name in the group's realdata becomes one combo item, in menu order.
                cboPlayMethod.Items.AddRange(oMenu.data.realdata.Select(oMethod => oMethod.app_methodname).ToArray<object>());
                // Same remove-then-add guard as for the type combo, since this handler is rewired
                // every time the type changes.
                cboPlayMethod.SelectedIndexChanged -= StartLayout;
                cboPlayMethod.SelectedIndexChanged += StartLayout;
                // Selecting the first method triggers StartLayout, so a type change always ends
                // with a matching strategy installed.
                cboPlayMethod.SelectedIndex = 0;
            }

            /// <summary>
            /// 舊策略與列點擊離開，依方法名稱換上組選策略（其他方法用組24），清除後接回
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                Button bntAddBet = m_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button;
                Button bntEditBet = m_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The old strategy's Execute must be detached before ChoiceStrategy replaces the
                // shared field. Afterwards it could no longer be referenced for removal, and both
                // would run on each click.
                if (m_I_PlayStrategy != null)
                {
                    bntAddBet.Click -= m_I_PlayStrategy.Execute;
                    bntEditBet.Click -= m_I_PlayStrategy.Execute;
                }
                // The row-click handler is removed for the same reason, before
                // MainForm.m_I_CodeTransformCellClick is overwritten.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Matches on the method name text exactly as it appears in the menu data. Any name
                // not listed here falls to the Group24 case.
                switch (Convert.ToString((sender as ComboBox).SelectedItem))
                {
                    case "TM_4B_1PIAO_LIANG_SHU":
                        FourStarsLayout(true);
                        // The row-click handler and the button strategy are two separate instances
                        // of the same class.
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsGroup12(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFourStarsGroup12(m_oMainFormObject));
                        break;
                    case "TM_3A_1PIAO_LIANG_SHU":
                        FourStarsLayout(false);
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsGroup6(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFourStarsGroup6(m_oMainFormObject));
                        break;
                    case "TM_3B_1PIAO_LIANG_SHU":
                        FourStarsLayout(true);
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsGroup4(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFourStarsGroup4(m_oMainFormObject));
                        break;
                    default:
                        FourStarsLayout(false);
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFourStarsGroup24(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFourStarsGroup24(m_oMainFormObject));
                        break;
                }
                // Reattached after the switch, so the list only ever answers row clicks with the
                // handler of the current method.
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Clearing balls and rows here stops codes built under one method from being
                // edited under another.
                ClearContent();
                PlayDenomination();
            }

            /// <summary>
            /// 色球一列，組12 與組4 另有拉霸球一列；按鈕為新增與修改
            /// </summary>
            private void FourStarsLayout(bool p_isRodBall)
            {
                (m_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button).Text = "新增";
                (m_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button).Text = "修改";
                // A true argument, used for the Group12 and Group4 cases, shows the rod-ball
                // master box and its ten boxes. False hides them.
                m_oMainFormObject.Controls.Find("roadball_all", true).FirstOrDefault().Visible = p_isRodBall;
                for (int i = 0; i < 10; i++)
                {
                    m_oMainFormObject.Controls.Find("rodball_checkBox_" + i, true).FirstOrDefault().Visible = p_isRodBall;
                }
            }

            /// <summary>
            /// 清空色球、拉霸球與下注清單
            /// </summary>
            private void ClearContent()
            {
                // The two master check boxes are cleared along with the ten boxes in each row.
                foreach (string stName in new string[] { "acknowledge_all", "roadball_all" })
                {
                    (m_oMainFormObject.Controls.Find(stName, true).FirstOrDefault() as CheckBox).Checked = false;
                }
                // Ball boxes are numbered 0 to 9, matching the digits SaveCheckedState reads back.
                for (int i = 0; i < 10; i++)
                {
                    (m_oMainFormObject.Controls.Find("colorball_checkBox_" + i, true).FirstOrDefault() as CheckBox).Checked = false;
                    (m_oMainFormObject.Controls.Find("rodball_checkBox_" + i, true).FirstOrDefault() as CheckBox).Checked = false;
                }
                (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView).Rows.Clear();
            }
        }

        public partial class AlwaysColorCodeTransformFourStarsGroup24 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose controls this strategy reads and writes, and where it raises alerts.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformFourStarsGroup24(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 四個以上的色球轉成一列，注數 C(n,4)；按鈕的文字決定新增或修改目前列
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                Button btnRotationCodeNumber = sender as Button;
                // The digits of the checked colour balls, for example boxes 2, 5, 7 and 8 give
                // "2", "5", "7" and "8".
                string[] stNumber = SaveCheckedState();
                // Fewer than four digits cannot form a four-digit group, so nothing is added or
                // edited.
                if (stNumber.Length < 4)
                {
                    m_oMainFormObject.Alert("您選擇的組數已不符合四星組24規則!!\r\n彩色4星組24需至少選擇4個號碼!!");
                    return;
                }
                // Editing needs a current row, so an empty list stops here with a prompt to use
                // add instead.
                if (dgvCodeRotationNumberList.RowCount < 1 && btnRotationCodeNumber.Text == "修改")
                {
                    m_oMainFormObject.Alert($"下注清單無號碼資料，請改按「新增」鍵，新增號碼！！");
                    return;
                }
                // The note count is the number of four-element combinations the helper returns for
                // the chosen digits.
                int iNoteCount = AlwaysColorRandNumber.FourStarsCombinations(stNumber, 4).Count;
                // The clicked button's caption, set in FourStarsLayout, decides whether to add a
                // row or edit one.
                switch (btnRotationCodeNumber.Text)
                {
                    case "新增":
                        // The list holds at most 30 rows. At 30, the add is refused with an alert.
                        if (dgvCodeRotationNumberList.RowCount < 30)
                        {
                            // The first column is a 1-based sequence number taken from the count
                            // before adding, so the fourth row gets 4. Column 1 holds the digits
                            // joined by "&", for example "2&5&7&8".
                            dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, string.Join("&", stNumber), iNoteCount);
                            dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                            // Making the new row current lets a following edit press change that
                            // row.
                            dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                            ClearCheckBoxValue();
                        }
                        else
                        {
                            m_oMainFormObject.Alert(String.Format("下注已達最大限制(30)！"));
                        }
                        break;
                    case "修改":
                        // Only the code and note-count columns of the current row are replaced.
                        // Its sequence number stays.
                        dgvCodeRotationNumberList.CurrentRow.Cells[1].Value = string.Join("&", stNumber);
                        dgvCodeRotationNumberList.CurrentRow.Cells[2].Value = iNoteCount;
                        ClearCheckBoxValue();
                        break;
                }
            }

            /// <summary>
            /// 點擊的列的號碼勾回色球，以便修改該列
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // A RowIndex of -1 means a header click, which has no code to load.
                if (e.RowIndex == -1)
                {
                    return;
                }
                ClearCheckBoxValue();
                // Splitting the stored code on "&" turns each digit back into the name of its
                // colour-ball box, so "2&5&7&8" rechecks boxes 2, 5, 7 and 8.
                foreach (string stNumber in dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString().Split('&'))
                {
                    (m_oMainFormObject.Controls.Find("colorball_checkBox_" + stNumber, true).FirstOrDefault() as CheckBox).Checked = true;
                }
            }

            /// <summary>
            /// Scans the ten colour-ball boxes in order, so the result is always ascending, for
            /// example boxes 9, 0 and 4 checked give "0", "4", "9".
            /// </summary>
            private string[] SaveCheckedState()
            {
                List<string> nLstNumber = new List<string>();
                for (int i = 0; i < 10; i++)
                {
                    if ((m_oMainFormObject.Controls.Find("colorball_checkBox_" + i, true).FirstOrDefault() as CheckBox).Checked)
                    {
                        nLstNumber.Add(i.ToString());
                    }
                }
                return nLstNumber.ToArray();
            }
        }
    }
}
