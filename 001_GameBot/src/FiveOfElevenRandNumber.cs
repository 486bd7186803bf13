/*
 * Sets up the "drop numbers" bet screen on the main form and turns ticked head and tail numbers
 * into previewed bets. StartLayout runs when the play menu changes. It unhooks the previous
 * strategy and value-change handlers, sets the pick-count limits for the chosen play and stores
 * the required total in s_iDareMinSelectCount. It then hooks a new FiveOfElevenRandNumberDare and
 * clears the board. Execute uses that stored total to reject selections, draws numbers without
 * repeats from the ticked rows, and hands them to the shown helpers that count and display bets.
 * Every control is looked up by name through Controls.Find, so renaming a control on the form
 * breaks these lookups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        public partial class FiveOfElevenRandNumberOptionalBile : iPlayClass
        {
            #region 選單單獨顯示

            /// <summary>
            /// 初始化下拉選單
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void StartLayout(object sender, EventArgs e)
            {
                // The menu itself raises this event, so the sender is the play selector, and its
                // selected text picks the case below.
                ComboBox cboPlayHeader_ = sender as ComboBox;
                Button btnAdd_ = m_oMainFormObject.Controls.Find("btnClickRand", true).FirstOrDefault() as Button;
                NumericUpDown nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudFiveOfElevenRandNumberDareMinSelectCount = m_oMainFormObject.Controls.Find("nudFiveOfElevenRandNumberDareMinSelectCount", true).FirstOrDefault() as NumericUpDown;
                Panel pnlMainContent_ = m_oMainFormObject.Controls.Find("pnlMainContent", true).FirstOrDefault() as Panel;
                // Resizes the content panel to fit the head and tail rows that ShowAndHideBar
                // shows; AdjustControlPoint places the preview below them.
                pnlMainContent_.Size = new Size(295, 210);
                // Handlers of the previous strategy are removed first, so one click on Add or Save
                // never runs two strategies.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnAdd_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // The old value-change handler is detached before the limits are rewritten, so it
                // does not react to the Maximum and Value changes made below.
                if (MainForm.m_I_DragCodeValueChange != null)
                {
                    nudRandNumber_.ValueChanged -= MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged;
                }
                // Across the cases, the top limit of nudRandNumber, the start value of the
                // min-count box and s_iDareMinSelectCount - 1 are the same number. With
                // nudRandNumber at 1, the two boxes then add up to exactly s_iDareMinSelectCount:
                // for "落四面單" that is 1 + 2 = 3. Text that matches no case changes none of them and
                // keeps the previous s_iDareMinSelectCount.
                switch (cboPlayHeader_.SelectedItem.ToString())
                {
                    case "落五面單":
                        nudRandNumber_.Maximum = 1;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Minimum = 1;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Value = 1;
                        s_iDareMinSelectCount = 2;
                        break;
                    case "落四面單":
                        nudRandNumber_.Maximum = 2;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Minimum = 2;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Value = 2;
                        s_iDareMinSelectCount = 3;
                        break;
                    case "落頭三面單":
                        nudRandNumber_.Maximum = 3;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Minimum = 3;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Value = 3;
                        s_iDareMinSelectCount = 4;
                        break;
                    case "落尾三面單":
                        nudRandNumber_.Maximum = 4;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Minimum = 4;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Value = 4;
                        s_iDareMinSelectCount = 5;
                        break;
                    case "落二面單":
                        nudRandNumber_.Maximum = 5;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Minimum = 5;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Value = 5;
                        s_iDareMinSelectCount = 6;
                        break;
                    case "落一面單":
                        nudRandNumber_.Maximum = 6;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Minimum = 6;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Value = 6;
                        s_iDareMinSelectCount = 7;
                        break;
                    case "落無面單":
                        nudRandNumber_.Maximum = 7;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Minimum = 7;
                        nudFiveOfElevenRandNumberDareMinSelectCount.Value = 7;
                        s_iDareMinSelectCount = 8;
                        break;
                }
                // A new instance receives the nudRandNumber ValueChanged events; Execute runs on
                // the separate instance passed to ChoiceStrategy.
                MainForm.m_I_DragCodeValueChange = new FiveOfElevenRandNumberDare(m_oMainFormObject);
                // The handler is attached only after Value is reset to 1, so the reset does not
                // move the min-count box away from the start value the switch gave it.
                nudRandNumber_.Minimum = 1;
                nudRandNumber_.Value = 1;
                nudRandNumber_.ValueChanged += MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged;
                // A limit of 10 is the same as 11 - 1, which the value-change handler would set
                // for nudRandNumber at 1.
                nudFiveOfElevenRandNumberDareMinSelectCount.Maximum = 10;
                ClearContent();
                ChoiceStrategy(new FiveOfElevenRandNumberDare(m_oMainFormObject));
                PlayDenomination();
                // Removing before adding keeps a single save handler however often the menu
                // changes.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
            /// <summary>
            /// 顯示隱藏Label
            /// </summary>
            void ShowHiddenAndModifyLabel()
            {
                // Turns on the play caption and the bet-group caption and hides the single-code
                // label, which this play does not use.
                Label lblShowMessage_ = m_oMainFormObject.Controls.Find("lblShowMessage", true).FirstOrDefault() as Label;
                Label lblShowFirstClick_ = m_oMainFormObject.Controls.Find("lblShowFirstClick", true).FirstOrDefault() as Label;
                Label lblSelectACode_ = m_oMainFormObject.Controls.Find("lblSelectACode", true).FirstOrDefault() as Label;
                lblShowMessage_.Text = "落面單";
                lblShowFirstClick_.Text = "注码组数：";
                lblShowMessage_.Visible = true;
                lblShowFirstClick_.Visible = true;
                lblSelectACode_.Visible = false;
            }
            /// <summary>
            /// 顯示和隱藏NumericUpDown
            /// </summary>
            void ShowAndHideNumericUpDown()
            {
                // Only nudRandNumber1 and nudRandNumber2 are shown; RandSelectNumber reads them as
                // the number of picks from the head row and the tail row.
                NumericUpDown nud_ = null;
                // The count and preview that CountNoteAmount and DisplayPreviewNumber write are
                // shown in place of rtbPreviewNumber and the other plays' count, lblRandCountNumber.
                (m_oMainFormObject.Controls.Find(CSecretDataCenter.ObfuscationStr("NumericUpDown] = oMacthNumericUpDown.Label"), true).FirstOrDefault() as Label).Visible = true;
                (m_oMainFormObject.Controls.Find(CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_ComputeNumberOutputObj"), true).FirstOrDefault() as RichTextBox).Visible = true;
                (m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox).Visible = false;
                (m_oMainFormObject.Controls.Find("lblRandCountNumber", true).FirstOrDefault() as Label).Visible = false;
                for (int i = 1; i <= 3; i++)
                {
                    nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i < 3)
                    {
                        nud_.Visible = true;
                    }
                    else
                    {
                        nud_.Visible = false;
                    }
                }
            }
            /// <summary>
            /// 顯示和隱藏下注位置
            /// </summary>
            void ShowAndHideBar()
            {
                // Shows only the head and tail rows of eleven boxes and their select-all boxes,
                // and hides the far-left, far-right and two-far-left rows that other plays use.
                CheckBox chk_ = null;
                chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareHeaderSelectAll", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;
                chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTailSelectAll", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;
                chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareOneFarLeftSelectAll", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;
                chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareOneFarRightSelectAll", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;
                chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTwoFarLeftSelectAll", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;
                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareHeader" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTail" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareOneFarLeft" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
                // The far-right boxes use a Number suffix counted from 0 to 5, unlike the 1-based
                // rows above, so the loop bounds follow those names.
                for (int j = 0; j < 6; j++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareOneFarRightNumber" + j, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
                for (int j = 1; j <= 7; j++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTwoFarLeft" + j, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
            }
            /// <summary>
            /// 清空預覽區和位置
            /// </summary>
            void ClearContent()
            {
                // Resets the position label and empties the preview, then unticks both select-all
                // boxes and all 22 number boxes, so no earlier pick carries into a new play.
                Label lblNumbers = m_oMainFormObject.Controls.Find("lblNumbers", true).FirstOrDefault() as Label;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lblNumbers.Text = "下注位置：";
                rtbPreviewNumber.Text = "";
                CheckBox chk_ = null;
                chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareHeaderSelectAll", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;
                chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTailSelectAll", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;
                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareHeader" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTail" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
            }
            /// <summary>
            /// 調整XY軸排版
            /// </summary>
            void AdjustControlPoint()
            {
                // Fixed positions put the position label, preview caption, Add button and preview
                // box below the number rows inside the 295 by 210 panel.
                Label lblNumbers = m_oMainFormObject.Controls.Find("lblNumbers", true).FirstOrDefault() as Label;
                Label lblPreview = m_oMainFormObject.Controls.Find("lblPreview", true).FirstOrDefault() as Label;
                Button btnAdd_ = m_oMainFormObject.Controls.Find("btnClickRand", true).FirstOrDefault() as Button;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lblNumbers.Location = new Point(3, 140);
                lblPreview.Location = new Point(3, 160);
                btnAdd_.Location = new Point(213, 155);
                rtbPreviewNumber.Location = new Point(7, 185);
            }
            #endregion
        }
        /// <summary>
        /// Five Of Eleven Random Number Dare
        /// </summary>
        public partial class FiveOfElevenRandNumberDare : iPlayGameStrategy, iDragCodeNumericUpDownValueChange
        {
            /// <summary>
            /// Main form used for every control lookup and for alerts; it is set once in the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;
            public FiveOfElevenRandNumberDare(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// Handles Add and Save clicks. It reads the ticked numbers, checks them against the
            /// rules, draws a random set and, only when something can be bet, sets
            /// m_isSaveFiveOfElevenDare and shows the counted bets in the preview.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nud1_ = m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nud2_ = m_oMainFormObject.Controls.Find("nudFiveOfElevenRandNumberDareMinSelectCount", true).FirstOrDefault() as NumericUpDown;
                List<string[]> lstHeaderTail_ = new List<string[]>();
                List<string[]> lstSaveLastData_ = new List<string[]>();
                List<string[]> lstAssembleNumbers_ = new List<string[]>();
                int nCountAssemble = 0;
                lstHeaderTail_ = SaveCheckedState();
                // A shallow copy of the list. RandSelectNumber replaces the entries of
                // lstHeaderTail_ with shorter arrays, and this copy keeps the full ticked arrays.
                lstSaveLastData_ = lstHeaderTail_.ToList();
                // Both rows need at least one tick, and the two rows together need at least
                // s_iDareMinSelectCount ticks. With a required total of 3, head {1,2} and tail {5}
                // pass, while head {1,2} with an empty tail is rejected.
                if (lstHeaderTail_[0].Length == 0 || lstHeaderTail_[1].Length == 0 || lstHeaderTail_[0].Length + lstHeaderTail_[1].Length < s_iDareMinSelectCount)
                {
                    m_oMainFormObject.Alert("落" + s_iDareMinSelectCount + "个号码，才符合落码规则！");
                    return;
                }
                // The head count cannot exceed the ticked head numbers and the tail count cannot
                // exceed the ticked tail numbers. When it does, the old preview is cleared so
                // stale bets are not left on screen.
                if (nud1_.Value > lstHeaderTail_[0].Length || nud2_.Value > lstHeaderTail_[1].Length)
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("落码组数过大，请重新选择！");
                    return;
                }
                nCountAssemble = AllAssemble(lstSaveLastData_);
                lstAssembleNumbers_ = RandSelectNumber(lstHeaderTail_);
                var rs1 = NotRepeatAssemble(lstAssembleNumbers_);
                // The flag and the preview follow the same outcome. A preview is shown and counted
                // when NotRepeatAssemble reports true and AllAssemble returned a positive count;
                // otherwise both are cleared and the user is told to pick again.
                if (rs1.Item2 && nCountAssemble > 0)
                {
                    m_oMainFormObject.m_isSaveFiveOfElevenDare = true;
                    CountNoteAmount(rs1.Item1);
                    DisplayPreviewNumber(rs1.Item1);
                }
                else
                {
                    m_oMainFormObject.m_isSaveFiveOfElevenDare = false;
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("预览区无可下注号码，请重新落码！");
                    return;
                }
            }
            /// <summary>
            /// Keeps the two pick counts consistent. When nudRandNumber becomes v, the min-count
            /// box ranges from s_iDareMinSelectCount - v to 11 - v. For a required total of 8 and v
            /// = 2, the range is 6 to 9, and a value of 5 is raised to 6. Events from any other
            /// control are ignored.
            /// </summary>
            public void nudRandNumber_ValueChanged(object sender, EventArgs e)
            {
                NumericUpDown nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudFiveOfElevenRandNumberDareMinSelectCount = m_oMainFormObject.Controls.Find("nudFiveOfElevenRandNumberDareMinSelectCount", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nud_ = sender as NumericUpDown;
                int nMinCount = s_iDareMinSelectCount;
                // The value is read from the sender and applied only after the name check below
                // confirms the sender is nudRandNumber.
                int nAnotherValue = nMinCount - Convert.ToInt32(nud_.Value);
                if (nud_.Name == nudRandNumber_.Name)
                {
                    nudFiveOfElevenRandNumberDareMinSelectCount.Minimum = nAnotherValue;
                    nudFiveOfElevenRandNumberDareMinSelectCount.Maximum = 11 - Convert.ToInt32(nud_.Value);
                    if (nudFiveOfElevenRandNumberDareMinSelectCount.Value < nAnotherValue)
                    {
                        nudFiveOfElevenRandNumberDareMinSelectCount.Value = nAnotherValue;
                    }
                }
            }
            /// <summary>
            /// 保存頭尾所有勾選號碼
            /// </summary>
            List<string[]> SaveCheckedState()
            {
                // Returns exactly two arrays: index 0 holds the ticked head numbers and index 1
                // the ticked tail numbers. Each holds strings "1" to "11" in ascending order and
                // is empty when nothing in that row is ticked.
                List<string[]> lstHeaderTail = new List<string[]>();
                List<string> lstRecordResult = new List<string>();
                string strFirstStringController = "";
                for (int j = 1; j <= 2; j++)
                {
                    switch (j)
                    {
                        case 1:
                            strFirstStringController = "chkFiveOfElevenRandNumberDareHeader";
                            break;
                        case 2:
                            strFirstStringController = "chkFiveOfElevenRandNumberDareTail";
                            break;
                    }
                    for (int i = 1; i <= 11; i++)
                    {
                        CheckBox chk_ = m_oMainFormObject.Controls.Find(strFirstStringController + i, true).FirstOrDefault() as CheckBox;
                        if (chk_.Checked)
                        {
                            lstRecordResult.Add(i.ToString());
                        }
                    }
                    // ToArray takes a copy before the list is cleared, so clearing does not empty
                    // the stored row.
                    lstHeaderTail.Add(lstRecordResult.ToArray());
                    lstRecordResult.Clear();
                }
                return lstHeaderTail;
            }
            /// <summary>
            /// 隨機選數字
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"> 勾選過的號碼 </param>
            /// <returns></returns>
            List<string[]> RandSelectNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // The seed comes from a new Guid rather than the clock, so instances created in
                // quick succession do not start from the same seed.
                Random RandNumber_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lstHeaderTailControlValue = new List<NumericUpDown>();
                List<string> lstTmpRandnubmer_ = new List<string>();
                List<string[]> lstAssembleNumbers_ = new List<string[]>();
                int nRandnubmer_ = 0;
                // One count box is gathered per row, nudRandNumber1 for the head and
                // nudRandNumber2 for the tail, in the same order as the rows of the argument.
                for (int i = 1; i <= 2; i++)
                {
                    lstHeaderTailControlValue.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }
                for (int i = 0; i < 2; i++)
                {
                    // Draws without repeats. For head ["2","5","9"] and a count of 2, drawing
                    // index 1 takes "5" and leaves ["2","9"], then index 0 takes "2", so the head
                    // result is ["5","2"]. The caller's list entry is replaced each time, and
                    // after return it holds only the numbers that were not drawn.
                    for (int nSelectCodeCount = 0; nSelectCodeCount < lstHeaderTailControlValue[i].Value && p_nLnAstSelectedNumber[i].Length > 0; nSelectCodeCount++)
                    {
                        nRandnubmer_ = RandNumber_.Next(0, p_nLnAstSelectedNumber[i].Length);
                        lstTmpRandnubmer_.Add(p_nLnAstSelectedNumber[i][nRandnubmer_]); //pick 號碼
                        // Ticked numbers are unique, so filtering by value removes exactly the
                        // drawn number. ToArray runs the filter at once, while i and the drawn
                        // index still hold their current values.
                        p_nLnAstSelectedNumber[i] = p_nLnAstSelectedNumber[i].Where(val => val != p_nLnAstSelectedNumber[i][nRandnubmer_]).ToArray();
                    }
                    // A copy of this row's picks is stored before the temporary list is cleared
                    // for the next row.
                    lstAssembleNumbers_.Add(lstTmpRandnubmer_.ToArray());
                    lstTmpRandnubmer_.Clear(); //重置新注碼
                }
                return lstAssembleNumbers_;
            }
        }
    }
}
