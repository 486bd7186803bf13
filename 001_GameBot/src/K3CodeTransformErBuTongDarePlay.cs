/*
 * Runs the two-different anchor play, keeping at most one anchor ticked among chkcsmall0-5 and
 * never the same number as both anchor and companion. Execute reads the boxes through
 * SaveCheckedState, formats them with BetNumber, counts with CountNoteAmount and adds or edits a
 * grid row by the pressed button's text. Clicking a grid row reverses this, parsing the stored
 * string back into ticks. chkDareCode_CheckedChanged tracks ticked anchors in s_iCurrentlyCount,
 * held by the enclosing type and so shared across instances; any untick made while the handler is
 * attached passes through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// 和值-二不同-胆拖
        /// </summary>
        public class K3CodeTransformErBuTongDarePlay : iPlayGameStrategy, iCodeTransformCellClick, iDareCodeCheckedChanged
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// This is the most recently ticked anchor box, which gets unticked when a second
            /// anchor is chosen.
            /// </summary>
            private CheckBox m_chkLastGutCodeNumber;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3CodeTransformErBuTongDarePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void dgvCodeRotationNumberList_CellClick(System.Object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // Header clicks carry row index -1 and are ignored.
                if (e.RowIndex.Equals(-1) == false)
                {
                    // A bet is restored into the boxes only when the grid has at least one row;
                    // otherwise the boxes are just cleared.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox checkbox;
                        String betnumber = "";
                        String type = "";
                        List<string[]> betNumberSplit = new List<string[]>();

                        betnumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        // The stored string splits on | into the anchor part and the companion
                        // part, so 2|4&5 becomes 2 and 4&5.
                        betNumberSplit.Add(betnumber.Split('|'));
                        // Clearing runs with the check handlers attached, so unticking an anchor
                        // here lowers s_iCurrentlyCount.
                        ClearCheckBoxValue();

                        for (int i = 0; i < betNumberSplit[0].Length; i++)
                        {
                            switch (i)
                            {
                                case 0: type = "chkcsmall"; break;
                                case 1: type = "chkcbig"; break;
                            }

                            if (string.IsNullOrEmpty(betNumberSplit[0][i]) == false)
                            {
                                string[] selectedNumbers = betNumberSplit[0][i].Split('&');
                                for (int j = 0; j < selectedNumbers.Length; j++)
                                {
                                    // Number n maps to box index n - 1, so the code relies on box
                                    // k showing the number k + 1; for example, 4 reticks chkcbig3.
                                    checkbox = m_oMainFormObject.Controls.Find(type + (Convert.ToInt32(selectedNumbers[j]) - 1).ToString(), true).FirstOrDefault() as CheckBox;
                                    // Detaching before the tick keeps chkDareCode_CheckedChanged
                                    // from running for it, and re-attaching right after keeps a
                                    // single subscription per box.
                                    if (MainForm.m_I_DareCodeCheckedChanged != null) { checkbox.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged; }
                                    checkbox.Checked = true;
                                    // A restored anchor counts and is remembered by the boxes' handler, as a tick is.
                                    if (i == 0)
                                    {
                                        s_iCurrentlyCount += 1;
                                        K3CodeTransformErBuTongDarePlay oDareHandler = MainForm.m_I_DareCodeCheckedChanged as K3CodeTransformErBuTongDarePlay;
                                        if (oDareHandler != null) { oDareHandler.m_chkLastGutCodeNumber = checkbox; }
                                    }
                                    checkbox.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                                }

                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void chkDareCode_CheckedChanged(System.Object sender, EventArgs e)
            {
                CheckBox chkDareNumber = sender as CheckBox;
                CheckBox tmpCheckBox;
                const int iChoiceCount = 1;
                int iCheckedIndex;
                // All twelve number boxes are detached so the Checked changes made below do not
                // re-enter this handler; chkAll is not detached.
                for (int i = 0; i < 6; i++)
                {
                    tmpCheckBox = m_oMainFormObject.Controls.Find("chkcsmall" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    tmpCheckBox = m_oMainFormObject.Controls.Find("chkcbig" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }

                //大小互斥
                if (chkDareNumber.Checked)
                {
                    iCheckedIndex = 0;
                    if (chkDareNumber.Name.IndexOf("chkcsmall") > -1)
                    {
                        // The index comes from the Text, so ticking anchor 3 unticks chkcbig2 as
                        // well as chkAll.
                        iCheckedIndex = Convert.ToInt32(chkDareNumber.Text) - 1;
                        //胆码和值大码互斥
                        CheckBox cbReverse = m_oMainFormObject.Controls.Find("chkcbig" + iCheckedIndex, true).FirstOrDefault() as CheckBox;
                        cbReverse.Checked = false;
                        //胆码和值全选互斥
                        cbReverse = m_oMainFormObject.Controls.Find("chkAll", true).FirstOrDefault() as CheckBox;
                        cbReverse.Checked = false;

                        // With a limit of one: ticking anchor 3 from zero makes the count 1 and
                        // remembers box 3. Ticking anchor 5 next makes it 2, so box 3 is unticked,
                        // box 5 is remembered and the count is set back to 1.
                        s_iCurrentlyCount += 1;
                        if (s_iCurrentlyCount == iChoiceCount)
                        {
                            m_chkLastGutCodeNumber = chkDareNumber;
                        }

                        if (s_iCurrentlyCount > iChoiceCount)
                        {
                            // Handlers are detached, so this untick does not decrement the count
                            // by itself; the manual decrement below does it.
                            m_chkLastGutCodeNumber.Checked = false;
                            m_chkLastGutCodeNumber = chkDareNumber;
                            s_iCurrentlyCount -= 1;
                        }
                    }
                    else
                    {
                        iCheckedIndex = Convert.ToInt32(chkDareNumber.Text) - 1;
                        CheckBox cbReverse = m_oMainFormObject.Controls.Find("chkcsmall" + iCheckedIndex, true).FirstOrDefault() as CheckBox;
                        // Ticking a companion drops the same-numbered anchor and, because the
                        // handler is detached, lowers the anchor count by hand; the > 0 check
                        // keeps the count from going negative.
                        if (cbReverse.Checked) { cbReverse.Checked = false; if (s_iCurrentlyCount > 0) { s_iCurrentlyCount -= 1; } }
                    }
                }
                else
                {
                    // Unticking a companion changes nothing, while unticking an anchor lowers the
                    // count, floored at zero.
                    if (chkDareNumber.Name.IndexOf("chkcsmall") > -1)
                    {
                        if (s_iCurrentlyCount > 0) { s_iCurrentlyCount -= 1; }
                    }
                }

                // Re-attaching here restores one subscription per box for the next user click.
                for (int i = 0; i < 6; i++)
                {
                    tmpCheckBox = m_oMainFormObject.Controls.Find("chkcsmall" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    tmpCheckBox = m_oMainFormObject.Controls.Find("chkcbig" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Execute(System.Object sender, EventArgs e)
            {
                // The same handler serves both buttons, and their Text picks between adding and
                // editing.
                Button button = sender as Button;
                DataGridView d_dgvBetRecordList = m_oMainFormObject.Controls.Find(nameof(m_oMainFormObject.d_dgvBetRecordList), true).FirstOrDefault() as DataGridView;
                List<string[]> afterSelectedNumbers = SaveCheckedState();
                string betnumber = "";
                int noteCount = 0;

                // Both an anchor and at least one companion are required before any bet is built.
                if (afterSelectedNumbers[0].Length > 0 && afterSelectedNumbers[1].Length > 0)
                {
                    // Editing needs an existing row, but adding into an empty grid is allowed.
                    if (d_dgvBetRecordList.RowCount < 1 && button.Text == "修改选号")
                    {
                        m_oMainFormObject.Alert("请选择要修改的记录！");
                    }
                    else
                    {
                        betnumber = BetNumber(afterSelectedNumbers);
                        noteCount = CountNoteAmount(afterSelectedNumbers);
                        switch (button.Text)
                        {
                            case "添加选号":
                                {
                                    // The list is capped at 30 rows; a 31st add is refused with an
                                    // alert and the boxes keep their ticks.
                                    if (d_dgvBetRecordList.RowCount < 30)
                                    {
                                        AddBetNumber(betnumber, noteCount);
                                    }
                                    else
                                    {
                                        m_oMainFormObject.Alert("最多只能添加30行，您可以点击开始投注进行投注，或者点击清空投注记录。");
                                    }
                                }
                                break;
                            case "修改选号":
                                {
                                    EditBetNumber(betnumber, noteCount);
                                }
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请选择单号进行该投注！");
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView d_dgvBetRecordList = m_oMainFormObject.Controls.Find(nameof(m_oMainFormObject.d_dgvBetRecordList), true).FirstOrDefault() as DataGridView;
                // Column 0 gets a 1-based serial from the row count before the add, column 1 the
                // bet string and column 2 the bet count.
                d_dgvBetRecordList.Rows.Add(d_dgvBetRecordList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                d_dgvBetRecordList.Rows[d_dgvBetRecordList.RowCount - 1].Selected = true;
                // Making the new row current is what lets a following edit target it.
                d_dgvBetRecordList.CurrentCell = d_dgvBetRecordList.Rows[d_dgvBetRecordList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView d_dgvBetRecordList = m_oMainFormObject.Controls.Find(nameof(m_oMainFormObject.d_dgvBetRecordList), true).FirstOrDefault() as DataGridView;
                // The target is CurrentRow, set by AddBetNumber or by the user's click; on success
                // the boxes are cleared.
                if (d_dgvBetRecordList.RowCount > 0)
                {
                    d_dgvBetRecordList.Rows[d_dgvBetRecordList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    d_dgvBetRecordList.Rows[d_dgvBetRecordList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                // This always returns two arrays, [0] from chkcsmall0-5 and [1] from chkcbig0-5,
                // holding the Text of ticked boxes in box order; Execute and CountNoteAmount index
                // them directly.
                List<string[]> lnAstSelectedNumber = new List<string[]>();
                List<string> selectedNumber = new List<string>();
                string controlName = "";
                CheckBox checkbox;

                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            controlName = "chkcsmall";
                            break;
                        case 1:
                            controlName = "chkcbig";
                            break;
                    }

                    for (int j = 0; j < 6; j++)
                    {
                        checkbox = m_oMainFormObject.Controls.Find(controlName + j.ToString(), true).FirstOrDefault() as CheckBox;
                        if (checkbox.Checked)
                        { selectedNumber.Add(checkbox.Text.ToString()); }
                    }

                    // ToArray takes a copy, so the Clear below does not empty the stored group.
                    lnAstSelectedNumber.Add(selectedNumber.ToArray());
                    selectedNumber.Clear();
                }

                return lnAstSelectedNumber;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string betnumber = "";

                // This builds the string that the cell click parses back, with & inside a group
                // and | between groups, so {1} and {3,6} give 1|3&6.
                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        betnumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1) { betnumber += "&"; }
                    }
                    if (i < p_nLnAstSelectedNumber.Count - 1) { betnumber += "|"; }
                }

                return betnumber;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearCheckBoxValue()
            {
                // Because the handlers stay attached on the number boxes, each anchor untick here
                // passes through chkDareCode_CheckedChanged and lowers the count.
                CheckBox checkbox = m_oMainFormObject.Controls.Find("chkAll", true).FirstOrDefault() as CheckBox;
                checkbox.Checked = false;

                for (int i = 0; i < 6; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkcsmall" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                    checkbox = m_oMainFormObject.Controls.Find("chkcbig" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // The anchor count is not used, so anchor 2 with companions 4, 5 and 6 gives 3
                // bets.
                return p_nLnAstBetNumber[1].Length;
            }
        }
    }
}
