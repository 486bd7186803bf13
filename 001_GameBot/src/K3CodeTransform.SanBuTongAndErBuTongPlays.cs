/*
 * Three bet-type handlers follow one pattern on the main form. Each reads six numbered check
 * boxes, found by name through a recursive Controls.Find, and turns the ticked texts into a bet
 * string and a combination count. It then adds or overwrites a row in a betting grid that is
 * capped at thirty rows. Execute is the button entry point: it checks the pick count and the grid
 * state, then calls BetNumber and CountNoteAmount before AddBetNumber or EditBetNumber, and each
 * of those ends by clearing the boxes. The cell-click handlers work the other way, parsing a grid
 * row's column 1 text back into ticked boxes. The Dare handler adds a second row of boxes and a
 * static counter, K3CodeTransform.s_iCurrentlyCount, which it shares with its check-changed
 * handler to cap the first row at two picks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;

namespace GameBot
{
    partial class K3CodeTransform
    {

        public partial class K3CodeTransformSanBuTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Reloads the picks of the clicked bet row into the check boxes. Column 1 holds the
            /// bet text; it is split on '|' into segments, and only the first segment is then split
            /// on '&amp;' into numbers.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows the boxes are only cleared, never reloaded from the grid.
                    if (dgv.RowCount > 0)
                    {
                        CheckBox chkControl;
                        string stCheckboxText = "";
                        string stCheckBoxNAme = "";
                        List<string[]> nLnAstBettingCode = new List<string[]>();
                        stCheckboxText = dgv.CurrentRow.Cells[1].Value.ToString();
                        nLnAstBettingCode.Add(stCheckboxText.Split('|'));
                        // Clearing first means the boxes end up showing only the clicked row's
                        // numbers, not a mix with ticks left from earlier.
                        ClearCheckBoxValue();
                        stCheckBoxNAme = K3Bet_Code.s_stBetCodeValue(6804);
                        if (!string.IsNullOrEmpty(nLnAstBettingCode[0][0]))
                        {
                            string[] stArrayTemp;
                            stArrayTemp = nLnAstBettingCode[0][0].Split('&');
                            for (short i = 0; i <= stArrayTemp.Length - 1; i++)
                            {
                                int iX = 0;
                                // Tokens "1" to "6" map to box suffixes 0 to 5, so "2&4&6" ticks
                                // boxes 1, 3 and 5. Any other token leaves iX at 0.
                                switch (stArrayTemp[i].ToString())
                                {
                                    case "1": iX = 0; break;
                                    case "2": iX = 1; break;
                                    case "3": iX = 2; break;
                                    case "4": iX = 3; break;
                                    case "5": iX = 4; break;
                                    case "6": iX = 5; break;
                                }
                                // The box name is the K3Bet_Code prefix plus the index. Checked is
                                // set without a null test, so a box with that name must exist.
                                chkControl = m_oMainFormObject.Controls.Find(stCheckBoxNAme + iX, true).FirstOrDefault() as CheckBox;
                                chkControl.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Serves both the Add and the Edit button, told apart by comparing the sender's text
            /// with two K3Bet_Code strings. A button with any other text passes validation but
            /// changes nothing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btnSender = sender as Button;
                List<string[]> stLnAstSelectIteams;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvBettingArea = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(196), true).FirstOrDefault() as DataGridView;
                stLnAstSelectIteams = SaveCheckedState();
                // At least three numbers must be ticked; the CountNoteAmount table gives nonzero
                // counts only from three picks on.
                if (stLnAstSelectIteams[0].Length > 2)
                {
                    // Editing needs an existing row. This check runs before the bet string is
                    // built, so nothing is computed for a rejected edit.
                    if (dgvBettingArea.RowCount < 1 && btnSender.Text == K3Bet_Code.s_stBetCodeValue(4206))
                    {
                        m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(99438));
                        return;
                    }

                    stBetNumber = BetNumber(stLnAstSelectIteams);
                    iNoteCount = CountNoteAmount(stLnAstSelectIteams);
                    if (btnSender.Text == K3Bet_Code.s_stBetCodeValue(4198))
                    {
                        // Adding is refused once the grid holds thirty rows, which keeps the list
                        // at thirty entries at most.
                        if (dgvBettingArea.RowCount < 30)
                        {
                            AddBetNumber(stBetNumber, iNoteCount);
                        }
                        else
                        {
                            m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(99460));
                        }
                    }
                    else if (btnSender.Text == K3Bet_Code.s_stBetCodeValue(4206))
                    {
                        EditBetNumber(stBetNumber, iNoteCount);
                    }
                }
                else
                {
                    m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(100272));
                }
            }

            /// <summary>
            /// Appends a row of sequence number, bet string and count. It then makes that row
            /// current, so a following edit or cell click targets the new entry.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(196), true).FirstOrDefault() as DataGridView;

                // RowCount+1 is read before the row is added, so an empty grid gives its first row
                // the number 1.
                dgv.Rows.Add(new object[] { dgv.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                // Setting CurrentCell moves the grid's current row, which EditBetNumber later
                // reads to decide which row to overwrite.
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites the bet string in column 1 and the count in column 2 of the current row.
            /// The sequence number in column 0 stays as it was.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(196), true).FirstOrDefault() as DataGridView;

                // With no rows there is no current row to write into, so nothing happens and the
                // boxes keep their ticks.
                if (dgv.RowCount > 0)
                {
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Collects the texts of the ticked boxes in index order 0 to 5 into one array,
            /// returned as the only element of a list so callers read it as [0]. For example,
            /// ticked boxes 0, 2 and 5 with texts 1, 3 and 6 give ["1","3","6"]; no ticks give an
            /// empty array.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectIteams = new List<string[]>();
                List<string> stLnAstSelectIteams = new List<string>();
                string stControlName = "";

                //第1行
                stControlName = K3Bet_Code.s_stBetCodeValue(6804);
                CheckBox chkControl;
                for (int iX = 0; iX <= 5; iX++)
                {
                    chkControl = m_oMainFormObject.Controls.Find(stControlName + iX, true).FirstOrDefault() as CheckBox;
                    if (chkControl.Checked == true)
                    {
                        stLnAstSelectIteams.Add(chkControl.Text.ToString());
                    }
                }
                // ToArray copies the items, so clearing the working list afterwards does not empty
                // the returned array.
                nLnAstSelectIteams.Add(stLnAstSelectIteams.ToArray());
                stLnAstSelectIteams.Clear();

                return nLnAstSelectIteams;
            }

            /// <summary>
            /// Joins the picked texts, placing the separator from K3Bet_Code.s_stBetCodeValue(5996)
            /// only between items. ["1","3","6"] becomes 1, separator, 3, separator, 6, with
            /// nothing after the last item; a single pick gives just that text.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBunber = "";

                for (int Index = 0; Index <= p_nLnAstSelectedNumber[0].Length - 1; Index++)
                {
                    stBunber = stBunber + p_nLnAstSelectedNumber[0][Index];
                    if (!(Index == p_nLnAstSelectedNumber[0].Length - 1))
                    {
                        stBunber = stBunber + K3Bet_Code.s_stBetCodeValue(5996);
                    }
                }
                return stBunber;
            }

            /// <summary>
            /// 清理所有CheckBox的值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Besides the six numbered boxes, this also unchecks one more box named by its own
                // K3Bet_Code string.
                CheckBox chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(6754), true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;

                string stControlName;
                stControlName = K3Bet_Code.s_stBetCodeValue(6804);
                for (int iX = 0; iX <= 5; iX++)
                {
                    chkControl = m_oMainFormObject.Controls.Find(stControlName + iX, true).FirstOrDefault() as CheckBox;
                    chkControl.Checked = false;
                }
            }

            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">投注组合数</param>
            /// <returns>投注注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iNoteCount = 0;

                // The table is indexed by pick count minus one and gives the number of
                // three-number combinations, n choose 3. Three picks use index 2 and give 1; four
                // give 4, five give 10 and six give 20. Execute's check of more than two picks
                // keeps the index between 2 and 5.
                int[] nArrAiNote = new int[] { 0, 0, 1, 4, 10, 20 };
                iNoteCount = nArrAiNote[p_nLnAstBetNumber[0].Length - 1];

                return iNoteCount;
            }
        }



        /// <summary>
        /// Follows the same flow as the three-number class, but it accepts two or more picks and
        /// counts pairs instead of triples.
        /// </summary>
        public class K3CodeTransformErBuTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form that every control lookup and alert goes through. It is set once in
            /// the constructor, and each method assumes it is not null.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformErBuTongComplexPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Same reload as the three-number class. Only the first '|' segment is read, and
            /// tokens "1" to "6" tick boxes 0 to 5 of the single numbered row.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.RowCount > 0)
                    {
                        CheckBox chkControl;
                        string stCheckboxText = "";
                        string stCheckBoxNAme = "";
                        List<string[]> nLnAstBettingCode = new List<string[]>();

                        stCheckboxText = dgv.CurrentRow.Cells[1].Value.ToString();

                        nLnAstBettingCode.Add(stCheckboxText.Split('|'));

                        // Clearing before ticking leaves only the clicked row's numbers shown.
                        ClearCheckBoxValue();
                        stCheckBoxNAme = K3Bet_Code.s_stBetCodeValue(6804);
                        if (!string.IsNullOrEmpty(nLnAstBettingCode[0][0]))
                        {
                            string[] stArrayTemp;
                            stArrayTemp = nLnAstBettingCode[0][0].Split('&');
                            for (short i = 0; i <= stArrayTemp.Length - 1; i++)
                            {
                                int iX = 0;
                                switch (stArrayTemp[i].ToString())
                                {
                                    case "1": iX = 0; break;
                                    case "2": iX = 1; break;
                                    case "3": iX = 2; break;
                                    case "4": iX = 3; break;
                                    case "5": iX = 4; break;
                                    case "6": iX = 5; break;
                                }
                                chkControl = m_oMainFormObject.Controls.Find(stCheckBoxNAme + iX, true).FirstOrDefault() as CheckBox;
                                chkControl.Checked = true;
                            }
                        }

                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                Button btnSender = sender as Button;
                List<string[]> stLnAstSelectIteams;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvBettingArea = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(196), true).FirstOrDefault() as DataGridView;

                stLnAstSelectIteams = SaveCheckedState();
                // Two picks are the minimum for this bet type, matching the first nonzero entry of
                // the pair table.
                if (stLnAstSelectIteams[0].Length > 1)
                {
                    // Same guard as in the other classes: an edit with an empty grid is rejected
                    // before any work is done.
                    if (dgvBettingArea.RowCount < 1 && btnSender.Text == K3Bet_Code.s_stBetCodeValue(4206))
                    {
                        m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(99438));
                        return;
                    }

                    stBetNumber = BetNumber(stLnAstSelectIteams);
                    iNoteCount = CountNoteAmount(stLnAstSelectIteams);

                    if (btnSender.Text == K3Bet_Code.s_stBetCodeValue(4198))
                    {

                        // The same thirty-row cap applies here.
                        if (dgvBettingArea.RowCount < 30)
                        {
                            AddBetNumber(stBetNumber, iNoteCount);
                        }
                        else
                        {
                            m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(99460));
                        }
                    }
                    else if (btnSender.Text == K3Bet_Code.s_stBetCodeValue(4206))
                    {
                        EditBetNumber(stBetNumber, iNoteCount);
                    }
                }
                else
                {
                    // Too few picks show a different alert text from the three-number class.
                    m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(100296));
                }
            }

            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(196), true).FirstOrDefault() as DataGridView;

                // The sequence number is taken before the add, so rows are numbered from 1.
                dgv.Rows.Add(new object[] { dgv.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(196), true).FirstOrDefault() as DataGridView;
                // Skips the overwrite when the grid is empty.
                if (dgv.RowCount > 0)
                {
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Returns one array of ticked texts in box order, wrapped in a list, exactly as the
            /// three-number class does.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectIteams = new List<string[]>();
                List<string> stLnAstSelectIteams = new List<string>();
                string stControlName = "";

                //第1行
                stControlName = K3Bet_Code.s_stBetCodeValue(6804);
                CheckBox chkControl;
                for (int iX = 0; iX <= 5; iX++)
                {
                    chkControl = m_oMainFormObject.Controls.Find(stControlName + iX, true).FirstOrDefault() as CheckBox;
                    if (chkControl.Checked == true)
                    {
                        stLnAstSelectIteams.Add(chkControl.Text.ToString());
                    }
                }
                nLnAstSelectIteams.Add(stLnAstSelectIteams.ToArray());
                stLnAstSelectIteams.Clear();

                return nLnAstSelectIteams;
            }

            /// <summary>
            /// Joins picks with the K3Bet_Code separator between items only; two picks "2" and "5"
            /// give 2, separator, 5.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBunber = "";

                for (int Index = 0; Index <= p_nLnAstSelectedNumber[0].Length - 1; Index++)
                {
                    stBunber = stBunber + p_nLnAstSelectedNumber[0][Index];
                    if (!(Index == p_nLnAstSelectedNumber[0].Length - 1))
                    {
                        stBunber = stBunber + K3Bet_Code.s_stBetCodeValue(5996);
                    }
                }
                return stBunber;
            }

            /// <summary>
            /// 清理所有CheckBox的值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks the separately named box as well as the six numbered ones.
                CheckBox chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(6754), true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;

                string stControlName;
                stControlName = K3Bet_Code.s_stBetCodeValue(6804);

                for (int iX = 0; iX <= 5; iX++)
                {
                    chkControl = m_oMainFormObject.Controls.Find(stControlName + iX, true).FirstOrDefault() as CheckBox;
                    chkControl.Checked = false;
                }
            }

            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">投注组合数</param>
            /// <returns>投注注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iNoteCount = 0;

                // Pair counts, n choose 2: two picks use index 1 and give 1, three give 3, four
                // give 6, five give 10 and six give 15. Index 0 is never reached because Execute
                // requires more than one pick.
                int[] nArrAiNote = new int[] { 0, 1, 3, 6, 10, 15 };
                iNoteCount = nArrAiNote[p_nLnAstBetNumber[0].Length - 1];

                return iNoteCount;
            }

        }



        public partial class K3CodeTransformSanBuTongDarePlay : iPlayGameStrategy, iCodeTransformCellClick, iDareCodeCheckedChanged
        {
            /// <summary>
            /// The main form used for all control lookups and alerts, set in the constructor.
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// The first-row box whose tick brought the count up to the limit. The next extra
            /// first-row tick unchecks this box and replaces it.
            /// </summary>
            CheckBox m_chkLastGutCodeNumber;
            public K3CodeTransformSanBuTongDarePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Restores two rows of boxes. Segment 0 of the '|' split ticks boxes with the 7066
            /// prefix and segment 1 ticks boxes with the 7094 prefix. Each '&amp;' token minus one
            /// gives the name suffix, so "3" ticks index 2.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgv.RowCount > 0)
                    {
                        CheckBox chkControl;
                        string stCheckboxText = "";
                        string stCheckBoxNAme = "";
                        List<string[]> nLnAstBettingCode = new List<string[]>();

                        stCheckboxText = dgv.CurrentRow.Cells[1].Value.ToString();

                        nLnAstBettingCode.Add(stCheckboxText.Split('|'));

                        // Clears all boxes before restoring, so only the clicked row's picks
                        // remain ticked.
                        ClearCheckBoxValue();
                        string[] stArrayTemp;
                        for (int i = 0; i <= nLnAstBettingCode[0].Length - 1; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    stCheckBoxNAme = K3Bet_Code.s_stBetCodeValue(7066);
                                    break;

                                case 1:
                                    stCheckBoxNAme = K3Bet_Code.s_stBetCodeValue(7094);
                                    break;
                            }
                            if (!string.IsNullOrEmpty(nLnAstBettingCode[0][i]))
                            {
                                stArrayTemp = nLnAstBettingCode[0][i].Split('&');
                                for (short ij = 0; ij <= stArrayTemp.Length - 1; ij++)
                                {
                                    // Convert.ToInt32 throws if a token is not a number, so stored
                                    // bet texts must hold plain digits between the separators.
                                    chkControl = m_oMainFormObject.Controls.Find(stCheckBoxNAme + (Convert.ToInt32(stArrayTemp[ij]) - 1), true).FirstOrDefault() as CheckBox;

                                    //先取消注册事件
                                    if (MainForm.m_I_DareCodeCheckedChanged != null)
                                    {
                                        // Detaching the handler before setting Checked keeps the
                                        // limit logic in chkDareCode_CheckedChanged from running
                                        // for restored ticks; a restored first-row tick is counted
                                        // and remembered below instead.
                                        chkControl.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                                    }

                                    chkControl.Checked = true;
                                    if (i == 0)
                                    {
                                        K3CodeTransform.s_iCurrentlyCount += 1;
                                        K3CodeTransformSanBuTongDarePlay oDareHandler = MainForm.m_I_DareCodeCheckedChanged as K3CodeTransformSanBuTongDarePlay;
                                        if (oDareHandler != null) { oDareHandler.m_chkLastGutCodeNumber = chkControl; }
                                    }

                                    //重新注册事件
                                    chkControl.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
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

            /// <summary>
            /// Keeps the two rows consistent: a number may be ticked in only one row, and the first
            /// (7066) row holds at most iLimitCount picks, counted in the static
            /// K3CodeTransform.s_iCurrentlyCount.
            /// </summary>
            public void chkDareCode_CheckedChanged(object sender, EventArgs e)
            {
                CheckBox chkThis = sender as CheckBox;
                CheckBox chkControl;

                int iLimitCount = 2;

                // All twelve handlers are detached first, so the Checked changes made further down
                // do not re-enter this method. Because of that, the counter is adjusted by hand
                // wherever a first-row box is unchecked here.
                for (int i = 0; i <= 5; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7066) + i, true).FirstOrDefault() as CheckBox;
                    chkControl.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                    chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7094) + i, true).FirstOrDefault() as CheckBox;
                    chkControl.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }

                if (chkThis.Checked)
                {
                    int iCheckedIndex = 0;
                    // A name containing the 7066 prefix marks a first-row box; every other box is
                    // treated as second row.
                    if (chkThis.Name.IndexOf(K3Bet_Code.s_stBetCodeValue(7066)) > -1)
                    { // 如果为同号，与胆拖不同
                        // The box text must be "1" to "6", so the text minus one matches the name
                        // suffix of the same number in the other row.
                        iCheckedIndex = Convert.ToInt32(chkThis.Text) - 1;
                        chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7094) + iCheckedIndex, true).FirstOrDefault() as CheckBox;
                        chkControl.Checked = false;

                        // Ticking a first-row number also unchecks one separate box named by 7018.
                        chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7018), true).FirstOrDefault() as CheckBox;
                        chkControl.Checked = false;

                        K3CodeTransform.s_iCurrentlyCount += 1;
                        // Trace: ticking first-row 1, 2 and 3 in turn gives count 1, then 2 with
                        // box 2 remembered, then 3. At 3 the code unchecks box 2, remembers box 3
                        // and brings the count back to 2.
                        if (K3CodeTransform.s_iCurrentlyCount == iLimitCount)
                        {
                            m_chkLastGutCodeNumber = chkThis;
                        }
                        if (K3CodeTransform.s_iCurrentlyCount > iLimitCount)
                        {
                            // With handlers detached, this uncheck does not decrement the count on
                            // its own, so the following line does it.
                            m_chkLastGutCodeNumber.Checked = false;
                            m_chkLastGutCodeNumber = chkThis;
                            K3CodeTransform.s_iCurrentlyCount -= 1;
                        }


                    }
                    else
                    { // 如果是胆拖
                        // Ticking a second-row number removes the same number from the first row.
                        // It frees one place in the count only if that box was ticked, and never
                        // lets the count go below zero.
                        iCheckedIndex = Convert.ToInt32(chkThis.Text) - 1;
                        chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7066) + iCheckedIndex, true).FirstOrDefault() as CheckBox;
                        if (chkControl.Checked)
                        {
                            chkControl.Checked = false;

                            if (K3CodeTransform.s_iCurrentlyCount > 0)
                            {
                                K3CodeTransform.s_iCurrentlyCount -= 1;
                            }
                        }
                    }
                }
                else
                {
                    // Unticking a first-row box frees one place, with a floor of zero. Unticking a
                    // second-row box changes no count.
                    if (chkThis.Name.IndexOf(K3Bet_Code.s_stBetCodeValue(7066)) > -1)
                    {
                        if (K3CodeTransform.s_iCurrentlyCount > 0)
                        {
                            K3CodeTransform.s_iCurrentlyCount -= 1;
                        }
                    }
                }

                // Reattaches the handler to all twelve boxes so the user's next click is handled
                // again.
                for (int i = 0; i <= 5; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7066) + i, true).FirstOrDefault() as CheckBox;
                    chkControl.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                    chkControl = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7094) + i, true).FirstOrDefault() as CheckBox;
                    chkControl.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }
            }



            /// <summary>
            /// Button entry point for this bet type. The picks list is read as two arrays, [0] for
            /// the first row and [1] for the second.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btnSender = sender as Button;
                List<string[]> stLnAstSelectIteams;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvBettingArea = m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(196), true).FirstOrDefault() as DataGridView;

                stLnAstSelectIteams = SaveCheckedState();
                // Needs at least one first-row pick and at least two second-row picks; anything
                // less shows this class's own alert.
                if (stLnAstSelectIteams[0].Length != 0 && stLnAstSelectIteams[1].Length > 1)
                {
                    // As in the other classes, editing an empty grid is refused before anything is
                    // built.
                    if (dgvBettingArea.RowCount < 1 && btnSender.Text == K3Bet_Code.s_stBetCodeValue(4206))
                    {
                        m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(99438));
                        return;
                    }

                    stBetNumber = BetNumber(stLnAstSelectIteams);
                    iNoteCount = CountNoteAmount(stLnAstSelectIteams);

                    if (btnSender.Text == K3Bet_Code.s_stBetCodeValue(4198))
                    {
                        // Adding stops at thirty rows, the same cap as the other bet types.
                        if (dgvBettingArea.RowCount < 30)
                        {
                            AddBetNumber(stBetNumber, iNoteCount);
                        }
                        else
                        {
                            m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(99460));
                        }
                    }
                    else if (btnSender.Text == K3Bet_Code.s_stBetCodeValue(4206))
                    {
                        EditBetNumber(stBetNumber, iNoteCount);
                    }
                }
                else
                {
                    m_oMainFormObject.Alert(K3Bet_Code.s_stBetCodeValue(100320));
                }
            }
        }

    }

}
