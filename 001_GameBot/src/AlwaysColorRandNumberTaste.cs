/*
 * The missing half of the 时时彩 taste random-number play (趣味) and its strategy TastePlay. The
 * play fills the method combo from the 趣味 entry of the lottery's menu; the strategy draws the set
 * count of digits from the one row of numbers the play shows, each drawn digit one bet, and writes
 * the count and the preview into the label and box that the play's ClearContent resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTaste : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTaste(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The handler is removed before it is added, so building this play again does not
                // attach it twice to the shared combo.
                ComboBox cboPlaytType = m_oMainFormObject.Controls.Find("cboPlaytType", true).FirstOrDefault() as ComboBox;
                cboPlaytType.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlaytType.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // When this changes the index, the handler fills the method combo, which in turn
                // runs StartLayout and installs the strategy.
                cboPlaytType.SelectedIndex = 0;
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
                MoveTextBox();
            }

            /// <summary>
            /// 目前的策略接到開始與儲存方案按鈕
            /// </summary>
            public void PlayDenomination()
            {
                // If no strategy is set yet, the taste strategy is created. Each call adds one
                // subscription to both the start and save buttons, so the previous strategy's
                // Execute must be removed first, as StartLayout does.
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberTastePlay(m_oMainFormObject);
                }
                btnPlayStart.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The strategy is a static on MainForm, shared by every play class, so whatever is
                // set here is what later PlayDenomination calls wire up.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlaytType = sender as ComboBox;
                ComboBox cboPlayParameter = m_oMainFormObject.Controls.Find("cboPlayParameter", true).FirstOrDefault() as ComboBox;
                // The menu entry used is the first whose gtitle contains the selected type text,
                // ignoring case. If none matches, the lottery's first menu entry is used.
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FirstOrDefault(oItem => oItem.data.gtitle.IndexOf(cboPlaytType.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                cboPlayParameter.Items.Clear();
                // The method combo is refilled with the method names of the chosen entry, in menu
                // order.
                cboPlayParameter.Items.AddRange(oMenu.data.realdata.Select(oMethod => oMethod.app_methodname).ToArray<object>());
                cboPlayParameter.SelectedIndexChanged -= StartLayout;
                cboPlayParameter.SelectedIndexChanged += StartLayout;
                // StartLayout is kept subscribed exactly once by the -=/+= pair above. Setting
                // index 0 runs it when the index changes.
                cboPlayParameter.SelectedIndex = 0;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // The old strategy's Execute is unhooked from both buttons before it is
                    // replaced. Otherwise it would keep running on every click next to the new
                    // one.
                    btnPlayStart.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // The boxes, count and preview are reset before the new strategy is created.
                ClearContent();
                ChoiceStrategy(new AlwaysColorRandNumberTastePlay(m_oMainFormObject));
                // PlayDenomination finds the strategy already set by ChoiceStrategy, so it only
                // wires the new instance to the buttons.
                PlayDenomination();
                // Removing and re-adding the program's save handler keeps a single subscription
                // and puts it after the strategy's Execute. Handlers run in subscription order, so
                // on save the strategy fills the preview first.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
        }

        /// <summary>
        /// 趣味：從勾選的號碼中隨機取出設定的個數，每個號碼一注
        /// </summary>
        public partial class AlwaysColorRandNumberTastePlay : iPlayGameStrategy
        {
            public AlwaysColorRandNumberTastePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // The count box is looked up by a string-table name. Its range is set to 1..10,
                // and its value to 1 last so it stays in range.
                NumericUpDown nudCount = m_oMainFormObject.Controls.Find(Protection.StringTable.Get(3024), true).FirstOrDefault() as NumericUpDown;
                nudCount.Maximum = 10;
                nudCount.Minimum = 1;
                nudCount.Value = 1;
            }

            public void Execute(object sender, EventArgs e)
            {
                Label lblCount = m_oMainFormObject.Controls.Find(Protection.StringTable.Get(1728), true).FirstOrDefault() as Label;
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find(Protection.StringTable.Get(76), true).FirstOrDefault() as RichTextBox;
                NumericUpDown nudCount = m_oMainFormObject.Controls.Find(Protection.StringTable.Get(3024), true).FirstOrDefault() as NumericUpDown;
                // The ten number boxes are named by a string-table prefix with the digit 0..9
                // appended. Ticked ones are collected as digit texts in ascending order.
                List<string> nLstChecked = Enumerable.Range(0, 10).Where(i => (m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16936) + i, true).FirstOrDefault() as CheckBox).Checked).Select(i => i.ToString()).ToList();
                // If fewer digits are ticked than the count asks, nothing is drawn: the count
                // shows "0注", the preview is emptied and an alert is raised.
                if (nLstChecked.Count < nudCount.Value)
                {
                    lblCount.Text = "0注";
                    rtbPreview.Text = "";
                    m_oMainFormObject.Alert("注数不能超过选号数量");
                    return;
                }
                Random oRandom = new Random(Guid.NewGuid().GetHashCode());
                // The ticked digits are shuffled by random keys and the first nudCount.Value are
                // taken. Each drawn digit is one bet.
                List<string> nLstDrawn = nLstChecked.OrderBy(stNumber => oRandom.Next()).Take((int)nudCount.Value).ToList();
                // For example, ticked 1, 4, 8 with a count of 2 can give "8,1" and "2注".
                lblCount.Text = nLstDrawn.Count + "注";
                rtbPreview.Text = string.Join(",", nLstDrawn);
            }
        }
    }
}
