/*
 * Runs three variants of a three-dice lottery play. Each works only through controls it looks up
 * by name on the shared main form. A run reads the ticked texts of checkboxes cbResultFirst0 to
 * cbResultFirst5 and checks them against the spinners. It then draws the required count of
 * distinct numbers at random and lists every combination of the size in nudSelectCount. Finally it
 * writes a bet count to lblCount and one combination per line to rtbPreViewNumber. When a check
 * fails, the label and preview are reset and the form shows an alert instead.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// k3快3直选复式
    /// </summary>
    partial class K3RandNumber
    {
        /// <summary>
        /// 快3三不同
        /// </summary>
        public partial class K3RandNumberSanBuTongComplexPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Draws, for each group i, as many distinct numbers as the spinner
            /// nudFirstSelectNumbers{i} holds, and returns one array per group in draw order. The
            /// caller's arrays are replaced in place, so afterwards the list holds only the numbers
            /// that were not drawn.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();
                List<string[]> nLstRandResults = new List<string[]>();

                // A seed from a fresh Guid hash keeps two Random instances created within the same
                // clock tick from repeating the same draws, which the default time-based seed
                // would allow.
                Random oRandTool = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> oNudStorage = new List<NumericUpDown>();

                nLstTmpRandnubmer.Clear();

                int nRandResults = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The spinner for group i is found by the index suffix, so the groups and the
                    // spinners must be numbered alike.
                    oNudStorage.Add(m_oMainFormObject.Controls.Find("nudFirstSelectNumbers" + i, true).FirstOrDefault() as NumericUpDown);
                }

                /*隨機挑選各顆球必須挑選之數量*/
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The pool shrinks by one per pass: with 4 ticked and a Value of 3, the upper
                    // bounds passed to Next are 4, 3 and then 2.
                    for (int j = 0; j < oNudStorage[i].Value; j++)
                    {
                        // The upper bound of Next is exclusive, so the index always falls inside
                        // the current, already shrunken array.
                        nRandResults = oRandTool.Next(0, p_nLnAstCheckedState[i].Length);

                        // The drawn text is stored at position j, and the filter below reads it
                        // back as element j. The two only line up because the temporary list is
                        // cleared after every group.
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nRandResults]);

                        //當隨機抽出來的號碼在同一顆球重複時，刪除該數字
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].
                            Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    // ToArray copies the picks out, so clearing the temporary list for the next
                    // group leaves this result intact.
                    nLstRandResults.Add(nLstTmpRandnubmer.ToArray());

                    nLstTmpRandnubmer.Clear();
                }

                return nLstRandResults;
            }

            /// <summary>
            /// Sets the bet label from the number of space-separated items in the first combination
            /// only, looked up in a table. For example, "1 2 3 4" splits into 4 items, giving index
            /// 3 and 4 bets. The list must hold at least one entry.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] ncharcount = p_nLstCombinations[0].Split(' ');

                // Entry k-1 holds the number of ways to choose three of k items: 1 or 2 items give
                // 0, 3 give 1, 4 give 4, 5 give 10 and 6 give 20. Six items is the largest count
                // the table covers.
                int[] nStaReCount = new int[] { 0, 0, 1, 4, 10, 20 };

                Label lblCount = m_oMainFormObject.Controls.Find("lblCount", true).
                    FirstOrDefault() as Label;

                lblCount.Text = nStaReCount[ncharcount.Length - 1] + " 注";
            }

            /// <summary>
            /// Lists every way to choose nSelectCount numbers from the first group's drawn numbers,
            /// as space-separated strings in ascending index order. It then updates the count and
            /// the preview from that list. Only group 0 feeds the combinations.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                NumericUpDown nudSelectCount = m_oMainFormObject.Controls.Find("nudSelectCount", true).
                    FirstOrDefault() as NumericUpDown;

                int nSelectCount = Convert.ToInt32(nudSelectCount.Value);
                // nTmpCount is the pool size. nFlags holds the pool indices of the current
                // combination, always strictly increasing, and starts at 0, 1, ..., k-1.
                int nTmpCount = p_nLnAstRandNumber[0].Length;

                if (nSelectCount > nTmpCount)
                {
                    ClearPreviewNumber();

                    m_oMainFormObject.Alert("至少选择的号码数小于最少必选数量\n请重新选择！");

                    return;
                }

                int[] nFlags = new int[nSelectCount];
                int nPos = nSelectCount - 1;
                string ncbResultFirst = "";

                for (int i = 0; i < nSelectCount; i++)
                {
                    nFlags[i] = i;
                }

                while (true)
                {
                    List<string> nLstCurrentCombo = new List<string>();

                    for (int i = 0; i < nSelectCount; i++)
                    {
                        ncbResultFirst += p_nLnAstRandNumber[0][nFlags[i]];

                        if (i < nSelectCount - 1)
                        {
                            ncbResultFirst += " ";
                        }

                    }

                    nLstCombinations.Add(ncbResultFirst);

                    ncbResultFirst = "";

                    // While the last index can still move right, only it advances. With a pool of
                    // 4 choosing 2, this gives [0,1], [0,2], [0,3].
                    if (nFlags[nPos] < (nTmpCount - 1))
                    {
                        nFlags[nPos]++;
                    }
                    else
                    {
                        // Walks left over the run of consecutive indices that ends at the last
                        // slot, since all of them are at their maximum. From [0,3] the walk stops
                        // at i=1 because 0 is not 2.
                        int i = nPos;

                        while (i > 0 && nFlags[i - 1] == nFlags[i] - 1)
                        {
                            i--;
                        }

                        // Reaching i=0 means every index is at its maximum, as in [2,3] with a
                        // pool of 4, after all C(4,2)=6 combinations were added. With a size of 1,
                        // this happens right after the last pool element.
                        if (i == 0)
                        {
                            break;
                        }

                        // Advances the index just before the maxed run and packs the rest directly
                        // after it. With a pool of 4 choosing 2, [0,3] becomes [1,2].
                        nFlags[i - 1]++;

                        for (int j = i; j < nSelectCount; j++)
                        {
                            nFlags[j] = nFlags[j - 1] + 1;
                        }
                    }
                }

                // Both calls read the finished list; the count is written before the preview.
                CountNoteAmount(nLstCombinations);
                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Rebuilds the preview text with one combination per line. The newline goes only
            /// between entries, so there is no trailing blank line, and the box is emptied first so
            /// earlier results never remain.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreViewNumber = m_oMainFormObject.Controls.Find("rtbPreViewNumber", true).
                    FirstOrDefault() as RichTextBox;

                rtbPreViewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtbPreViewNumber.Text += p_nLstCombinations[i];

                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtbPreViewNumber.Text += System.Environment.NewLine;
                    }
                }
            }

            /// <summary>
            /// Resets the bet label to zero and empties the preview, so the view shows no bets.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label lblCount = m_oMainFormObject.Controls.Find("lblCount", true).
                    FirstOrDefault() as Label;

                RichTextBox rtbPreViewNumber = m_oMainFormObject.Controls.Find("rtbPreViewNumber", true).
                    FirstOrDefault() as RichTextBox;

                lblCount.Text = "0 注";

                rtbPreViewNumber.Text = "";
            }
        }

        /// <summary>
        /// 快3二不同
        /// </summary>
        public class K3RandNumberErBuTongComplexPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form holding every control these methods look up; it is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Sets the shared nudSelectCount for this play to a combination size from 2 to 6,
            /// starting at 2. Minimum is set before Value, so the value 2 is in range when it is
            /// assigned. The same Minimum later serves as the least number of ticks each group
            /// needs.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public K3RandNumberErBuTongComplexPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudSelectCount = m_oMainFormObject.Controls.Find("nudSelectCount", true).
                    FirstOrDefault() as NumericUpDown;
                nudSelectCount.Maximum = 6;
                nudSelectCount.Minimum = 2;
                nudSelectCount.Value = 2;
            }

            /// <summary>
            /// Runs the steps in a fixed order: read the ticks, require at least Minimum ticks per
            /// group, require every group's draw count to fit its ticks, then draw and combine.
            /// Either failure clears the view and shows a different alert.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        // RandSelectNumber narrows the checked arrays in place, so
                        // nLnAstCheckedState holds only the undrawn numbers after this call.
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);

                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();

                        m_oMainFormObject.Alert("至少选择的号码数小于最少必选数量\n请重新选择！");
                    }
                }
                else
                {
                    ClearPreviewNumber();

                    m_oMainFormObject.Alert("各位至少选择1个号码\n请重新选择！");
                }
            }

            /// <summary>
            /// Collects the ticked checkbox texts per group. The group count is 1 while
            /// nudSelectCount is visible and 0 otherwise, in which case an empty list is returned.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();

                NumericUpDown nudSelectCount;
                CheckBox ncb;

                int nReference = 0;
                string nControlsCbName = "";

                nudSelectCount = (m_oMainFormObject.Controls.Find("nudSelectCount", true).
                     FirstOrDefault() as NumericUpDown);

                if (nudSelectCount.Visible)
                {
                    nReference++;
                }

                for (int i = 0; i < nReference; i++)
                {
                    switch (i)
                    {
                        case 0:
                            nControlsCbName = "cbResultFirst";
                            break;
                    }

                    // Each group has six boxes, with suffixes 0 to 5. The box's display text, not
                    // its index, becomes the number, and the numbers keep checkbox order.
                    for (int j = 0; j < 6; j++)
                    {
                        ncb = m_oMainFormObject.Controls.Find(nControlsCbName + j, true).
                            FirstOrDefault() as CheckBox;

                        if (ncb.Checked)
                        {
                            nLstCheckedState.Add(ncb.Text.ToString());
                        }
                    }

                    // ToArray copies the texts, so clearing the temporary list afterwards does not
                    // touch the stored array.
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());

                    nLstCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// Fails on the first group with fewer ticks than nudSelectCount.Minimum, which is 2
            /// here, so a single tick is rejected. An empty list passes.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudSelectCount = m_oMainFormObject.Controls.Find("nudSelectCount", true).
                      FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudSelectCount.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Fails when a group's spinner asks for more numbers than the group has ticked: asking
            /// for 5 of 4 ticks returns false. This keeps the later draws from running out of
            /// distinct texts.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudFirstSelectNumbers;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudFirstSelectNumbers = m_oMainFormObject.Controls.Find("nudFirstSelectNumbers" + i, true).
                        FirstOrDefault() as NumericUpDown;

                    if (nudFirstSelectNumbers.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Draws without replacement. With ticks {1,3,4,6} and a count of 2, an index of 1
            /// takes 3 and leaves {1,4,6} for the second pick.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();
                List<string[]> nLstRandResults = new List<string[]>();

                // Seeded from a new Guid, so handlers fired in quick succession do not repeat each
                // other's draws.
                Random oRandTool = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> oNudStorage = new List<NumericUpDown>();

                nLstTmpRandnubmer.Clear();

                int nRandResults = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    oNudStorage.Add(m_oMainFormObject.Controls.Find("nudFirstSelectNumbers" + i, true).FirstOrDefault() as NumericUpDown);
                }

                /*隨機挑選各顆球必須挑選之數量*/
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The decimal Value is compared with j directly, so fractional spinner values
                    // round the pick count up.
                    for (int j = 0; j < oNudStorage[i].Value; j++)
                    {
                        nRandResults = oRandTool.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nRandResults]);

                        //當隨機抽出來的號碼在同一顆球重複時，刪除該數字
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].
                            Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    // One array per group is added, in group order, matching the spinner order.
                    nLstRandResults.Add(nLstTmpRandnubmer.ToArray());

                    nLstTmpRandnubmer.Clear();
                }

                return nLstRandResults;
            }

            /// <summary>
            /// Maps the item count of the first combination to the number of two-number bets. For
            /// example, "2 4 5" has 3 items, giving index 2 and 3 bets.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] ncharcount = p_nLstCombinations[0].Split(' ');

                // Entry k-1 holds the number of ways to choose two of k items: 1 item gives 1, 2
                // give 1, 3 give 3, 4 give 6, 5 give 10 and 6 give 15.
                int[] nStaReCount = new int[] { 0, 1, 3, 6, 10, 15 };

                Label lblCount = m_oMainFormObject.Controls.Find("lblCount", true).
                    FirstOrDefault() as Label;

                lblCount.Text = nStaReCount[ncharcount.Length - 1] + " 注";

            }

            /// <summary>
            /// Enumerates the size-k subsets of group 0's draws. Choosing 3 from a pool of 4 yields
            /// [0,1,2], [0,1,3], [0,2,3], [1,2,3].
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                NumericUpDown nudSelectCount = m_oMainFormObject.Controls.Find("nudSelectCount", true).
                    FirstOrDefault() as NumericUpDown;

                int nSelectCount = Convert.ToInt32(nudSelectCount.Value);
                int nTmpCount = p_nLnAstRandNumber[0].Length;

                if (nSelectCount > nTmpCount)
                {
                    ClearPreviewNumber();

                    m_oMainFormObject.Alert("至少选择的号码数小于最少必选数量\n请重新选择！");

                    return;
                }

                // The size of nFlags comes from the spinner, so the spinner's Maximum of 6 bounds
                // the work per combination.
                int[] nFlags = new int[nSelectCount];
                int nPos = nSelectCount - 1;
                string ncbResultFirst = "";

                for (int i = 0; i < nSelectCount; i++)
                {
                    nFlags[i] = i;
                }

                while (true)
                {
                    List<string> nLstCurrentCombo = new List<string>();

                    for (int i = 0; i < nSelectCount; i++)
                    {
                        ncbResultFirst += p_nLnAstRandNumber[0][nFlags[i]];

                        if (i < nSelectCount - 1)
                        {
                            ncbResultFirst += " ";
                        }
                      
                    }

                    nLstCombinations.Add(ncbResultFirst);

                    ncbResultFirst = "";

                    // Only the last position moves while room remains, e.g. [0,1,2] to [0,1,3]
                    // with a pool of 4.
                    if (nFlags[nPos] < (nTmpCount - 1))
                    {
                        nFlags[nPos]++;
                    }
                    else
                    {
                        int i = nPos;

                        // From [0,2,3] the walk passes index 2 because 2 equals 3-1, and stops at
                        // i=1 because 0 is not 1.
                        while (i > 0 && nFlags[i - 1] == nFlags[i] - 1)
                        {
                            i--;
                        }

                        // Stops once the whole index array is the final run, e.g. [1,2,3] in a
                        // pool of 4.
                        if (i == 0)
                        {
                            break;
                        }

                        // From [0,2,3] this bumps position 0 to 1, and the loop below refills
                        // [1,2,3].
                        nFlags[i - 1]++;

                        for (int j = i; j < nSelectCount; j++)
                        {
                            nFlags[j] = nFlags[j - 1] + 1;
                        }
                    }
                }

                CountNoteAmount(nLstCombinations);
                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Builds the preview text line by line, in the order the combinations were generated.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreViewNumber = m_oMainFormObject.Controls.Find("rtbPreViewNumber", true).
                    FirstOrDefault() as RichTextBox;

                rtbPreViewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtbPreViewNumber.Text += p_nLstCombinations[i];

                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtbPreViewNumber.Text += System.Environment.NewLine;
                    }
                }
            }

            /// <summary>
            /// Zeroes the bet label and empties the preview, so no result from a previous run stays
            /// beside the alert.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label lblCount = m_oMainFormObject.Controls.Find("lblCount", true).
                    FirstOrDefault() as Label;

                RichTextBox rtbPreViewNumber = m_oMainFormObject.Controls.Find("rtbPreViewNumber", true).
                    FirstOrDefault() as RichTextBox;

                lblCount.Text = "0 注";

                rtbPreViewNumber.Text = "";
            }
        }

        /// <summary>
        /// 快3二同
        /// </summary>
        public partial class K3RandNumberErTongComplexPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls this play reads and writes, set once at construction.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Configures nudSelectCount for this play with a range of 1 to 6 and a start of 1. The
            /// Minimum of 1 means a single ticked number per group passes the first check.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public K3RandNumberErTongComplexPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudSelectCount = m_oMainFormObject.Controls.Find("nudSelectCount", true).
                    FirstOrDefault() as NumericUpDown;
                nudSelectCount.Maximum = 6;
                nudSelectCount.Minimum = 1;
                nudSelectCount.Value = 1;
            }

            /// <summary>
            /// Follows the same check order as the two-different play. Only the first check's
            /// threshold differs, because the constructor set nudSelectCount.Minimum to 1.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);

                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();

                        m_oMainFormObject.Alert("至少选择的号码数小于最少必选数量\n请重新选择！");
                    }
                }
                else
                {
                    ClearPreviewNumber();

                    m_oMainFormObject.Alert("各位至少选择1个号码\n请重新选择！");
                }
            }

            /// <summary>
            /// Reads the six cbResultFirst boxes into one group while nudSelectCount is visible,
            /// and returns no groups while it is hidden.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();

                NumericUpDown nudSelectCount;
                CheckBox ncb;

                int nReference = 0;
                string nControlsCbName = "";

                nudSelectCount = (m_oMainFormObject.Controls.Find("nudSelectCount", true).
                     FirstOrDefault() as NumericUpDown);

                if (nudSelectCount.Visible)
                {
                    nReference++;
                }

                for (int i = 0; i < nReference; i++)
                {
                    switch (i)
                    {
                        case 0:
                            nControlsCbName = "cbResultFirst";
                            break;
                    }

                    for (int j = 0; j < 6; j++)
                    {
                        ncb = m_oMainFormObject.Controls.Find(nControlsCbName + j, true).
                            FirstOrDefault() as CheckBox;

                        if (ncb.Checked)
                        {
                            nLstCheckedState.Add(ncb.Text.ToString());
                        }
                    }

                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());

                    nLstCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// With a Minimum of 1, only a group with no ticks at all fails.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudSelectCount = m_oMainFormObject.Controls.Find("nudSelectCount", true).
                      FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudSelectCount.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Rejects a group whose spinner exceeds its tick count, e.g. a spinner of 3 with 2
            /// ticks.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudFirstSelectNumbers;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudFirstSelectNumbers = m_oMainFormObject.Controls.Find("nudFirstSelectNumbers" + i, true).
                        FirstOrDefault() as NumericUpDown;

                    if (nudFirstSelectNumbers.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Each pick is filtered out of the group's array before the next, so the returned
            /// arrays never repeat a text within a group.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();
                List<string[]> nLstRandResults = new List<string[]>();

                Random oRandTool = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> oNudStorage = new List<NumericUpDown>();

                nLstTmpRandnubmer.Clear();

                int nRandResults = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    oNudStorage.Add(m_oMainFormObject.Controls.Find("nudFirstSelectNumbers" + i, true).FirstOrDefault() as NumericUpDown);
                }

                /*隨機挑選各顆球必須挑選之數量*/
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < oNudStorage[i].Value; j++)
                    {
                        nRandResults = oRandTool.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nRandResults]);

                        //當隨機抽出來的號碼在同一顆球重複時，刪除該數字
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].
                            Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    nLstRandResults.Add(nLstTmpRandnubmer.ToArray());

                    nLstTmpRandnubmer.Clear();
                }

                return nLstRandResults;
            }

            /// <summary>
            /// The bet count here equals the number of space-separated items in the first
            /// combination, with no table lookup. For example, "3 5" gives 2 bets.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] ncharcount = p_nLstCombinations[0].Split(' ');

                Label lblCount = m_oMainFormObject.Controls.Find("lblCount", true).
                    FirstOrDefault() as Label;

                lblCount.Text = ncharcount.Length + " 注";
            }
        }
    }
}
