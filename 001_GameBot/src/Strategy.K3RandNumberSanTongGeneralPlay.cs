/*
 * Turns the numbers ticked on the main form into a random preview of bet combinations for three
 * play modes, each started through Execute. Execute reads the checked boxes of each visible bet
 * area and validates them. A failed check clears the preview and shows an alert. Otherwise it
 * draws the requested quantity at random without repeats, lists every combination of the drawn
 * numbers whose size comes from the mode's count box, and writes them with a count label. All
 * state lives in the main form's controls, looked up by name on every call, so control names and
 * the spinner ranges set in the constructors must match what these methods read. The classes
 * repeat one pipeline and differ mainly in which boxes they scan and which count box they read
 * (nudK3Counts for 二同复选, NumericUpDownNotesCount1 and NumericUpDownQuantity0 for 三同号).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class K3RandNumber
    {
        /// <summary>
        /// ===快三随机选号-二同复选===
        /// </summary>
        public partial class K3RandNumberErTongSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// 执行函数
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                // Steps run in a fixed order: read ticks, check every area has enough, check the
                // draw quantity fits, draw, then enumerate and show. Each failed check clears the
                // preview before alerting, so no result from an earlier run stays on screen.
                nLstCheckBoxContext = this.SaveCheckedState();
                // Fails when any area has fewer ticks than the Minimum of
                // nudK3Counts.
                if (this.CheckCheckBoxCount(nLstCheckBoxContext) == true)      //判断是否有多选
                {
                    // Fails when nudK3Counts asks for more numbers than were ticked,
                    // because the draw picks without repeats and would run out of values.
                    if (this.CheckSelectCount(nLstCheckBoxContext) == true)
                    {
                        // The draw replaces the arrays inside nLstCheckBoxContext with shortened
                        // copies, so after this call that list no longer matches the ticks on the
                        // form.
                        nLnAstRandNumber = this.RandSelectNumber(nLstCheckBoxContext);
                        this.PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        // The alert asks the user to check that the entered numbers follow the
                        // rules.
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("请检查输入号码是否符合规则!");
                    }
                }
                else
                {
                    // The alert asks the user to select at least one number.
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("至少选择一个号码!");
                }
            }

            /// <summary>
            /// 保存玩法选中值
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Builds one string array per bet area holding the Text of each checked box in
                // box-index order. Only the visibility of nudK3Counts decides the
                // area count, so it is 0 or 1, and a hidden spinner gives an empty list.
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                List<string> nLstTmpCheckBoxCotext = new List<string>();
                NumericUpDown nNumericUpDownObject;
                CheckBox nCheckBoxObject;
                int nBetsAreaCount = 0;                 //注单区域数量
                string tmpTextBoxName = string.Empty;

                //-- 注单区域数量初始化
                nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;
                if (nNumericUpDownObject.Visible == true)
                {
                    nBetsAreaCount++;
                }

                // Only area index 0 has a prefix in the switch, so the single area reads boxes
                // named chkGest_K3RandNumberErTong_0, chkGest_K3RandNumberErTong_1 and so on.
                for (int i = 0; i < nBetsAreaCount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            tmpTextBoxName = "chkGest_K3RandNumberErTong_";
                            break;
                    }

                    // Scans boxes 0 to 29 by name. Find is called with true, so boxes nested
                    // inside panels or group boxes are found too.
                    for (int j = 0; j < 30; j++)
                    {
                        nCheckBoxObject = this.m_oMainFormObject.Controls.Find(tmpTextBoxName + j, true).FirstOrDefault() as CheckBox;        
                        // Unchecked boxes are skipped, so ticks on boxes 2 and 7 give an array of
                        // just those two texts, in that order.
                        if (nCheckBoxObject.Checked == true)
                        {
                            nLstTmpCheckBoxCotext.Add(nCheckBoxObject.Text.ToString());
                        }
                    }

                    // ToArray copies the buffer, which is why clearing and reusing it for the next
                    // area leaves the stored array intact.
                    nLstCheckBoxContext.Add(nLstTmpCheckBoxCotext.ToArray());       //转数组存储
                    nLstTmpCheckBoxCotext.Clear();
                }

                return nLstCheckBoxContext;             //返回存储信息
            }

            /// <summary>
            /// 检查是否有区域为空
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Compares each area's tick count with the spinner's Minimum, not its Value. With
                // a Minimum of 1, an area with no ticks fails and one tick passes. An empty list
                // passes because the loop never runs.
                NumericUpDown nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The int Length is widened to decimal for the comparison with Minimum.
                    if (p_nLnAstCheckedState[i].Length < nNumericUpDownObject.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 检查区域内选中数量是否满足生成数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nNumericUpDownObject;

                // Every area is checked against the one spinner nudK3Counts, whose Value is the
                // quantity drawn. Example: 4 ticks with a quantity of 5 return false,
                // and a quantity of 4 passes.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;
                    if (nNumericUpDownObject.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// For each area, draws as many of its ticked numbers as the nudK3Counts
            /// spinner asks for, without repeats. Returns one array per area in draw order. Each
            /// drawn area's entry in the passed list is replaced by a copy without the drawn
            /// values.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string> nLstTmpRandnubmer = new List<string>();
                List<string[]> nLstRandNumber = new List<string[]>();
                // Seeding from a new Guid's hash gives a fresh seed per call, whereas the
                // parameterless Random constructor seeds from the tick count and can repeat a draw
                // when called twice within one tick.
                Random nGetMathRoot = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericUpDownObject = new List<NumericUpDown>();
                nLstTmpRandnubmer = new List<string>();
                int nGetMathRootNumber = 0;

                // The spinners are looked up once before drawing, so the draw loop only reads
                // their Value.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLstNumericUpDownObject.Add(this.m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown);
                }

                //-- 随机选取本金中数字，加入临时本金区中
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Value is decimal and ii is widened for the comparison. A quantity of 0 draws
                    // nothing and stores an empty array for that area.
                    for (int ii = 0; ii < nLstNumericUpDownObject[i].Value; ii++)
                    {
                        // Next excludes its upper bound, so the index lies between 0 and Length
                        // minus 1 of the array that remains after earlier picks.
                        nGetMathRootNumber = nGetMathRoot.Next(0, p_nLnAstCheckedState[i].Length);               //随机余数
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nGetMathRootNumber].ToString());      //随机选取数
                        // The buffer is cleared for each area, so index ii is the value just
                        // added. The Where filter drops every entry equal to it, which keeps later
                        // picks from repeating it. Example: from 1 3 5 6, index 2 picks 5 and
                        // leaves 1 3 6; index 0 then picks 1, giving the draw 5 1.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(n => n != nLstTmpRandnubmer[ii]).ToArray();     //移除已选取数
                    }

                    // ToArray snapshots this area's draw before the buffer is cleared for the next
                    // area.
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
                // The label shows how many space-separated numbers the first combination holds,
                // which is the nudK3Counts value. A first entry of 5 1 3 shows 3 注.
                // The list always has an entry, because PlayCombinations records one before
                // advancing.
                string[] nSplitSetOjbect = p_nLstCombinations[0].Split(' ');
                Label nLabelObject = this.m_oMainFormObject.Controls.Find("lblCollect_SSC", true).FirstOrDefault() as Label;
                nLabelObject.Text = nSplitSetOjbect.Length.ToString() + " 注";
            }

            /// <summary>
            /// 生成列表信息
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Lists every way to choose n drawn values, n being the nudK3Counts
                // value, in lexicographic order of their indices. Each choice becomes a string
                // joined by single spaces. Only area 0 of the draw is used.
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                NumericUpDown nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;
                int nNoteCount = Convert.ToInt32(nNumericUpDownObject.Value);
                // m, the count of drawn values to choose from.
                int nArrayLength = p_nLnAstRandNumber[0].Length;                   //获取对应数组长度
                // nSet holds the current combination as strictly increasing indices into the draw,
                // starting at 0, 1, up to n minus 1.
                int[] nSet = new int[nNoteCount];               //从m中取出数量
                // Slot index of the last position, the one advanced on most steps.
                int nTmpLen = nNoteCount - 1;                 //临时数组长度
                string tmpStr = string.Empty;                   //临时字符串

                for (int i = 0; i < nNoteCount; i++)                //元素指定
                {
                    nSet[i] = i;
                }

                // Example with m of 4 and n of 2: the index pairs come out as 0 1, 0 2, 0 3, 1 2,
                // 1 3, 2 3, six entries in all, which is 4 choose 2.
                while (true)
                {
                    List<string> nLstCurently = new List<string>();
                    for (int j = 0; j < nNoteCount; j++)               //获取当前元素集中对应下标
                    {
                        // The indices are mapped to the drawn values, so entries show the numbers
                        // themselves, not positions.
                        tmpStr += p_nLnAstRandNumber[0][nSet[j]];          //存储组合信息
                        if (j < nNoteCount - 1) { tmpStr += " "; }
                    }
                    // Each entry is recorded before advancing, so both the starting set and the
                    // final set appear in the list.
                    nLstCombinations.Add(tmpStr);
                    tmpStr = string.Empty;
                    // While the last slot can still move right, advancing it alone gives the next
                    // combination.
                    if (nSet[nTmpLen] < nArrayLength - 1)        //判断组合是否溢出
                    {
                        nSet[nTmpLen]++;
                    }
                    else
                    {
                        // The last slot sits at m minus 1. Walk left across the run of consecutive
                        // indices that ends there, since no slot in it can grow without reaching
                        // its right neighbour. With m of 4, the set 0 2 3 stops at slot 1, because
                        // 0 is not 2 minus 1.
                        int nLoc = nTmpLen;
                        while (nLoc > 0 && nSet[nLoc - 1] == (nSet[nLoc] - 1))
                        {
                            nLoc--;
                        }

                        // A run reaching slot 0 means the set is the last n indices, such as 2 3
                        // for m of 4, so every combination has been produced. When n equals m the
                        // first set already qualifies and exactly one entry is recorded.
                        if (nLoc == 0) { break; }
                        // Bump the slot just left of the run, then lay the following slots out
                        // consecutively after it. From 0 2 3 this gives 1 2 3.
                        nSet[nLoc - 1]++;

                        for (int i = nLoc; i < nNoteCount; i++)
                        {
                            nSet[i] = nSet[i - 1] + 1;
                        }
                    }
                }

                // Both outputs read the finished list, the label first and then the text box.
                this.CountNoteAmount(nLstCombinations);
                this.DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// 显示预览号码
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Writes the entries joined by the literal text <span>, with none after the last,
                // so 5 1 and 5 3 become 5 1<span>5 3. Each += reassigns the whole Text of the box.
                RichTextBox nRichTextBoxPreviewNumber = this.m_oMainFormObject.Controls.Find("richboxQSCResult", true).FirstOrDefault() as RichTextBox;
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
                // Resets the count label to 0 注 and empties the preview box, so a rejected run
                // shows no earlier result.
                Label nLabelObject = this.m_oMainFormObject.Controls.Find("lblCollect_SSC", true).FirstOrDefault() as Label;
                RichTextBox nRichTextBoxPreviewNumber = this.m_oMainFormObject.Controls.Find("richboxQSCResult", true).FirstOrDefault() as RichTextBox;
                nLabelObject.Text = "0 注";
                nRichTextBoxPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// ===快三随机选号-三同号-单选===
        /// </summary>
        public class K3RandNumberSanTongSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The main form whose named controls every method looks up. It is set once by the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            #region Construct Function

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3RandNumberSanTongSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                // Value is assigned after both bounds, because setting a Value outside the current
                // range throws. The range 1 to 6 bounds the combination size that PlayCombinations
                // reads from this spinner.
                NumericUpDown nNumericUpOject = this.m_oMainFormObject.Controls.Find("NumericUpDownNotesCount1", true).FirstOrDefault() as NumericUpDown;
                nNumericUpOject.Maximum = 6;
                nNumericUpOject.Minimum = 1;
                nNumericUpOject.Value = 1;
            }
            #endregion

            /// <summary>
            /// 执行函数
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                // Same read, validate, draw and show order as the other modes. Each failed check
                // clears the preview before its alert.
                nLstCheckBoxContext = this.SaveCheckedState();
                if (this.CheckCheckBoxCount(nLstCheckBoxContext) == true)      //判断是否有多选
                {
                    if (this.CheckSelectCount(nLstCheckBoxContext) == true)
                    {
                        nLnAstRandNumber = this.RandSelectNumber(nLstCheckBoxContext);
                        this.PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("请检查输入号码是否符合规则!");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("至少选择一个号码!");
                }
            }

            /// <summary>
            /// 保存玩法选中值
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                List<string> nLstTmpCheckBoxCotext = new List<string>();
                NumericUpDown nNumericUpDownObject;
                CheckBox nCheckBoxObject;
                int nBetsAreaCount = 0;                 //注单区域数量
                string tmpTextBoxName = string.Empty;

                //-- 注单区域数量初始化
                nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("NumericUpDownNotesCount1", true).FirstOrDefault() as NumericUpDown;
                // Visibility alone decides whether the single area is read. When the spinner is
                // hidden the list is empty.
                if (nNumericUpDownObject.Visible == true)
                {
                    nBetsAreaCount++;
                }

                for (int i = 0; i < nBetsAreaCount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            tmpTextBoxName = "CheckBoxGroup1_";
                            break;
                    }

                    // This mode scans six boxes, CheckBoxGroup1_0 to CheckBoxGroup1_5.
                    for (int j = 0; j < 6; j++)
                    {
                        nCheckBoxObject = this.m_oMainFormObject.Controls.Find(tmpTextBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (nCheckBoxObject.Checked == true)
                        {
                            nLstTmpCheckBoxCotext.Add(nCheckBoxObject.Text.ToString());
                        }
                    }

                    // ToArray copies the buffer before it is cleared.
                    nLstCheckBoxContext.Add(nLstTmpCheckBoxCotext.ToArray());       //转数组存储
                    nLstTmpCheckBoxCotext.Clear();
                }

                return nLstCheckBoxContext;             //返回存储信息
            }

            /// <summary>
            /// 检查是否有区域为空
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("NumericUpDownNotesCount1", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // After the constructor, Minimum is 1, so an area with no ticks fails here and
                    // triggers the at-least-one alert.
                    if (p_nLnAstCheckedState[i].Length < nNumericUpDownObject.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 检查区域内选中数量是否满足生成数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            protected bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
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
            protected List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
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
            protected void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // Counts the listed combinations, one bet each.
                Label nLabelObject = this.m_oMainFormObject.Controls.Find("LabelBetNumber", true).FirstOrDefault() as Label;
                nLabelObject.Text = p_nLstCombinations.Count.ToString() + " 注";
            }

            /// <summary>
            /// 生成列表信息
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            protected void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                NumericUpDown nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("NumericUpDownNotesCount1", true).FirstOrDefault() as NumericUpDown;
                // n, between 1 and 6 here because of the constructor's range, is the size of each
                // listed combination.
                int nNoteCount = Convert.ToInt32(nNumericUpDownObject.Value);
                int nArrayLength = p_nLnAstRandNumber[0].Length;                   //获取对应数组长度
                if (nNoteCount > nArrayLength)
                {
                    this.ClearPreviewNumber();
                    return;
                }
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
            protected void DisplayPreviewNumber(List<string> p_nLstCombinations)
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
            protected void ClearPreviewNumber()
            {
                // Resets the label to 0 注 and blanks the preview before an alert.
                Label nLabelObject = this.m_oMainFormObject.Controls.Find("LabelBetNumber", true).FirstOrDefault() as Label;
                RichTextBox nRichTextBoxPreviewNumber = this.m_oMainFormObject.Controls.Find("RichTextBoxPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nLabelObject.Text = "0 注";
                nRichTextBoxPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// ===快三随机选号-三同号-通选===
        /// 检查设定数、随机抽号、注数、组合与预览沿用三同号单选的方法
        /// </summary>
        public partial class K3RandNumberSanTongGeneralPlay : K3RandNumberSanTongSinglePlay, iPlayGameStrategy
        {
            /// <summary>
            /// The main form supplying every control this mode looks up. It is assigned in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            #region Construct Function

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3RandNumberSanTongGeneralPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                // Maximum and Minimum are both 1 and Value is set last, so
                // NumericUpDownNotesCount1 is pinned to 1. That makes CheckCheckBoxCount require
                // the single box to be ticked.
                NumericUpDown nNumericUpOject = this.m_oMainFormObject.Controls.Find("NumericUpDownNotesCount1", true).FirstOrDefault() as NumericUpDown;
                nNumericUpOject.Maximum = 1;
                nNumericUpOject.Minimum = 1;
                nNumericUpOject.Value = 1;
            }
            #endregion

            /// <summary>
            /// 执行函数
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public new void Execute(object sender, EventArgs e)
            {
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                // Same validation order as the other modes. A failed check clears the preview and
                // shows an alert.
                nLstCheckBoxContext = this.SaveCheckedState();
                if (this.CheckCheckBoxCount(nLstCheckBoxContext) == true)      //判断是否有多选
                {
                    if (this.CheckSelectCount(nLstCheckBoxContext) == true)
                    {
                        nLnAstRandNumber = this.RandSelectNumber(nLstCheckBoxContext);
                        this.PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("请检查输入号码是否符合规则!");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("至少选择一个号码!");
                }
            }

            /// <summary>
            /// 保存玩法选中值
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLstCheckBoxContext = new List<string[]>();
                List<string> nLstTmpCheckBoxCotext = new List<string>();
                NumericUpDown nNumericUpDownObject;
                CheckBox nCheckBoxObject;
                int nBetsAreaCount = 0;                 //注单区域数量
                string tmpTextBoxName = string.Empty;

                //-- 注单区域数量初始化
                nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("NumericUpDownNotesCount1", true).FirstOrDefault() as NumericUpDown;
                if (nNumericUpDownObject.Visible == true)
                {
                    nBetsAreaCount++;
                }

                for (int i = 0; i < nBetsAreaCount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            tmpTextBoxName = "CheckBoxGroup1_";
                            break;
                    }

                    // Only CheckBoxGroup1_0 is read, so each area array holds zero or one entry.
                    for (int j = 0; j < 1; j++)
                    {
                        nCheckBoxObject = this.m_oMainFormObject.Controls.Find(tmpTextBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (nCheckBoxObject.Checked == true)
                        {
                            nLstTmpCheckBoxCotext.Add(nCheckBoxObject.Text.ToString());
                        }
                    }

                    // ToArray copies the buffer, so clearing it afterwards leaves the stored array
                    // intact.
                    nLstCheckBoxContext.Add(nLstTmpCheckBoxCotext.ToArray());       //转数组存储
                    nLstTmpCheckBoxCotext.Clear();
                }

                return nLstCheckBoxContext;             //返回存储信息
            }

            /// <summary>
            /// 检查是否有区域为空
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nNumericUpDownObject = this.m_oMainFormObject.Controls.Find("NumericUpDownNotesCount1", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // With Minimum pinned at 1, an unticked box gives length 0 and fails, and
                    // Execute then shows the at-least-one alert.
                    if (p_nLnAstCheckedState[i].Length < nNumericUpDownObject.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
