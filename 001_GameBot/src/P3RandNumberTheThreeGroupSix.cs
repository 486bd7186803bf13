/*
 * Runs the play in which a bet is three different digits: Execute reads the ticked digits per
 * region, checks them, draws the selected number of distinct digits at random, and shows how many
 * three-digit sets region 0's draw yields plus a preview of up to 50 of them. Control passes
 * SaveCheckedState → CheckCheckBoxCount → CheckSelectCount → RandSelectNumber → CountNoteAmount →
 * PlayCombinations → DisplayPreviewNumber; a failed check instead clears the outputs and raises an
 * alert. The form passed to the constructor is the only shared state, and every control is looked
 * up by name on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class P3RandNumber
    {
        /// <summary>
        /// Strategy whose constructor fixes nudRandNumber1's range, which later decides how many
        /// ticks each region needs.
        /// </summary>
        public class P3RandNumberTheThreeGroupSix : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose named controls every method reads and writes; set once by the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            public P3RandNumberTheThreeGroupSix(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // Minimum 3 becomes the tick count CheckCheckBoxCount demands of every region;
                // Value is reset to 3 so it sits inside the new range.
                NumericUpDown nudObject = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nudObject.Maximum = 10;  //最多可購買
                nudObject.Minimum = 3;  //最少可購買
                nudObject.Value = 3;
            }

            /// <summary>
            /// The checks run in this order because RandSelectNumber can only draw as many digits
            /// as CheckSelectCount has confirmed are ticked.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();  //玩家選擇的號碼
                List<string[]> nLnAstRandNumber = new List<string[]>();  //亂數選號
                int iNoteAmount = 0;

                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState) == true)  //確認選號是否有達最低要求
                {
                    if (CheckSelectCount(nLnAstCheckedState) == true)   //確認玩家是否下注成功
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);  //亂數選號
                        iNoteAmount = CountNoteAmount(nLnAstRandNumber);  //計算有幾注號碼
                        PlayCombinations(nLnAstRandNumber, iNoteAmount);  //依照亂數結果下注
                    }
                    else  //訊息通知請確認下注狀況
                    {
                        // Both failure branches clear the label and preview before alerting, so no
                        // earlier result stays on screen.
                        ClearPreviewNumber();

                        m_oMainFormObject.Alert("One or More Game selections\r\nNot enough number selected.\r\nCheck Select amount!");
                    }
                }
                else  //訊息通知店內下注狀況異常
                {
                    ClearPreviewNumber();

                    m_oMainFormObject.Alert("One or More Game selections\r\nNot enough number selected.\r\nReset all to start over.");
                }
            }

            /// <summary>
            /// Builds one ascending string array of ticked digits 0–9 per visible region; a region
            /// with nothing ticked yields an empty array.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();  //紀錄使用者選取的號碼
                List<string> nLstTmpCheckedNumber = new List<string>();  //每個區的號碼
                NumericUpDown nudObject = null;  //選號數量物件
                CheckBox cbxObject = null;  //號碼物件
                int iRegionCount = 0;  //區域數量
                string strRegion = "";

                for (int i = 1; i <= 3; i++)  //取得所選的區域數量
                {
                    nudObject = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudObject.Visible == true)
                    {
                        iRegionCount += 1;
                    }
                }

                // Regions are read from cbxNumber1_ upward, as many as there are visible
                // numericUpDown controls.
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

                    nLnAstCheckedState.Add(nLstTmpCheckedNumber.ToArray());

                    nLstTmpCheckedNumber.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// With Minimum set to 3, a region with only two ticks fails here, leading to the
            /// "Reset all" alert.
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
            /// Fails when numericUpDown(i+1) asks for more digits than region i has ticked, leading
            /// to the "Check Select amount" alert.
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
            /// For each region draws numericUpDown(i+1).Value digits without repeats by removing
            /// each drawn digit from the region's array; the arrays in the caller's list are
            /// replaced by what remains.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                //亂數選號可下注組數量
                List<string[]> nLnAstRandNumber = new List<string[]>();  //亂數選過的號碼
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
                        // Comparing by value is enough since a region's digits are distinct;
                        // ToArray evaluates the filter before j moves on.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());

                    nLstTmpRandnubmer.Clear();
                }

                return nLnAstRandNumber;
            }

            /// <summary>
            /// Returns C(n,3) for the n digits drawn in region 0 and writes it to
            /// lblBetCountAndAmount: n!/(n−3)! counts ordered triples and dividing by 6 = 3! removes
            /// their orderings. Example: n = 5 gives 120, then 120/1/2 = 60, then 60/6 = 10; n = 3
            /// gives 6/6 = 1.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int iNoteAmount = 1;  //有幾注
                Label lblObject = m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label;

                for (int i = 1; i <= p_nLnAstRandNumber[0].Length; i++)
                {
                    iNoteAmount *= i;
                }

                for (int i = 1; i <= p_nLnAstRandNumber[0].Length - 3; i++)
                {
                    iNoteAmount /= i;
                }

                iNoteAmount = iNoteAmount / 6;  //6代表可以重複組成的號碼

                lblObject.Text = iNoteAmount + " 注";

                return iNoteAmount;
            }

            /// <summary>
            /// Enumerates every three-digit combination of region 0's drawn digits in lexicographic
            /// index order; nLstIndex holds the three current ascending indices, starting at 0, 1,
            /// 2. Needs n ≥ 3, otherwise the first assembled set would index past the array.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();//紀錄可下注現地地
                int r = 3;  //選擇幾個號碼代表下注數量可以幾號
                int n = p_nLnAstRandNumber[0].Length;  //排列組合的可選號碼總個數(幾號)
                int[] nLstIndex = new int[r];
                int iLast = r - 1;
                string strNumber = "";

                for (int i = 0; i < r; i++)
                {
                    nLstIndex[i] = i;
                }

                while (true)
                {
                    for (int i = 0; i < r; i++)
                    {
                        strNumber += p_nLnAstRandNumber[0][nLstIndex[i]];
                        if (i < r - 1)  //跑到最後一個號碼時不用添加, 
                        {
                            strNumber += ", ";
                        }

                    }

                    nLstCombinations.Add(strNumber);
                    strNumber = "";

                    // Move to next combination
                    if (nLstIndex[iLast] < n - 1)
                    {
                        // While the last index can still grow, only it advances: (0,1,2) becomes
                        // (0,1,3) for n = 4.
                        nLstIndex[iLast]++;
                    }
                    else
                    {
                        // Find the rightmost value that can be incremented
                        int j = iLast;
                        // Once the last index reaches n−1, walks left over the run of consecutive
                        // indices ending there, since each of those positions is already at its
                        // maximum; j stops just right of the first index that can still grow.
                        while (j > 0 && nLstIndex[j - 1] == nLstIndex[j] - 1)
                        {
                            j--;
                        }

                        // If no such value found, we're done
                        if (j == 0)
                        {
                            // j reaching 0 means the indices are n−3, n−2, n−1, the final
                            // combination; for n = 4 that is (1,2,3), after 4 = C(4,3) sets.
                            break;
                        }

                        // Increment the rightmost value that can be incremented
                        nLstIndex[j - 1]++;

                        // Update all the combinations to the right of the incremented value
                        for (int i = j; i < r; i++)
                        {
                            // Refills the tail with consecutive indices after the one just raised,
                            // e.g. from (0,1,3) index 1 rises to 2 and the result is (0,2,3).
                            nLstIndex[i] = nLstIndex[i - 1] + 1;
                        }
                    }
                }

                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Empties rtbPreviewNumber, then writes at most the first 50 combinations separated by
            /// ", "; with n = 10 there are 120 sets, so the label shows 120 while only 50 appear.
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
            /// Restores the "xx 注" placeholder and empties the preview after a failed check.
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
