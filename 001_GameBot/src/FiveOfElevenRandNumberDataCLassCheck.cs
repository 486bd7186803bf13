/*
 * Turns a player's picked numbers into betting combinations for the Dare play type and shows the
 * result in the main form. AllAssemble counts how many combinations a selection would yield, and
 * NotRepeatAssemble builds the actual bet strings; both draw every combination through
 * GetAllArrange. CountNoteAmount and DisplayPreviewNumber write the count and a preview of at most
 * fifty bets into controls found by name on m_oMainFormObject, and ClearPreviewNumber resets both.
 * The two selection methods overwrite the second array of the list they receive, so callers see
 * the filtered array afterwards. Small factories at the end each create one play object per play
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        #region Dare
        public partial class FiveOfElevenRandNumberDare : iPlayGameStrategy, iDragCodeNumericUpDownValueChange 
        {

            ///--- 解體
            [MethodImpl(MethodImplOptions.NoInlining)]
            private int AllAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                // Counts combinations without building bet strings. The number still to draw is
                // s_iDareMinSelectCount minus the value of the NumericUpDown found on the main
                // form, and the pool is the second array. When every entry of the first array also
                // appears in the second, the first N entries of the first array are removed from
                // the pool first, where N is that spinner value. If the pool is then at least as
                // large as the draw, the result is the number of combinations, for instance 20 for
                // a pool of 6 and a draw of 3. Otherwise it stays 0.
                List<string> nLstTmpAllRandnubmer = new List<string>();
                List<string[]> nLnAstSelectNumberContent = new List<string[]>();
                List<string[]> nLnAstRandNumberContent = new List<string[]>();
                 
                NumericUpDown oMacthNumericUpDown = m_oMainFormObject.Controls.Find(CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_SelectNumberCountObj"), true).FirstOrDefault() as NumericUpDown;
                int iMacthAmount = 0;

                int iSelectAmount = s_iDareMinSelectCount - Convert.ToInt32(oMacthNumericUpDown.Value);
                 
                // Entries of the first array that are absent from the second; only whether this is
                // empty is used, to decide if the pool is trimmed below.
                string[] nLnArySelectCountNumber = p_nLnAstSelectedNumber[0].Where(val => !p_nLnAstSelectedNumber[1].Contains(val)).ToArray();  

                if(nLnArySelectCountNumber.Length < 1) // 勾選長度為 0
                {
                    for(int iGutIndex_ = 0; iGutIndex_ < Convert.ToInt32(oMacthNumericUpDown.Value); iGutIndex_++)
                    {
                        // Reassigns the caller's list element, so the trimmed pool persists after
                        // the call.
                        p_nLnAstSelectedNumber[1] = p_nLnAstSelectedNumber[1].Where(val => val != p_nLnAstSelectedNumber[0][iGutIndex_]).ToArray();
                    }
                }

                // A draw larger than the pool yields no combination, so the count is left at 0.
                if (p_nLnAstSelectedNumber[1].Length >= iSelectAmount)
                {
                   nLnAstRandNumberContent = GetAllArrange(p_nLnAstSelectedNumber[1], iSelectAmount);
                   iMacthAmount = nLnAstRandNumberContent.Count;

                }

                return iMacthAmount;
            }

            /// <summary>
            /// 取得不重複號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber">亂數結果文字陣列</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Tuple<List<string>, bool> NotRepeatAssemble(List<string[]> p_nLnAstRandNumber)
            {

                // Builds one bet string per combination. Each string starts with a fixed prefix
                // made of the begin text, the first array's numbers joined by the separator text,
                // and the end text. The combination's numbers follow, joined the same way, with no
                // separator after the end text. The numbers to draw are s_iDareMinSelectCount
                // minus the count of fixed numbers, taken from the second array once the fixed
                // numbers are removed from it. The returned flag is true when the pool was large
                // enough, and false, with an empty list, when it was not.
                List<string> nLstTmpRandnubmer = new List<string>();
                List<string[]> nLnAstRandNumberContent = new List<string[]>();
                string sTmpNumber = "";
                string sTmpPartStr = "";
                bool isNumberInsufficient = true;                

                int iRandomCount = s_iDareMinSelectCount - p_nLnAstRandNumber[0].Length;
                sTmpPartStr += CSecretDataCenter.ObfuscationStr("FiveOfElevenPLayMtd_FormatNumberResult_Begin");
                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    sTmpPartStr += p_nLnAstRandNumber[0][i];

                    if (i < p_nLnAstRandNumber[0].Length - 1)
                    {
                        sTmpPartStr += CSecretDataCenter.ObfuscationStr("FiveOfElevenPLayMtd_FormatNumberResult_NoConsiderBean");
                    }
                }
                sTmpPartStr += CSecretDataCenter.ObfuscationStr("FiveOfElevenPLayMtd_FormatNumberResult_End");

                // Dropping the fixed numbers from the pool keeps a combination from repeating one
                // of them; this overwrites the caller's second array.
                p_nLnAstRandNumber[1] = p_nLnAstRandNumber[1].Where(val => !p_nLnAstRandNumber[0].Contains(val)).ToArray();

                if (p_nLnAstRandNumber[1].Length >= iRandomCount) 
                {
                    nLnAstRandNumberContent = GetAllArrange(p_nLnAstRandNumber[1], iRandomCount);

                    for (int StringArrayIndex = 0; StringArrayIndex < nLnAstRandNumberContent.Count; StringArrayIndex++)
                    {
                        // Each bet starts again from the shared prefix.
                        sTmpNumber = sTmpPartStr;

                        for (int i = 0; i < nLnAstRandNumberContent[StringArrayIndex].Length; i++)
                        {
                            sTmpNumber += nLnAstRandNumberContent[StringArrayIndex][i]; 
                            if (i < nLnAstRandNumberContent[StringArrayIndex].Length - 1)
                            {
                                sTmpNumber += CSecretDataCenter.ObfuscationStr("FiveOfElevenPLayMtd_FormatNumberResult_NoConsiderBean");
                            } 
                        }
                         
                        nLstTmpRandnubmer.Add(sTmpNumber);
                    }
                     
                } else
                {
                    isNumberInsufficient = false;
                }

                return new Tuple<List<string>, bool>(nLstTmpRandnubmer , isNumberInsufficient);
            }
             

            /// <summary>
            ///  取得所有排列 
            /// </summary>
            /// <param name="lsArray">全部的數字</param> 
            /// <param name="selectCount">取幾個</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                // Produces every combination, not ordering, of selectCount items, in index order.
                // indices holds strictly increasing positions into lsArray, starting at 0,1,...
                // After each emit the last position advances. Once it hits the end, the rightmost
                // position that can still move is incremented and the positions after it are reset
                // to consecutive values. With four items and selectCount 2 this emits positions
                // 01, 02, 03, 12, 13 and 23, six results in all, and stops when the run of
                // consecutive positions reaches the first slot.
                List<string[]> allPermutations = new List<string[]>();
                int arrayLength = lsArray.Length;

                // 初始化辅助数组
                int[] indices = new int[selectCount];
                int lastIndex = selectCount - 1;

                // 初始化第一个排列
                for (int i = 0; i < selectCount; i++)
                {
                    indices[i] = i;
                }

                while (true)
                {
                    // 生成当前排列
                    List<string> tmpPermutation = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        tmpPermutation.Add(lsArray[indices[i]]);
                    }
                    allPermutations.Add(tmpPermutation.ToArray());

                    // 生成下一个排列的辅助数组
                    if (indices[lastIndex] < arrayLength - 1)
                    {
                        indices[lastIndex]++;
                    }
                    else
                    {
                        int j = lastIndex;
                        // Walks left past positions packed directly against their right neighbour,
                        // which cannot advance without overtaking it.
                        while (j > 0 && indices[j - 1] == indices[j] - 1)
                        {
                            j--;
                        }

                        // The whole index set is packed against the end of the array, so the last
                        // combination has already been emitted.
                        if (j == 0)
                        {
                            break;
                        }

                        indices[j - 1]++;
                        for (int k = j; k < selectCount; k++)
                        {
                            // Positions after the advanced one restart as the smallest increasing
                            // values, giving the next combination in lexicographic order.
                            indices[k] = indices[k - 1] + 1;
                        }
                    }
                }

                return allPermutations;
            }
             


            /// <summary>
            /// 計算產出筆數
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLAllAssemble)
            {
                // Writes the bet count, followed by a suffix text, into the label found by name, and
                // the count into lblBetCountAndAmount, which the program save reads.
                Label oMacthedLabel = m_oMainFormObject.Controls.Find(CSecretDataCenter.ObfuscationStr("NumericUpDown] = oMacthNumericUpDown.Label"), true).FirstOrDefault() as Label;
                oMacthedLabel.Text = p_nLAllAssemble.Count + CSecretDataCenter.ObfuscationStr("Count_CommonLabel_PostStringAmount");
                (m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label).Text = p_nLAllAssemble.Count + " 組";
            }

            /// <summary>
            /// 改變 運算產生號碼 
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLAllAssemble)
            {
                RichTextBox oNumberRichTextBox = m_oMainFormObject.Controls.Find(CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_ComputeNumberOutputObj"), true).FirstOrDefault() as RichTextBox;
                oNumberRichTextBox.Text = "";

                // The preview shows at most fifty bets: a list of 120 shows its first 50, and a
                // list of 30 shows all 30.
                int iTmpRandNumberCount = 50;
                if (p_nLAllAssemble.Count <= 50)
                {
                    iTmpRandNumberCount = p_nLAllAssemble.Count;
                }

                for (int i = 0; i < iTmpRandNumberCount; i++)
                {
                    oNumberRichTextBox.Text += p_nLAllAssemble[i];
                    if (i < iTmpRandNumberCount - 1)
                    {
                        // A separator text goes between bets but not after the last one.
                        oNumberRichTextBox.Text += CSecretDataCenter.ObfuscationStr("FiveOfElevenPLayMtd_FormatNumberResult_BetweenBlockWithMultiNumber");
                    }
                }
            }

            /// <summary>
            /// 預覽區資料清除
            /// </summary> 
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                // Puts the label back to its default text and empties the preview box.
                Label oMacthedLabel = m_oMainFormObject.Controls.Find(CSecretDataCenter.ObfuscationStr("NumericUpDown] = oMacthNumericUpDown.Label"), true).FirstOrDefault() as Label;
                RichTextBox oNumberRichTextBox = m_oMainFormObject.Controls.Find(CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_ComputeNumberOutputObj"), true).FirstOrDefault() as RichTextBox;

                oMacthedLabel.Text = CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_ComputeNumberOutputDefaultString");
                oNumberRichTextBox.Text = "";
            }

        }
        #endregion


        #region PlayClass
        
        /// <summary>
        /// Each factory below creates a new play object of its own type bound to the given main
        /// form, so a caller can hold a play type without knowing its class.
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstThreePlayClass : iProducePlayClass
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return (new FiveOfElevenRandNumberTheFirstThree(p_oMainFormobject));
            }
        }
        public class FiveOfElevenRandNumberTheFirstTwoPlayClass : iProducePlayClass
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return (new FiveOfElevenRandNumberTheFirstTwo(p_oMainFormobject));
            }
        }

        public class FiveOfElevenRandNumberIndefinitePositionPlayClass : iProducePlayClass
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return (new FiveOfElevenRandNumberIndefinitePosition(p_oMainFormobject));
            }
        }
        public class FiveOfElevenRandNumberPositioningBilePlayClass : iProducePlayClass
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return (new FiveOfElevenRandNumberPositioningBile(p_oMainFormobject));
            }
        }
        public class FiveOfElevenRandNumberTasteTypePlayClass : iProducePlayClass
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return (new FiveOfElevenRandNumberTasteType(p_oMainFormobject));
            }
        }
        public class FiveOfElevenRandNumberOptionalDuplexPlayClass : iProducePlayClass
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return (new FiveOfElevenRandNumberOptionalDuplex(p_oMainFormobject));
            }
        }
        public class FiveOfElevenRandNumberOptionalBilePlayClass : iProducePlayClass
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return (new FiveOfElevenRandNumberOptionalBile(p_oMainFormobject));
            }
        }
        #endregion

    }
}
