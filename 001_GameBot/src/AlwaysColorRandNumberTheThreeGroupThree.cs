/*
 * Implements the group-of-three random pick by reading and writing the main form's controls, which
 * every method looks up by name through a recursive Controls.Find. The constructor sets the range
 * of the shared extra-count control, and its Minimum later becomes the least number of ticks each
 * group needs. Execute always follows one order: read the ticked digits of each visible group, run
 * two checks, then draw distinct random digits, work out the bet count from the first group, and
 * preview that group's digit pairs. If either check fails, the preview is cleared and an alert is
 * shown instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public class AlwaysColorRandNumberTheThreeGroupThree : iPlayGameStrategy
        {
            /// <summary>
            /// Set once by the constructor; every control lookup in this class goes through this
            /// form.
            /// </summary>
            private MainForm m_oMainFormObject;
            public AlwaysColorRandNumberTheThreeGroupThree(MainForm p_oMainFormObject)
			{
                m_oMainFormObject = p_oMainFormObject;

                // This control is shared with other modes and is reset each time this mode is
                // built. Its Minimum of 2 is the per-group threshold that CheckCheckBoxCount
                // reads. Value is set after the bounds so that it lands inside them.
                NumericUpDown l_oNumericUpDown = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_ExtraColorSelectCount, true).FirstOrDefault() as NumericUpDown;
                l_oNumericUpDown.Maximum = 10;
                l_oNumericUpDown.Minimum = 2;
                l_oNumericUpDown.Value = 2;
            }
            /// <summary>
            /// The sender and e arguments are not read. Both checks must pass before
            /// RandSelectNumber runs, because the draw needs every group to have at least as many
            /// ticked digits as it asks for.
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
                        // Clearing first means no bet count or preview from an earlier run stays
                        // on screen beside the alert.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange);
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange_AlwaysColorRandNumberTheThreeGroupThree);
                }
            }
            /// <summary>
            /// Returns one array per visible group, holding the ticked digits as strings in
            /// ascending order. For example, ticks on 1, 4 and 7 give {"1","4","7"}. A group with
            /// nothing ticked gives an empty array rather than no entry.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string> l_nLstTmp = new List<string>();
                NumericUpDown l_oNumericUpDown;
                CheckBox l_oCheckBox;
                int l_iGroupCount = 0;
                string l_strName = "";
                // Only the number of visible controls is kept, so everywhere else group i is
                // paired with the control named SelectCount plus (i+1).
                for (int l_i = 1; l_i <= 5; l_i++)
                {
                    l_oNumericUpDown = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + l_i, true).FirstOrDefault() as NumericUpDown;
                    if (l_oNumericUpDown.Visible)
                    {
                        l_iGroupCount++;
                    }
                }
                for (int i = 0; i < l_iGroupCount; i++)
                {
                    // Chooses the name prefix of this group's ten checkboxes; the digits 0 to 9
                    // are appended to it below.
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
                    // ToArray copies the buffer before Clear, so each group keeps its own array
                    // while one list is reused.
                    l_nLnAstCheckedState.Add(l_nLstTmp.ToArray());
                    l_nLstTmp.Clear();
                }
                return l_nLnAstCheckedState;
            }
            /// <summary>
            /// Fails when any group has fewer ticked digits than the control's Minimum, which is 2
            /// in this mode. With no visible groups the loop never runs and the result is true.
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
            /// Fails when a group's requested count is larger than its ticked digits, for example
            /// asking for 5 from 4 ticks. Passing this check means the draw in RandSelectNumber
            /// never empties a pool before it is done.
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
            /// Draws without replacement: each pick comes from a random index and is then removed
            /// from the pool. Each group's result therefore holds distinct digits in the order they
            /// were drawn. The arrays inside the caller's list are replaced by the shrunken pools.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> l_oRandNumberArraries = new List<string[]>();
                // A fresh Guid hash gives every call its own seed. The clock-based default seed
                // can repeat when calls come close together.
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
                        // The upper bound is exclusive, so the index always falls inside the
                        // current, shrinking pool.
                        l_iTmpIndex = l_oRandGenerator.Next(0, p_nLnAstCheckedState[j].Length);
                        l_nLstTmpRandnubmer.Add(p_nLnAstCheckedState[j][l_iTmpIndex]);
                        // The pick just added sits at index i because the buffer is cleared for
                        // each group. Filtering by value removes exactly that one entry, since a
                        // group's digits are unique.
                        p_nLnAstCheckedState[j] = p_nLnAstCheckedState[j].Where(val => val != l_nLstTmpRandnubmer[i]).ToArray();
                    }
                    l_oRandNumberArraries.Add(l_nLstTmpRandnubmer.ToArray());
                    l_nLstTmpRandnubmer.Clear();
                }
                return l_oRandNumberArraries;
            }
            /// <summary>
            /// Uses only the first group and computes n!/(n-2)! = n·(n-1). For n = 4, the product
            /// loop gives 24 and dividing by 1 and 2 leaves 12, twice the 6 unordered pairs.
            /// PlayCombinations relies on that factor of two. With n at most 10, 10! = 3,628,800
            /// fits in an int.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int l_iNoteAmount = 1;
                Label l_oPreviewLabel = m_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault() as Label;

                for (int i = 1; i <= p_nLnAstRandNumber[0].Length; i++)
                {
                    l_iNoteAmount *= i;
                }
                for (int i = 1; i <= p_nLnAstRandNumber[0].Length - 2; i++)
                {
                    l_iNoteAmount /= i;
                }
                // The count is shown on the label as well as returned.
                l_oPreviewLabel.Text = l_iNoteAmount + "注";
                return l_iNoteAmount;
            }
            /// <summary>
            /// Walks the unordered index pairs of the first group in order: (0,1), (0,2) … (0,n-1),
            /// then (1,2) and so on. It runs exactly n·(n-1)/2 times. For n = 3 the count of 6
            /// gives three pairs: (0,1), (0,2) and (1,2).
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> l_nLstCombinations = new List<string>();
                int l_iRadNumberIndex = 0;
                int l_iCompareNumberIndex = 1;

                for (int i = 0; i < p_iNoteAmount / 2; i++)
                {
                    l_nLstCombinations.Add(p_nLnAstRandNumber[0][l_iRadNumberIndex] + ConstLibrary.l_strStringFormat_ShowNumberInSpaceFormat + p_nLnAstRandNumber[0][l_iCompareNumberIndex]);

                    l_iCompareNumberIndex++;
                    // When the second index passes the end, the first index moves on and the
                    // second restarts just after it. After the last pair both indexes point past
                    // the end, but the loop stops before reading them.
                    if (l_iCompareNumberIndex > p_nLnAstRandNumber[0].Length - 1)
                    {
                        l_iRadNumberIndex++;
                        l_iCompareNumberIndex = l_iRadNumberIndex + 1;
                    }
                }
                DisplayPreviewNumber(l_nLstCombinations);
            }
            /// <summary>
            /// Shows at most the first 50 entries, with a separator between entries and none after
            /// the last. With at most 10 digits this mode yields at most 45 pairs, so the cap never
            /// trims it.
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
            /// Resets the bet-count label to its no-bet text and empties the preview; both
            /// failed-check branches of Execute call it.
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
