/*
 * Validates and randomizes number picks for the three-group sum play, then lists the digit groups
 * that match them. SaveCheckedState reads the ticked values once for each visible line counter.
 * CheckCheckBoxCount and CheckSelectCount then check those rows against the lower-limit minimum
 * and against each row's pick count. RandSelectNumber draws that many distinct values per row, and
 * PlayCombinations turns each value into the unordered three-digit groups whose digits add up to
 * it. CountNoteAmount and DisplayPreviewNumber write to the same label and rich text box that
 * ClearPreviewNumber resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Collections;
using System.Management;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 任彩第一球三组值
        /// </summary>
        public partial class AlwaysColorRandNumberTheThreeGroupAddesValue : iPlayGameStrategy
        {
            /// <summary>
            /// Builds one string array for each visible numLineNumber control (at most five),
            /// holding the values of the visible, ticked checkboxes.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                //用來記錄每排有哪些打勾，現在止每個位子都存的是打勾的值
                List<string[]> nLnAstCheckedState = new List<string[]>();
                // Buffer for one row; it is copied to an array and cleared after each row, so rows
                // never share entries.
                List<string> stInsert = new List<string>();
                NumericUpDown numForControl;
                CheckBox cbForControl;
                int nLineNumberCount = 0;                               //線的數量

                string stControlHeast = "chkOne" + "opt" + "One";       //找checkbox名子使用的路徑
                // Counts every visible counter among numLineNumber1 to numLineNumber5 instead of
                // stopping at the first hidden one, so the row count is the number of visible
                // controls.
                for(int num = 1; num <= 5; num++)                       //最大直可以開到五條線
                {
                    numForControl = m_oMainFormObject.Controls.Find("numLineNumber" + num, true).FirstOrDefault() as NumericUpDown;

                    if(numForControl.Visible)                           //檢查當前位置的numericUpDown是否為可視
                    {
                        nLineNumberCount++;                             //條線數自增
                    }
                }

                //依控制項的可視數量，為紀錄控制項是否勾選的陣列長度分配空間
                //主要操作下方的雙層for迴圈
                //此迴圈是控制總共要檢查幾行編號
                for(int num = 0; num < nLineNumberCount; num++)         
                {
                    //檢查當前位置的所有二十八個checkBox是否有勾選
                    for(int num1 = 0; num1 < 28; num1++)
                    {
                        cbForControl = m_oMainFormObject.Controls.Find(stControlHeast + num1, true).FirstOrDefault() as CheckBox;

                        // Hidden checkboxes are skipped even when ticked, so values outside the
                        // current layout never reach a row.
                        if(cbForControl.Visible)                            //檢查是checkBox是否為可視
                        {
                            if(cbForControl.Checked)
                            {
                                // Example: ticking the checkbox with suffix 4 stores "5", so
                                // stored values run from "1" to "28".
                                stInsert.Add((num1 + 1).ToString());       //勾選就加入，因checkBox是從0開始所以要自增
                            }
                        }
                    }

                    // ToArray copies the buffer before Clear, so the stored row keeps its values.
                    nLnAstCheckedState.Add(stInsert.ToArray());
                    stInsert.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// Returns false as soon as any row has fewer ticked values than
            /// numSpecLowerLimit.Minimum, which is the control's minimum and not its current value;
            /// an empty list passes.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown numLowerLimit;
                numLowerLimit = m_oMainFormObject.Controls.Find("numSpecLowerLimit", true).FirstOrDefault() as NumericUpDown;
                for(int num = 0; num < p_nLnAstCheckedState.Count; num++)
                {
                    // Example: with a Minimum of 2, a row ["7"] fails.
                    if(p_nLnAstCheckedState[num].Length < numLowerLimit.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Pairs row i with numLineNumber(i+1), and a row passes when its requested pick count
            /// does not exceed its ticked count. RandSelectNumber relies on this because it removes
            /// one value per draw. Example: a Value of 3 with ["2","9"] returns false.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown numForControl;
                for(int num = 0; num < p_nLnAstCheckedState.Count; num++)
                {
                    numForControl = m_oMainFormObject.Controls.Find("numLineNumber" + (num + 1), true).FirstOrDefault() as NumericUpDown;
                    if(numForControl.Value > p_nLnAstCheckedState[num].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// For each row, draws numLineNumber(row+1).Value distinct values without replacement:
            /// each draw picks a random index into the row's remaining values, keeps that value and
            /// then replaces the row's array with one that lacks it. The replacement is written
            /// back into the caller's list, so afterwards p_nLnAstCheckedState holds only the
            /// undrawn values. Example: row ["3","7","12"] with Value 2 may draw "7", leaving
            /// ["3","12"], then "12", which gives ["7","12"] and leaves ["3"].
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                //放回去是為了讓 nLnSelectState 在當函數結束後還能使用
                //使用陣列是因為可用索引的方式來指定參數PlayCombinations，可減少做字串切割
                List<string[]> nLnSelectState = new List<string[]>();
                // Seeded from a new Guid's hash, so instances created in quick succession do not
                // share the tick-count default seed.
                Random rand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLineNumberlist = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nNumber = 0;

                for(int num = 1; num <= p_nLnAstCheckedState.Count; num++)
                {
                    nLineNumberlist.Add(m_oMainFormObject.Controls.Find("numLineNumber" + num, true).FirstOrDefault() as NumericUpDown);
                }

                for(int num = 0; num < p_nLnAstCheckedState.Count; num++)
                {
                    for(int num1 = 0; num1 < nLineNumberlist[num].Value; num1++)
                    {
                        //取得在每列中非同一數字的隨機數字
                        nNumber = rand.Next(0, p_nLnAstCheckedState[num].Length);              //隨機抽取號碼
                        // The index is taken within the already shrunk array, so a value drawn
                        // earlier in this row cannot come up again; because the buffer is cleared
                        // per row, index num1 below is the value just added.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[num][nNumber]);            //將取得的號碼暫放在陣列中

                        //使用Where 抽取和上一個號碼不同的號碼，並使用Lambda表達式做陣列的索引值數字轉換
                        p_nLnAstCheckedState[num] = p_nLnAstCheckedState[num].Where(val => val != nLstTmpRandnubmer_[num1]).ToArray();
                    }

                    //將索引的號碼陣列丟在nLnSelectState，並清除當前陣列儲存、方便下一次隨機出號碼
                    nLnSelectState.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                return nLnSelectState;
            }

            /// <summary>
            /// Only the first row's values are turned into groups, and the label shows their count
            /// followed by 注.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            /// <summary>
            /// 計數合法號碼數量並顯示到label上
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int nNoteNumber = 0;                           //合法號碼數量

                //呼叫函數從傳入的那一列裡算出有幾個合法號碼並儲存到nNoteNymber
                Label labelonNumber = m_oMainFormObject.Controls.Find("labelonNumber", true).FirstOrDefault() as Label;
                List<string> nLstCombinations = new List<string>();
                // Example: a first row ["1","3"] gives "001" from 1 and "003" and "012" from 3, so
                // the label reads 3注.
                nLstCombinations = PlayCombinations(p_nLnAstRandNumber[0]);
                nNoteNumber = nLstCombinations.Count;

                labelonNumber.Text = nNoteNumber + "注";
            }

            /// <summary>
            /// For each value in p_stInputNo, takes every combination from the three 0–9 pools
            /// whose sum equals that value, sorts its digits ascending and joins them, so 210 and
            /// 012 are both recorded as "012". The declared type is dynamic, but the value returned
            /// is a List&lt;string&gt;. A value above 27 cannot be reached by three digits and adds
            /// nothing.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private dynamic PlayCombinations(string[] p_stInputNo)
            {
                //記錄符合排列組合的數字
                List<string> nLstResults = new List<string>();
                //記錄空的三星號碼池
                List<int[]> nNumberStar = new List<int[]>();
                string stRecord = "";

                int[] nThreeSelfArray;

                //建立三個號碼池，來做笛卡兒積運算
                int[] nElement0Array = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] nElement1Array = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] nElement2Array = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

                nNumberStar.Add(nElement0Array);
                nNumberStar.Add(nElement1Array);
                nNumberStar.Add(nElement2Array);

                for(int num = 0; num < p_stInputNo.Count(); num++)
                {
                    // A fresh list holding the same three unchanged pools is built for each value,
                    // so the product is identical every time.
                    List<int[]> nNumberStar_2 = new List<int[]>();
                    foreach(int[] nArrayOfOne in nNumberStar)
                    {
                        nNumberStar_2.Add(nArrayOfOne);
                    }

                    //CartesianProduct做笛卡兒積運算, Matrix.CartesianProduct<int>(nNumberStar) _IEnumerable<IEnumerable<int>>
                    //where:選取符合條件的CartesianProduct項目(combo)，下方所選的號碼排列組合
                    var CSmartCombinations = Matrix.CartesianProduct<int>(nNumberStar_2)
                           .Where(combo => (combo.Sum() == Convert.ToInt32(p_stInputNo[num]) && combo.Sum() >= 0));

                    foreach(IEnumerable<int> combo in CSmartCombinations)
                    {
                        nThreeSelfArray = combo.ToArray();
                        Array.Sort(nThreeSelfArray);

                        // After sorting, this rejects only groups whose three digits are all
                        // equal: for "111" both parts are false, while "112" passes through the
                        // first part. Example: value 3 yields {0,0,3}, {0,1,2} and {1,1,1}, and
                        // only "003" and "012" are kept.
                        if(!(nThreeSelfArray[0] == nThreeSelfArray[1] && nThreeSelfArray[0] == nThreeSelfArray[2]) || !(nThreeSelfArray[1] == nThreeSelfArray[2]))
                        {
                            stRecord = String.Join("", nThreeSelfArray);  //將int陣列合成字串
                            nLstResults.Add(stRecord);                   //將排列後的數字紀錄
                        }
                    }
                    stRecord = "";
                }

                // Collapses the repeated permutations; for example, sum 1 produces 001, 010 and
                // 100, which are all recorded as "001", leaving one entry.
                nLstResults = nLstResults.Distinct().ToList();

                return nLstResults;
            }

            /// <summary>
            /// Clears richTextBox1 and writes the first array's elements separated by commas with
            /// no trailing comma, so ["4","15"] shows "4,15"; later arrays in the list are not
            /// shown.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            /// <summary>
            /// 再richTextBox1上顯示預選的號碼
            /// </summary>
            /// <param name="p_nLstCombinations">記錄預選號碼的第一個元素陣列</param>
            private void DisplayPreviewNumber(List<string[]> p_nLstCombinations)
            {
                RichTextBox richTextBox1 = m_oMainFormObject.Controls.Find("richTextBox1", true).FirstOrDefault() as RichTextBox;

                richTextBox1.Text = "";
                for(int num = 0; num < p_nLstCombinations[0].Length; num++)
                {
                    richTextBox1.Text += p_nLstCombinations[0][num];
                    if(num < p_nLstCombinations[0].Length - 1)
                    {
                        richTextBox1.Text += ",";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to 0注 and empties the preview box, the same two controls that
            /// CountNoteAmount and DisplayPreviewNumber write.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            /// <summary>
            /// 初始化label和richTextBox上的文字
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label previewAwardMoney = m_oMainFormObject.Controls.Find("labelonNumber", true).FirstOrDefault() as Label;
                RichTextBox previewNumbers = m_oMainFormObject.Controls.Find("richTextBox1", true).FirstOrDefault() as RichTextBox;

                previewAwardMoney.Text = "0注";
                previewNumbers.Text = "";
            }
        }
    }
}
