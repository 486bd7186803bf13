/*
 * Implements the group-of-six random pick on the main form's controls, which it finds by name on
 * every call. It shares its steps with the group-of-three mode but differs in three places: each
 * group needs at least three ticks, the bet count is the number of 3-digit combinations, and the
 * preview lists digit triples. Execute reads the ticked digits of each visible group, checks the
 * tick count and the requested count, then draws, counts and previews in that order. If a check
 * fails, the preview is cleared and an alert is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public class AlwaysColorRandNumberTheThreeGroupSix : iPlayGameStrategy
        {
            /// <summary>
            /// Set once by the constructor; every control lookup in this class goes through it.
            /// </summary>
            private MainForm m_oMainFormObject;
            public AlwaysColorRandNumberTheThreeGroupSix(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // The extra-count control is shared with other modes and is reset on construction.
                // Its Minimum of 3 is the per-group tick threshold that CheckCheckBoxCount
                // enforces, and Value is set after the bounds so that it stays in range.
                NumericUpDown l_oNumericUpDown = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_ExtraColorSelectCount, true).FirstOrDefault() as NumericUpDown;
                l_oNumericUpDown.Maximum = 10;
                l_oNumericUpDown.Minimum = 3;
                l_oNumericUpDown.Value = 3;
                // The bets are the triples of the first group's draw, so its count starts at three.
                (m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + 1, true).FirstOrDefault() as NumericUpDown).Minimum = 3;
            }
            /// <summary>
            /// The sender and e arguments are not read. The draw, count and preview steps run only
            /// after both checks pass, and each step consumes the previous step's result.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string[]> l_nLnAstRandNumber = new List<string[]>();
                int l_iNoteAmount = 0;

                l_nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(l_nLnAstCheckedState))
                {
                    if (CheckSelectCount(l_nLnAstCheckedState))
                    {
                        l_nLnAstRandNumber = RandSelectNumber(l_nLnAstCheckedState);
                        l_iNoteAmount = CountNoteAmount(l_nLnAstRandNumber);
                        PlayCombinations(l_nLnAstRandNumber, l_iNoteAmount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange);
                    }
                }
                else
                {
                    // A group with too few ticks gets this mode's own message. A requested count
                    // larger than the ticks gets the general message above.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange_AlwaysColorRandNumberTheThreeGroupSix);
                }
            }
            /// <summary>
            /// Builds one array per visible group of ticked digits as ascending strings. A group
            /// with no ticks yields an empty array, which CheckCheckBoxCount then rejects.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string> l_nLstTmp = new List<string>();
                NumericUpDown l_oNumericUpDown;
                CheckBox l_oCheckBox;
                int l_iGroupCount = 0;
                string l_strName = "";
                for (int l_i = 1; l_i <= 5; l_i++)
                {
                    l_oNumericUpDown = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + l_i, true).FirstOrDefault() as NumericUpDown;
                    if (l_oNumericUpDown.Visible)
                    {
                        l_iGroupCount++;
                    }
                }
                // Group index i selects one of five checkbox name prefixes, and each prefix is
                // followed by the digits 0 to 9.
                for (int i = 0; i < l_iGroupCount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            l_strName = ConstLibrary.l_strRadioButtonName_TheOccurredCheckBoxNumber;
                            break;
                        case 1:
                            l_strName = ConstLibrary.l_strRadioButtonName_TheOccurredCheckBoxAmount;
                            break;
                        case 2:
                            l_strName = ConstLibrary.l_strRadioButtonName_BigSmallOddEvenBoxNumber;
                            break;
                        case 3:
                            l_strName = ConstLibrary.l_strRadioButtonName_GoldSilverBronzeBoxNumber;
                            break;
                        case 4:
                            l_strName = ConstLibrary.l_strRadioButtonName_BlueGreenRedBoxNumber;
                            break;
                    }
                    for (int j = 0; j < 10; j++)
                    {
                        l_oCheckBox = m_oMainFormObject.Controls.Find(l_strName + j, true).FirstOrDefault() as CheckBox;
                        if (l_oCheckBox.Checked)
                        {
                            l_nLstTmp.Add(j.ToString());
                        }
                    }
                    // The buffer is copied by ToArray and then cleared, so it can be reused for
                    // the next group.
                    l_nLnAstCheckedState.Add(l_nLstTmp.ToArray());
                    l_nLstTmp.Clear();
                }
                return l_nLnAstCheckedState;
            }
            /// <summary>
            /// Returns false as soon as any group has fewer than three ticked digits, this mode's
            /// Minimum. For example, ticks on only 2 and 8 fail.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown l_oNumericUpDown = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_ExtraColorSelectCount, true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < l_oNumericUpDown.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// Compares each group's requested count, read from its own numbered control, with its
            /// ticked digits. Passing this check guarantees that the draw below always has
            /// something left to pick.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown l_oNumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    l_oNumericUpDown = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (l_oNumericUpDown.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// Draws without replacement: a random index is taken, its digit is kept, and that
            /// digit is filtered out of the pool. For example, drawing 3 from {"0","2","5","9"}
            /// might give {"5","0","9"} and leave {"2"}. The caller's list ends up holding the
            /// leftover pools.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> l_oRandNumberArraries = new List<string[]>();
                // A fresh Guid-based seed keeps repeated clicks from reusing the clock-based
                // default seed.
                Random l_oRandGenerator = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> l_oNumericUpDowns = new List<NumericUpDown>();
                List<string> l_nLstTmpRandnubmer = new List<string>();
                int l_iTmpIndex = 0;

                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    l_oNumericUpDowns.Add(m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int j = 0; j < p_nLnAstCheckedState.Count; j++)
                {
                    for (int i = 0; i < l_oNumericUpDowns[j].Value; i++)
                    {
                        // The exclusive upper bound keeps the index inside the pool, which shrinks
                        // by one on every pass.
                        l_iTmpIndex = l_oRandGenerator.Next(0, p_nLnAstCheckedState[j].Length);
                        l_nLstTmpRandnubmer.Add(p_nLnAstCheckedState[j][l_iTmpIndex]);
                        // The buffer restarts for each group, so index i is the digit just drawn;
                        // removing it by value works because a group's digits are distinct.
                        p_nLnAstCheckedState[j] = p_nLnAstCheckedState[j].Where(val => val != l_nLstTmpRandnubmer[i]).ToArray();
                    }
                    l_oRandNumberArraries.Add(l_nLstTmpRandnubmer.ToArray());
                    l_nLstTmpRandnubmer.Clear();
                }
                return l_oRandNumberArraries;
            }
            /// <summary>
            /// Counts C(n,3) for the n digits drawn in the first group: n! is divided by (n-3)! and
            /// then by 3! = 6. For n = 5, the product loop gives 120, dividing by 1 and 2 leaves
            /// 60, and /6 leaves 10. With n at most 10, 10! = 3,628,800 fits in an int.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int l_iNoteAmount = 1;
                Label l_oPreviewLabel = m_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault() as Label;

                for (int i = 1; i <= p_nLnAstRandNumber[0].Length; i++)
                {
                    l_iNoteAmount *= i;
                }
                for (int i = 1; i <= p_nLnAstRandNumber[0].Length - 3; i++)
                {
                    l_iNoteAmount /= i;
                }
                // Every intermediate division is exact, so integer division loses nothing here.
                l_iNoteAmount /= 6;
                l_oPreviewLabel.Text = l_iNoteAmount + "注";
                return l_iNoteAmount;
            }
            /// <summary>
            /// Lists every 3-index combination of the first group's digits in lexicographic order.
            /// The generator stops by itself, so the count argument is not needed to bound it. It
            /// reads indices 0 to 2, so it relies on the first group's pick holding at least three
            /// digits.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> l_nLstCombinations = new List<string>();
                List<string[]> l_nLnAstTmpArrayCombinations = new List<string[]>();
                int l_radomSelectAmount = 3;
                int l_iAllRadomNumberLengthe = p_nLnAstRandNumber[0].Length;
                int[] l_nCombination = new int[l_radomSelectAmount];
                int elementIdx = l_radomSelectAmount - 1;
                string l_strTmp = "";
                // Starts from the smallest combination, [0,1,2].
                for (int i = 0; i < l_radomSelectAmount; i++)
                {
                    l_nCombination[i] = i;
                }

                // Each pass records the current combination and then advances it; the loop ends
                // only through the break once the last combination is done.
                while (true)
                {
                    List<string> l_nlstTmp = new List<string>();
                    for (int i = 0; i < l_radomSelectAmount; i++)
                    {
                        l_strTmp += p_nLnAstRandNumber[0][l_nCombination[i]];
                        if (i < l_radomSelectAmount - 1)
                        {
                            l_strTmp += ConstLibrary.l_strStringFormat_ShowNumberInSpaceFormat;
                        }
                    }
                    l_nLstCombinations.Add(l_strTmp);
                    l_strTmp = "";
                    // The fast case: if the last index can still grow, only it moves. For n = 4,
                    // [0,1,2] becomes [0,1,3].
                    if (l_nCombination[elementIdx] < l_iAllRadomNumberLengthe - 1)
                    {
                        l_nCombination[elementIdx]++;
                    }
                    else
                    {
                        int i = elementIdx;
                        // Moves left past the run of consecutive indexes that ends at the maximum,
                        // because none of them can grow. From [0,2,3] with n = 4, i stops at 1,
                        // since 0 is not 2-1.
                        while (i > 0 && l_nCombination[i - 1] == l_nCombination[i] - 1)
                        {
                            i--;
                        }
                        // Reaching 0 means the whole combination is the final one, [n-3, n-2,
                        // n-1], which has already been recorded.
                        if (i == 0)
                        {
                            break;
                        }
                        l_nCombination[i - 1]++;
                        // After bumping the index just left of the run, each later index becomes
                        // one more than the index before it. From [0,2,3] this gives [1,2,3].
                        for (int j = i; j < l_radomSelectAmount; j++)
                        {
                            l_nCombination[j] = l_nCombination[j - 1] + 1;
                        }
                    }
                }
                DisplayPreviewNumber(l_nLstCombinations);
            }
            /// <summary>
            /// Writes at most the first 50 combinations, one per entry, with separators only
            /// between entries. Ten digits give C(10,3) = 120 combinations, so the cap does trim
            /// large picks.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox l_oRichTextBox = m_oMainFormObject.Controls.Find(ConstLibrary.l_strRichTextBoxName_NumberComperative, true).FirstOrDefault() as RichTextBox;

                l_oRichTextBox.Text = "";
                int l_iTheFirstTotalNumber = 50;
                if (p_nLstCombinations.Count <= 50)
                {
                    l_iTheFirstTotalNumber = p_nLstCombinations.Count;
                }

                for (int i = 0; i < l_iTheFirstTotalNumber; i++)
                {
                    l_oRichTextBox.Text += p_nLstCombinations[i];
                    if (i < l_iTheFirstTotalNumber - 1)
                    {
                        l_oRichTextBox.Text += ConstLibrary.l_strStringFormat_ShowNumberInNewLineFormat;
                    }
                }
            }
            /// <summary>
            /// Sets the bet-count label to its no-bet text and empties the preview box; both
            /// failed-check branches call it.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label l_oCombinationMessageLabel = m_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault() as Label;
                RichTextBox l_oRichTextBox = m_oMainFormObject.Controls.Find(ConstLibrary.l_strRichTextBoxName_NumberComperative, true).FirstOrDefault() as RichTextBox;

                l_oCombinationMessageLabel.Text = ConstLibrary.l_strLabelText_CombinationMessageNoGamble;
                l_oRichTextBox.Text = "";
            }
        }
    }
}
