/*
 * Handles the group sum-value pick from an event handler. The constructor sets the shared pick
 * control's range to 1 through 26. Execute reads the ticked numbers with SaveCheckedState and
 * checks them with CheckCheckBoxCount and CheckSelectCount. Only if both checks pass does it draw
 * random sums, count tickets and fill the preview; otherwise it clears the preview and raises an
 * alert. Tickets are counted as distinct ascending digit triples whose sum is a picked value,
 * leaving out triples of three equal digits. All controls are looked up by name on the form passed
 * to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GameBot
{
    partial class P3RandNumber
    {
        /// <summary>
        /// The strategy for group sum values. Its helpers match the direct version except in how
        /// PlayCombinations builds triples and how CountNoteAmount counts them.
        /// </summary>
        public class P3RandNumberTheThreeGroupAddesValue:iPlayGameStrategy
        {
            /// <summary>
            /// The form whose controls every method finds by name. It is set once, in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3RandNumberTheThreeGroupAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown oNUD_RandSelect = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_NUD_RAND_SELECT, true).FirstOrDefault() as NumericUpDown;

                // Both bounds are set before Value, because NumericUpDown throws when Value lies
                // outside Minimum to Maximum.
                oNUD_RandSelect.Maximum = 26;
                oNUD_RandSelect.Minimum = 1;
                oNUD_RandSelect.Value = 1;
            }

            /// <summary>
            /// P3RandNumberTheThreeGroupAddesValue Execute,主要執行動作
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<String[]> oLnAstCheckedState = new List<string[]>();
                List<String[]> oLnAstRandNumber = new List<String[]>();

                // The result holds one array of ticked numbers per visible group.
                oLnAstCheckedState = SaveCheckedState();

                // Both failure branches clear the note label and the preview before showing the
                // same alert, so earlier picks do not stay on screen.
                if (CheckCheckBoxCount(oLnAstCheckedState))
                {
                    if (CheckSelectCount(oLnAstCheckedState))
                    {
                        // RandSelectNumber shrinks the arrays inside oLnAstCheckedState as it
                        // draws, so the next two calls use only the picks it returns.
                        oLnAstRandNumber = RandSelectNumber(oLnAstCheckedState);
                        CountNoteAmount(oLnAstRandNumber);
                        // This passes the drawn sums, not their combinations, so the preview lists
                        // the picked sum values.
                        DisplayPreviewNumber(oLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("選號不足");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("選號不足");
                }
            }

            /// <summary>
            /// P3RandNumberTheThreeGroupAddesValue SaveCheckedState,選取選取後號碼
            /// </summary> 
            private List<String[]> SaveCheckedState()
            {
                List<String[]> nLnAstCheckedState = new List<String[]>();
                List<String> nLstTmpCheckedNumber = new List<String>();
                NumericUpDown oNUD_GroupAmount;
                CheckBox oCB_Number;
                int iGroupAmount = 0;
                String sCheckControlPrefix = StaticClass.g_CONTROLS_BET_NUMBER_PREFIX;

                // The number of groups is the number of visible count controls among those whose
                // names end in 1 to 3.
                for (int i = 1; i <= 3; i++)
                {
                    oNUD_GroupAmount = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_RAND_SELECT_NUMBER_COUNT + i, true).FirstOrDefault() as NumericUpDown;

                    if (oNUD_GroupAmount.Visible)
                    {
                        iGroupAmount++;
                    }
                }

                // The checkbox scan does not depend on i, so every group gets the same list of
                // ticked numbers.
                for (int i = 0; i < iGroupAmount; i++)
                {
                    // Checkboxes whose names end in 0 to 27 must all exist on the form. Hidden
                    // ones are skipped whether or not they are ticked.
                    for (int n = 0; n <= 27; n++)
                    {
                        oCB_Number = m_oMainFormObject.Controls.Find(sCheckControlPrefix + n, true).FirstOrDefault() as CheckBox;

                        if (oCB_Number.Visible)
                        {
                            if (oCB_Number.Checked)
                            {
                                // The stored number is one more than the checkbox suffix, so
                                // checkbox 0 gives "1" and checkbox 25 gives "26".
                                nLstTmpCheckedNumber.Add((n + 1).ToString());
                            }
                        }
                    }

                    // ToArray stores a copy, so the clear below does not empty the saved group.
                    nLnAstCheckedState.Add(nLstTmpCheckedNumber.ToArray());
                    nLstTmpCheckedNumber.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// P3RandNumberTheThreeGroupAddesValue CheckCheckBoxCount,檢查玩家選取號碼數量
            /// </summary> 
            private bool CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                // Minimum is the lower bound set in the constructor, 1, so a group with no ticked
                // number fails. A list with no groups passes, because the loop never runs.
                NumericUpDown oNUD_RandSelect = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_NUD_RAND_SELECT, true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // An int Length is compared with a decimal Minimum; the int is widened to
                    // decimal.
                    if (p_nLnAstCheckedState[i].Length < oNUD_RandSelect.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// P3RandNumberTheThreeGroupAddesValue CheckSelectCount,檢查玩家隨機選取號碼數量
            /// </summary> 
            private bool CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown oNUD_RandSelect;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Group i is checked against count control i + 1. Example: three ticked
                    // numbers with a count of 4 return false. This keeps RandSelectNumber from
                    // asking a group for more draws than it holds.
                    oNUD_RandSelect = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_RAND_SELECT_NUMBER_COUNT + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (oNUD_RandSelect.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// RandSelectNumber,使用者隨機挑數字
            /// </summary> 
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> oLnAstRandNumber = new List<String[]>();
                // The Guid-based seed gives each call its own sequence, even when calls come close
                // together.
                Random rd = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstRandSelectNumberCountList = new List<NumericUpDown>();
                List<String> nLstTmpRandnubmer_;

                nLstTmpRandnubmer_ = new List<String>();
                int nRet = 0;

                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstRandSelectNumberCountList.Add(m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_RAND_SELECT_NUMBER_COUNT + i.ToString(), true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Each draw removes its value first, so picks within one group never repeat.
                    // For example, {"5","9"} with a count of 2 always ends with both values in
                    // some order.
                    for (int j = 0; j < nLstRandSelectNumberCountList[i].Value; j++)
                    {
                        nRet = rd.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nRet]);
                        // Index j finds the value just added because the temporary list starts
                        // empty for each group. Every copy of that value is filtered out of the
                        // caller's array.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }

                    oLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return oLnAstRandNumber;
            }

            /// <summary>
            /// CountNoteAmount,控制顯示注數
            /// </summary>
            private void CountNoteAmount(List<String[]> p_nLnAstRandNumber)
            {
                int nCount = 0;

                Label oLA_Note = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_LA_NOTE, true).FirstOrDefault() as Label;
                List<String> nLstCombinations = new List<string>();

                // Only the first group's picks are counted. The dynamic result is a List<String>
                // here and is converted at run time.
                nLstCombinations = PlayCombinations(p_nLnAstRandNumber[0]);

                // Each distinct sorted triple counts once. Example: sum "3" gives 0,0,3, 0,1,2 and
                // 1,1,1; the last is dropped, so the label shows 2 注.
                nCount = nLstCombinations.Count;

                oLA_Note.Text = nCount.ToString() + " 注";
            }

            /// <summary>
            /// P3RandNumberTheThreeGroupAddesValue PlayCombinations,和值組合
            /// </summary> 
            private dynamic PlayCombinations(String[] p_stInputNo)
            {
                List<String> oLnAstCombination_ = new List<String>();
                List<int[]> PosibilityOfPositions = new List<int[]>();
                String combo1 = "";
                int[] results;
                int[] a = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] b = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] c = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

                PosibilityOfPositions.Add(a);
                PosibilityOfPositions.Add(b);
                PosibilityOfPositions.Add(c);

                // Triples from all input sums go into one list.
                for (int i = 0; i < p_stInputNo.Count(); i++)
                {
                    List<int[]> PossibiityList = new List<int[]>();

                    foreach (int[] item in PosibilityOfPositions)
                    {
                        PossibiityList.Add(item);
                    }

                    // Keeps the tuples from the Cartesian product of the three digit lists whose
                    // digits add up to the input sum. Convert.ToInt32 throws on text that is not a
                    // whole number.
                    var results_ = Matrix.CartesianProduct(PossibiityList).Where(combo => combo.Sum() == Convert.ToInt32(p_stInputNo[i]) && combo.Sum() >= 0);

                    foreach (var res in results_)
                    {
                        results = res.ToArray();
                        // Sorting makes every ordering of the same digits give one string, so
                        // 2,0,1 and 1,2,0 both become 0,1,2.
                        Array.Sort(results);

                        // After sorting, the test is false only when all three digits are equal.
                        // So 1,1,1 is skipped, while triples with a repeated pair, such as 0,0,3,
                        // are kept.
                        if (!(results[0] == results[1] && results[0] == results[2]) || !(results[1] == results[2]))
                        {
                            combo1 = string.Join(",", results);
                            oLnAstCombination_.Add(combo1);

                        }

                    }

                }

                // Distinct collapses the repeats that sorting produced. The count in
                // CountNoteAmount relies on this step.
                oLnAstCombination_ = oLnAstCombination_.Distinct().ToList();
                return oLnAstCombination_;
            }

            /// <summary>
            /// DisplayPreviewNumber 顯示玩家選擇號碼預覽
            /// </summary> 
            private void DisplayPreviewNumber(List<String[]> p_nLstCombinations)
            {
                RichTextBox oRT_PreviewNumber = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_RT_PREVIEW_NUMBER, true).FirstOrDefault() as RichTextBox;

                oRT_PreviewNumber.Text = "";

                // Writes each picked sum of the first group on its own line, with no newline after
                // the last one.
                for (int i = 0; i < p_nLstCombinations[0].Length; i++)
                {
                    oRT_PreviewNumber.Text += p_nLstCombinations[0][i];
                    if (i < p_nLstCombinations[0].Length - 1)
                    {
                        oRT_PreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// ClearPreviewNumber 清除玩家選擇號碼預覽
            /// </summary> 
            private void ClearPreviewNumber()
            {
                Label oLA_Note = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_LA_NOTE, true).FirstOrDefault() as Label;
                RichTextBox oRT_PreviewNumber = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_RT_PREVIEW_NUMBER, true).FirstOrDefault() as RichTextBox;

                // Resets the note label to its cleared text and empties the preview, as both
                // failure branches of Execute need.
                oLA_Note.Text = StaticClass.g_LABEL_CLEAR_NOTE;
                oRT_PreviewNumber.Text = "";
            }
        }
    }
}
