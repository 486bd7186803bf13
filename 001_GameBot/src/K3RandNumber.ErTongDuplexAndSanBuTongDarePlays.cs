/*
 * Turns the numbers a player ticked in two checkbox tables on the main form into random dice-bet
 * combinations, and shows them in a preview box with a bet count. Each bet-type class is built
 * with the main form and sets up the two NumericUpDown pick counters in its constructor. Execute
 * then reads the ticked numbers and checks them against the counters. It counts the possible
 * combinations on a copy of the selection, draws random numbers from the original and builds the
 * combination strings. Finally it either shows them and sets the form's m_isSaveK3Dare flag, or
 * clears the preview and raises an alert. Controls are looked up by name under the form on every
 * call, so the form reference is the only state each class keeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        /// 二不同号
        /// </summary>
        public partial class K3RandNumberErBuTongSinglePlay : iPlayGameStrategy
        {
            #region function

            /// <summary>
            /// 清除預覽欄
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Controls.Find with true searches every nested control and the first match is
                // cast; if no control has that name, using the variable below throws a
                // NullReferenceException.
                Label lbTotalBetting = this.m_oMainFormObject.Controls.Find("lblRandNumberDareDesc", true).FirstOrDefault() as Label;
                RichTextBox lbBettingResult = this.m_oMainFormObject.Controls.Find("rtbAutomaticLog", true).FirstOrDefault() as RichTextBox;

                // The count label is reset to a bare "0", without the "注" suffix that
                // CountNoteAmount adds.
                lbTotalBetting.Text = "0";
                lbBettingResult.Text = "";
            }
            #endregion function
        }

        /// <summary>
        /// 二同號
        /// </summary>
        public class K3RandNumberErTongDuplexPlay : iPlayGameStrategy
        {
            #region variable
            /// <summary>
            /// 主表物件
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion variable

            #region function
            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3RandNumberErTongDuplexPlay(MainForm p_oMainFormObject)
            {
                // The form reference is the only state kept; every other method looks its controls
                // up again through it.
                this.m_oMainFormObject = p_oMainFormObject;

                #region 取得二同号复选表格1、和表格2
                // Both counters are limited to 1 through 6, one per dice face, and start at 1, so
                // a valid run needs at least one face ticked in each table.
                NumericUpDown nudFixedCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric1", true).FirstOrDefault() as NumericUpDown;
                nudFixedCode.Maximum = 6;
                nudFixedCode.Minimum = 1;
                nudFixedCode.Value = 1;

                NumericUpDown nudFixedCode2 = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric2", true).FirstOrDefault() as NumericUpDown;
                nudFixedCode2.Maximum = 6;
                nudFixedCode2.Minimum = 1;
                nudFixedCode2.Value = 1;
                #endregion 取得二同号复选表格1、和表格2
            }

            /// <summary>
            /// 執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudFixedCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric1", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudFixedCode2 = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric2", true).FirstOrDefault() as NumericUpDown;

                List<String[]> lsSelectedNumber = new List<String[]>();
                List<String[]> lsTmpdSelectedNumber = new List<String[]>();
                List<String[]> lsRandNumber = new List<String[]>();
                int iAllCombinations = 0;

                // Each array holds one table's ticked faces as strings in ascending order, for
                // example {"2","4"}; an empty array means nothing was ticked in that table.
                lsSelectedNumber = this.SaveCheckedState();                                         //獲取選擇號碼
                // ToList copies only the list, and both lists share the same arrays. That is
                // enough because RandSelectNumber replaces its list's entries with new filtered
                // arrays and never changes an array in place, so the copy keeps the full selection
                // for AllAssemble.
                lsTmpdSelectedNumber = lsSelectedNumber.ToList();                                   //深拷貝選擇號碼

                // Both tables need at least one ticked face; otherwise the preview is cleared and
                // an alert is raised.
                if (lsSelectedNumber[0].Length != 0 && lsSelectedNumber[1].Length != 0)             //若選擇號碼有選擇，往下走
                {
                    // Each counter value must not exceed the ticked count of its table, because
                    // RandSelectNumber draws that many distinct faces. Example: a counter of 3
                    // with two faces ticked ends in the range alert.
                    if (nudFixedCode.Value <= lsSelectedNumber[0].Length && nudFixedCode2.Value <= lsSelectedNumber[1].Length) //若隨機號碼合法，往下走
                    {
                        #region 選號演算法
                        //1. 計算每個號碼的組合數
                        iAllCombinations = this.AllAssemble(lsTmpdSelectedNumber);

                        //2. 隨機選擇固定碼
                        lsRandNumber = this.RandSelectNumber(lsSelectedNumber);

                        //3. 計算至少時幾個不重複的組合/計算出所有不重複號碼
                        Tuple<List<string>, bool> oNotRepeatInfo = this.NotRepeatAssemble(lsRandNumber);
                        #endregion 選號演算法

                        //4. 依分配去判斷不重複號碼是否有得到數值，若有數值，則顯示不重複號碼，若沒有數值，則顯示訊息，表示無產生隨機號碼，並告知驗證碼需重新隨機。
                        if (oNotRepeatInfo.Item2 && iAllCombinations > 0)                                 //若至少為一個，有至少有一個不重複號碼
                        {
                            // m_isSaveK3Dare is set on both branches, so a result from an earlier
                            // run never carries over to this one.
                            this.m_oMainFormObject.m_isSaveK3Dare = true;                           //則允許儲存

                            // Count and preview are built from the same list, so the "注" total
                            // matches the number of lines shown.
                            this.CountNoteAmount(oNotRepeatInfo.Item1);                             //計算注數
                            this.DisplayPreviewNumber(oNotRepeatInfo.Item1);                        //顯示不重複號碼
                        }
                        else
                        {
                            this.m_oMainFormObject.m_isSaveK3Dare = false;                          //則不允許儲存

                            // The preview is cleared before the alert so no stale bets from an
                            // earlier run stay visible.
                            this.ClearPreviewNumber();                                              //清除預覽欄
                            this.m_oMainFormObject.Alert("选号不足,无法产生选号方式");
                        }
                    }
                    else                                                                            //若復四選號數量 大於 選號號碼個數，不往下走
                    {
                        this.ClearPreviewNumber();                                                  //清除預覽欄
                        this.m_oMainFormObject.Alert("胆码与选号数量超出范围");
                    }
                }
                else                                                                                //若選擇號碼沒有選擇，不往下走
                {
                    this.ClearPreviewNumber();                                                      //清除預覽欄
                    this.m_oMainFormObject.Alert("未选择选号区");
                }
            }

            /// <summary>
            /// 儲存復選狀態
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // One array per table is built from a single list that is cleared after each
                // table; ToArray copies it first, so clearing does not touch the stored array.
                List<String[]> lsSelectedNumberTable = new List<String[]>();
                List<String> lsSaveCheckBox = new List<String>();

                string sCheckedTable = "";
                for (int iTableIndex = 0; iTableIndex < 2; iTableIndex++)
                {
                    switch (iTableIndex)                                                            //判斷迴圈次數
                    {
                        case 0:                                                                     //表格1
                            // Checkbox names are this prefix plus a zero-based index from 0 to 5;
                            // for example, ErTongDuplexPlayCheckboxTable10 is face 1 of table 1.
                            sCheckedTable = "ErTongDuplexPlayCheckboxTable1";
                            break;

                        case 1:                                                                     //表格2
                            sCheckedTable = "ErTongDuplexPlayCheckboxTable2";
                            break;
                    }

                    for (int iCodeIndex = 0; iCodeIndex < 6; iCodeIndex++)                          //共6碼1~6
                    {
                        CheckBox cbSaveChecke = this.m_oMainFormObject.Controls.Find(sCheckedTable + iCodeIndex, true).FirstOrDefault() as CheckBox;

                        if (cbSaveChecke.Checked)                                                   //若選中
                        {
                            // The face comes from the index plus one, not from the checkbox text,
                            // so index 0 gives "1" and index 5 gives "6".
                            lsSaveCheckBox.Add((iCodeIndex + 1).ToString());                        //加入清單, 碼1~碼6
                        }
                    }

                    lsSelectedNumberTable.Add(lsSaveCheckBox.ToArray());                            //加入該表號碼陣列
                    lsSaveCheckBox.Clear();                                                         //清空已紀和
                }

                return lsSelectedNumberTable;
            }

            /// <summary>
            /// 隨機選取號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                // Seeding from a new Guid's hash gives a different sequence on each call, even
                // when calls fall in the same clock tick, where the default time-based seed would
                // repeat.
                Random oGetFixed = new Random(Guid.NewGuid().GetHashCode());                        //隨機取得號碼碼
                List<NumericUpDown> lsNumericUpDown = new List<NumericUpDown>();                    //下拉選單集合
                List<String[]> lsRandNumber = new List<String[]>();
                List<String> nLstTmpRandnubmer_;
                int iRandomRedix = 0;                                                               //隨機餵值的基底

                nLstTmpRandnubmer_ = new List<string>();
                for (int iTableIndex = 0; iTableIndex < 2; iTableIndex++)                           //取得兩張下拉選單
                {
                    // The counter for table index i is the control named ErTongDuplexPlayNumeric
                    // followed by i + 1, so table 0 uses suffix 1 and table 1 uses suffix 2.
                    lsNumericUpDown.Add(this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric" + (iTableIndex + 1), true).FirstOrDefault() as NumericUpDown); //透過遍歷，取得兩張表的下拉選單
                }

                for (int iTableIndex = 0; iTableIndex < 2; iTableIndex++)                           //迭代兩張選號表進行新配置
                {
                    // Each pass draws one face, so there must be at least as many faces left as
                    // the counter shows: Next(0, 0) returns 0, and indexing an empty array throws.
                    for (int i = 0; i < lsNumericUpDown[iTableIndex].Value; i++)                    //select number count
                    {
                        iRandomRedix = oGetFixed.Next(0, p_nLnAstSelectedNumber[iTableIndex].Length); //隨機取得陣列中的號碼數量
                        nLstTmpRandnubmer_.Add(p_nLnAstSelectedNumber[iTableIndex][iRandomRedix]);  //儲存隨機號碼
                        // The drawn face is filtered out so it cannot be drawn twice, and the
                        // caller's list entry is replaced by the shorter array. The filter
                        // compares with the first character of the draw, which is the whole value
                        // for single-digit faces. The temp list is cleared per table, so index i
                        // is this table's draw. Example: {"1","3","5"} with count 2: index 1 gives
                        // "3", leaving {"1","5"}; index 0 gives "1", leaving {"5"}; the result is
                        // {"3","1"}.
                        p_nLnAstSelectedNumber[iTableIndex] = p_nLnAstSelectedNumber[iTableIndex].Where(val => val != nLstTmpRandnubmer_[i][0].ToString()).ToArray(); //移除該陣列中隨機出來的號碼
                    }

                    // ToArray takes a snapshot of the draws before the shared list is cleared for
                    // the next table.
                    lsRandNumber.Add(nLstTmpRandnubmer_.ToArray()); //保存隨機固定碼結果
                    nLstTmpRandnubmer_.Clear();
                }

                return lsRandNumber;
            }

            /// <summary>
            /// 計算出組合號碼數量
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private int AllAssemble(List<String[]> p_nLnAstSelectedNumber)
            {
                // Counts ordered pairs of a table 1 face and a different table 2 face. A table 1
                // face absent from table 2 pairs with every table 2 face; one present there pairs
                // with all but itself.
                int iAllCombinations = 0;                                                           //重複組合計數器
                int iTableOneCount = p_nLnAstSelectedNumber[0].Length;                              //表一陣列數量
                int iTableTwoCount = p_nLnAstSelectedNumber[1].Length;                              //表二陣列數量
                // Starts at the table 1 count and drops by one for each table 1 face found in
                // table 2, ending as the number of faces with no match.
                int iTmpOneCount = iTableOneCount;

                for (int ieFirstTableIndex = 0; ieFirstTableIndex < iTableOneCount; ieFirstTableIndex++)    //迴圈一走走訪第一組陣列
                {
                    for (int ieSecondTableIndex = 0; ieSecondTableIndex < iTableTwoCount; ieSecondTableIndex++) //迴圈二走訪第二組陣列
                    {
                        // IndexOf tests whether the table 1 string contains the table 2 string,
                        // which for single-digit faces means equality; break stops at the first
                        // match, so each table 1 face is subtracted at most once.
                        if (p_nLnAstSelectedNumber[0][ieFirstTableIndex].IndexOf(p_nLnAstSelectedNumber[1][ieSecondTableIndex]) >= 0)   //如果表格1的號碼，有包含表格2的
                        {
                            iTmpOneCount--;                                                         //count decrement computer can random number
                            break;                                                                  //離開此迴圈
                        }
                    }

                }
                // Example: table 1 {"1","2"} and table 2 {"2","3","4"}: only "2" matches, so
                // iTmpOneCount is 1 and the result is 1*3 + 1*(3-1) = 5.
                iAllCombinations = iTmpOneCount * iTableTwoCount + (iTableOneCount - iTmpOneCount) * (iTableTwoCount - 1); //計算不重複號碼數量

                return iAllCombinations;
            }

            /// <summary>
            /// 找出不重複的號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <returns></returns>
            private Tuple<List<string>,bool> NotRepeatAssemble(List<String[]> p_nLnAstRandNumber)
            {
                // Builds one string per pair of a drawn table 1 face, written twice, and a
                // different drawn table 2 face; the bool is false when there is no pair to show.
                List<string> nLstCombinations = new List<string>();                                 //組合不重複陣列
                List<string> lsSecondSelectNumber = new List<string>();
                string sTmpComCode = "";
                string[] sPresetCode = new string[p_nLnAstRandNumber[0].Length];                    //固號計畫存放容器
                bool isDisplayNotRepeatNumber = true;                                               //決定是否要顯是不重複結果
                int iCodeMinCount = 1;                                                              //在陣列2中，最少 CodeCount 個碼，以免陣列2中的位數不超過陣列1，碼在陣列1內重複，導致陣列1號碼全部被移除。

                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)                              //遍歷其中一陣列從1個數開始，+ 一碼1
                {
                    // Each array entry starts as null, and null plus "," yields ",", so the preset
                    // for face "3" becomes ",33,".
                    sPresetCode[i] += ",";
                    sPresetCode[i] += p_nLnAstRandNumber[0][i].ToString() + p_nLnAstRandNumber[0][i].ToString();  //兩碼一樣，用於組合比對
                    sPresetCode[i] += ",";
                }

                // iCodeMinCount is 1, so this test only fails when no table 2 faces were drawn.
                if (p_nLnAstRandNumber[1].Length >= iCodeMinCount)                                  //當陣列長度大於等於 CodeCount 時 
                {
                    // GetAllArrange returns the table 2 draws as a list in their drawn order and
                    // ignores its count argument.
                    lsSecondSelectNumber = this.GetAllArrange(p_nLnAstRandNumber[1], iCodeMinCount);  //獲取陣列2的全排列

                    // The outer loop runs over table 2 and the inner one over table 1, so all
                    // pairs for the first table 2 face come first in the output.
                    for (int iSecondTableIndex = 0; iSecondTableIndex < lsSecondSelectNumber.Count; iSecondTableIndex++)  //遍歷全排列
                    {
                        for (int iFirstTableIndex = 0; iFirstTableIndex < p_nLnAstRandNumber[0].Length; iFirstTableIndex++) //讀取陣列
                        {
                            sTmpComCode = sPresetCode[iFirstTableIndex];                            //給暫存碼值，儲存固號碼規畫
                            // A table 2 face equal to the doubled face is skipped. Example: table
                            // 1 {"2"} and table 2 {"2","5"}: "2" is skipped, and "5" gives
                            // ",22,5", one bet.
                            if (p_nLnAstRandNumber[0][iFirstTableIndex] != lsSecondSelectNumber[iSecondTableIndex])  //當固號和另一張表號碼為不同碼時
                            {
                                sTmpComCode += lsSecondSelectNumber[iSecondTableIndex];             //加入號碼

                                nLstCombinations.Add(sTmpComCode);                                  //加入至組合號碼中
                            }
                        }
                    }
                }
                else                                                                                //若長度小於 CodeCount 碼不夠，不顯示不重複號碼
                {
                    isDisplayNotRepeatNumber = false;                                               //不顯示不重複號碼
                }

                // All draws can clash, as with table 1 {"4"} and table 2 {"4"}, which leaves no
                // combination and a false flag.
                if (nLstCombinations.Count == 0)
                {
                    isDisplayNotRepeatNumber = false;                                               //不顯示不重複號碼
                }

                return new Tuple<List<string>,bool>(nLstCombinations, isDisplayNotRepeatNumber);      //回傳不重複碼
            }

            /// <summary>
            /// 用陣列獲取全排列
            /// </summary>
            /// <param name="lsArray"></param>
            /// <param name="selectCount"></param>
            /// <returns></returns>
            private List<string> GetAllArrange(string[] lsArray,int selectCount)
            {
                // Copies the array into a new list one entry at a time; selectCount is not read,
                // so the result has one entry per input element, in input order.
                List<string> lsSelectNumbe = new List<string>();

                foreach (string sArrayCode in lsArray)
                {
                    lsSelectNumbe.Add(sArrayCode);
                }

                return lsSelectNumbe;
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            private void CountNoteAmount(List<string> p_nLAllAssemble)
            {
                // The label shows the list size followed by "注"; for example, 5 entries give "5注".
                Label lbTotalBetting = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayLabelTotalBetting", true).FirstOrDefault() as Label;

                lbTotalBetting.Text = p_nLAllAssemble.Count + "注";
            }

            /// <summary>
            /// 顯示隨機結果
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox lbBettingResult = this.m_oMainFormObject.Controls.Find("BettingResult", true).FirstOrDefault() as RichTextBox;

                // The box is emptied first so the preview holds only this run's bets.
                lbBettingResult.Text = "";
                for (int iIndex = 0; iIndex < p_nLstCombinations.Count; iIndex++)
                {
                    lbBettingResult.Text += p_nLstCombinations[iIndex];
                    // A line break goes between entries but not after the last, so three bets give
                    // three lines with no trailing empty line.
                    if (iIndex < p_nLstCombinations.Count - 1)
                    {
                        lbBettingResult.Text += Environment.NewLine;
                    }
                }
            }

            /// <summary>
            /// 清除預覽欄
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label lbTotalBetting = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayLabelTotalBetting", true).FirstOrDefault() as Label;
                RichTextBox lbBettingResult = this.m_oMainFormObject.Controls.Find("BettingResult", true).FirstOrDefault() as RichTextBox;

                lbTotalBetting.Text = "0";
                lbBettingResult.Text = "";
            }
            #endregion function
        }

        /// <summary>
        /// 三不同号
        /// </summary>
        public partial class K3RandNumberSanBuTongDarePlay : iPlayGameStrategy, iDragCodeNumericUpDownValueChange
        {
            #region variable
            /// <summary>
            /// 主表物件
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion variable

            #region function
            
            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3RandNumberSanBuTongDarePlay(MainForm p_oMainFormObject)
            {
                // Only the form reference is stored; all controls are looked up again in each
                // method.
                this.m_oMainFormObject = p_oMainFormObject;
                
                #region 默认选择胆码选择为一个，且与选号中的胆码选择连动

                // For this bet type the fixed counter allows 1 to 2 and the selection counter 2 to
                // 5, with defaults 1 and 2; nudRandNumber_ValueChanged narrows the selection range
                // further when the fixed count changes.
                NumericUpDown nudFixedCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric1", true).FirstOrDefault() as NumericUpDown;
                nudFixedCode.Maximum = 2;
                nudFixedCode.Minimum = 1;
                nudFixedCode.Value = 1;

                NumericUpDown nudSelectCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric2", true).FirstOrDefault() as NumericUpDown;
                nudSelectCode.Maximum = 5;
                nudSelectCode.Minimum = 2;
                nudSelectCode.Value = 2;

                #endregion 默认选择胆码选择为一个，且与选号中的胆码选择连动
            }

            /// <summary>
            /// 執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                #region 取得三码不同号复选表格1、和表格2
                NumericUpDown nudFixedCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric1", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudSelectCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric2", true).FirstOrDefault() as NumericUpDown;

                List<String[]> lsSelectedNumber = new List<String[]>();
                List<String[]> lsTmpdSelectedNumber = new List<String[]>();
                List<String[]> lsRandNumber = new List<String[]>();
                int iAllCombinations = 0;

                lsSelectedNumber = this.SaveCheckedState();                                         //獲取選擇號碼
                // AllAssemble gets this copy because it may replace the table 2 entry of its
                // argument. Only the copy's entry is replaced, so RandSelectNumber still receives
                // the full table 2 array.
                lsTmpdSelectedNumber = lsSelectedNumber.ToList();                                   //深拷貝選擇號碼

                // Unlike the two-same type, table 2 needs at least two ticked faces here, and the
                // failure raises its own alert text.
                if (lsSelectedNumber[0].Length != 0 && lsSelectedNumber[1].Length > 1)             //若選號選擇號碼有選擇，往下走
                {
                    // Both counter values are checked against the ticked counts before any draw,
                    // because RandSelectNumber and AllAssemble index the arrays up to those
                    // counts.
                    if (nudFixedCode.Value <= lsSelectedNumber[0].Length && nudSelectCode.Value <= lsSelectedNumber[1].Length) //若隨機號碼合法，往下走
                    {
                        #region 選號演算法
                        //1. 計算每個號碼的組合數
                        iAllCombinations = this.AllAssemble(lsTmpdSelectedNumber);

                        //2. 隨機選擇固定碼
                        lsRandNumber = this.RandSelectNumber(lsSelectedNumber);

                        //3. 計算至少時幾個不重複的組合/計算出所有不重複號碼
                        Tuple<List<string>, bool> oNotRepeatInfo = this.NotRepeatAssemble(lsRandNumber);
                        #endregion 選號演算法

                        //4. 依分配去判斷不重複號碼是否有得到數值，若有數值，則顯示不重複號碼，若沒有數值，則顯示訊息，表示無產生隨機號碼，並告知驗證碼需重新隨機。
                        if (oNotRepeatInfo.Item2 && iAllCombinations > 0)                                 //若至少為一個，有至少有一個不重複號碼
                        {
                            // m_isSaveK3Dare is set on both branches, so the form's save
                            // permission always reflects this run.
                            this.m_oMainFormObject.m_isSaveK3Dare = true;                           //則允許儲存

                            this.CountNoteAmount(oNotRepeatInfo.Item1);                             //計算注數
                            this.DisplayPreviewNumber(oNotRepeatInfo.Item1);                        //顯示不重複號碼
                        }
                        else
                        {
                            this.m_oMainFormObject.m_isSaveK3Dare = false;                          //則不允許儲存

                            this.ClearPreviewNumber();                                              //清除預覽欄
                            this.m_oMainFormObject.Alert("选号不足,无法产生选号方式");
                        }
                    }
                    else                                                                            //若復四選號數量 大於 選號號碼個數，不往下走
                    {
                        this.ClearPreviewNumber();                                                  //清除預覽欄
                        this.m_oMainFormObject.Alert("胆码与选号数量超出范围");
                    }
                }
                else                                                                                //若選擇號碼沒有選擇，不往下走
                {
                    this.ClearPreviewNumber();                                                      //清除預覽欄
                    this.m_oMainFormObject.Alert("选号数量不足");
                }
                #endregion 取得三码不同号复选表格1、和表格2
            }

            /// <summary>
            /// 下拉式選單的動態連動事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void nudRandNumber_ValueChanged(object sender, EventArgs e)
            {
                // Links the two counters so that the fixed faces plus the selected faces never
                // exceed the six faces.
                NumericUpDown nudFixedCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric1", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudSelectCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric2", true).FirstOrDefault() as NumericUpDown;

                // The sender must be a NumericUpDown; otherwise reading its Value below throws a
                // NullReferenceException.
                NumericUpDown nudSender = sender as NumericUpDown;

                int iSelectCode = 6;                                                                    //選號碼總可用號碼數量
                // Example: a fixed count of 2 gives 6 - 2 = 4 as the selection limit.
                int TmpSelectVal = iSelectCode - Convert.ToInt32(nudSender.Value);                      //連動計算

                // Controls are matched by Name, so only changes to ErTongDuplexPlayNumeric1 adjust
                // the selection counter; any other sender leaves it as it is.
                if (nudSender.Name == nudFixedCode.Name)                                                //名稱判斷
                {
                    nudSelectCode.Minimum = 2;                                                          //選號下限 2碼
                    nudSelectCode.Maximum = TmpSelectVal;                                               //設置選號上限

                    if (nudSelectCode.Value > TmpSelectVal)                                             //判斷值是否合法
                    {
                        nudSelectCode.Value = 2;                                                        //超出上限時重設為下限
                    }
                }
            }

            /// <summary>
            /// 儲存復選狀態
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // Walks the tables the same way as the two-same type, but takes each face from the
                // checkbox Text, so the stored strings are whatever the checkboxes display.
                List<String[]> lsSelectedNumberTable = new List<String[]>();
                List<String> lsSaveCheckBox = new List<String>();

                string sCheckedTable = "";
                for (int iTableIndex = 0; iTableIndex < 2; iTableIndex++)
                {
                    switch (iTableIndex)                                                            //判斷迴圈次數
                    {
                        case 0:                                                                     //表格1
                            sCheckedTable = "ErTongDuplexPlayCheckboxTable1";
                            break;

                        case 1:                                                                     //表格2
                            sCheckedTable = "ErTongDuplexPlayCheckboxTable2";
                            break;
                    }

                    for (int iCodeIndex = 0; iCodeIndex < 6; iCodeIndex++)                          //共6碼1~6
                    {
                        CheckBox cbSaveChecke = this.m_oMainFormObject.Controls.Find(sCheckedTable + iCodeIndex, true).FirstOrDefault() as CheckBox;

                        if (cbSaveChecke.Checked)                                                   //若選中
                        {
                            lsSaveCheckBox.Add(cbSaveChecke.Text.ToString());                       //加入清單, 碼1~碼6, 文字碼 1 ~ 6
                        }
                    }

                    lsSelectedNumberTable.Add(lsSaveCheckBox.ToArray());                            //加入該表號碼陣列
                    lsSaveCheckBox.Clear();                                                         //清空已紀和
                }

                return lsSelectedNumberTable;
            }

            /// <summary>
            /// 隨機選取號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                Random oGetFixed = new Random(Guid.NewGuid().GetHashCode());                        //隨機取得號碼碼
                List<NumericUpDown> lsNumericUpDown = new List<NumericUpDown>();                    //下拉選單集合
                List<String[]> lsRandNumber = new List<String[]>();
                List<String> nLstTmpRandnubmer_;
                int iRandomRedix = 0;                                                               //隨機餵值的基底

                nLstTmpRandnubmer_ = new List<string>();
                for (int iTableIndex = 0; iTableIndex < 2; iTableIndex++)                           //取得兩張下拉選單
                {
                    // The counter for table index i is the control named ErTongDuplexPlayNumeric
                    // followed by i + 1.
                    lsNumericUpDown.Add(this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric" + (iTableIndex + 1), true).FirstOrDefault() as NumericUpDown); //透過遍歷，取得兩張表的下拉選單
                }

                for (int iTableIndex = 0; iTableIndex < 2; iTableIndex++)                           //迭代兩張選號表進行新配置
                {
                    for (int i = 0; i < lsNumericUpDown[iTableIndex].Value; i++)                    //select number count
                    {
                        // The remaining array must not be empty, because Next(0, 0) returns 0 and
                        // indexing an empty array throws.
                        iRandomRedix = oGetFixed.Next(0, p_nLnAstSelectedNumber[iTableIndex].Length); //隨機取得陣列中的號碼數量
                        nLstTmpRandnubmer_.Add(p_nLnAstSelectedNumber[iTableIndex][iRandomRedix]);  //儲存隨機號碼
                        // The draw is removed by whole-string comparison, so removal also works
                        // for texts longer than one character. The caller's table arrays are
                        // replaced by the shrunken ones, so after this call its list holds only
                        // the undrawn faces.
                        p_nLnAstSelectedNumber[iTableIndex] = p_nLnAstSelectedNumber[iTableIndex].Where(val => val != nLstTmpRandnubmer_[i]).ToArray(); //移除該陣列中隨機出來的號碼
                    }

                    // ToArray takes a snapshot of this table's draws before the shared list is
                    // cleared.
                    lsRandNumber.Add(nLstTmpRandnubmer_.ToArray()); //保存隨機固定碼結果
                    nLstTmpRandnubmer_.Clear();
                }

                return lsRandNumber;
            }

            /// <summary>
            /// 計算出組合號碼數量
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private int AllAssemble(List<String[]> p_nLnAstSelectedNumber)
            {
                // Counts the selection combinations left after fixed faces are taken out of table
                // 2; the table 2 entry of the argument list is replaced when faces are removed.
                List<String> lsSecondSelectNumber = new List<String>();
                List<String[]> nRepeatCountList = new List<String[]>();
                List<String[]> nRandNumberList = new List<String[]>();
                String[] sueUnTableOneSecondSelectCount;                                            //沒有被包含固定碼的陣列
                NumericUpDown nudFixedCode = this.m_oMainFormObject.Controls.Find("ErTongDuplexPlayNumeric1", true).FirstOrDefault() as NumericUpDown;
                int iAllCombinations = 0;                                                           //重複組合計數器
                int iOtherCount = 2;                                                                //選號組合碼數

                // Collects the table 1 faces that are not ticked in table 2. Example: table 1
                // {"1","5"} and table 2 {"1","2","3"} give {"5"}.
                sueUnTableOneSecondSelectCount = p_nLnAstSelectedNumber[0].Where(val => !p_nLnAstSelectedNumber[1].Contains(val)).ToArray(); //取未包含於選號的固定碼

                // Faces are removed only when every table 1 face also appears in table 2. The
                // first table 1 faces are removed, as many as the fixed counter shows; the counter
                // must not exceed table 1's length, or the index goes out of range. Example: table
                // 1 {"1","2"}, table 2 {"1","2","3","4"} and counter 1 remove "1", leaving
                // {"2","3","4"}.
                if (sueUnTableOneSecondSelectCount.Length < 1)
                {
                    for (int iGutIndex_ = 0; iGutIndex_ < Convert.ToInt32(nudFixedCode.Value); iGutIndex_++) 
                    {
                        // ToArray runs at once, so each pass's lambda reads the current index
                        // before the loop moves on.
                        p_nLnAstSelectedNumber[1] = p_nLnAstSelectedNumber[1].Where(val => val != p_nLnAstSelectedNumber[0][iGutIndex_]).ToArray(); //Subtract the set number from the selected range
                    }
                }

                // With fewer than two faces left in table 2, no pair can be formed and the count
                // stays 0.
                if (p_nLnAstSelectedNumber[1].Length >= iOtherCount)
                {
                    nRepeatCountList = this.GetAllArrange(p_nLnAstSelectedNumber[1], iOtherCount);  //獲取陣列2的全排列

                    // The result is the number of entries GetAllArrange returns for groups of two
                    // taken from the remaining table 2 faces.
                    iAllCombinations = nRepeatCountList.Count;
                }

                return iAllCombinations;
            }
            #endregion function
        }
    }
}
