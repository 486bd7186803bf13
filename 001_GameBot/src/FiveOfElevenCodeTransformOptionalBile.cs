/*
 * Sets up the form for a "pick N, all must hit" play of an 11-number lottery. The constructor
 * fills the sub-play combo box from the lottery menu data, then fixes the panel size, checkbox
 * visibility and control positions. Whenever the sub-play changes, StartLayout takes the old
 * handlers off the bet buttons, grid and number checkboxes. It then records N, attaches fresh
 * FiveOfElevenCodeTransformDare handlers and resets the inputs. Every control is found by name
 * through a recursive Controls.Find, so a missing or renamed control gives a
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        public partial class FiveOfElevenCodeTransformOptionalBile : iPlayClass
        {
            /// <summary>
            /// Builds the sub-play list and lays out the form. The order matters: setting
            /// SelectedIndex runs StartLayout before the size and position changes below.
            /// </summary>
            public FiveOfElevenCodeTransformOptionalBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboLotteryPlay = m_oMainFormObject.Controls.Find("cboLotteryPlay", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayChoice = m_oMainFormObject.Controls.Find("cboPlayChoice", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                Label lapoperationtype = m_oMainFormObject.Controls.Find("pnllapoperationtype", true).FirstOrDefault() as Label;
                List<string> listPlayHeaderList = new List<string>();
                // Uses the first app_menu entry whose title contains the selected lottery play
                // text. The Find runs again on every pass and in the body, so it walks the menu
                // list twice per sub-play. If no title matches, Find returns null and this line
                // throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboLotteryPlay.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    listPlayHeaderList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboLotteryPlay.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] playheader = listPlayHeaderList.ToArray();
                cboPlayHeader.Items.Clear();
                cboPlayHeader.Items.AddRange(playheader);
                // Removing the handler before adding it keeps exactly one StartLayout
                // subscription, even if this constructor runs again on the same combo box.
                cboPlayHeader.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayHeader.SelectedIndexChanged += new EventHandler(StartLayout);
                // Items.Clear has just reset the selection to -1, so this change always raises
                // SelectedIndexChanged and runs StartLayout for the first sub-play. With an empty
                // menu list it throws ArgumentOutOfRangeException instead.
                cboPlayHeader.SelectedIndex = 0;
                ChangePanelSize();
                ShowAndHideCheckBox();
                MoveButton(290);
                // The combo boxes and labels sit at fixed offsets from the operation-type label.
                // For example, with that label at Y = 10, the combo boxes land at 359 and 389.
                MoveComboBox(lapoperationtype.Location.Y + 349);
                // Using the same Y = 10, this offset puts the amount labels at 364 and 394, which
                // is 5 pixels below each combo box.
                ShowHideAndMoveLabel(lapoperationtype.Location.Y + 354);
            }
            /// <summary>
            /// Hooks the current strategy's Execute to both the bet and the chase buttons. A
            /// strategy is created only if none exists yet. Each call adds another subscription, so
            /// callers must remove the previous ones first, as StartLayout does.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnBetTotalButton = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
                Button btnChaseBetNumberButton = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new FiveOfElevenCodeTransformDare(m_oMainFormObject);
                }
                btnBetTotalButton.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnChaseBetNumberButton.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// Runs on every sub-play change and rebuilds all wiring from scratch. Old handlers are
            /// removed, N is set, the static counter is reset, and new handler objects are
            /// attached. Only then are the inputs cleared and the bet strategy replaced.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox thisCombox = sender as ComboBox;
                Button btnBetTotalButton = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
                Button btnChaseBetNumberButton = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberListDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;


                // Delegate removal matches on target instance and method. Only the handlers added
                // for the strategy instance still held in m_I_PlayStrategy are taken off.
                if (m_I_PlayStrategy != null)
                {
                    btnBetTotalButton.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnChaseBetNumberButton.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberListDataGridView.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    // The checkbox and grid handlers live in static MainForm fields. They must be
                    // detached from all 22 number boxes, or the old instance would keep firing
                    // next to the new one.
                    for (int i = 1; i <= 11; i++)
                    {
                        CheckBox chkCheckYin = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                        chkCheckYin.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        chkCheckYin = m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as CheckBox;
                        chkCheckYin.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }
                string strPlayChice = thisCombox.SelectedItem.ToString();
                // The selected sub-play name sets s_iDareMinSelectCount, from 2 up to 8. A name
                // that matches no case leaves the previous count in place.
                switch (strPlayChice)
                {
                    case "二中二":
                        s_iDareMinSelectCount = 2;
                        break;
                    case "三中三":
                        s_iDareMinSelectCount = 3;
                        break;
                    case "四中四":
                        s_iDareMinSelectCount = 4;
                        break;
                    case "五中五":
                        s_iDareMinSelectCount = 5;
                        break;
                    case "六中六":
                        s_iDareMinSelectCount = 6;
                        break;
                    case "七中七":
                        s_iDareMinSelectCount = 7;
                        break;
                    case "八中八":
                        s_iDareMinSelectCount = 8;
                        break;

                }
                // The running selection count starts over at zero for the new sub-play.
                s_iCurrentlyCount = 0;
                // The checkbox handler, the grid click handler and the bet strategy are three
                // separate FiveOfElevenCodeTransformDare instances. Each one keeps its own state.
                MainForm.m_I_DareCodeCheckedChanged = new FiveOfElevenCodeTransformDare(m_oMainFormObject);
                for (int i = 1; i <= 11; i++)
                {
                    CheckBox chkCheckYin = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckYin.CheckedChanged += new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                    chkCheckYin = m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckYin.CheckedChanged += new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                }
                MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformDare(m_oMainFormObject);
                dgvCodeRotationNumberListDataGridView.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // This clear runs after the new checkbox handlers are attached. Unchecking a box
                // that was checked therefore raises CheckedChanged into the new handler.
                ClearControlvalue();
                // Replacing m_I_PlayStrategy here means PlayDenomination sees a non-null strategy.
                // It attaches this instance rather than creating another one.
                ChoiceStrategy(new FiveOfElevenCodeTransformDare(m_oMainFormObject));
                PlayDenomination();
            }
            /// <summary>
            /// Shows the two amount captions and hides the other text labels. It then places the
            /// buy-count and winnings labels at x = 4, at p_iYPoint and 30 pixels below it.
            /// </summary>
            private void ShowHideAndMoveLabel(int p_iYPoint)
            {
                Label pnlCodeTransFormLabelNeedCountLabel = m_oMainFormObject.Controls.Find("pnlCodeTransFormLabelNeedCount", true).FirstOrDefault() as Label;
                Label pnlCodeTransFormLabelBuyCountLabel = m_oMainFormObject.Controls.Find("pnlCodeTransFormLabelBuyCount", true).FirstOrDefault() as Label;
                Label label_text_1Label = m_oMainFormObject.Controls.Find("label_text_1", true).FirstOrDefault() as Label;
                Label textCodeTransformNeedCountLabel = m_oMainFormObject.Controls.Find("textCodeTransformNeedCount", true).FirstOrDefault() as Label;
                Label textCodeTransformBuyCountLabel = m_oMainFormObject.Controls.Find("textCodeTransformBuyCount", true).FirstOrDefault() as Label;
                Label textCodeTransformSumOfWinnings = m_oMainFormObject.Controls.Find("textCodeTransformSumOfWinnings", true).FirstOrDefault() as Label;
                pnlCodeTransFormLabelNeedCountLabel.Visible = true;
                pnlCodeTransFormLabelBuyCountLabel.Visible = true;
                label_text_1Label.Visible = false;
                textCodeTransformNeedCountLabel.Visible = false;
                pnlCodeTransFormLabelNeedCountLabel.Text = "所需金额:";
                pnlCodeTransFormLabelBuyCountLabel.Text = "已购金额:";
                textCodeTransformBuyCountLabel.Location = new Point(4, p_iYPoint);
                textCodeTransformSumOfWinnings.Location = new Point(4, p_iYPoint + 30);
            }
            private void ChangePanelSize()
            {
                Panel pnlSetPlaypanel = m_oMainFormObject.Controls.Find("pnlSetPlay", true).FirstOrDefault() as Panel;
                // The panel always gets the same fixed 280 by 295 size for this play type.
                pnlSetPlaypanel.Size = new Size(280, 295);
            }
            /// <summary>
            /// Moves the bet, chase and two move-up/move-down buttons to the same row. Each keeps
            /// its own X, so only the vertical position changes.
            /// </summary>
            private void MoveButton(int p_iYPoint)
            {
                Button btnbetTotalButton = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
                Button btnChaseBetNumberButton = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;
                Button btnMoveDownCodeRotationDagerButton = m_oMainFormObject.Controls.Find("btnMoveDownCodeRotationDager", true).FirstOrDefault() as Button;
                Button btnMoveUpCodeRotationDagerButton = m_oMainFormObject.Controls.Find("btnMoveUpCodeRotationDager", true).FirstOrDefault() as Button;
                btnbetTotalButton.Location = new Point(btnbetTotalButton.Location.X, p_iYPoint);
                btnChaseBetNumberButton.Location = new Point(btnChaseBetNumberButton.Location.X, p_iYPoint);
                btnMoveDownCodeRotationDagerButton.Location = new Point(btnMoveDownCodeRotationDagerButton.Location.X, p_iYPoint);
                btnMoveUpCodeRotationDagerButton.Location = new Point(btnMoveUpCodeRotationDagerButton.Location.X, p_iYPoint);
            }
            private void MoveComboBox(int p_iYPoint)
            {
                ComboBox cboPlayChoiceTextComboBox = m_oMainFormObject.Controls.Find("cboPlayChoiceText", true).FirstOrDefault() as ComboBox;
                ComboBox cboCodeTransFormComboBox = m_oMainFormObject.Controls.Find("cboCodeTransForm", true).FirstOrDefault() as ComboBox;
                // Both combo boxes are pinned at x = 70, one 30 pixels below the other.
                cboPlayChoiceTextComboBox.Location = new Point(70, p_iYPoint);
                cboCodeTransFormComboBox.Location = new Point(70, p_iYPoint + 30);
            }
            /// <summary>
            /// Leaves only the controls this play uses. The chkDareCode and
            /// chkGutCode boxes 1 to 11 are shown, as is chkNoModel. The other
            /// option boxes are hidden, along with chkDanNumber 1 to 11, chkNxD_ 0
            /// to 5 and lblNxD_ 1 to 7.
            /// </summary>
            private void ShowAndHideCheckBox()
            {
                CheckBox chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkIsMultiPage", true).FirstOrDefault() as CheckBox;
                chkIsMultiPageCheckBox.Visible = false;
                chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkNoModel", true).FirstOrDefault() as CheckBox;
                chkIsMultiPageCheckBox.Visible = true;
                chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkNoPanImageChange", true).FirstOrDefault() as CheckBox;
                chkIsMultiPageCheckBox.Visible = false;
                chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkIsShowAllCutNumberCheckBox", true).FirstOrDefault() as CheckBox;
                chkIsMultiPageCheckBox.Visible = false;
                chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkIsMergeBetButton", true).FirstOrDefault() as CheckBox;
                chkIsMultiPageCheckBox.Visible = false;
                for (int i = 1; i <= 11; i++)
                {
                    chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                    chkIsMultiPageCheckBox.Visible = true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as CheckBox;
                    chkIsMultiPageCheckBox.Visible = true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkDanNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkIsMultiPageCheckBox.Visible = false;
                }
                // This group is numbered from 0, unlike the other number boxes, so the loop covers
                // six controls.
                for (int i = 0; i <= 5; i++)
                {
                    chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("chkNxD_" + i, true).FirstOrDefault() as CheckBox;
                    chkIsMultiPageCheckBox.Visible = false;
                }
                for (int i = 1; i <= 7; i++)
                {
                    chkIsMultiPageCheckBox = m_oMainFormObject.Controls.Find("lblNxD_" + i, true).FirstOrDefault() as CheckBox;
                    chkIsMultiPageCheckBox.Visible = false; ;
                }
            }
            /// <summary>
            /// Resets both combo boxes to their first item and empties the number grid. It also
            /// unchecks chkNoModel and all 22 number boxes. Setting SelectedIndex to 0 throws if a
            /// combo box has no items.
            /// </summary>
            private void ClearControlvalue()
            {
                ComboBox cboPlayChoiceTextComboBox = m_oMainFormObject.Controls.Find("cboPlayChoiceText", true).FirstOrDefault() as ComboBox;
                ComboBox cboCodeTransFormComboBox = m_oMainFormObject.Controls.Find("cboCodeTransForm", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberListDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                cboPlayChoiceTextComboBox.SelectedIndex = 0;
                cboCodeTransFormComboBox.SelectedIndex = 0;
                // Removing every grid row drops any codes entered under the previous sub-play.
                dgvCodeRotationNumberListDataGridView.Rows.Clear();
                CheckBox chkNoModelCheckBox = m_oMainFormObject.Controls.Find("chkNoModel", true).FirstOrDefault() as CheckBox;
                chkNoModelCheckBox.Checked = false;
                for (int i = 1; i <= 11; i++)
                {
                    chkNoModelCheckBox = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                    chkNoModelCheckBox.Checked = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkNoModelCheckBox = m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as CheckBox;
                    chkNoModelCheckBox.Checked = false;
                }
            }
        }
    }
}
