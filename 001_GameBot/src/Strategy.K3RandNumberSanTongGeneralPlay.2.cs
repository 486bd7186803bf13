/*
 * 快三随机选号-三同号通选：检查设定数、随机抽号、计算注数、展开组合、显示与清空预览，与三同号单选的同名方法相同。
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class K3RandNumber
    {
        public partial class K3RandNumberSanTongGeneralPlay
        {
            /// <summary>
            /// 检查区域内选中数量是否满足生成数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nNumericUpDownObject;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Example: 2 ticks with NumericUpDownQuantity0 at 3 return false, and the
                    // rules alert follows.
                    nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("NumericUpDownQuantity" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nNumericUpDownObject.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Draws without repeats from each area in the same way as the other mode. The arrays
            /// in the passed list are replaced by shortened copies.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();
                List<string[]> nLstRandNumber = new List<string[]>();
                Random nGetMathRoot = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericUpDownObject = new List<NumericUpDown>();
                nLstTmpRandnubmer = new List<string>();
                int nGetMathRootNumber = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLstNumericUpDownObject.Add(this.m_oMainFormObject.Controls.Find("NumericUpDownQuantity" + i, true).FirstOrDefault() as NumericUpDown);
                }

                //-- 随机选取本金中数字，加入临时本金区中
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int ii = 0; ii < nLstNumericUpDownObject[i].Value; ii++)
                    {
                        // Next excludes its upper bound, so the pick always lies within the
                        // shrinking array.
                        nGetMathRootNumber = nGetMathRoot.Next(0, p_nLnAstCheckedState[i].Length);               //随机余数
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nGetMathRootNumber].ToString());      //随机选取数
                        // Removes the value just picked, which ii indexes because the buffer
                        // restarts for each area.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(n => n != nLstTmpRandnubmer[ii]).ToArray();     //移除已选取数
                    }

                    nLstRandNumber.Add(nLstTmpRandnubmer.ToArray());     //将随机数转成数组存储
                    nLstTmpRandnubmer.Clear();
                }

                return nLstRandNumber;
            }

            /// <summary>
            /// <p>计算排列组合注数</p>
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // Counts the numbers in the first entry, so with NumericUpDownNotesCount1 at 3 the
                // label reads 3 注.
                string[] nSplitSetOjbect = p_nLstCombinations[0].Split(' ');
                Label nLabelObject = this.m_oMainFormObject.Controls.Find("LabelBetNumber", true).FirstOrDefault() as Label;
                nLabelObject.Text = nSplitSetOjbect.Length.ToString() + " 注";
            }

            /// <summary>
            /// 生成列表信息
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                NumericUpDown nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("NumericUpDownNotesCount1", true).FirstOrDefault() as NumericUpDown;
                // n, between 1 and 6 here because of the constructor's range, is the size of each
                // listed combination.
                int nNoteCount = Convert.ToInt32(nNumericUpDownObject.Value);
                int nArrayLength = p_nLnAstRandNumber[0].Length;                   //获取对应数组长度
                int[] nSet = new int[nNoteCount];               //从m中取出数量
                int nTmpLen = nNoteCount - 1;                 //临时数组长度
                string tmpStr = string.Empty;                   //临时字符串

                for (int i = 0; i < nNoteCount; i++)                //元素指定
                {
                    nSet[i] = i;
                }

                while (true)
                {
                    List<string> nLstCurently = new List<string>();
                    for (int j = 0; j < nNoteCount; j++)               //获取当前元素集中对应下标
                    {
                        tmpStr += p_nLnAstRandNumber[0][nSet[j]];          //存储组合信息
                        if (j < nNoteCount - 1) { tmpStr += " "; }
                    }
                    nLstCombinations.Add(tmpStr);
                    tmpStr = string.Empty;
                    // While the last index is below m minus 1, incrementing it gives the next set.
                    // For m of 5 and n of 3, 0 1 2 becomes 0 1 3.
                    if (nSet[nTmpLen] < nArrayLength - 1)        //判断组合是否溢出
                    {
                        nSet[nTmpLen]++;
                    }
                    else
                    {
                        // Finds the start of the consecutive run ending at m minus 1. For m of 5,
                        // the set 0 3 4 stops at slot 1.
                        int nLoc = nTmpLen;
                        while (nLoc > 0 && nSet[nLoc - 1] == (nSet[nLoc] - 1))
                        {
                            nLoc--;
                        }

                        // A run reaching slot 0 means the last combination, such as 2 3 4 for m of
                        // 5, has been emitted.
                        if (nLoc == 0) { break; }
                        nSet[nLoc - 1]++;

                        // After the bump, the slots to the right restart consecutively, so 0 3 4
                        // becomes 1 2 3.
                        for (int i = nLoc; i < nNoteCount; i++)
                        {
                            nSet[i] = nSet[i - 1] + 1;
                        }
                    }
                }

                this.CountNoteAmount(nLstCombinations);
                this.DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// 显示预览号码
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Joins the entries with the literal separator <span>, adding none after the last
                // entry.
                RichTextBox nRichTextBoxPreviewNumber = this.m_oMainFormObject.Controls.Find("RichTextBoxPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nRichTextBoxPreviewNumber.Text = string.Empty;
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    nRichTextBoxPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) { nRichTextBoxPreviewNumber.Text += "<span>"; }
                }
            }

            /// <summary>
            /// 清空预览里的总数和号码
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Resets the label to 0 注 and blanks the preview before an alert.
                Label nLabelObject = this.m_oMainFormObject.Controls.Find("LabelBetNumber", true).FirstOrDefault() as Label;
                RichTextBox nRichTextBoxPreviewNumber = this.m_oMainFormObject.Controls.Find("RichTextBoxPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nLabelObject.Text = "0 注";
                nRichTextBoxPreviewNumber.Text = "";
            }
        }
    }
}
