/*
 * Turns the sum values a player ticked into random picks and a preview for a sum-value bet that is
 * counted over ordered digits. RandSelectNumber draws, without repeats, as many sums from each
 * group as that group's count control asks for. CountNoteAmount passes the first group's picks to
 * PlayCombinations and shows the total number of matching ordered digit triples in the note label.
 * DisplayPreviewNumber lists the first group's picks, and ClearPreviewNumber resets both the label
 * and the preview. Every method finds its controls by name on m_oMainFormObject each time it runs.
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
        public partial class P3RandNumberTheThreeDirectElectionAddesValue:iPlayGameStrategy
        {
            /// <summary>
            /// P3RandNumberTheThreeDirectElectionAddesValue RandSelectNumber,使用者隨機挑數字
            /// </summary> 
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> oLnAstRandNumber = new List<String[]>();
                // Seeding from a new Guid's hash instead of the clock-based default keeps two
                // generators created at almost the same moment from producing the same sequence.
                Random rd = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstRandSelectNumberCountList = new List<NumericUpDown>();
                List<String> nLstTmpRandnubmer_;

                nLstTmpRandnubmer_ = new List<String>();
                int nRet = 0;

                // Count controls are numbered from 1, so group i in the list (counted from 0) uses
                // the control whose name ends in i + 1.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstRandSelectNumberCountList.Add(m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_RAND_SELECT_NUMBER_COUNT + i.ToString(), true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Each group must hold at least as many numbers as its count asks for. For
                    // example, {"3","7","12"} with a count of 2 may draw "7" first, which leaves
                    // {"3","12"} for the second draw.
                    for (int j = 0; j < nLstRandSelectNumberCountList[i].Value; j++)
                    {
                        nRet = rd.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nRet]);
                        // Index j is the value just drawn because the temporary list is cleared
                        // for each group. The filter drops every copy of that value, and the
                        // shorter array replaces the one in the caller's list.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }

                    oLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    // ToArray stored a copy, so clearing the list prepares it for the next group
                    // without touching the stored picks.
                    nLstTmpRandnubmer_.Clear();
                }

                return oLnAstRandNumber;
            }

            /// <summary>
            /// P3RandNumberTheThreeDirectElectionAddesValue CountNoteAmount,控制顯示注數
            /// </summary>
            private void CountNoteAmount(List<String[]> p_nLnAstRandNumber)
            {
                int nCount = 0;

                Label oLA_Note = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_LA_NOTE, true).FirstOrDefault() as Label;
                List<String[]> nLstCombinations = new List<string[]>();

                // Only the first group is counted. Example: picks {"1","2"} give 3 ordered triples
                // that sum to 1 and 6 that sum to 2, so the label shows 9 注.
                nLstCombinations = PlayCombinations(p_nLnAstRandNumber[0]);

                // The nested loop adds the lengths of all the per-sum arrays.
                for (int i = 0; i < nLstCombinations.Count; i++)
                {
                    for (int j = 0; j < nLstCombinations[i].Length; j++)
                    {
                        nCount++;
                    }
                }

                oLA_Note.Text = nCount.ToString() + " 注";
            }

            /// <summary>
            /// P3RandNumberTheThreeDirectElectionAddesValue PlayCombinations,直選複選值
            /// </summary> 
            private dynamic PlayCombinations(String[] p_stInputNo)
            {
                List<String[]> oLnAstCombination = new List<String[]>();
                List<int[]> PosibilityOfPositions = new List<int[]>();
                int[] a = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] b = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] c = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

                PosibilityOfPositions.Add(a);
                PosibilityOfPositions.Add(b);
                PosibilityOfPositions.Add(c);

                // Yields one output array per input sum, in input order.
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
                    var results = Matrix.CartesianProduct(PossibiityList).Where(combo => combo.Sum() == Convert.ToInt32(p_stInputNo[i])
                                              && combo.Sum() >= 0);

                    int iCount = 0;

                    // 1000 is 10 × 10 × 10, the largest number of triples that three ten-digit
                    // lists can give. After the loop the array is trimmed to the real count.
                    string[] aLstCombinations = new string[1000];

                    foreach (var res in results)
                    {
                        // Labels restart at 0 for each sum. For example, the three triples that
                        // sum to 1 get labels 0, 1 and 2.
                        aLstCombinations[iCount] = iCount.ToString() + " 注, 號碼: " + string.Join(",", res);
                        iCount++;
                    }

                    Array.Resize(ref aLstCombinations, iCount);
                    oLnAstCombination.Add(aLstCombinations);
                }

                return oLnAstCombination;
            }

            /// <summary>
            /// DisplayPreviewNumber 顯示玩家選擇號碼預覽
            /// </summary> 
            private void DisplayPreviewNumber(List<String[]> p_nLstCombinations)
            {
                RichTextBox oRT_PreviewNumber = m_oMainFormObject.Controls.Find(StaticClass.g_CONTROLS_RT_PREVIEW_NUMBER, true).FirstOrDefault() as RichTextBox;

                oRT_PreviewNumber.Text = "";

                // Writes each entry of the first array on its own line, with no newline after the
                // last one.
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

                // Puts the label back to its cleared text so no ticket count stays after a failed
                // or reset pick.
                oLA_Note.Text = StaticClass.g_LABEL_CLEAR_NOTE;
                oRT_PreviewNumber.Text = "";
            }
        }
    }
}
