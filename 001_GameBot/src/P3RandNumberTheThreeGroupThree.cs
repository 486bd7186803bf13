/*
 * Reads which digits 0–9 the player ticked in each visible region of the main form, checks them
 * against the selection counts, draws that many distinct digits at random, and shows the bet count
 * and a preview of digit pairs. Control runs SaveCheckedState → CheckCheckBoxCount →
 * CheckSelectCount → RandSelectNumber → CountNoteAmount → PlayCombinations → DisplayPreviewNumber,
 * and ClearPreviewNumber resets the outputs when a check fails. Every method finds its controls by
 * name on m_oMainFormObject, so the form must hold controls with exactly these names. Only region
 * 0's draw feeds the bet count and the pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class P3RandNumber
    {
        public partial class P3RandNumberTheThreeGroupThree : iPlayGameStrategy
        {
            /// <summary>
            /// Returns one array per region, holding the ticked digits as strings in ascending
            /// order; a region with no ticks still gets an entry, an empty array.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();  //紀錄使用者選取的號碼
                List<string> nLstTmpCheckedNumber = new List<string>();  //每個區的號碼
                NumericUpDown nudObject = null;  //選號數量物件
                CheckBox cbxObject = null;  //號碼物件
                int iRegionCount = 0;  //區域數量
                string strRegion = "";

                // The loop below then reads that many regions starting from cbxNumber1_, so a
                // count of 2 reads regions 1 and 2.
                for (int i = 1; i <= 3; i++)  //取得所選的區域數量
                {
                    nudObject = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudObject.Visible == true)
                    {
                        iRegionCount += 1;
                    }
                }

                for (int i = 0; i < iRegionCount; i++)  //紀錄每個區有選取的號碼
                {
                    switch (i)
                    {
                        case 0:
                            {
                                strRegion = "chkWeiAndStar";
                                break;
                            }
                        case 1:
                            {
                                strRegion = "chkWanAndStar";
                                break;
                            }
                        case 2:
                            {
                                strRegion = "chkQianAndStar";
                                break;
                            }
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        cbxObject = m_oMainFormObject.Controls.Find(strRegion + j, true).FirstOrDefault() as CheckBox;
                        if (cbxObject.Checked == true)
                        {
                            nLstTmpCheckedNumber.Add(j.ToString());
                        }
                    }

                    // ToArray copies the list, so the Clear that follows leaves the stored array
                    // intact.
                    nLnAstCheckedState.Add(nLstTmpCheckedNumber.ToArray());

                    nLstTmpCheckedNumber.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// True only when every region has at least nudRandNumber1.Minimum ticks; an empty
            /// region list passes.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudObject = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudObject.Minimum)  //確認選號數必須大於等於下限
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Pairs region i with numericUpDown(i+1) and fails as soon as one asks for more digits
            /// than are ticked, e.g. a value of 4 with 3 ticks.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudObject = null;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)  //檢查選號數不大於已勾選的號碼數
                {
                    nudObject = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudObject.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Draws numericUpDown(i+1).Value distinct digits per region by removing each drawn
            /// digit from that region's array, which also replaces the arrays in the caller's list
            /// with the undrawn digits. CheckSelectCount must pass first, because drawing from an
            /// emptied array would index past its end.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                //亂數選號可下注組數量
                List<string[]> nLnAstRandNumber = new List<string[]>();  //亂數選過的號碼
                // Seeded from a new Guid's hash rather than the clock, so generators made in quick
                // succession get different seeds.
                Random rndObject = new Random(Guid.NewGuid().GetHashCode());  //亂數
                List<NumericUpDown> nLstNud = new List<NumericUpDown>();  //選號數量物件
                List<string> nLstTmpRandnubmer = new List<string>();  //暫存每個區的亂數選號結果
                int iValue = 0;  //亂數

                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)  //紀錄有幾個區有哪些
                {
                    nLstNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + (i), true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)  //重複選號
                {
                    for (int j = 0; j < nLstNud[i].Value; j++)  //個別區塊
                    {
                        iValue = rndObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][iValue]);
                        // Filtering by value works because a region's digits are distinct; ToArray
                        // runs the filter at once, while j still names this draw.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());

                    nLstTmpRandnubmer.Clear();
                }

                return nLnAstRandNumber;
            }

            /// <summary>
            /// Computes n!/(n−2)! = n·(n−1) for the n digits drawn in region 0, writes it to
            /// lblBetCountAndAmount and returns it. Example: n = 4 gives 24, then 24/1/2 = 12.
            /// Dividing one step at a time stays exact, since each partial result is n!/k!.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int iNoteAmount = 1;  //有幾注
                Label lblObject = m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label;

                for (int i = 1; i <= p_nLnAstRandNumber[0].Length; i++)  //總號碼 x (總號碼 - 1)
                {
                    iNoteAmount *= i;
                }

                for (int i = 1; i <= p_nLnAstRandNumber[0].Length - 2; i++)
                {
                    iNoteAmount /= i;
                }

                lblObject.Text = iNoteAmount + " 注";

                return iNoteAmount;
            }

            /// <summary>
            /// Lists the unordered pairs of region 0's digits, p_iNoteAmount/2 = n(n−1)/2 of them.
            /// For n = 4 the indices run (0,1),(0,2),(0,3),(1,2),(1,3),(2,3); index1 then moves to
            /// 3 and index2 to 4, but the count bound ends the loop before they are read.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();  //紀錄可下注現地地
                int index1 = 0;
                int index2 = 1;

                for (int i = 0; i < p_iNoteAmount / 2; i++)
                {
                    nLstCombinations.Add(p_nLnAstRandNumber[0][index1] + ", " + p_nLnAstRandNumber[0][index2]);
                    index2++;
                    if (index2 > p_nLnAstRandNumber[0].Length - 1)
                    {
                        index1++;
                        index2 = index1 + 1;
                    }
                }

                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Empties the box first, then shows at most the first 50 entries joined by ", " with
            /// no trailing separator.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbObject = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtbObject.Text = "";

                int iPreviewAmount = 50;   //最多顯示50組 

                if (p_nLstCombinations.Count <= iPreviewAmount)
                {
                    iPreviewAmount = p_nLstCombinations.Count;
                }

                for (int i = 0; i < iPreviewAmount; i++)
                {
                    rtbObject.Text += p_nLstCombinations[i];
                    if (i < iPreviewAmount - 1)
                    {
                        rtbObject.Text += ", ";
                    }
                }
            }

            /// <summary>
            /// Resets the bet label to its placeholder and empties the preview, so results from an
            /// earlier run don't stay beside an alert.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label lblObject = m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label;
                RichTextBox rtbObject = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
    
                lblObject.Text = "xx 注";
                rtbObject.Text = "";
            }
        }
    }
}
