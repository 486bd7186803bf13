/*
 * Turns the ticked chkcsmall and chkcbig number boxes into a bet string and a bet count for the
 * three-different anchor play. It then either appends the bet as a new row of d_dgvBetRecordList
 * or overwrites the current row. SaveCheckedState reads the boxes into a pair of arrays, and
 * BetNumber and CountNoteAmount both consume that pair. AddBetNumber or EditBetNumber stores the
 * result, and both end in ClearCheckBoxValue, so the boxes are empty and ready for the next bet
 * once a row is stored.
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
        /// 和值-三不同-胆拖
        /// </summary>
        public partial class K3CodeTransformSanBuTongDarePlay : iPlayGameStrategy, iCodeTransformCellClick, iDareCodeCheckedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView d_dgvBetRecordList = m_oMainFormObject.Controls.Find(nameof(m_oMainFormObject.d_dgvBetRecordList), true).FirstOrDefault() as DataGridView;
                // The first cell is a 1-based serial taken from the row count before the add, so
                // rows stay numbered 1, 2, 3 as long as rows are only appended.
                d_dgvBetRecordList.Rows.Add(d_dgvBetRecordList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                d_dgvBetRecordList.Rows[d_dgvBetRecordList.RowCount - 1].Selected = true;
                // Moving CurrentCell onto the new row makes it the row that EditBetNumber will
                // overwrite next.
                d_dgvBetRecordList.CurrentCell = d_dgvBetRecordList.Rows[d_dgvBetRecordList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView d_dgvBetRecordList = m_oMainFormObject.Controls.Find(nameof(m_oMainFormObject.d_dgvBetRecordList), true).FirstOrDefault() as DataGridView;
                // The only guard is against an empty grid; the target is whatever CurrentRow is,
                // with column 1 holding the bet string and column 2 the count.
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
                // The result always has two entries: index 0 from chkcsmall0-5 and index 1 from
                // chkcbig0-5, each holding the Text of the checked boxes in box order, possibly
                // empty.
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

                    // ToArray copies the list, so clearing it afterwards does not empty the stored
                    // array.
                    lnAstSelectedNumber.Add(selectedNumber.ToArray());
                    selectedNumber.Clear();
                }

                return lnAstSelectedNumber;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string betnumber = "";

                // Numbers within a group join with & and the two groups join with |, so anchor {2}
                // and companions {4,5} give 2|4&5; an empty group still leaves its | separator.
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
                // This table is indexed by companion count when exactly one anchor is ticked: one
                // anchor with 4 companions gives noteNum1[4] = 6 bets.
                int[] noteNum1 = new int[] {
                    0,
                    0,
                    1,
                    3,
                    6,
                    10,
                };

                // This table is indexed by companion count when two anchors are ticked: two
                // anchors with 3 companions give noteNum2[3] = 3 bets.
                int[] noteNum2 = new int[] {
                    0,
                    1,
                    2,
                    3,
                    4,
                };

                int noteCount = 0;
                switch (p_nLnAstBetNumber[0].Length)
                {
                    case 1: noteCount = noteNum1[p_nLnAstBetNumber[1].Length]; break;
                    case 2: noteCount = noteNum2[p_nLnAstBetNumber[1].Length]; break;
                    // Any other anchor count, including zero, yields no bets.
                    default: noteCount = 0; break;
                }

                return noteCount;
            }
        }
    }
}
