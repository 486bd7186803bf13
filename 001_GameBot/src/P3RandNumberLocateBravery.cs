/*
 * Draws random digits for up to three positions from the digits the user ticked, then previews
 * them. The constructor caps each count spinner at 0 to 10 and sets it to zero. Execute, an event
 * handler, reads the ticked digits for each row and checks two things: at least one row has both
 * ticks and a nonzero count, and no count exceeds its row's ticks. If both pass, it draws, writes
 * the ticket count and fills the preview box; otherwise it clears both and shows an alert.
 * Controls are found by name each time, and the list of ticked digits is the only data handed
 * between steps.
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
        /// 隨機定位膽 啟動類
        /// </summary>
        public class P3RandNumberLocateBravery : iPlayGameStrategy
        {
            /// <summary>
            /// Main form whose control tree every lookup searches; it is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 构造器
            /// 初始化NumeroUpDown的指標
            /// </summary>
            /// <param name="p_oMainFormObject">主窗體</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public P3RandNumberLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // 設置上下限
                for (int i = 1; i <= 3; i++)
                {
                    NumericUpDown QuInterface_NumericUpDown_TempPoint = m_oMainFormObject.Controls.Find("nudRandNumber" + (i), true).FirstOrDefault() as NumericUpDown;
                    // A maximum of 10 equals the ten digits in a row, so a count can at most ask
                    // for every digit. Starting at 0 means CheckCheckBoxCount treats the row as
                    // unused until the user raises it.
                    QuInterface_NumericUpDown_TempPoint.Maximum = 10;
                    QuInterface_NumericUpDown_TempPoint.Minimum = 0;
                    QuInterface_NumericUpDown_TempPoint.Value = 0;


                }



            }
            #region 選號主邏輯
            /// <summary>
            /// 隨機號碼 選號的主邏輯
            /// </summary>
            /// <param name="sender">發送例件的對象</param>
            /// <param name="e">事件的背景資料</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                // 獲取選擇項目
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                Int32 nNId = 0;
                // 储存选择的状态
                nLnAstCheckedState = SaveCheckedState();

                // 檢查勾選有勾白球數量
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {

                    // 檢查勾選數量是否達到 隨機的個數
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        // 随机选号
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        // 计算注数
                        nNId = CountNoteAmount(nLnAstRandNumber);
                        // 展示预览 号码
                        DisplayPreviewNumber(nLnAstRandNumber);
                    }
                    else
                    {
                        // 清除 预览号码
                        ClearPreviewNumber();
                        // 提示 用户增加 胆 的个数 或者 减少 勾选的个数
                        m_oMainFormObject.Alert("任何位置的勾选號碼數量，至少要比該位置的膽碼個數多一個");
                    }
                }
                else
                {
                    // 清空 预览号码
                    ClearPreviewNumber();
                    // 当 未勾选 白球 时，提示 用户勾选白球
                    m_oMainFormObject.Alert("白球必須至少選一個數");
                }

                return;
            }
            /// <summary>
            /// 保存勾選項目
            /// </summary>
            /// <returns>存放勾選項目的數組</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                // The result holds one string array per visible spinner, in row order. Each array
                // lists the ticked digits "0" to "9" in ascending order, and a row with nothing
                // ticked gives an empty array, not null.
                List<string[]> nLnLstCheckedState = new List<string[]>();
                List<string> nLnLstTmp = new List<string>();

                // 檢查checkbox的數量
                NumericUpDown QuInterface_NumericUpDown_TempPoint;
                CheckBox QuInterface_CheckBox_TempPoint;
                Int32 nNLength = 0;
                string nStrTmpString = "";
                // The number of rows read equals how many of the three spinners are visible, so a
                // layout showing only the first two spinners reads only the first two checkbox
                // rows.
                for (int i = 1; i <= 3; i++)
                {
                    QuInterface_NumericUpDown_TempPoint = m_oMainFormObject.Controls.Find("nudRandNumber" + (i), true).FirstOrDefault() as NumericUpDown;
                    if (QuInterface_NumericUpDown_TempPoint.Visible)
                    {
                        nNLength++;
                    }
                }

                for (int i = 0; i < nNLength; i++)
                {
                    // Row index i picks the name prefix: 0 is chkWeiAndStar, 1 is chkWanAndStar, 2 is
                    // chkQianAndStar. nNLength is at most 3, so i never goes above 2 and the default
                    // case is not reached.
                    switch (i)
                    {
                        case 0:
                            nStrTmpString = "chkWeiAndStar";
                            break;
                        case 1:
                            nStrTmpString = "chkWanAndStar";
                            break;
                        case 2:
                            nStrTmpString = "chkQianAndStar";
                            break;
                        default:
                            break;
                    }
                    for (int j = 0; j < 10; j++)
                    {
                        QuInterface_CheckBox_TempPoint = m_oMainFormObject.Controls.Find(nStrTmpString + j, true).FirstOrDefault() as CheckBox;
                        if (QuInterface_CheckBox_TempPoint.Checked)
                        {
                            nLnLstTmp.Add(j.ToString());
                        }
                    }
                    // ToArray copies the collected digits before Clear empties the shared buffer
                    // for the next row.
                    nLnLstCheckedState.Add(nLnLstTmp.ToArray());
                    nLnLstTmp.Clear();
                }
                return nLnLstCheckedState;
            }
            /// <summary>
            /// 檢查數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選值</param>
            /// <returns>檢查結果</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown QuInterface_NumericUpDown_TempPoint;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Row i of the list pairs with spinner i + 1.
                    QuInterface_NumericUpDown_TempPoint = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    //当 膽碼個數大於0個時（存在膽碼 isSelectAll -10會返回真）
                    // 並且 該選號的 膽碼個數大於 0 時 返回真
                    if (p_nLnAstCheckedState[i].Length != 0 && QuInterface_NumericUpDown_TempPoint.Value > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// 檢查所選的數量是否大於等於膽碼個數+1
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選值</param>
            /// <returns>判斷結果</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown QuInterface_NumericUpDown_TempPoint;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    QuInterface_NumericUpDown_TempPoint = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    //当 任何一個選號的膽碼個數 大於 他本身選號的個數時
                    if (QuInterface_NumericUpDown_TempPoint.Value > p_nLnAstCheckedState[i].Length)
                    {
                        // 隨機選號失敗
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 隨機选号
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾选值</param>
            /// <returns>隨機的數值</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                // Seeding from a new Guid's hash gives each call its own seed, so quick repeated
                // clicks do not share the sequence that clock-based seeding can repeat.
                Random rnd = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLnNumericUpDown2List_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();

                Int32 nNRand = 0;

                // 塞值
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    // Spinners are gathered for the same number of rows as the ticked list,
                    // spinner i + 1 for row i.
                    nLnNumericUpDown2List_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + (i), true).FirstOrDefault() as NumericUpDown);
                }


                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws without replacement: each pass picks a random index into the row's
                    // remaining digits, records that digit, then swaps in an array without it.
                    // Example: ticks {1,4,8} with count 2; index 1 picks 4 and leaves {1,8}, then
                    // index 0 picks 1, so the row yields {4,1} in draw order.
                    for (int j = 0; j < nLnNumericUpDown2List_[i].Value; j++)
                    {
                        // The upper bound of Next is exclusive, so the index covers exactly the
                        // remaining digits. CheckSelectCount has kept the count no larger than the
                        // ticks, so the array is never empty here.
                        nNRand = rnd.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nNRand]);
                        // The buffer is cleared for each row, so index j is the digit just added.
                        // The assignment replaces entries of the caller's list, which afterwards
                        // holds only the unpicked digits.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    // A row with count 0 adds an empty array, which keeps row positions aligned
                    // with the spinners.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }
            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstRandNumber">選取的隨機號碼</param>
            /// <returns>注數</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Int32 CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                Int32 nNResult = 0;

                // 地面摊牌
                Label Label_Amount = m_oMainFormObject.Controls.Find("Label_NoteCount", true).FirstOrDefault() as Label;
                // The ticket count is the total number of digits drawn across rows. Example: 2 in
                // hundreds, 1 in tens and 3 in ones gives 6, shown as "6注".
                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    nNResult += p_nLnAstRandNumber[i].Length;
                }
                Label_Amount.Text = nNResult + "注";
                return nNResult;
            }
            /// <summary>
            /// 展示預覽號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber">隨機的號碼</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string[]> p_nLnAstRandNumber)
            {
                RichTextBox QuInterface_RichTextBox_TempPoint = m_oMainFormObject.Controls.Find("QuInterface_RichTextBox_Balls", true).FirstOrDefault() as RichTextBox;
                // The box is emptied first because the loop builds its text by appending.
                QuInterface_RichTextBox_TempPoint.Text = "";

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    for (int j = 0; j < p_nLnAstRandNumber[i].Length; j++)
                    {
                        // Each row has its own marker: hundreds digits are followed by a comma,
                        // tens are wrapped in # and followed by a comma, and ones are prefixed
                        // with $ and followed by a semicolon.
                        switch (i)
                        {
                            case 0:
                                QuInterface_RichTextBox_TempPoint.Text += p_nLnAstRandNumber[i][j] + ",";
                                break;
                            case 1:
                                QuInterface_RichTextBox_TempPoint.Text += "#" + p_nLnAstRandNumber[i][j] + "#,";
                                break;
                            case 2:
                                QuInterface_RichTextBox_TempPoint.Text += "$" + p_nLnAstRandNumber[i][j] + ";";
                                break;
                            default:
                                break;
                        }
                    }
                }
                // 将最后一个
                if (QuInterface_RichTextBox_TempPoint.Text.EndsWith(";") || QuInterface_RichTextBox_TempPoint.Text.EndsWith(","))
                {
                    QuInterface_RichTextBox_TempPoint.Text = (QuInterface_RichTextBox_TempPoint.Text.Substring(0, QuInterface_RichTextBox_TempPoint.Text.Length - 1));
                }
            }
            /// <summary>
            /// 清空預覽號碼
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                // 地面摊牌
                Label Label_Amount = m_oMainFormObject.Controls.Find("Label_NoteCount", true).FirstOrDefault() as Label;
                RichTextBox QuInterface_RichTextBox_TempPoint = m_oMainFormObject.Controls.Find("QuInterface_RichTextBox_Balls", true).FirstOrDefault() as RichTextBox;

                // Resets the same two controls that CountNoteAmount and DisplayPreviewNumber fill,
                // so a failed check never leaves an earlier draw on screen.
                Label_Amount.Text = "0注";
                QuInterface_RichTextBox_TempPoint.Text = "";
            }
            #endregion
        }
    }
}
