/*
 * Turns the numbers ticked on the form into a random pick and a preview. Execute reads the text of
 * each checked box into one row and checks that row against the amount controls. It then draws the
 * requested count at random without repeats, lists every combination of the drawn numbers, and
 * writes the count into a label and the lines into a preview box. There is no state beyond the
 * form reference: every control is looked up by name on each call, so the controls' names and
 * values are what tie the steps together. The two single-play classes run the same flow and differ
 * only in how many checkboxes they read and the amount control's maximum (20 or 15).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        public partial class K3RandNumberErTongComplexPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Lists every k-element combination of the numbers in the first row, where k is the
            /// amount control's value, in lexicographic order of positions. Only the first row is
            /// ever read. If the row holds exactly k numbers, only one line results. The list then
            /// goes to the count label and the preview box.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();

                NumericUpDown nudPlayAmount = this.m_oMainFormObject.Controls.Find("nudAmount3BuTongDan", true).FirstOrDefault() as NumericUpDown;
                int nPlayAmount = Convert.ToInt32(nudPlayAmount.Value);
                int nSize = p_nLnAstRandNumber[0].Length;

                // nLstIndex always holds k strictly increasing positions into the row; starting at
                // 0..k-1 gives the first combination.
                int[] nLstIndex = new int[nPlayAmount];
                int nLastIndex = nPlayAmount - 1;
                string sTemp = "";

                for (int i = 0; i < nPlayAmount; i++)
                {
                    nLstIndex[i] = i;
                }

                // Worked example, row of 4 and k = 2: [0,1], [0,2], [0,3], [1,2], [1,3], [2,3],
                // then stop. That gives 6 lines, C(4,2).
                while (true)
                {
                    for (int j = 0; j < nPlayAmount; j++)
                    {
                        // Numbers are joined by single spaces with no trailing space;
                        // CountNoteAmount counts items by splitting on that space.
                        sTemp += p_nLnAstRandNumber[0][nLstIndex[j]];
                        if (j < nPlayAmount - 1) sTemp += " ";
                    }

                    nLstCombinations.Add(sTemp);
                    sTemp = "";

                    // Fast path: the last position moves right until it reaches the row's end.
                    if (nLstIndex[nLastIndex] < nSize - 1)
                    {
                        nLstIndex[nLastIndex]++;
                        continue;
                    }

                    // The last position is at the row's end. Walk left over the run of consecutive
                    // positions ending there; nT ends at the start of that run.
                    int nT = nLastIndex;

                    while (nT > 0 && nLstIndex[nT - 1] == nLstIndex[nT] - 1)
                        nT--;

                    // A run reaching position 0 means the indices are n-k..n-1, the final
                    // combination.
                    if (nT == 0) break;

                    // The position just before the run is at least two below its neighbour, so
                    // adding one keeps the order strictly increasing.
                    nLstIndex[nT - 1] += 1;

                    // Refill everything after it with consecutive values, the smallest
                    // continuation. In the example, [0,3] becomes [1,2].
                    for (int nIndex = nT; nIndex < nPlayAmount; nIndex++)
                        nLstIndex[nIndex] = nLstIndex[nIndex - 1] + 1;
                }

                // Both helpers only read the list; the count goes into the label before the lines
                // go into the preview box.
                this.CountNoteAmount(nLstCombinations);

                this.DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Shows one combination per line, with newlines only between lines; an empty list
            /// leaves the box empty.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreview = this.m_oMainFormObject.Controls.Find("rtbPreview", true).FirstOrDefault() as RichTextBox;

                // Clears the box first so lines from an earlier pick do not remain.
                rtbPreview.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtbPreview.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) rtbPreview.Text += "\n";
                }
            }

            /// <summary>
            /// Used when validation fails. It resets the count label to only its unit suffix and
            /// empties the preview, so no stale pick stays on screen.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label txtNoteAmount = this.m_oMainFormObject.Controls.Find("txtNoteCount", true).FirstOrDefault() as Label;
                RichTextBox rtbPreview = this.m_oMainFormObject.Controls.Find("rtbPreview", true).FirstOrDefault() as RichTextBox;

                txtNoteAmount.Text = "(注)";
                rtbPreview.Text = "";
            }
        }

        /// <summary>
        /// Single-play strategy reading up to 20 checkboxes; Execute is the entry point.
        /// </summary>
        public class K3RandNumberSanBuTongSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The only state; every control is found on this form by name at the moment it is
            /// needed.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Sets up the shared amount control for this play, so constructing the strategy
            /// changes the form.
            /// </summary>
            public K3RandNumberSanBuTongSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudAmount = this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown;

                // The decimal(int[]) constructor takes {low, mid, high, flags}; zero flags mean
                // scale 0 and a positive sign, so these give 20, 1 and 1.
                nudAmount.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
                nudAmount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                nudAmount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            }

            /// <summary>
            /// Pipeline: read the checked row, make sure at least the minimum is checked, make sure
            /// the requested amount does not exceed what is checked, then draw and list. Each
            /// failure clears the preview before its alert.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstLottery = new List<string[]>();

                // Replaces the list allocated above; the first allocation is never used.
                nLnAstCheckedState = this.SaveCheckedState();

                if (this.CheckCheckBoxCount(nLnAstCheckedState))
                {
                    // Only reached once at least the minimum is checked; the else branch below
                    // handles a requested amount larger than the checked count.
                    if (this.CheckSelectCount(nLnAstCheckedState))
                    {
                        // RandSelectNumber swaps shrunken arrays into nLnAstCheckedState, so that
                        // list no longer holds the checked texts afterwards.
                        nLnAstLottery = this.RandSelectNumber(nLnAstCheckedState);
                        this.PlayCombinations(nLnAstLottery);
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("超出可选择个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("所选个数不足，不能投注。");
                }
            }

            /// <summary>
            /// Builds one array of checked-box texts per row. Only row 0 exists, and only while the
            /// amount control is visible; a hidden control gives an empty list.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();
                NumericUpDown nudPlayAmout;
                CheckBox cbCurrentCheckBox;

                int nAmount = 0;
                string sCheckBoxPrefix = "";

                nudPlayAmout = this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown;

                if (nudPlayAmout.Visible) nAmount++;

                for (int nRow = 0; nRow < nAmount; nRow++)
                {
                    switch (nRow)
                    {
                        case 0:
                            sCheckBoxPrefix = "ckb3bth"; break;
                    }

                    // Boxes are named by prefix plus a suffix from 0 to 19, so the texts come in
                    // suffix order, not click order.
                    for (int nColumn = 0; nColumn < 20; nColumn++)
                    {
                        cbCurrentCheckBox = this.m_oMainFormObject.Controls.Find(sCheckBoxPrefix + nColumn, true).FirstOrDefault() as CheckBox;

                        if (cbCurrentCheckBox.Checked) nLstCheckedState.Add(cbCurrentCheckBox.Text.ToString());
                    }

                    // ToArray copies the texts, so the Clear below does not empty the stored row.
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// True when every row has at least the amount control's Minimum (1 here) checked; an
            /// empty list returns true.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudPlayAmount = this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                    if ((decimal)p_nLnAstCheckedState[i].Length < nudPlayAmount.Minimum)
                        return false;
                return true;
            }

            /// <summary>
            /// Reads the control named by the base name plus the row index, not the unsuffixed one.
            /// Returns false when its value asks for more numbers than the row has checked, for
            /// example a value of 5 with 3 boxes ticked.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudPlayAmout;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudPlayAmout = this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown;

                    if (nudPlayAmout.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Draws, per row, as many numbers as that row's amount control asks for, with no
            /// number drawn twice.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();

                List<string[]> nLnAstRandNumber = new List<string[]>();
                // Seeded from a fresh GUID's hash rather than the default seed.
                Random oRandomObject = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nUdAstAmount = new List<NumericUpDown>();
                int nPos = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nUdAstAmount.Add(this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // j is compared with the control's decimal Value. CheckSelectCount keeps that
                    // value at most the row length, so the row is not empty at any draw.
                    for (int j = 0; j < nUdAstAmount[i].Value; j++)
                    {
                        // The upper bound of Next is exclusive, so nPos is always a valid position
                        // in the current row.
                        nPos = oRandomObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nPos]);
                        // Drops every entry equal to the drawn text, so it cannot be drawn again;
                        // with distinct texts the row shrinks by one. Example: row {1,4,7,9}, nPos
                        // 2 draws "7" and leaves {1,4,9}. nLstTmpRandnubmer[j] is the current draw
                        // because the list is cleared per row.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    // Snapshot the draws before clearing the buffer for the next row.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());

                    nLstTmpRandnubmer.Clear();
                }

                return nLnAstRandNumber;
            }

            /// <summary>
            /// Shows how many space-separated numbers the first line holds, for example "3 8 12"
            /// gives 3. PlayCombinations always adds at least one line first.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] sArrA = p_nLstCombinations[0].Split(' ');

                Label txtNoteAmount = this.m_oMainFormObject.Controls.Find(BetSelectControl.BETNUMLBL, true).FirstOrDefault() as Label;

                // The label shows the count followed by the unit suffix that ClearPreviewNumber
                // leaves on its own.
                txtNoteAmount.Text = sArrA.Length.ToString() + "(注)";
            }

            /// <summary>
            /// Same combination walk as the helper above: positions start at 0..k-1, the last one
            /// advances, then the run of consecutive positions before the end is carried left.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();

                NumericUpDown nudPlayAmount = this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown;
                int nPlayAmount = Convert.ToInt32(nudPlayAmount.Value);
                int nSize = p_nLnAstRandNumber[0].Length;

                int[] nLstIndex = new int[nPlayAmount];
                int nLastIndex = nPlayAmount - 1;
                string sTemp = "";

                for (int i = 0; i < nPlayAmount; i++)
                {
                    nLstIndex[i] = i;
                }

                while (true)
                {
                    for (int j = 0; j < nPlayAmount; j++)
                    {
                        sTemp += p_nLnAstRandNumber[0][nLstIndex[j]];
                        if (j < nPlayAmount - 1) sTemp += " ";
                    }

                    nLstCombinations.Add(sTemp);
                    sTemp = "";

                    if (nLstIndex[nLastIndex] < nSize - 1)
                    {
                        nLstIndex[nLastIndex]++;
                        continue;
                    }

                    int nT = nLastIndex;

                    // Stops at the start of the run of consecutive positions that ends at the
                    // row's end.
                    while (nT > 0 && nLstIndex[nT - 1] == nLstIndex[nT] - 1)
                        nT--;

                    // Reaching position 0 means the final combination has been listed.
                    if (nT == 0) break;

                    nLstIndex[nT - 1] += 1;

                    for (int nIndex = nT; nIndex < nPlayAmount; nIndex++)
                        nLstIndex[nIndex] = nLstIndex[nIndex - 1] + 1;
                }

                this.CountNoteAmount(nLstCombinations);

                this.DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// One line per combination, with no trailing newline.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreview = this.m_oMainFormObject.Controls.Find("rbBonusStatContent", true).FirstOrDefault() as RichTextBox;

                rtbPreview.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtbPreview.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) rtbPreview.Text += "\n";
                }
            }

            /// <summary>
            /// Clears the count and the preview when either check fails.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label txtNoteAmount = this.m_oMainFormObject.Controls.Find(BetSelectControl.BETNUMLBL, true).FirstOrDefault() as Label;
                RichTextBox rtbPreview = this.m_oMainFormObject.Controls.Find("rbBonusStatContent", true).FirstOrDefault() as RichTextBox;

                txtNoteAmount.Text = "(注)";
                rtbPreview.Text = "";
            }
        }

        public partial class K3RandNumberErBuTongSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls this strategy finds by name on each call.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Same setup as the 20-number play, but with a maximum of 15.
            /// </summary>
            public K3RandNumberErBuTongSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudAmount = (this.m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown);

                // {15,0,0,0} with scale 0 is 15; the next two lines give 1.
                nudAmount.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
                nudAmount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                nudAmount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            }

            /// <summary>
            /// Same read, check, draw and list pipeline as the 20-number play.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstLottery = new List<string[]>();

                nLnAstCheckedState = this.SaveCheckedState();

                if (this.CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (this.CheckSelectCount(nLnAstCheckedState))
                    {
                        // The draw shrinks the rows held in nLnAstCheckedState, which is not read
                        // again here.
                        nLnAstLottery = this.RandSelectNumber(nLnAstCheckedState);
                        this.PlayCombinations(nLnAstLottery);
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("超出可选择个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("所选个数不足，不能投注。");
                }
            }

            /// <summary>
            /// Builds row 0 from checked boxes only while the amount control is visible; otherwise
            /// returns an empty list.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();
                NumericUpDown nudPlayAmout;
                CheckBox cbCurrentCheckBox;

                int nAmount = 0;
                string sCheckBoxPrefix = "";

                nudPlayAmout = this.m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;

                if (nudPlayAmout.Visible) nAmount++;

                for (int nRow = 0; nRow < nAmount; nRow++)
                {
                    switch (nRow)
                    {
                        case 0:
                            sCheckBoxPrefix = "chkHistory"; break;
                    }

                    // Only suffixes 0 to 14 are read here.
                    for (int nColumn = 0; nColumn < 15; nColumn++)
                    {
                        cbCurrentCheckBox = this.m_oMainFormObject.Controls.Find(sCheckBoxPrefix + nColumn, true).FirstOrDefault() as CheckBox;

                        if (cbCurrentCheckBox.Checked) nLstCheckedState.Add(cbCurrentCheckBox.Text.ToString());
                    }

                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// Each row needs at least the amount control's Minimum checked.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudPlayAmount = this.m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                    if ((decimal)p_nLnAstCheckedState[i].Length < nudPlayAmount.Minimum)
                        return false;
                return true;
            }

            /// <summary>
            /// False when the suffixed amount control asks for more numbers than the row has
            /// checked.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudPlayAmout;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudPlayAmout = this.m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;

                    if (nudPlayAmout.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Draws without repetition, shrinking each row as numbers are taken.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();

                List<string[]> nLnAstRandNumber = new List<string[]>();
                Random oRandomObject = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nUdAstAmount = new List<NumericUpDown>();
                int nPos = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nUdAstAmount.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nUdAstAmount[i].Value; j++)
                    {
                        nPos = oRandomObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nPos]);
                        // Removing the drawn text keeps later draws distinct; the array is
                        // replaced in the caller's list.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());

                    nLstTmpRandnubmer.Clear();
                }

                return nLnAstRandNumber;
            }

            /// <summary>
            /// The label shows the item count of the first combination line.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] sArrA = p_nLstCombinations[0].Split(' ');

                Label txtNoteAmount = this.m_oMainFormObject.Controls.Find("lblRandNumberDareDesc", true).FirstOrDefault() as Label;

                txtNoteAmount.Text = sArrA.Length.ToString() + "(注)";
            }

            /// <summary>
            /// Lexicographic k-combinations of the first row's numbers, as in the 20-number play.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();

                NumericUpDown nudPlayAmount = this.m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;
                int nPlayAmount = Convert.ToInt32(nudPlayAmount.Value);
                int nSize = p_nLnAstRandNumber[0].Length;

                int[] nLstIndex = new int[nPlayAmount];
                int nLastIndex = nPlayAmount - 1;
                string sTemp = "";

                for (int i = 0; i < nPlayAmount; i++)
                {
                    nLstIndex[i] = i;
                }

                while (true)
                {
                    for (int j = 0; j < nPlayAmount; j++)
                    {
                        sTemp += p_nLnAstRandNumber[0][nLstIndex[j]];
                        if (j < nPlayAmount - 1) sTemp += " ";
                    }

                    nLstCombinations.Add(sTemp);
                    sTemp = "";

                    if (nLstIndex[nLastIndex] < nSize - 1)
                    {
                        nLstIndex[nLastIndex]++;
                        continue;
                    }

                    int nT = nLastIndex;

                    // Walk left over consecutive positions to find where the carry goes.
                    while (nT > 0 && nLstIndex[nT - 1] == nLstIndex[nT] - 1)
                        nT--;

                    if (nT == 0) break;

                    nLstIndex[nT - 1] += 1;

                    for (int nIndex = nT; nIndex < nPlayAmount; nIndex++)
                        nLstIndex[nIndex] = nLstIndex[nIndex - 1] + 1;
                }

                this.CountNoteAmount(nLstCombinations);

                this.DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Joins the combinations with newlines between lines, replacing any earlier preview.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreview = this.m_oMainFormObject.Controls.Find("rtbAutomaticLog", true).FirstOrDefault() as RichTextBox;

                rtbPreview.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtbPreview.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) rtbPreview.Text += "\n";
                }
            }
        }

    }
}
