/*
 * Builds five-star group-5 bets from the ticked red and blue digits (0–9) on the main form.
 * Execute first reads the two checkbox rows. It then checks that each row has at least one tick
 * and at least as many ticks as that row's random count, and draws that many digits per row
 * without repeats. Each drawn blue digit becomes a one-element combination, and every red digit is
 * joined with every different blue digit as red + "01" + blue. The bet count and the first 50 bet
 * strings go to the form's label and preview box, and the form's m_isSaveAlwaysColorGroup flag
 * records whether any bet could be built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 杯杯球五星組五
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFiveStarsGroup5 : iPlayGameStrategy
        {
            #region Constructor
            /// <summary>
            /// 使用方法註冊啟動
            /// </summary>
            /// <param name="p_oMainFormObject">Mainform實體化的物件</param>
            public AlwaysColorRandNumberFiveStarsGroup5(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                // Both pickers get the range 1 to 10 and start at 1. Maximum and Minimum are set
                // before Value so the value is checked against the new range, since NumericUpDown
                // throws when Value falls outside its limits.
                NumericUpDown t_oFirstNum = this.m_oMainFormObject.Controls.Find("selectThisRed1", true).FirstOrDefault() as NumericUpDown;
                t_oFirstNum.Maximum = 10;
                t_oFirstNum.Minimum = 1;
                t_oFirstNum.Value = 1;

                NumericUpDown t_oSecondNum = this.m_oMainFormObject.Controls.Find("selectThisRed2", true).FirstOrDefault() as NumericUpDown;
                t_oSecondNum.Maximum = 10;
                t_oSecondNum.Minimum = 1;
                t_oSecondNum.Value = 1;
            }
            #endregion
            #region 方法名稱： Execute
            /// <summary>
            /// 執行檢查方法
            /// </summary>
            /// <param name="sender">觸發事件</param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Two parallel flows are built below: one from the random draws and one from the
                // full ticked sets. Only the random-draw list feeds the bet count and preview; the
                // full-set list only takes part in deciding whether anything was buildable.
                List<string[]> t_nLnAstCheckedState = new List<string[]>(); // 存打勾的值
                List<string[]> t_nLnAstCopyCheckedState = new List<string[]>();
                List<string[]> t_nLnAstRandNumber = new List<string[]>();
                List<string[]> t_iUnitCombinations = new List<string[]>();
                List<string[]> t_iUnitCombinationsCopy = new List<string[]>();
                List<string> t_nLstDetailCombinations = new List<string>();
                List<string> t_nLstCopyDetailCombinations = new List<string>();

                #region 儲存打勾狀態(檢查)
                // Index 0 holds the ticked red digits and index 1 the ticked blue digits, each as
                // digit strings.
                t_nLnAstCheckedState = this.SaveCheckedState();
                #endregion
                if (this.CheckCheckBoxCount(t_nLnAstCheckedState))
                {
                    #region 取得輸入選球數
                    if (this.CheckSelectCount(t_nLnAstCheckedState))
                    {
                        // ToList makes a new list over the same arrays. RandSelectNumber replaces
                        // each slot of the list it receives with a shrunken array, so this copy
                        // still holds every ticked digit after the draw.
                        t_nLnAstCopyCheckedState = t_nLnAstCheckedState.ToList();
                        // t_nLnAstCheckedState 是儲存打勾數
                        #region 依照打勾數亂數選球號(S)
                        t_nLnAstRandNumber = this.RandSelectNumber(t_nLnAstCheckedState);
                        #endregion
                        #region 單碰可儲存注數(S)
                        // With a size of 1, UnitCombinations turns each drawn blue digit into its
                        // own single-element combination, e.g. blue {"2","7"} gives [["2"],["7"]].
                        t_iUnitCombinations = this.UnitCombinations(t_nLnAstRandNumber, 1);
                        // 單碰組合
                        t_nLstDetailCombinations = this.PlayCombinations(t_nLnAstRandNumber, t_iUnitCombinations);

                        // The same pairing is built from the full ticked sets, so a bet can count
                        // as possible even if the random draw happened to produce only clashing
                        // digits.
                        t_iUnitCombinationsCopy = this.UnitCombinations(t_nLnAstCopyCheckedState, 1);
                        t_nLstCopyDetailCombinations = this.PlayCombinations(t_nLnAstCopyCheckedState, t_iUnitCombinationsCopy);
                        #endregion
                        // Both lists are empty only when every red digit equals every blue digit
                        // it is paired with, e.g. red {"4"} and blue {"4"}, because
                        // PlayCombinations drops pairs that share a digit.
                        if (t_nLstDetailCombinations.Count > 0 || t_nLstCopyDetailCombinations.Count > 0)
                        {
                            this.m_oMainFormObject.m_isSaveAlwaysColorGroup = true;// 儲存
                            this.CountNoteAmount(t_nLstDetailCombinations); // 計算投注注數
                            this.DisplayPreviewNumber(t_nLstDetailCombinations); // 呈現球號
                        }
                        else
                        {
                            this.m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
                            this.ClearPreviewNumber();
                            this.m_oMainFormObject.Alert("所選取的號碼數字重複，導致無法亂數選號！");
                        }
                    }
                    else
                    {
                        // Reached when a row's random count exceeds its ticks, e.g. 3 requested
                        // from 2 ticked reds.
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("選取號碼數量要比亂數組數多！");
                    }
                    #endregion
                }
                else
                {
                    // Reached when either row has no tick at all.
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("號碼須選滿一紅一藍！");
                }
            }
            #endregion
            #region 方法名稱： SaveCheckedState
            /// <summary>
            /// 儲存打勾狀態(檢查)
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // One scratch list is reused for both rows and cleared after ToArray has copied
                // its contents into the result.
                List<string[]> t_nLnAstCheckedState = new List<string[]>();
                List<string> t_nLstCheckBoxNumber = new List<string>();
                CheckBox t_oCheckBox;
                String t_sCheckBoxHeader = "";
                #region 儲存打勾狀態(檢查)
                // x = 0 reads the red row (controls num0 to num9) and x = 1 the blue row (ball0 to
                // ball9), so the result always has exactly two arrays in that order.
                for (int x = 0; x < 2; x++)
                {
                    switch (x)
                    {
                        case 0:
                            t_sCheckBoxHeader = "num"; // 紅球檢查
                            break;
                        case 1:
                            t_sCheckBoxHeader = "ball"; // 藍球檢查
                            break;
                    }
                    
                    for (int y = 0; y < 10; y++)
                    {
                        t_oCheckBox = this.m_oMainFormObject.Controls.Find(t_sCheckBoxHeader + y, true).FirstOrDefault() as CheckBox;
                        if (t_oCheckBox.Checked)
                        {
                            // Digits are stored in ascending order as strings, so later steps
                            // compare and concatenate them as text.
                            t_nLstCheckBoxNumber.Add(y.ToString());
                        }
                    }
                    t_nLnAstCheckedState.Add(t_nLstCheckBoxNumber.ToArray());
                    t_nLstCheckBoxNumber.Clear();
                }
                #endregion
                return t_nLnAstCheckedState;
            }
            #endregion
            #region 方法名稱： CheckCheckBoxCount
            /// <summary>
            /// 檢查是否有紅球藍球各一球
            /// </summary>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Index 0 is red and index 1 is blue; both must have at least one tick.
                if (p_nLnAstCheckedState[0].Length < 1)
                {
                    return false;
                }
                else if (p_nLnAstCheckedState[1].Length < 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            #endregion
            #region 方法名稱： CheckSelectCount
            /// <summary>
            /// 取得輸入選球數
            /// </summary>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown t_oSelectCount;
                // Row x is checked against the picker selectThisRed1 for red and selectThisRed2
                // for blue, and the first row asking for more digits than it has ticked fails.
                // This guarantees RandSelectNumber never draws from an exhausted row.
                for (int x = 0; x < p_nLnAstCheckedState.Count; x++)
                {
                    t_oSelectCount = this.m_oMainFormObject.Controls.Find("selectThisRed" + (x + 1), true).FirstOrDefault() as NumericUpDown;
                    if (t_oSelectCount.Value > p_nLnAstCheckedState[x].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion
            #region 方法名稱： RandSelectNumber
            /// <summary>
            /// 依照打勾數亂數選球號
            /// </summary>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> t_nLnAstRandNumber = new List<string[]>();
                // Seeded from a fresh Guid hash so instances created in quick succession do not
                // share the time-based default seed.
                Random t_oRandNumber = new Random(Guid.NewGuid().GetHashCode()); // 亂數方法
                List<NumericUpDown> t_nLstSelectCount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int t_iNum = 0;

                #region 儲存亂數選擇數
                // Pickers are collected as selectThisRed1 and selectThisRed2 in row order, so
                // t_nLstSelectCount[x] matches row x.
                for (int x = 1; x <= p_nLnAstCheckedState.Count; x++)
                {
                    t_nLstSelectCount.Add(this.m_oMainFormObject.Controls.Find("selectThisRed" + x, true).FirstOrDefault() as NumericUpDown);
                }
                #endregion

                #region 依照亂數打勾數選球 原本
                for (int x = 0; x < p_nLnAstCheckedState.Count; x++)
                {
                    // 亂數選入暫時放入此list
                    for (int y = 0; y < t_nLstSelectCount[x].Value; y++) // 表格內將選則數目
                    {
                        // Draws an index among the digits still left in the row, since the row
                        // array shrinks after each pick.
                        t_iNum = t_oRandNumber.Next(0, p_nLnAstCheckedState[x].Length);
                        // The scratch list is cleared per row, so nLstTmpRandnubmer_[y] below is
                        // the digit just added. The row is then replaced by an array without it,
                        // e.g. row {"1","4","8"} drawing "4" becomes {"1","8"}. This also leaves
                        // the caller's list holding only the undrawn digits.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[x][t_iNum]);
                        // 刪除該球的陣列號(避免重複)
                        p_nLnAstCheckedState[x] = p_nLnAstCheckedState[x].Where(val => val != nLstTmpRandnubmer_[y]).ToArray();
                    }
                    // Each row's draws are stored in draw order, not sorted.
                    t_nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                #endregion
                return t_nLnAstRandNumber;
            }
            #endregion
            #region 方法名稱： UnitCombinations
            /// <summary>
            /// 單碰可儲存注數
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <param name="p_iSelectCount"></param>
            /// <returns></returns>
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                // Enumerates every p_iSelectCount-sized combination of positions in row 1 (blue)
                // in lexicographic order, with t_nLnAstCount holding the current ascending index
                // tuple; row 0 is ignored. It expects p_iSelectCount to lie between 1 and the blue
                // row's length.
                List<string[]> t_nLnAstList = new List<string[]>();
                int t_iamountballs = p_nLnAstRandNumber[1].Length;
                int[] t_nLnAstCount = new int[p_iSelectCount];
                int csamount = p_iSelectCount - 1;

                // Starts at the first tuple 0, 1, …, k-1.
                for (int i = 0; i < p_iSelectCount; i++)
                {
                    t_nLnAstCount[i] = i;
                }

                while (true)
                {
                    List<string> t_nLstRandnubmer = new List<string>();
                    for (int i = 0; i < p_iSelectCount; i++)
                    {
                        t_nLstRandnubmer.Add(p_nLnAstRandNumber[1][t_nLnAstCount[i]]);
                    }
                    t_nLnAstList.Add(t_nLstRandnubmer.ToArray());

                    // If the last index can still move right, advance it: with n=4 and k=2 the
                    // tuple goes [0,1], then [0,2], then [0,3].
                    if (t_nLnAstCount[csamount] < t_iamountballs - 1)
                    {
                        t_nLnAstCount[csamount]++;
                    }
                    else
                    {
                        // 更改非最後的數目
                        int t = csamount;
                        // Otherwise walk left past indices packed against their right neighbour to
                        // find the rightmost one that can advance. From [0,3] with n=4, t starts
                        // at 1 and count[0]=0 is not 3-1, so t stays 1.
                        while (t > 0 && t_nLnAstCount[t - 1] == t_nLnAstCount[t] - 1)
                        {
                            t--;
                        }
                        #region 生成完成
                        // t reaching 0 means the tuple is the last one, e.g. [2,3] for n=4 and
                        // k=2; with k=1 this happens right after the last blue digit is added.
                        if (t == 0)
                            return t_nLnAstList;
                        #endregion
                        // Advance that index and reset every index to its right to consecutive
                        // values, so [0,3] becomes [1,2].
                        t_nLnAstCount[t - 1]++;
                        for (int i = t; i < p_iSelectCount; i++)
                        {
                            t_nLnAstCount[i] = t_nLnAstCount[i - 1] + 1;
                        }
                    }
                }
            }
            #endregion
            #region 方法名稱： PlayCombinations
            /// <summary>
            /// 計算出號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <param name="p_nLstList"></param>
            /// <returns></returns>
            private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
            {
                // For each red digit r and each blue combination, the where clause tests the whole
                // combination. A combination containing r therefore yields nothing and is skipped;
                // otherwise all its digits are concatenated.
                List<string> t_nLstCombinations = new List<string>();
                string t_sResult = "";

                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    for (int j = 0; j < p_nLstList.Count; j++)
                    {
                        #region 結合兩球亂數號碼(獨膽號碼數)
                        var t_oResult = from x in p_nLstList[j] where p_nLstList[j].Contains(p_nLnAstRandNumber[0][i]) == false select x;
                        #endregion
                        #region 結合兩球亂數號碼(多個號碼數)
                        foreach (string t_oLoopData in t_oResult)
                        {
                            if (t_oLoopData != "")
                            {
                                t_sResult += t_oLoopData;
                            }
                        }
                        #endregion
                        #region 號碼存入
                        if (t_sResult != "")
                        {
                            // The bet string is the red digit, then the fixed "01", then the blue
                            // digits, so red "5" with combination ["3"] gives "5013". The result
                            // has reds × combinations entries minus the pairs sharing a digit.
                            t_sResult = p_nLnAstRandNumber[0][i] + "01" + t_sResult; // 固定球
                            t_nLstCombinations.Add(t_sResult);
                        }
                        #endregion
                        // Reset so the next red/combination pair starts from an empty string.
                        t_sResult = "";
                    }
                }
                return t_nLstCombinations;
            }
            #endregion
            #region 方法名稱： CountNoteAmount
            /// <summary>
            /// 計算投注注數
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label t_oNoteAmount = this.m_oMainFormObject.Controls.Find("amount_record", true).FirstOrDefault() as Label;
                // Shows the count followed by 注, e.g. 12 bets give "12注".
                t_oNoteAmount.Text = p_nLstCombinations.Count + "注";
            }
            #endregion
            #region 方法名稱： DisplayPreviewNumber
            /// <summary>
            /// 呈現預覽球號(最多50項)
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox t_oPreviewNumber = this.m_oMainFormObject.Controls.Find("lblOfflineBetrecord", true).FirstOrDefault() as RichTextBox;
                // At most the first 50 entries are shown, or fewer if the list is shorter.
                int t_oPreviewAmountLimit = 50; // 限制展示數量
                if (p_nLstCombinations.Count < t_oPreviewAmountLimit)
                {
                    t_oPreviewAmountLimit = p_nLstCombinations.Count;
                }
                t_oPreviewNumber.Text = "";
                for (int i = 0; i < t_oPreviewAmountLimit; i++)
                {
                    t_oPreviewNumber.Text += p_nLstCombinations[i];
                    // The separator goes only between entries, so three entries give "a, b, c"
                    // with no trailing comma.
                    if (i < t_oPreviewAmountLimit - 1)
                    {
                        t_oPreviewNumber.Text += ", ";
                    }
                }
            }
            #endregion
            #region 方法名稱： ClearPreviewNumber
            /// <summary>
            /// 清除預覽球號
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label t_oNoteAmount = this.m_oMainFormObject.Controls.Find("amount_record", true).FirstOrDefault() as Label;
                RichTextBox t_oPreviewNumber = this.m_oMainFormObject.Controls.Find("lblOfflineBetrecord", true).FirstOrDefault() as RichTextBox;

                // Resets to zero bets and an empty preview, the same state CountNoteAmount and
                // DisplayPreviewNumber would show for an empty list.
                t_oNoteAmount.Text = "0注";
                t_oPreviewNumber.Text = "";
            }
            #endregion
        }// Class End
    }
}
