/*
 * Three strategy classes implement iPlayGameStrategy for a main form, and Execute runs one fixed
 * pipeline. It reads the texts of ticked checkboxes into one string array per group, checks that
 * each group is large enough and that the requested draw size fits, draws that many distinct
 * numbers at random, enumerates every combination of the size set in nudChoose, and writes the bet
 * count and the list into the form. Apart from the form reference, no state is kept between calls:
 * each step finds its controls by name in the form's control tree and passes lists of string
 * arrays to the next. The strategies differ in how many checkboxes they read, the range they force
 * on nudChoose, and how the bet count is derived. Combinations come from advancing an array of
 * increasing positions, so they appear in lexicographic order of positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        public partial class K3RandNumberBlackPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Shows how many combinations were generated as the bet count in lbCountNote, followed
            /// by the 注 suffix; for example, six combinations display as "6注".
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // The search covers nested containers because the second argument is true, and the
                // first control found with that name is used.
                Label oLbCountNote = this.m_oMainFormObject.Controls.Find("lbCountNote", true).FirstOrDefault() as Label;
                oLbCountNote.Text = p_nLstCombinations.Count + "注";
            }

            /// <summary>
            /// Lists every way to choose nudChoose.Value numbers from the first array of
            /// p_nLnAstRandNumber, then hands the list to the count label and the preview box.
            /// Combine holds the positions of the current combination and always stays strictly
            /// increasing.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> cTmpCombinations = new List<string>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                NumericUpDown nudChoose = this.m_oMainFormObject.Controls.Find("nudChoose", true).FirstOrDefault() as NumericUpDown;
                // Convert.ToInt32 turns the spinner's decimal value into the combination size.
                int nAmount = Convert.ToInt32(nudChoose.Value);
                // Only the first group is enumerated; nMaxLength is how many numbers it holds, so
                // positions run from 0 to nMaxLength - 1, so nAmount must not exceed it.
                int nMaxLength = p_nLnAstRandNumber[0].Length;
                if (nAmount > nMaxLength)
                {
                    ClearPreviewNumber();
                    return;
                }

                int[] Combine = new int[nAmount];
                int index = nAmount - 1;
                string tmp = "";

                #region Init Combian
                // Starts from the lowest combination, positions 0, 1, ..., nAmount - 1.
                for (int i = 0; i < nAmount; i++)
                    Combine[i] = i;
                #endregion

                while (true)
                {
                    List<string> nLstTmpRandnubmer = new List<string>();
                    #region Gen Kear Random nLstTmpRandnubmer
                    // Joins the numbers at the current positions with single spaces; for example,
                    // positions [0,2] over ["1","3","5"] give "1 5".
                    for (int i = 0; i < nAmount; i++)
                    {
                        tmp += p_nLnAstRandNumber[0][Combine[i]];
                        if (i < nAmount - 1)
                        {
                            tmp += " ";
                        }

                    }
                    // The combination is stored before advancing, so the final one is emitted
                    // before the loop breaks and the list always holds at least one entry.
                    cTmpCombinations.Add(tmp);
                    tmp = "";
                    #endregion

                    #region Every step to win
                    // If the last position can still move right, advancing it alone gives the next
                    // combination; with nAmount 1 this simply walks Combine[0] from 0 to
                    // nMaxLength - 1.
                    if (Combine[index] < nMaxLength - 1)
                        Combine[index]++;
                    else
                    {
                        // Otherwise the loop walks left over the run of consecutive positions that
                        // ends at the last one, because that whole run is already packed against
                        // the end and cannot move.
                        int junk = index;
                        while (junk > 0 && Combine[junk - 1] == Combine[junk] - 1)
                        {
                            junk--;
                        }

                        // When the run reaches index 0, every position is at its maximum. For 4
                        // numbers choose 2 the order is [0,1],[0,2],[0,3],[1,2],[1,3],[2,3], after
                        // which the run [2,3] reaches index 0 and the loop ends with 6 entries.
                        if (junk == 0)
                            break;

                        // Moves the position just before the run one step right and repacks the
                        // run directly after it; for example, [0,3] becomes [1,2].
                        Combine[junk - 1]++;
                        for (int i = junk; i < nAmount; i++)
                            Combine[i] = Combine[i - 1] + 1;
                    }
                    #endregion
                }

                // The count is set before the preview is filled, and both read the same list.
                CountNoteAmount(cTmpCombinations);
                DisplayPreviewNumber(cTmpCombinations);

            }

            /// <summary>
            /// Rewrites txtPreview with one combination per line. Newlines go only between entries,
            /// so there is no trailing blank line, and an empty list leaves the box empty.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox oRichTextBox = this.m_oMainFormObject.Controls.Find("txtPreview", true).FirstOrDefault() as RichTextBox;
                // Clearing first stops old text from surviving when the new list is shorter.
                oRichTextBox.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    oRichTextBox.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        oRichTextBox.Text += Environment.NewLine;
                    }
                }
            }

            /// <summary>
            /// Resets the bet count to zero and empties the preview, so no stale result stays on
            /// screen after a failed check.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label oLbCountNote = this.m_oMainFormObject.Controls.Find("lbCountNote", true).FirstOrDefault() as Label;
                RichTextBox oRichTextBox = this.m_oMainFormObject.Controls.Find("txtPreview", true).FirstOrDefault() as RichTextBox;
                oLbCountNote.Text = "0注";
                oRichTextBox.Text = "";
            }
        }

        /// <summary>
        /// This strategy lets nudChoose range from 1 to 4 numbers per combination and reads the
        /// four boxes ckChoose0 to ckChoose3.
        /// </summary>
        public class K3RandNumberZaLiuSinglePlay : iPlayGameStrategy
        {

            /// <summary>
            /// The form whose controls every method reads and writes by name; it is the only state
            /// this class keeps.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Binds the strategy to the form and sets nudAmount to the range 1 to 4. Value is
            /// assigned after both bounds, so it ends at 1 whatever the spinner held before.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3RandNumberZaLiuSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudYBS = this.m_oMainFormObject.Controls.Find("nudAmount", true).FirstOrDefault() as NumericUpDown;
                nudYBS.Maximum = 4;
                nudYBS.Minimum = 1;
                nudYBS.Value = 1;
            }

            /// <summary>
            /// Runs as an event handler, in this order: read ticked numbers, check each group's
            /// size, check the draw size, draw random picks, then enumerate and display. Each
            /// failed check clears the preview and shows an alert instead of drawing.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nLnAstCheckedState = SaveCheckedState();
                // First check: every group must hold at least the spinner's minimum number of
                // ticked numbers.
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    // Second check: the draw size in nudYBS0 must not exceed the number of ticked
                    // boxes in the group.
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("请保证数字选号数量不多于该区比号个数, 如选号后无效请尝试刷新!");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请保证每区至少选一个号码!!");
                }

            }

            /// <summary>
            /// Collects the text of the ticked boxes as one array per group. The only group is
            /// named chk_Shishi_FuShi, and it is read only while nudAmount is visible; otherwise the
            /// returned list is empty.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();
                NumericUpDown nudChoose;
                int nCountChoose = 0;
                CheckBox ckTmp;
                string aNameCheckBox = "";

                nudChoose = this.m_oMainFormObject.Controls.Find("nudAmount", true).FirstOrDefault() as NumericUpDown;
                // The spinner's visibility decides how many groups are read, so the group count is
                // 0 or 1.
                if (nudChoose.Visible)
                {
                    nCountChoose++;
                }

                for (int i = 0; i < nCountChoose; i++)
                {
                    switch (i)
                    {
                        case 0:
                            aNameCheckBox = "chk_Shishi_FuShi";
                            break;
                    }


                    // Checks chk_Shishi_FuShi0 to chk_Shishi_FuShi3 in order, so the array follows box order; for
                    // example, ticking boxes 1 and 3 yields their two texts in that order.
                    for (int j = 0; j < 4; j++)
                    {
                        ckTmp = this.m_oMainFormObject.Controls.Find(aNameCheckBox + j, true).FirstOrDefault() as CheckBox;
                        if (ckTmp.Checked)
                        {
                            nLstCheckedState.Add(ckTmp.Text.ToString());
                        }
                    }
                    // ToArray copies the buffer before Clear empties it for the next group.
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// Returns false as soon as any group holds fewer ticked numbers than
            /// nudAmount.Minimum. With the minimum of 1 set in the constructor, an empty group
            /// fails, while an empty list of groups passes.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudChoose = this.m_oMainFormObject.Controls.Find("nudAmount", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudChoose.Minimum)
                    {
                        return false;
                    }
                }
                return true;

            }

            /// <summary>
            /// Compares each group with the spinner nudAmount. A group fails when
            /// its spinner asks for more numbers than are ticked, for example 3 requested from 2
            /// ticked.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudChoose;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudChoose = this.m_oMainFormObject.Controls.Find("nudAmount", true).FirstOrDefault() as NumericUpDown;
                    if (nudChoose.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Draws, without replacement, as many numbers from each group as its nudAmount spinner
            /// asks for, returning one array per group. The arrays in the passed list are replaced
            /// by the leftover numbers, so the caller's list is changed.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();
                List<string[]> nLnAstRandnumber = new List<string[]>();
                // A new GUID's hash as seed avoids the identical sequences that time-seeded Random
                // instances created in quick succession can produce.
                Random cRandom = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLnAstChoose = new List<NumericUpDown>();
                int nTmp = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLnAstChoose.Add(this.m_oMainFormObject.Controls.Find("nudAmount", true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Relies on CheckSelectCount having passed, so the group never runs out before
                    // the requested count is reached.
                    for (int j = 0; j < nLnAstChoose[i].Value; j++)
                    {
                        // Trace for group ["1","3","4"] with a count of 2: index 1 picks "3" and
                        // leaves ["1","4"], then index 1 picks "4", giving ["3","4"].
                        nTmp = cRandom.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nTmp]);
                        // Removing the drawn value keeps it from being picked twice; every element
                        // equal to it goes, not only the one at nTmp. The buffer is cleared per
                        // group, so index j is the value just added.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where((val, idx) => val != nLstTmpRandnubmer[j]).ToArray();
                    }
                    // Copies the picks, then clears the buffer for the next group, as in
                    // SaveCheckedState.
                    nLnAstRandnumber.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }
                return nLnAstRandnumber;
            }

            /// <summary>
            /// The bet count here is the number of space-separated numbers in the first
            /// combination, so "3 4" makes the label read "2注" whatever the number of combinations.
            /// Index 0 always exists because PlayCombinations adds an entry before it can stop.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] arrTmp = p_nLstCombinations[0].Split(' ');
                Label oLbCountNote = this.m_oMainFormObject.Controls.Find("lbNumber", true).FirstOrDefault() as Label;
                oLbCountNote.Text = arrTmp.Length + "注";
            }

            /// <summary>
            /// Same enumeration as in K3RandNumberBlackPlay: every selection of nudAmount.Value
            /// numbers from the first group's drawn numbers, with positions kept increasing in
            /// Combine.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> cTmpCombinations = new List<string>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                NumericUpDown nudChoose = this.m_oMainFormObject.Controls.Find("nudAmount", true).FirstOrDefault() as NumericUpDown;
                int nAmount = Convert.ToInt32(nudChoose.Value);
                // nAmount must not exceed nMaxLength, because the starting positions 0 to nAmount
                // - 1 index straight into the first array.
                int nMaxLength = p_nLnAstRandNumber[0].Length;

                int[] Combine = new int[nAmount];
                int index = nAmount - 1;
                string tmp = "";

                #region Init Combian
                for (int i = 0; i < nAmount; i++)
                    Combine[i] = i;
                #endregion

                while (true)
                {
                    List<string> nLstTmpRandnubmer = new List<string>();
                    #region Gen Kear Random nLstTmpRandnubmer
                    for (int i = 0; i < nAmount; i++)
                    {
                        tmp += p_nLnAstRandNumber[0][Combine[i]];
                        if (i < nAmount - 1)
                        {
                            tmp += " ";
                        }

                    }
                    cTmpCombinations.Add(tmp);
                    tmp = "";
                    #endregion

                    #region Every step to win
                    // Advances the last position when it has room; otherwise it carries leftward
                    // past the packed run, as traced in K3RandNumberBlackPlay.
                    if (Combine[index] < nMaxLength - 1)
                        Combine[index]++;
                    else
                    {
                        int junk = index;
                        while (junk > 0 && Combine[junk - 1] == Combine[junk] - 1)
                        {
                            junk--;
                        }

                        // The packed run reaching index 0 means the final combination has already
                        // been emitted.
                        if (junk == 0)
                            break;

                        Combine[junk - 1]++;
                        for (int i = junk; i < nAmount; i++)
                            Combine[i] = Combine[i - 1] + 1;
                    }
                    #endregion
                }

                // Both calls read the same list; the count comes from its first entry only.
                CountNoteAmount(cTmpCombinations);
                DisplayPreviewNumber(cTmpCombinations);

            }

            /// <summary>
            /// Writes one combination per line into rtbPrintBetSheet, with separators only between
            /// entries.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox oRichTextBox = this.m_oMainFormObject.Controls.Find("rtbPrintBetSheet", true).FirstOrDefault() as RichTextBox;
                oRichTextBox.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    oRichTextBox.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        oRichTextBox.Text += Environment.NewLine;
                    }
                }
            }

            /// <summary>
            /// Resets the label to "0注" and empties the preview after a failed check.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label oLbCountNote = this.m_oMainFormObject.Controls.Find("lbNumber", true).FirstOrDefault() as Label;
                RichTextBox oRichTextBox = this.m_oMainFormObject.Controls.Find("rtbPrintBetSheet", true).FirstOrDefault() as RichTextBox;
                oLbCountNote.Text = "0注";
                oRichTextBox.Text = "";
            }
        }

        public partial class K3RandNumberZaLiuGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form reference shared by all members; every control is looked up from it by name on
            /// each call.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Fixes nudChoose at exactly 1 by making Maximum and Minimum equal, so each
            /// combination is a single number.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3RandNumberZaLiuGeneralPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudYBS = this.m_oMainFormObject.Controls.Find("nudChoose", true).FirstOrDefault() as NumericUpDown;
                nudYBS.Maximum = 1;
                nudYBS.Minimum = 1;
                nudYBS.Value = 1;
            }

            /// <summary>
            /// Same pipeline as the single-play strategy: read, check group size, check draw size,
            /// draw, enumerate, and on failure clear the preview and alert.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
                        m_oMainFormObject.Alert("请保证数字选号数量不多于该区比号个数, 如选号后无效请尝试刷新!");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请保证每区至少选一个号码!!");
                }
            }

            /// <summary>
            /// Reads only ckChoose0, so the single group holds either that box's text or nothing,
            /// and it is read only while nudChoose is visible.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();
                NumericUpDown nudYBS;
                int nCount = 0;
                CheckBox ckTmp;
                string aNameCheckBox = "";

                nudYBS = this.m_oMainFormObject.Controls.Find("nudChoose", true).FirstOrDefault() as NumericUpDown;
                if (nudYBS.Visible)
                {
                    nCount++;
                }

                for (int i = 0; i < nCount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            aNameCheckBox = "ckChoose";
                            break;
                    }

                    // The inner loop runs once, for index 0 only.
                    for (int j = 0; j < 1; j++)
                    {
                        ckTmp = this.m_oMainFormObject.Controls.Find(aNameCheckBox + j, true).FirstOrDefault() as CheckBox;
                        if (ckTmp.Checked)
                        {
                            nLstCheckedState.Add(ckTmp.Text.ToString());
                        }
                    }
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// With Minimum fixed at 1, this fails exactly when a read group is empty, that is,
            /// when ckChoose0 is not ticked.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudYBS = this.m_oMainFormObject.Controls.Find("nudChoose", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudYBS.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// nudYBS0 must not exceed the group size, which here is at most 1.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudYBS;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudYBS = this.m_oMainFormObject.Controls.Find("nudYBS" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudYBS.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Same draw without replacement as the single-play strategy; with one ticked box and a
            /// count of 1, the result is that box's text.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();
                List<string[]> nLnAstRandnumber = new List<string[]>();
                // GUID-based seed, for the same reason as in the single-play strategy.
                Random cRandom = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLnAstChoose = new List<NumericUpDown>();
                int nTmp = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLnAstChoose.Add(this.m_oMainFormObject.Controls.Find("nudYBS" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLnAstChoose[i].Value; j++)
                    {
                        nTmp = cRandom.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nTmp]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where((val, idx) => val != nLstTmpRandnubmer[j]).ToArray();
                    }
                    nLnAstRandnumber.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }
                return nLnAstRandnumber;
            }

            /// <summary>
            /// Unlike the single-play version, this shows the number of combinations in the list.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label oLbCountNote = this.m_oMainFormObject.Controls.Find("lbCountNote", true).FirstOrDefault() as Label;
                oLbCountNote.Text = p_nLstCombinations.Count + "注";
            }

            /// <summary>
            /// With nAmount fixed at 1, each drawn number of the first group is emitted once, on
            /// its own.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> cTmpCombinations = new List<string>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                NumericUpDown nudChoose = this.m_oMainFormObject.Controls.Find("nudChoose", true).FirstOrDefault() as NumericUpDown;
                int nAmount = Convert.ToInt32(nudChoose.Value);
                int nMaxLength = p_nLnAstRandNumber[0].Length;
                if (nAmount > nMaxLength)
                {
                    ClearPreviewNumber();
                    return;
                }

                int[] Combine = new int[nAmount];
                int index = nAmount - 1;
                string tmp = "";

                #region Init Combian
                for (int i = 0; i < nAmount; i++)
                    Combine[i] = i;
                #endregion

                while (true)
                {
                    List<string> nLstTmpRandnubmer = new List<string>();
                    #region Gen Kear Random nLstTmpRandnubmer
                    for (int i = 0; i < nAmount; i++)
                    {
                        tmp += p_nLnAstRandNumber[0][Combine[i]];
                        if (i < nAmount - 1)
                        {
                            tmp += " ";
                        }

                    }
                    cTmpCombinations.Add(tmp);
                    tmp = "";
                    #endregion

                    #region Every step to win
                    // With one position, index is 0: the position steps to the end, then the carry
                    // loop starts at 0 and stops at once.
                    if (Combine[index] < nMaxLength - 1)
                        Combine[index]++;
                    else
                    {
                        int junk = index;
                        while (junk > 0 && Combine[junk - 1] == Combine[junk] - 1)
                        {
                            junk--;
                        }

                        if (junk == 0)
                            break;

                        Combine[junk - 1]++;
                        for (int i = junk; i < nAmount; i++)
                            Combine[i] = Combine[i - 1] + 1;
                    }
                    #endregion
                }

                CountNoteAmount(cTmpCombinations);
                DisplayPreviewNumber(cTmpCombinations);

            }

            /// <summary>
            /// Same preview writer as the other strategies: the box is cleared, then one
            /// combination is written per line.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox oRichTextBox = this.m_oMainFormObject.Controls.Find("txtPreview", true).FirstOrDefault() as RichTextBox;
                oRichTextBox.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    oRichTextBox.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        oRichTextBox.Text += Environment.NewLine;
                    }
                }
            }
        }
    }
}
