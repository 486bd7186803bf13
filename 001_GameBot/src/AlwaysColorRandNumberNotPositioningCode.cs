/*
 * Turns per-row pools of candidate numbers into random picks and a preview of bets, reading each
 * row's wanted count from numeric boxes named nudNumberBox1, nudNumberBox2 and so on.
 * CheckSelectCount tests that no row asks for more picks than it holds. RandSelectNumber then
 * draws that many distinct values per row. PlayCombinations builds every unordered selection from
 * the first row's picks and hands the list to CountNoteAmount and DisplayPreviewNumber.
 * ClearPreviewNumber resets the same two controls those methods fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberNotPositioningCode : iPlayGameStrategy
        {
            /// <summary>
            /// 檢查取出資料數 是否符合輸入要求
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown l_nudNumberText;

                // Row i pairs with box i + 1, so boxes count from one while rows count from zero;
                // an empty list returns true.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    l_nudNumberText = m_oMainFormObject.Controls.Find("nudNumberBox" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    // Fails as soon as any row's requested count exceeds the values in that row;
                    // equal counts pass, so a row of 5 values with its box set to 5 is accepted.
                    if (l_nudNumberText.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 亂數選擇符合條件數
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> l_nLnAstRandNumber = new List<string[]>();

                List<string> nLstTmpRandnubmer = new List<string>();

                // Seeding from a fresh Guid's hash gives each instance its own seed, even when
                // instances are created in quick succession.
                Random l_oRandRandIndex = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> l_nudNumberText = new List<NumericUpDown>();

                int l_nRandIndex = 0;

                // Boxes are collected up front, again one-based, so index i in l_nudNumberText
                // matches row i.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    l_nudNumberText.Add(m_oMainFormObject.Controls.Find("nudNumberBox" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws as many values as the row's box asks for. Each draw shrinks the row,
                    // so this relies on counts that CheckSelectCount accepts: a row drained to
                    // zero makes Next(0, 0) return 0, and indexing the empty array then throws.
                    for (int j = 0; j < l_nudNumberText[i].Value; j++)
                    {
                        l_nRandIndex = l_oRandRandIndex.Next(0, p_nLnAstCheckedState[i].Length);

                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][l_nRandIndex]);

                        // nLstTmpRandnubmer[j] is the pick just added, because the list is cleared
                        // for each row. Removing it keeps picks within a row distinct, and every
                        // copy of a duplicated value goes at once. The shrunk array is written
                        // back into the caller's list, so afterwards the caller sees each row
                        // minus its picks.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }
                    l_nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());

                    nLstTmpRandnubmer.Clear();
                }

                return l_nLnAstRandNumber;
            }

            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label l_lblNoteCount = m_oMainFormObject.Controls.Find("lblnoteCount", true).FirstOrDefault() as Label;

                l_lblNoteCount.Text = p_nLstCombinations.Count + "注";
            }

            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> l_nLstCombinations = new List<string>();

                List<string[]> l_nLnAstSelecetNumerots = new List<string[]>();

                // The number of values per combination comes from the Minimum of the numberSelect
                // box, not from its Value.
                NumericUpDown l_nudExactPositionsText = m_oMainFormObject.Controls.Find("numberSelect", true).FirstOrDefault() as NumericUpDown;

                int l_nSelectCount = Convert.ToInt32(l_nudExactPositionsText.Minimum);

                // Only the first row's picks are combined. n is their count, and the indices start
                // as 0, 1, ..., k - 1, where k is the selection size.
                int l_nN = p_nLnAstRandNumber[0].Length;
                int[] indices = new int[l_nSelectCount];

                int l_nLastIndex = l_nSelectCount - 1;

                string l_sCombination = "";

                for (int i = 0; i < l_nSelectCount; i++)
                {
                    indices[i] = i;
                }

                do
                {
                    List<string> l_nLstTmpCombinations = new List<string>();

                    for (int i = 0; i < l_nSelectCount; i++)
                    {
                        l_sCombination += p_nLnAstRandNumber[0][indices[i]];

                        if (i < l_nSelectCount - 1)
                        {
                            l_sCombination += ",";
                        }
                    }

                    l_nLstCombinations.Add(l_sCombination);

                    l_sCombination = "";

                    // Indices advance like an odometer in lexicographic order: the last one moves
                    // until it reaches n - 1, then carries left. With n = 4 and k = 2 the output
                    // is 0,1 0,2 0,3 1,2 1,3 2,3, six entries, which is 4 choose 2.
                    if (indices[l_nLastIndex] < l_nN - 1)
                    {
                        indices[l_nLastIndex]++;
                    }
                    else
                    {
                        // 找到第一個可以遞增的位置
                        int k = l_nLastIndex;

                        // Walks left across the tail of consecutive indices that already sit at
                        // their highest possible values, to find the rightmost index that can
                        // still grow.
                        while (k > 0 && indices[k - 1] == indices[k] - 1)
                        {
                            k--;
                        }

                        // k reaching 0 means the whole tuple is consecutive and ends at n - 1,
                        // such as 2,3 when n = 4, which is the last combination. With k = 1 this
                        // happens once the single index reaches n - 1.
                        if (k == 0)
                        {
                            // 所有組合都已經生成完成
                            break;
                        }

                        indices[k - 1]++;

                        // After the carry, each later index is reset to one more than its left
                        // neighbour, so from 0,3 with n = 4 the next tuple is 1,2.
                        for (int i = k; i < l_nSelectCount; i++)
                        {
                            indices[i] = indices[i - 1] + 1;
                        }

                    }
                }

                while (true);

                CountNoteAmount(l_nLstCombinations);

                DisplayPreviewNumber(l_nLstCombinations);
            }

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox l_rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbParlayNumber", true).FirstOrDefault() as RichTextBox;

                // Cleared first because the loop appends. Entries are joined with the same comma
                // that separates the numbers inside each entry.
                l_rtbPreviewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    l_rtbPreviewNumber.Text += p_nLstCombinations[i];

                    if (i < p_nLstCombinations.Count - 1)
                    {
                        l_rtbPreviewNumber.Text += ",";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                Label l_rtbNotCount = m_oMainFormObject.Controls.Find("lblnoteCount", true).FirstOrDefault() as Label;

                RichTextBox l_rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbParlayNumber", true).FirstOrDefault() as RichTextBox;

                // Same count format that CountNoteAmount writes for an empty list.
                l_rtbNotCount.Text = "0注";

                l_rtbPreviewNumber.Text = "";
            }
        }
    }
}
