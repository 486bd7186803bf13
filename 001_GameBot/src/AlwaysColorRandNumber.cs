/*
 * Builds group-style bets from two rows of ten digit checkboxes on the main form. Each strategy's
 * Execute reads the ticked digits and checks them against NumericUpDown counts. It then randomly
 * draws the requested number of digits from each row and expands the draw into bet strings.
 * Finally it writes the bet total to m_lblValidNote and up to fifty bets into m_rtbPreviewNumber.
 * All controls are found by name through the form, and the only other shared state is the form's
 * m_isSaveAlwaysColorGroup flag. Any failed check clears both outputs and shows an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFiveStarsGroup60 : iPlayGameStrategy
        {
            /// <summary>
            /// Pairs every row-0 digit with every entry of p_nLstList that does not contain it,
            /// giving the digit, a dash, then the entry's elements joined. The Where predicate
            /// ignores x and tests only whether the entry holds the digit, so an entry is copied
            /// whole or skipped whole. Example: digit "1" with entry {"2","3","4"} yields "1-234",
            /// while entry {"1","2","3"} yields nothing.
            /// </summary>
            private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
            {
                List<string> nLstPlayCombinations = new List<string>();
                string strPlayTmpCombinations = "";
                for (int iIndex_ = 0; iIndex_ < p_nLnAstRandNumber[0].Length; iIndex_++)
                {
                    for (int iCount_ = 0; iCount_ < p_nLstList.Count; iCount_++)
                    {
                        var nLstTmpRandnubmer_ = p_nLstList[iCount_].Where(x => !p_nLstList[iCount_].Contains(p_nLnAstRandNumber[0][iIndex_]));
                        foreach (var val in nLstTmpRandnubmer_)
                        {
                            if (val != "")
                            {
                                strPlayTmpCombinations += val;
                            }
                        }
                        // An empty buffer means the entry was skipped or held only empty strings,
                        // so no bet is added.
                        if (strPlayTmpCombinations != "")
                        {
                            strPlayTmpCombinations = p_nLnAstRandNumber[0][iIndex_] + "-" + strPlayTmpCombinations;
                            nLstPlayCombinations.Add(strPlayTmpCombinations);
                        }
                        // Reset on every inner pass so one entry's text never carries into the
                        // next bet.
                        strPlayTmpCombinations = "";
                    }
                }
                return nLstPlayCombinations;
            }

            /// <summary>
            /// Writes the bet count followed by 注 into the label. Controls.Find with true searches
            /// nested controls, so the label can sit anywhere in the form.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label lblNoteAmount = m_oMainFormObject.Controls.Find("m_lblValidNote", true).FirstOrDefault() as Label;
                lblNoteAmount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Shows at most the first fifty bets, separated by two spaces with none after the
            /// last. Example: bets a, b and c give "a  b  c", and eighty bets show only the first
            /// fifty.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("m_rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                int iChackNumber_ = 50;

                // With fifty or fewer bets, the bound drops to the list size so indexing stays
                // inside the list.
                if (!(p_nLstCombinations.Count > iChackNumber_))
                {
                    iChackNumber_ = p_nLstCombinations.Count;
                }
                // Cleared first because the loop builds the text with +=, which would otherwise
                // append to the previous preview.
                rtbPreviewNumber.Text = "";
                for (int iLstCombinationsIndex_ = 0; iLstCombinationsIndex_ < iChackNumber_; iLstCombinationsIndex_++)
                {
                    rtbPreviewNumber.Text += p_nLstCombinations[iLstCombinationsIndex_];
                    if (iLstCombinationsIndex_ < iChackNumber_ - 1)
                    {
                        rtbPreviewNumber.Text += "  ";
                    }
                }
            }

            /// <summary>
            /// Resets the count to "0 注" and blanks the preview so bets from an earlier run are not
            /// left on screen after a failed check.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label lblNoteAmount = m_oMainFormObject.Controls.Find("m_lblValidNote", true).FirstOrDefault() as Label;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("m_rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lblNoteAmount.Text = "0 注";
                rtbPreviewNumber.Text = "";
             }
        }

        /// <summary>
        /// Each bet is the two digits of a pair drawn from row 0, a dash, then one row-1 digit not
        /// in that pair.
        /// </summary>
        public class AlwaysColorRandNumberFiveStarsGroup30 : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls are searched by name for every read and write; it is set once in
            /// the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Sets m_nudPrefixTool_1 to the range 2–10 starting at 2 and m_nudPrefixTool_2 to
            /// 1–10 starting at 1. Limits are set before Value, so each start value lies inside its
            /// new range.
            /// </summary>
            public AlwaysColorRandNumberFiveStarsGroup30(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudPrefixTool = m_oMainFormObject.Controls.Find("m_nudPrefixTool_1", true).FirstOrDefault() as NumericUpDown;

                nudPrefixTool.Maximum = 10;
                nudPrefixTool.Minimum = 2;
                nudPrefixTool.Value = 2;

                nudPrefixTool = m_oMainFormObject.Controls.Find("m_nudPrefixTool_2", true).FirstOrDefault() as NumericUpDown;
                nudPrefixTool.Maximum = 10;
                nudPrefixTool.Minimum = 1;
                nudPrefixTool.Value = 1; ;
            }

            /// <summary>
            /// Reads the ticks, checks the minimum ticks per row, then checks each requested count
            /// against the ticks. It draws random digits and builds bets both from the draw and
            /// from the full selection. The count and preview come only from the drawn bets; the
            /// full-selection bets only count towards deciding success. The flag is set true on
            /// success and false only when both lists are empty; the two earlier failure branches
            /// leave it unchanged.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstTmpCheckedState = new List<string[]>();
                List<string[]> nLnAstCheckedStateRand = new List<string[]>();
                List<string[]> nLnAstListCheckedState = new List<string[]>();
                List<string[]> nLnAstTmpListCheckedState = new List<string[]>();
                List<string> nLstCombinations = new List<string>();
                List<string> nLstTmpCombinations = new List<string>();

                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        // Must run before RandSelectNumber, which overwrites the rows of the list
                        // it receives with shortened arrays. ToList makes a new list that still
                        // holds the original arrays, so this copy keeps every ticked digit.
                        nLnAstTmpCheckedState = nLnAstCheckedState.ToList();
                        nLnAstCheckedStateRand = RandSelectNumber(nLnAstCheckedState);

                        // Example: drawn row 0 {"1","3","5"} gives pairs 13, 15 and 35. With drawn
                        // row 1 {"5"}, only "13-5" survives, because the other pairs contain 5.
                        nLnAstListCheckedState = RepeatCombinations(nLnAstCheckedStateRand, 2);
                        nLstCombinations = PlayCombinations(nLnAstCheckedStateRand, nLnAstListCheckedState);
                        // Same expansion over all ticked digits; its result is used only in the
                        // success test below.
                        nLnAstTmpListCheckedState = RepeatCombinations(nLnAstTmpCheckedState, 2);
                        nLstTmpCombinations = PlayCombinations(nLnAstTmpCheckedState, nLnAstTmpListCheckedState);
                        // Succeeds if either list has a bet, so the shown count can be 0 when only
                        // the full-selection list is non-empty.
                        if (nLstCombinations.Count > 0 || nLstTmpCombinations.Count > 0)
                        {
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = true;
                            CountNoteAmount(nLstCombinations);
                            DisplayPreviewNumber(nLstCombinations);
                        }
                        else
                        {
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("请勿选择重复号码！");
                        }
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("请选择正确的号码长度！");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请勿选择重复号码！");
                }
            }

            /// <summary>
            /// Returns two arrays. Row 0 comes from m_chkCenter_0..9 and row 1 from
            /// m_chkUnits_0..9, each holding the ticked digits as strings in ascending order.
            /// Example: center 2 and 7 plus units 4 give [{"2","7"},{"4"}]. A row with no ticks
            /// gives an empty array.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();
                CheckBox chkCurrentCheckBox;

                string strPrefixName = "";
                for (int iPrefixIndex_ = 0; iPrefixIndex_ < 2; iPrefixIndex_++)
                {
                    switch (iPrefixIndex_)
                    {
                        case 0:
                            strPrefixName = "m_chkCenter_";
                            break;
                        case 1:
                            strPrefixName = "m_chkUnits_";
                            break;
                    }
                    for (int iBounsIndex_ = 0; iBounsIndex_ < 10; iBounsIndex_++)
                    {
                        chkCurrentCheckBox = m_oMainFormObject.Controls.Find(strPrefixName + iBounsIndex_, true).FirstOrDefault() as CheckBox;
                        if (chkCurrentCheckBox.Checked)
                        {
                            nLstCheckedState.Add(iBounsIndex_.ToString());
                        }
                    }
                    // ToArray copies the buffer, so clearing it next does not empty the stored
                    // row.
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// Row 0 needs at least two ticks to form a pair, and row 1 needs at least one.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                if (p_nLnAstCheckedState[0].Length < 2)
                {
                    return false;
                }
                else if (p_nLnAstCheckedState[1].Length < 1)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Fails when any row's requested draw count exceeds its ticked digits. Row i is
            /// compared with the spinner m_nudPrefixTool_ plus i+1, so rows 0 and 1 read
            /// m_nudPrefixTool_1 and m_nudPrefixTool_2. Example: three ticks in row 0 with a
            /// spinner at 4 returns false.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudPrefixTool;
                for (int iIndex_ = 0; iIndex_ < p_nLnAstCheckedState.Count; iIndex_++)
                {
                    nudPrefixTool = m_oMainFormObject.Controls.Find("m_nudPrefixTool_" + (iIndex_ + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudPrefixTool.Value > p_nLnAstCheckedState[iIndex_].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// For each row, draws as many distinct digits as its spinner shows. Each step picks a
            /// random index into what is left, records that digit, then rebuilds the row without
            /// it. Example: row {"1","3","5","7"} with count 2 may pick index 2 ("5"), leaving
            /// {"1","3","7"}, then index 0 ("1"), giving {"5","1"}. Afterwards the argument's rows
            /// hold only the undrawn digits.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstResultRandNumber = new List<string[]>();
                // Seeding from a new Guid's hash rather than the default time-based seed gives
                // different sequences to instances created within the same clock tick.
                Random oRandom = new Random(Guid.NewGuid().GetHashCode());
                List<string> nLstTmpRandnubmer_ = new List<string>();
                List<NumericUpDown> nLnAstNumericUpDown = new List<NumericUpDown>();
                int iRandom_ = 0;

                for (int iIndex_ = 1; iIndex_ <= p_nLnAstCheckedState.Count; iIndex_++)
                {
                    nLnAstNumericUpDown.Add(m_oMainFormObject.Controls.Find("m_nudPrefixTool_" + iIndex_, true).FirstOrDefault() as NumericUpDown);
                }

                for (int iAstCheckedStateIndex_ = 0; iAstCheckedStateIndex_ < p_nLnAstCheckedState.Count; iAstCheckedStateIndex_++)
                {
                    // CheckSelectCount has already ensured this count is not larger than the row,
                    // so the pool does not run out inside this loop.
                    for (int i = 0; i < nLnAstNumericUpDown[iAstCheckedStateIndex_].Value; i++)
                    {
                        iRandom_ = oRandom.Next(0, p_nLnAstCheckedState[iAstCheckedStateIndex_].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[iAstCheckedStateIndex_][iRandom_]);
                        // A row's digits are unique, so the filter removes exactly the drawn one.
                        // Index i points at the digit just added because the buffer is cleared for
                        // each row.
                        p_nLnAstCheckedState[iAstCheckedStateIndex_] = p_nLnAstCheckedState[iAstCheckedStateIndex_].Where(val => val != nLstTmpRandnubmer_[i]).ToArray();
                    }
                    nLnAstResultRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstResultRandNumber;
            }

            /// <summary>
            /// Lists every p_iSelectCount-sized combination of row 0's entries in lexicographic
            /// index order. Indices start at 0..k-1, and each round emits the current picks. It
            /// then advances the last index, or, if that index is already at the end, steps left
            /// past the run of consecutive indices, bumps the index before the run and resets the
            /// rest after it. Row 0 must hold at least p_iSelectCount entries.
            /// </summary>
            private List<string[]> RepeatCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                List<string[]> nLstListCombin = new List<string[]>();

                int iCheckedStateCount_ = p_nLnAstRandNumber[0].Length;

                int[] iIndex_ = new int[p_iSelectCount];
                int iRnage_ = p_iSelectCount - 1;

                for (int iCasuesIndex_ = 0; iCasuesIndex_ < p_iSelectCount; iCasuesIndex_++)
                {
                    iIndex_[iCasuesIndex_] = iCasuesIndex_;
                }

                while (true)
                {
                    List<string> nLstTmpStrCombin = new List<string>();
                    for (int iCount = 0; iCount < p_iSelectCount; iCount++)
                    {
                        nLstTmpStrCombin.Add(p_nLnAstRandNumber[0][iIndex_[iCount]]);
                    }
                    nLstListCombin.Add(nLstTmpStrCombin.ToArray());

                    // Example with three entries and size 2: the indices go [0,1], [0,2], then
                    // [1,2]. At [1,2] the walk reaches position 0 and the loop ends, giving three
                    // combinations.
                    if (iIndex_[iRnage_] < iCheckedStateCount_ - 1)
                    {
                        iIndex_[iRnage_]++;
                    }
                    else
                    {
                        int iReplaceIndex_ = iRnage_;
                        while (iReplaceIndex_ > 0
                               && iIndex_[iReplaceIndex_ - 1] == iIndex_[iReplaceIndex_] - 1)
                        {
                            iReplaceIndex_--;
                        }
                        // Reaching position 0 means every index sits in one run ending at the last
                        // entry, which is the final combination. With exactly k entries, only one
                        // combination is emitted.
                        if (iReplaceIndex_ == 0)
                        {
                            break;
                        }
                        iIndex_[iReplaceIndex_ - 1]++;

                        // Each later index becomes one past its left neighbour, the smallest
                        // increasing continuation.
                        for (int iTempCasuesIndex = iReplaceIndex_; iTempCasuesIndex < p_iSelectCount; iTempCasuesIndex++)
                        {
                            iIndex_[iTempCasuesIndex] = iIndex_[iTempCasuesIndex - 1] + 1;
                        }
                    }
                }
                return nLstListCombin;
            }

            /// <summary>
            /// For each row-1 digit and each pair that lacks it, emits the pair's two elements, a
            /// dash, then the digit. Skipping pairs that hold the digit keeps a bet's single digit
            /// apart from its pair. Each entry must have at least two elements.
            /// </summary>
            private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
            {
                List<string> nLstPlayCombinations = new List<string>();
                string strPlayTmpCombinations = "";
                for (int iIndex_ = 0; iIndex_ < p_nLnAstRandNumber[1].Length; iIndex_++)
                {
                    for (int iCount_ = 0; iCount_ < p_nLstList.Count; iCount_++)
                    {
                        if (!p_nLstList[iCount_].Contains(p_nLnAstRandNumber[1][iIndex_]))
                        {
                            strPlayTmpCombinations += p_nLstList[iCount_][0] + p_nLstList[iCount_][1] + "-" + p_nLnAstRandNumber[1][iIndex_];
                            nLstPlayCombinations.Add(strPlayTmpCombinations);
                            strPlayTmpCombinations = "";
                        }
                    }
                }
                return nLstPlayCombinations;
            }

            /// <summary>
            /// Sets the count label to the number of bets followed by 注.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label lblNoteAmount = m_oMainFormObject.Controls.Find("m_lblValidNote", true).FirstOrDefault() as Label;
                lblNoteAmount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Same fifty-bet cap and two-space separator as the preview method above.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("m_rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtbPreviewNumber.Text = "";
                int iChackNumber_ = 50;
                if (!(p_nLstCombinations.Count > iChackNumber_))
                {
                    iChackNumber_ = p_nLstCombinations.Count;
                }

                for (int iLstCombinationsIndex_ = 0; iLstCombinationsIndex_ < iChackNumber_; iLstCombinationsIndex_++)
                {
                    rtbPreviewNumber.Text += p_nLstCombinations[iLstCombinationsIndex_];
                    if (iLstCombinationsIndex_ < iChackNumber_ - 1)
                    {
                        rtbPreviewNumber.Text += "  ";
                    }
                }
            }

            /// <summary>
            /// Zeroes the count and blanks the preview whenever a check fails.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label lblNoteAmount = m_oMainFormObject.Controls.Find("m_lblValidNote", true).FirstOrDefault() as Label;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("m_rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lblNoteAmount.Text = "0 注";
                rtbPreviewNumber.Text = "";

            }
        }

        public partial class AlwaysColorRandNumberFiveStarsGroup20 : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls are searched by name; it is set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Sets the same two spinners as the pair-plus-single strategy with the limits swapped:
            /// m_nudPrefixTool_1 becomes 1–10 starting at 1, and m_nudPrefixTool_2 becomes 2–10
            /// starting at 2.
            /// </summary>
            public AlwaysColorRandNumberFiveStarsGroup20(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudPrefixTool = m_oMainFormObject.Controls.Find("m_nudPrefixTool_1", true).FirstOrDefault() as NumericUpDown;

                nudPrefixTool.Maximum = 10;
                nudPrefixTool.Minimum = 1;
                nudPrefixTool.Value = 1;

                nudPrefixTool = m_oMainFormObject.Controls.Find("m_nudPrefixTool_2", true).FirstOrDefault() as NumericUpDown;
                nudPrefixTool.Maximum = 10;
                nudPrefixTool.Minimum = 2;
                nudPrefixTool.Value = 2;
            }

            /// <summary>
            /// Follows the same flow as the pair-plus-single strategy, but expands pairs with
            /// UnitCombinations and swaps the minimum ticks per row. Its first failure shows its
            /// own alert text instead of the duplicate warning. The flag is changed only after the
            /// draw.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstTmpCheckedState = new List<string[]>();
                List<string[]> nLnAstCheckedStateRand = new List<string[]>();
                List<string[]> nLnAstListCheckedState = new List<string[]>();
                List<string[]> nLnAstTmpListCheckedState = new List<string[]>();
                List<string> nLstCombinations = new List<string>();
                List<string> nLstTmpCombinations = new List<string>();

                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        // Copied before the random draw so the full ticked rows are still
                        // available for the second expansion.
                        nLnAstTmpCheckedState = nLnAstCheckedState.ToList();
                        nLnAstCheckedStateRand = RandSelectNumber(nLnAstCheckedState);

                        nLnAstListCheckedState = UnitCombinations(nLnAstCheckedStateRand, 2);
                        nLstCombinations = PlayCombinations(nLnAstCheckedStateRand, nLnAstListCheckedState);
                        nLnAstTmpListCheckedState = UnitCombinations(nLnAstTmpCheckedState, 2);
                        nLstTmpCombinations = PlayCombinations(nLnAstTmpCheckedState, nLnAstTmpListCheckedState);
                        // At least one bet from either the draw or the full selection counts as
                        // success, but only the drawn bets are counted and shown.
                        if (nLstCombinations.Count > 0 || nLstTmpCombinations.Count > 0)
                        {
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = true;
                            CountNoteAmount(nLstCombinations);
                            DisplayPreviewNumber(nLstCombinations);
                        }
                        else
                        {
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("请勿选择重复号码！");
                        }

                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("请选择正确的号码长度！");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请选择满足条件的号码！");
                }
            }

            /// <summary>
            /// Reads m_chkCenter_0..9 into row 0 and m_chkUnits_0..9 into row 1 as ascending digit
            /// strings. A row with no ticks becomes an empty array.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();
                CheckBox chkCurrentCheckBox;

                string strPrefixName = "";
                for (int iPrefixIndex_ = 0; iPrefixIndex_ < 2; iPrefixIndex_++)
                {
                    switch (iPrefixIndex_)
                    {
                        case 0:
                            strPrefixName = "m_chkCenter_";
                            break;
                        case 1:
                            strPrefixName = "m_chkUnits_";
                            break;
                    }
                    for (int iBounsIndex_ = 0; iBounsIndex_ < 10; iBounsIndex_++)
                    {
                        chkCurrentCheckBox = m_oMainFormObject.Controls.Find(strPrefixName + iBounsIndex_, true).FirstOrDefault() as CheckBox;
                        if (chkCurrentCheckBox.Checked)
                        {
                            nLstCheckedState.Add(iBounsIndex_.ToString());
                        }
                    }
                    // ToArray copies the buffer, so the Clear that follows leaves the stored row
                    // intact.
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// Row 0 needs at least one tick and row 1 at least two, the reverse of the
            /// pair-plus-single strategy.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                if (p_nLnAstCheckedState[0].Length < 1)
                {
                    return false;
                }
                else if (p_nLnAstCheckedState[1].Length < 2)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Row i is compared with spinner m_nudPrefixTool_ plus i+1, so this fails when either
            /// row asks for more digits than it has ticked.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudPrefixTool;
                for (int iIndex_ = 0; iIndex_ < p_nLnAstCheckedState.Count; iIndex_++)
                {
                    nudPrefixTool = m_oMainFormObject.Controls.Find("m_nudPrefixTool_" + (iIndex_ + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudPrefixTool.Value > p_nLnAstCheckedState[iIndex_].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
