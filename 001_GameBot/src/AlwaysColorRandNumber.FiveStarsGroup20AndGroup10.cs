/*
 * Turns the digits ticked in two rows of check boxes (two tracks) into bet strings. Execute reads
 * the ticks, checks that each track has digits and that each track's pick-count spinner is no
 * larger than its tick count, and then draws that many digits per track at random. Each drawn
 * first-track digit is joined to each second-track combination that does not contain it, and the
 * result is shown as a bet count plus a preview. All state lives in the main form's controls and
 * in the m_isSaveAlwaysColorGroup flag, which is set on the form. Every step finds its control by
 * name through Controls.Find.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 每個號碼軌的開選號碼數可指定不一樣, 並能重覆
        /// 會從開選的號碼中取出做隨機排列, 其它的號碼只會落入組數號碼, 所以投注組數應設的大點讓時間拉長多點
        /// 軌: 第一軌不重覆其它軌
        ///     第二軌可以重覆其它軌
        /// </summary>
        public partial class AlwaysColorRandNumberFiveStarsGroup20 : iPlayGameStrategy
        {
            /// <summary>
            /// 隨機挑選號碼, 使用元組 (tuple) 的話要.net framework4.7以上, 我們用4.0所以改用 string[], 呼叫時的無名型態物件:
            /// tuple : (string, string[]), 要用 Item1, Item2...., string[] : new string...{}, 要用 [0], [1].....
            /// https://stackoverflow.com/questions/141165/which-one-is-better-option-or-object
            /// https://stackoverflow.com/questions/8529679/how-to-check-if-an-object-is-an-anonymous-type-in-c-sharp
            /// https://referencesource.microsoft.com/#System.Windows.Forms/winforms/Managed/System/WinForms/NumericUpDown.cs,33bfac60a2f38aac
            /// https://stackoverflow.com/questions/25899088/convert-hashset-to-array-debug-assertion-failed
            /// </summary>
            /// <param name="p_nLnAstCheckedState">軌別和號碼陣列, [0] : [0, 5], [1] : [3, 6]</param>
            /// <returns>元素的陣列裡的個數都是依設定好的個數</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // 這三個用 string List 存會比較好刪除元素, 且不會衝突
                List<string> nLstTmpRandnubmer_ = new List<string>();
                List<string[]> nLnAstReturnList = new List<string[]>();
                // A fresh Guid hash seeds each call, so two calls within the same clock tick still
                // get different draws, unlike the time-based default seed.
                Random nRandom = new Random(Guid.NewGuid().GetHashCode()); // random 放外面
                List<NumericUpDown> nControlRandList = new List<NumericUpDown>(); // 記錄每個軌要挑出多少個號碼
                int iTmpRandnumber = 0;                                      // 亂數為號碼陣列的Index

                // Spinners are named with a 1-based suffix, so track 0 reads prefix+1. The list
                // order therefore matches the track order of the input.
                for (var i = 1; i <= p_nLnAstCheckedState.Count; ++i)
                {
                    nControlRandList.Add(m_oMainFormObject.Controls.Find(Global.STR_RandCountObjPrefix + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (var iCount = 0; iCount < p_nLnAstCheckedState.Count; ++iCount) // 依號碼軌去挑出號碼
                {
                    // Draws without replacement. Each pass picks a random index among the digits
                    // still left, records it, then rebuilds the track array without it. Example:
                    // {"0","5","7"} with a spinner value of 2: Next(0,3)=1 picks "5", the array
                    // becomes {"0","7"}, and Next(0,2) picks from those two.
                    for (int i = 0; i < nControlRandList[iCount].Value; ++i)         // 依每一軌要挑出的個數, i用來記錄已取出的亂數個數
                    {
                        iTmpRandnumber = nRandom.Next(0, p_nLnAstCheckedState[iCount].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[iCount][iTmpRandnumber]);           // 將隨機挑出的號碼記錄起來
                        // nLstTmpRandnubmer_[i] is the digit just added, because the list is
                        // cleared for each track. Digits in a track are distinct, so the filter
                        // removes exactly one. The shortened array is written back into the
                        // caller's list.
                        p_nLnAstCheckedState[iCount] = p_nLnAstCheckedState[iCount].Where(val => val != nLstTmpRandnubmer_[i]).ToArray();   // 移除已取出的號碼
                    }

                    // ToArray copies the picks before Clear, so each track's result does not
                    // change when the shared list is reused.
                    nLnAstReturnList.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstReturnList;
            }

            /// <summary>
            /// 產生第2軌號碼的組合
            /// 因為 Recursive 版會將陣列的長度長到 Overflow, 所以用迭代
            /// </summary>
            /// <param name="p_nLnAstRandNumber">抽出的號碼的陣列, [0] : {5, 6, 7}, [1] : {3, 6}</param>
            /// <param name="p_iSelectCount">指定第2軌要幾個號碼</param>
            /// <returns>第2軌號碼每 p_iSelectCount 個一組的所有組合</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                List<string[]> nLnAstReturnList = new List<string[]>();

                // Only track [1] is combined. iResultArray holds p_iSelectCount ascending indices
                // into it, and each state is emitted before the indices advance. This needs 1 <=
                // p_iSelectCount <= iN, or the index reads go out of range.
                int iN = p_nLnAstRandNumber[1].Length;    // 數值總數目, 2軌的號碼個數
                int[] iResultArray = new int[p_iSelectCount];  // 下標陣列, 資料大小等於組合的大小
                int r = p_iSelectCount - 1;                    // 最後一個下標的 index
                                                               // C# : https://ithelp.ithome.com.tw/articles/10209340
                for (int i = 0; i < p_iSelectCount; i++)       // 初始化為 {0, 1, 2, ... p_iSelectCount-1}
                {
                    iResultArray[i] = i;                       // 陣列放入下標值
                }

                while (true)
                {
                    List<string> nLnTmpAryList = new List<string>();
                    for (int i = 0; i < p_iSelectCount; ++i)           // 依下標取出號碼
                    {
                        nLnTmpAryList.Add(p_nLnAstRandNumber[1][iResultArray[i]]);
                    }
                    nLnAstReturnList.Add(nLnTmpAryList.ToArray());

                    // Example with iN=4 and p_iSelectCount=2: {0,1}, {0,2}, {0,3}, then the carry
                    // gives {1,2}, {1,3}, {2,3}, and the walk back then reaches 0. That is 6 =
                    // C(4,2) index sets.
                    if (iResultArray[r] < iN - 1)
                    {
                        iResultArray[r]++;
                    }
                    else
                    {
                        int i = r;
                        // Walks left past indices that sit directly below their right neighbour.
                        // Those have no room to grow without colliding.
                        while (i > 0 && iResultArray[i - 1] == iResultArray[i] - 1)
                        {
                            --i;
                        }

                        // Reaching 0 means the indices are the final block {iN-k..iN-1}. With
                        // p_iSelectCount 1 this happens as soon as the single index reaches iN-1.
                        if (i == 0)       // 相當於過完所有值了
                            return nLnAstReturnList;

                        iResultArray[i - 1]++;                            // 前一個下標往前跳一個

                        // Packs the indices to the right of the bumped one just above it, which
                        // keeps them ascending and distinct.
                        for (int j = i; j < p_iSelectCount; ++j)          // 剩下的下標重設成遞增 1 的數值
                        {
                            iResultArray[j] = iResultArray[j - 1] + 1;
                        }
                    }
                }
            }

            /// <summary>
            /// 將第1軌的每個號碼和組合陣列串接, ex.
            /// 軌號碼為 {3}, {517}, 則 3-5, 3-1, 3-7....,
            /// 含有第1軌號碼的組合會被排除
            /// </summary>
            /// <param name="p_nLnAstRandNumber">抽出的號碼的陣列, [0] : {5, 6, 7}, [1] : {3, 6}</param>
            /// <param name="p_nLstList">第2軌號碼的組合陣列</param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
            {
                List<string> nLstReturnList = new List<string>();
                string sCombinesNumber = "";

                for (int iIndex = 0; iIndex < p_nLnAstRandNumber[0].Length; ++iIndex)
                {
                    for (int iCount = 0; iCount < p_nLstList.Count; ++iCount)
                    {
                        // The predicate ignores x. Either every element of the combination passes
                        // or none does, depending on whether the combination holds the current
                        // first-track digit. So a combination that repeats that digit yields
                        // nothing.
                        IEnumerable<string> sSelectList =  p_nLstList[iCount].Where(x => !p_nLstList[iCount].Contains(p_nLnAstRandNumber[0][iIndex]));   // 要排除含有相同號碼的組合
                        foreach (var val in sSelectList)
                        {
                            if (val != "")
                            {
                                sCombinesNumber += val;
                            }
                        }

                        // The string stays empty when the combination was excluded, and then no
                        // bet is added. Otherwise it becomes firstDigit + delimiter + joined
                        // digits. Example: first track {3} and combinations {5},{3},{7} give 3-5
                        // and 3-7 when the delimiter is "-".
                        if (sCombinesNumber != "")
                        {
                            sCombinesNumber = p_nLnAstRandNumber[0][iIndex] + Global.STR_CellNumberDelimiter + sCombinesNumber;
                            nLstReturnList.Add(sCombinesNumber);
                        }
                        // Reset so the next combination does not build on this one.
                        sCombinesNumber = "";
                    }
                }

                return nLstReturnList;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label nLblDisplayPlayNoteCount = m_oMainFormObject.Controls.Find(Global.STR_DisplayPlayNoteAmountLabel, true).FirstOrDefault() as Label;
                // The bet count is written as the number of strings followed by the fixed suffix
                // text.
                nLblDisplayPlayNoteCount.Text = p_nLstCombinations.Count + Global.STR_FiveStarsPlayNoteAmount;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox nRidPreview = m_oMainFormObject.Controls.Find(Global.STR_DisplayPreviewNumberRichBox, true).FirstOrDefault() as RichTextBox;

                // The preview shows at most 50 bets. Example: 120 bets show the first 50, and 3
                // bets show all 3.
                int iCount = 50;
                if (p_nLstCombinations.Count <= 50)
                    iCount = p_nLstCombinations.Count;
                nRidPreview.Text = "";
                for (int i = 0; i < iCount; i++)
                {
                    nRidPreview.Text += p_nLstCombinations[i];
                    // The delimiter goes only between entries, never after the last one.
                    if (i < iCount - 1)
                    {
                        nRidPreview.Text += Global.STR_DisplayPreviewNumberRichBox_Delimiter;
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label nLblDisplayPlayNoteCount = m_oMainFormObject.Controls.Find(Global.STR_DisplayPlayNoteAmountLabel, true).FirstOrDefault() as Label;
                RichTextBox nRidPreview = m_oMainFormObject.Controls.Find(Global.STR_DisplayPreviewNumberRichBox, true).FirstOrDefault() as RichTextBox;
                // Puts the count label back to its initial text and empties the preview. It is
                // used on every failed path.
                nLblDisplayPlayNoteCount.Text = Global.STR_DisplayPlayNoteAmountInitial;
                nRidPreview.Text = "";
            }
        }

        /// <summary>
        /// 每個號碼軌的開選號碼數可指定不一樣, 並能重覆
        /// 會從開選的號碼隨機排列
        /// 軌: 第一軌不重覆其它軌
        ///     第二軌可以重覆其它軌
        /// </summary>
        public class AlwaysColorRandNumberFiveStarsGroup10 : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls are read for ticks and spinner values and written for
            /// the count and preview.
            /// </summary>
            private MainForm m_oMainFormObject;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public AlwaysColorRandNumberFiveStarsGroup10(MainForm p_oMainFormObject)
            {
                // Sets Maximum, then Minimum, then Value, so the value 1 falls inside the final
                // 1–10 range. NumericUpDown throws when Value is set outside its range. So each
                // track always asks for at least one digit.
                m_oMainFormObject = p_oMainFormObject;

                (m_oMainFormObject.Controls.Find(Global.STR_RandCount1, true).FirstOrDefault() as NumericUpDown).Maximum = 10;
                (m_oMainFormObject.Controls.Find(Global.STR_RandCount1, true).FirstOrDefault() as NumericUpDown).Minimum = 1;
                (m_oMainFormObject.Controls.Find(Global.STR_RandCount1, true).FirstOrDefault() as NumericUpDown).Value = 1;
                (m_oMainFormObject.Controls.Find(Global.STR_RandCount2, true).FirstOrDefault() as NumericUpDown).Maximum = 10;
                (m_oMainFormObject.Controls.Find(Global.STR_RandCount2, true).FirstOrDefault() as NumericUpDown).Minimum = 1;
                (m_oMainFormObject.Controls.Find(Global.STR_RandCount2, true).FirstOrDefault() as NumericUpDown).Value = 1;
            }

            /// <summary>
            /// Order: read ticks, check that each track has ticks, check spinner values against
            /// tick counts, draw, pair. Any failed check clears the preview and alerts the user
            /// instead of pairing.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                // 兩個 List 有次序關係
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstCheckOfRand = new List<string[]>();
                List<string[]> nLnAstRandNumber1 = new List<string[]>();
                List<string[]> nLnAstRepeat = new List<string[]>();
                List<string> nLstPlayNote1 = new List<string>();
                List<string> nLstPlayNote2 = new List<string>();

                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))  // 取得選號個數依軌數陣列
                    {
                        // ToList copies the list. RandSelectNumber replaces the arrays in
                        // nLnAstCheckedState, but this copy keeps the original full tick sets for
                        // the second pass.
                        nLnAstCheckOfRand = nLnAstCheckedState.ToList();
                        nLnAstRandNumber1 = RandSelectNumber(nLnAstCheckedState); 
                        // With a size of 1, each drawn second-track digit becomes its own
                        // one-element combination. Example: {3,6} becomes {3}, {6}.
                        nLnAstRepeat = RepeatCombinations(nLnAstRandNumber1, 1); // 輸出的 string[] 元素個數一樣
                        nLstPlayNote1 = PlayCombinations(nLnAstRandNumber1, nLnAstRepeat);		            // 第2軌的號碼個數組合串到第1軌號碼輸出

                        // The second pass pairs all ticked digits, not the drawn ones. Its result
                        // only decides whether any bet exists, and the display uses the drawn
                        // bets.
                        nLnAstRepeat = RepeatCombinations(nLnAstCheckOfRand, 1); // 輸出的 string[] 元素個數一樣
                        nLstPlayNote2 = PlayCombinations(nLnAstCheckOfRand, nLnAstRepeat);

                        // Bets can be empty when every second-track digit equals the first-track
                        // digit. Example: both tracks tick only 4, so 4 pairs with nothing.
                        if (nLstPlayNote1.Count > 0 || nLstPlayNote2.Count > 0)
                        {
                            // The flag on the form records whether a usable bet set was produced.
                            // It is cleared on the empty path below.
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = true;
                            CountNoteAmount(nLstPlayNote1);
                            DisplayPreviewNumber(nLstPlayNote1);
                        }
                        else
                        {
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("No any number are selected and random. The More Note button not to be enable.");
                        }
                    }
                    else
                    {
                        // The spinner asks for more digits than are ticked on some track.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("Selection count big than more than then checked count.");
                    }
                }
                else
                {
                    // At least one track has no ticked digit.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("Insufficient selection numbers.");
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstReturnList = new List<string[]>();
                List<string> nLstTmpNumber = new List<string>();
                CheckBox chk;
                string sCheckboxName = "";

                // Index 0 reads the first-track check boxes and index 1 the second. The result
                // always has exactly two entries in that order.
                for (int iTotalTrackCount = 0; iTotalTrackCount < 2; ++iTotalTrackCount)
                {
                    switch (iTotalTrackCount)
                    {
                        case 0:
                            sCheckboxName = Global.STR_CheckboxObjPrefix_1Track;
                            break;
                        case 1:
                            sCheckboxName = Global.STR_CheckboxObjPrefix_2Track;
                            break;
                    }
                    // Check boxes are named prefix+0 to prefix+9, and the suffix itself is the
                    // digit stored. Example: ticking 0 and 5 gives {"0","5"}.
                    for (var iTrackCheckCount = 0; iTrackCheckCount < 10; ++iTrackCheckCount)
                    {
                        chk = m_oMainFormObject.Controls.Find(sCheckboxName + iTrackCheckCount, true).FirstOrDefault() as CheckBox;
                        if (chk.Checked)
                        {
                            nLstTmpNumber.Add(iTrackCheckCount.ToString());
                        }
                    }

                    // ToArray copies before Clear, so the two track arrays stay independent of the
                    // reused list.
                    nLnAstReturnList.Add(nLstTmpNumber.ToArray());
                    nLstTmpNumber.Clear();
                }

                return nLnAstReturnList;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Both tracks must have at least one ticked digit. The pairing reads [0] and [1]
                // and needs something in each.
                if (p_nLnAstCheckedState[0].Length < 1)
                {
                    return false;
                }
                else if (p_nLnAstCheckedState[1].Length < 1)
                {
                    return false;
                }
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState) // 每個軌道選的個數不能超過該軌道所選的號碼個數
            {
                NumericUpDown nSelectCount;
                for (int i = 0; i < p_nLnAstCheckedState.Count; ++i)
                {
                    // Spinner names are 1-based, so track i reads prefix+(i+1).
                    nSelectCount = m_oMainFormObject.Controls.Find(Global.STR_RandCountObjPrefix + (i+1), true).FirstOrDefault() as NumericUpDown;
                    // Keeping each spinner value no larger than the tick count means every draw in
                    // RandSelectNumber still has at least one digit left to pick from.
                    if (nSelectCount.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // 這三個用 string List 存會比較好刪除元素, 且不會衝突
                List<string> nLstTmpRandnubmer_ = new List<string>();
                List<string[]> nLnAstReturnList = new List<string[]>();
                // A Guid-based seed keeps repeated clicks from producing the same draw.
                Random nRandom = new Random(Guid.NewGuid().GetHashCode()); // random 放外面
                List<NumericUpDown> nControlRandList = new List<NumericUpDown>(); // 記錄每個軌要挑出多少個號碼
                int iTmpRandnumber = 0;                                      // 亂數為號碼陣列的Index

                for (var i = 1; i <= p_nLnAstCheckedState.Count; ++i)
                {
                    nControlRandList.Add(m_oMainFormObject.Controls.Find(Global.STR_RandCountObjPrefix + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (var iCount = 0; iCount < p_nLnAstCheckedState.Count; ++iCount) // 依號碼軌去挑出號碼
                {
                    for (int i = 0; i < nControlRandList[iCount].Value; ++i)         // 依每一軌要挑出的個數, i用來記錄已取出的亂數個數
                    {
                        iTmpRandnumber = nRandom.Next(0, p_nLnAstCheckedState[iCount].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[iCount][iTmpRandnumber]);           // 將隨機挑出的號碼記錄起來
                        // The current track's list holds only this track's picks, so index i is
                        // the digit just drawn. Removing it keeps the draw without repeats.
                        p_nLnAstCheckedState[iCount] = p_nLnAstCheckedState[iCount].Where(val => val != nLstTmpRandnubmer_[i]).ToArray();   // 移除已取出的號碼
                    }
                    nLnAstReturnList.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstReturnList;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> RepeatCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                List<string[]> nLnAstRepeatList = new List<string[]>();
                // Combines only track [1]. It requires 1 <= p_iSelectCount <= iN, and both callers
                // pass 1.
                int iN = p_nLnAstRandNumber[1].Length;    // 數值總數目, 2軌的號碼個數
                int[] iResultArray = new int[p_iSelectCount];  // 下標陣列, 資料大小等於組合的大小
                int r = p_iSelectCount - 1;                    // 最後一個下標的 index
                                                               // C# : https://ithelp.ithome.com.tw/articles/10209340
                for (int i = 0; i < p_iSelectCount; i++)       // 初始化為 {0, 1, 2, ... p_iSelectCount-1}
                {
                    iResultArray[i] = i;                       // 陣列放入下標值
                }

                while (true)
                {
                    List<string> nLnTmpAryList = new List<string>();
                    for (int i = 0; i < p_iSelectCount; ++i)           // 依下標取出號碼
                    {
                        nLnTmpAryList.Add(p_nLnAstRandNumber[1][iResultArray[i]]);
                    }
                    nLnAstRepeatList.Add(nLnTmpAryList.ToArray());

                    // With p_iSelectCount 1 the single index steps 0, 1, … iN-1. At iN-1 the else
                    // branch finds i already 0 and returns iN one-digit arrays.
                    if (iResultArray[r] < iN - 1)
                    {
                        iResultArray[r]++;
                    }
                    else
                    {
                        int i = r;
                        while (i > 0 && iResultArray[i - 1] == iResultArray[i] - 1)
                        {
                            --i;
                        }

                        if (i == 0)       // 相當於過完所有值了
                            return nLnAstRepeatList;

                        iResultArray[i - 1]++;                            // 前一個下標往前跳一個

                        for (int j = i; j < p_iSelectCount; ++j)          // 剩下的下標重設成遞增 1 的數值
                        {
                            iResultArray[j] = iResultArray[j - 1] + 1;
                        }
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
            {
                List<string> nLstReturnList = new List<string>();
                string sCombinesNumber = "";

                for (int iIndex = 0; iIndex < p_nLnAstRandNumber[0].Length; ++iIndex)
                {
                    for (int iCount = 0; iCount < p_nLstList.Count; ++iCount)
                    {
                        // The filter depends only on whether the combination contains the current
                        // first-track digit, so a matching combination is dropped whole. This is
                        // what keeps the first track from repeating the second.
                        IEnumerable<string> sSelectList = p_nLstList[iCount].Where(x => !p_nLstList[iCount].Contains(p_nLnAstRandNumber[0][iIndex]));   // 要排除含有相同號碼的組合
                        foreach (var val in sSelectList)
                        {
                            if (val != "")
                            {
                                sCombinesNumber += val;
                            }
                        }

                        if (sCombinesNumber != "")
                        {
                            // Bet format: first-track digit, delimiter, then the combination's
                            // digits joined with no separator.
                            sCombinesNumber = p_nLnAstRandNumber[0][iIndex] + Global.STR_CellNumberDelimiter + sCombinesNumber;
                            nLstReturnList.Add(sCombinesNumber);
                        }
                        sCombinesNumber = "";
                    }
                }

                return nLstReturnList;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label nLblDisplayPlayNoteCount = m_oMainFormObject.Controls.Find(Global.STR_DisplayPlayNoteAmountLabel, true).FirstOrDefault() as Label;
                nLblDisplayPlayNoteCount.Text = p_nLstCombinations.Count + Global.STR_FiveStarsPlayNoteAmount;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox nRidPreview = m_oMainFormObject.Controls.Find(Global.STR_DisplayPreviewNumberRichBox, true).FirstOrDefault() as RichTextBox;

                int iCount = 50;
                // Caps the preview at 50 bets, while CountNoteAmount reports the full count.
                if (p_nLstCombinations.Count <= 50)
                    iCount = p_nLstCombinations.Count;
                nRidPreview.Text = "";
                for (int i = 0; i < iCount; i++)
                {
                    nRidPreview.Text += p_nLstCombinations[i];
                    if (i < iCount - 1)
                    {
                        nRidPreview.Text += Global.STR_DisplayPreviewNumberRichBox_Delimiter;
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                // Both controls are looked up again on each call rather than being cached.
                Label nLblDisplayPlayNoteCount = m_oMainFormObject.Controls.Find(Global.STR_DisplayPlayNoteAmountLabel, true).FirstOrDefault() as Label;
                RichTextBox nRidPreview = m_oMainFormObject.Controls.Find(Global.STR_DisplayPreviewNumberRichBox, true).FirstOrDefault() as RichTextBox;
                nLblDisplayPlayNoteCount.Text = Global.STR_DisplayPlayNoteAmountInitial;
                nRidPreview.Text = "";
            }
        }

        /// <summary>
        /// 每個號碼軌的開選號碼數可指定不一樣
        /// 會從開選的號碼隨機排列
        /// 無軌別的差別
        /// 號碼一律不重覆
        /// </summary>
        public partial class AlwaysColorRandNumberFiveStarsGroup5 : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls this strategy reads and updates.
            /// </summary>
            private MainForm m_oMainFormObject;
        }
    }
}
