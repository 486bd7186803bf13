/*
 * Turns the numbers the user ticked on the main form into a bet preview for several play types.
 * Each strategy's constructor reconfigures its count control (numBetPrice for 板顺单式, nudMDMin9
 * for the others), so the strategy built last sets its limits. Execute runs a fixed pipeline: it
 * collects the texts of the ticked boxes (cboOpenBoxNumber_0..11 for 板顺单式, HZ0 for 板顺复式)
 * and checks them against the count control's minimum and the draw count (numBetPrice, nudMD90).
 * It then draws that many distinct numbers at random and lists every M-of-N combination of them.
 * The bet count goes to lbOpenBoxPeriod (板顺单式) or lblTotalPlayCount, the lines to
 * richTextBoxMessage or trbRandPreview.
 * When a check fails, the preview is cleared and an alert is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using LitJson;

namespace GameBot
{
    partial class K3RandNumber
    {
        /* 快乐六杂六复式 */
        public partial class K3RandNumberZaLiuGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Resets the preview to zero bets and an empty box. Both controls are looked up by
            /// name on every call, so if a control is missing or has another type, the cast yields
            /// null and the assignment throws.
            /// </summary>
            private void ClearPreviewNumber()
            {
                # region 初始化方案号码清除窗口
                Label m_oLblPlayCount = m_oMainFormObject.Controls.Find("lblTotalPlayCount", true).FirstOrDefault() as Label;
                RichTextBox m_oTrbRandPreviewNumber = m_oMainFormObject.Controls.Find("trbRandPreview", true).FirstOrDefault() as RichTextBox;

                m_oLblPlayCount.Text = "投注次数：0";
                m_oTrbRandPreviewNumber.Text = "";
                #endregion
            }
        }
        /* 快乐六板顺单式 */
        public class K3RandNumberBanShunSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The main form whose controls every method looks up by name; no control reference is
            /// kept between calls.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 类初始化
            /// </summary>
            /// <param name="p_oMainFormObject">主窗体对象</param>
            public K3RandNumberBanShunSinglePlay(MainForm p_oMainFormObject)
            {
                // The form must already contain numBetPrice, because the constructor configures it
                // straight away.
                m_oMainFormObject = p_oMainFormObject;

                # region 初始化玩法8之1分页最小胆拖数量
                // numBetPrice is the count box the 半顺 layout shows; this strategy allows 1 to 12
                // numbers per bet.
                NumericUpDown m_oNudMD8 = m_oMainFormObject.Controls.Find("numBetPrice",true).FirstOrDefault() as NumericUpDown;
                // The int array is the decimal's bit layout (low, middle, high, flags), so this is
                // plain 12. Maximum is set before Minimum and Value, so a larger value left by
                // another play type is pulled into range first.
                m_oNudMD8.Maximum = new Decimal(new Int32[] { 12, 0, 0, 0 });
                m_oNudMD8.Minimum = new Decimal(new Int32[] { 1, 0, 0, 0 });
                m_oNudMD8.Value = new Decimal(new Int32[] { 1, 0, 0, 0 });
                #endregion 
            }

            public void Execute(object sender, EventArgs e)
            {
                List<String[]> m_nLnAstCheckedState = new List<string[]>();
                List<String[]> m_nLnAstRandNumber = new List<string[]>();

                // Each check runs only if the one before it passed. Every failure clears the old
                // preview, so stale bets are not left on screen beside the alert.
                m_nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(m_nLnAstCheckedState))
                {
                    if (CheckSelectCount(m_nLnAstCheckedState))
                    {
                        // RandSelectNumber replaces the arrays inside m_nLnAstCheckedState with
                        // shrunk ones as it draws, so that list no longer holds the full ticked
                        // set afterwards.
                        m_nLnAstRandNumber = RandSelectNumber(m_nLnAstCheckedState);
                        PlayCombinations(m_nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选择号码数量不能大于胆拖区分页最小号码数量！");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("胆拖区分页最小号码数量不能少于选号区最小号码数量！");
                }
            }

            /// <summary>
            /// 记录选中状态
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> m_nLnAstCheckedState = new List<String[]>();
                List<String> m_nLstTmpCheckedState = new List<string>();

                NumericUpDown m_oNudCount;
                CheckBox m_oCkbTmp;
                // paging counts the number-pick pages in use. There is one page, and it counts
                // only while numBetPrice is visible; otherwise an empty list is returned.
                int paging = 0;
                String prefix = "";

                m_oNudCount = m_oMainFormObject.Controls.Find("numBetPrice", true).FirstOrDefault() as NumericUpDown;

                if (m_oNudCount.Visible == true)
                {
                    paging += 1;
                }

                for (int i = 0; i < paging; i++)
                {
                    switch (i)
                    {
                        case 0:
                            prefix = "cboOpenBoxNumber_";
                            break;
                            
                    }
                    // Reads boxes cboOpenBoxNumber_0 to cboOpenBoxNumber_11 in order, so the array keeps the on-screen order of
                    // the ticked numbers. Each box's Text is stored, not its index.
                    for (int j = 0; j < 12; j++)
                    {
                        m_oCkbTmp = m_oMainFormObject.Controls.Find(prefix + j, true).FirstOrDefault() as CheckBox;
                        if (m_oCkbTmp.Checked)
                        {
                            m_nLstTmpCheckedState.Add(m_oCkbTmp.Text.ToString());
                        }
                    }
                    // One array is added per page, and the scratch list is cleared so the next
                    // page starts empty.
                    m_nLnAstCheckedState.Add(m_nLstTmpCheckedState.ToArray());
                    m_nLstTmpCheckedState.Clear();
                }

                return m_nLnAstCheckedState;
            }

            /// <summary>
            /// 检查胆拖区分页最少号码数量 是否小于 选号区分页最少号码数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown mdMinCount = m_oMainFormObject.Controls.Find("numBetPrice", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Compares with Minimum, the fixed lower bound of 1 set in the constructor,
                    // not with the chosen Value. So this fails only when a page has nothing
                    // ticked.
                    if (p_nLnAstCheckedState[i].Length < mdMinCount.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 检查选择号码数量是否大于胆拖区分页最小号码数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState) 
            {
                NumericUpDown mdSelectCount;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The draw count for page i is in the control numBetPrice, the same for every
                    // page.
                    mdSelectCount = m_oMainFormObject.Controls.Find("numBetPrice", true).FirstOrDefault() as NumericUpDown;
                    // Fails when more numbers are requested than were ticked: 3 ticked with a
                    // count of 4 fails, while 4 ticked with 4 passes. This keeps RandSelectNumber
                    // from drawing out of an emptied array.
                    if (mdSelectCount.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 随机选号
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> p_nLnAstRandNumber = new List<String[]>();
                // Seeding from a new Guid's hash keeps Random instances created within the same
                // clock tick from repeating one sequence.
                Random randLine = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> mdSelectCount = new List<NumericUpDown>();
                List<String> str = new List<string>();

                int tmpRnd = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Collects the draw-count control of every page first, so the drawing loop
                    // below can index them by page.
                    mdSelectCount.Add(m_oMainFormObject.Controls.Find("numBetPrice", true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws without replacement. For example, with ticked {1,4,7} and a count of
                    // 2, picking index 1 takes 4, the array becomes {1,7}, and the second pick
                    // comes from those two.
                    for (int j = 0; j < mdSelectCount[i].Value; j++)
                    {   
                        tmpRnd = randLine.Next(0, p_nLnAstCheckedState[i].Length);
                        str.Add(p_nLnAstCheckedState[i][tmpRnd]);
                        // str[j] is the number just added, because str is cleared for each page
                        // and ToArray runs the filter at once. Every equal text is removed, so
                        // duplicate texts drop out together.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != str[j]).ToArray();
                    }
                    // Each page's numbers are stored in draw order, not sorted.
                    p_nLnAstRandNumber.Add(str.ToArray());
                    str.Clear();
                }
                return p_nLnAstRandNumber;
            }

            /// <summary>
            /// 计算空格注数
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                // Counts the space-separated numbers in the first line, so "3 7 9" gives 3.
                // PlayCombinations always adds at least one line before calling this, so index 0
                // exists.
                String[] combinationsTmp = p_nLstCombinations[0].Split(' ');  //拿出第一行号码，分出数组长度

                Label m_oLblPlayCount = m_oMainFormObject.Controls.Find("lbOpenBoxPeriod", true).FirstOrDefault() as Label;
                // The label shows that count followed by the bet unit.
                m_oLblPlayCount.Text = combinationsTmp.Length.ToString() + "注";
            }

            /// <summary>
            /// 展示预选号码
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber) 
            {
                List<String> p_nLstCombinations = new List<String>();

                // M, the numbers per bet, comes from numBetPrice's current value, and N is how many
                // numbers page 0 drew. M must not exceed N, or the first line indexes past the end
                // of the drawn array.
                NumericUpDown mdMinCount = m_oMainFormObject.Controls.Find("numBetPrice", true).FirstOrDefault() as NumericUpDown;
                //获得拖的数量
                int M = System.Convert.ToInt32(mdMinCount.Value);
                //获得投注区个数
                int N = p_nLnAstRandNumber[0].Length;
                //声明一个数组，存储[m,n]的值，表示从投注区的第几个数开始选
                int[] array = new int[M];

                //产生组合数
                int m = M - 1;
                String tmp = "";

                //练习中获得从第一个数开始选
                for (int i = 0; i < M; i++)
                {
                    // Starts from the lexicographically first index set, 0 to M-1.
                    array[i] = i;
                }

                // Emits every M-of-N index combination in rising lexicographic order, each as a
                // strictly increasing index array. With N=4 and M=2 the lines are 0 1, 0 2, 0 3, 1
                // 2, 1 3, 2 3, which is C(4,2)=6.
                while (true)
                {
                    for (int j = 0; j < M; j++)
                    {
                        // Maps each index to its drawn number and joins the numbers with single
                        // spaces, with none after the last.
                        tmp += p_nLnAstRandNumber[0][array[j]];
                        if (j < M - 1)
                        {
                            tmp += " ";
                        }
                    }
                    p_nLstCombinations.Add(tmp);
                    tmp = "";
                    /*这是整个算法的核心，当最后一个位置可以调整的时候
                        我们只需要增加最后一个位置的数，否则就要向前移一位，
                        前面的数都确定了的情况下，我们也能准确知道
                        后面的数是什么（只要让相邻的两位相差1个数就行）*/
                    if (array[m] < N - 1)
                    {
                        // The last index can still move right, so advancing it alone gives the
                        // next combination: 0 1 becomes 0 2.
                        array[m]++;
                    }
                    else
                    {
                        // The last index sits at N-1, so walk left over the run of consecutive
                        // indices that ends there. With N=5 and M=3 at 0 3 4, the run 3 4 stops k
                        // at 1.
                        int k = m;
                        while (k > 0 && array[k - 1] == array[k] - 1)       //要是结束标志了，就是当n*m减到不能再减的时候结束
                        {
                            k--;
                        }

                        // k at 0 means the indices are N-M through N-1, the last combination, so
                        // generation stops. With M=1 this happens as soon as the single index
                        // reaches N-1.
                        if (k == 0)
                        {
                            break;
                        }
                        // Advances the index just before the run.
                        array[k - 1]++;

                        // Resets every later index to consecutive values after it, so 0 3 4
                        // becomes 1 2 3.
                        for (int kk = k; kk < M; kk++)
                        {
                            array[kk] = array[kk - 1] + 1;
                        }
                    }
                }
                // The count label is updated before the preview lines are written.
                CountNoteAmount(p_nLstCombinations);
                DisplayPreviewNumber(p_nLstCombinations);
            }

            /// <summary>
            /// 展示预选号码
            /// </summary>
            /// <param name="p_nLstCombinations">号码组合数组</param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox m_oTrbRandPreviewNumber = m_oMainFormObject.Controls.Find("richTextBoxMessage", true).FirstOrDefault() as RichTextBox;
                // Empties the box first so old lines are replaced. Lines are then joined by
                // newlines with none after the last, and each += reassigns the whole Text.
                m_oTrbRandPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    m_oTrbRandPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        m_oTrbRandPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Called when a check fails: the label reads zero bets and the preview box is emptied.
            /// </summary>
            private void ClearPreviewNumber()
            {
                #region 初始化方案号码清除窗口
                Label m_oLblPlayCount = m_oMainFormObject.Controls.Find("lbOpenBoxPeriod", true).FirstOrDefault() as Label;
                RichTextBox m_oTrbRandPreviewNumber = m_oMainFormObject.Controls.Find("richTextBoxMessage", true).FirstOrDefault() as RichTextBox;

                m_oLblPlayCount.Text = "投注次数：0";
                m_oTrbRandPreviewNumber.Text = "";
                #endregion
            }
        }
        /* 快乐六板顺复式 */
        public class K3RandNumberBanShunGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The main form whose named controls this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 类初始化
            /// </summary>
            /// <param name="p_oMainFormObject">主窗体对象</param>
            public K3RandNumberBanShunGeneralPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                # region 初始化玩法8之1分页最小胆拖数量
                // Pins nudMDMin9 to exactly 1, so each bet holds one number and each drawn number
                // becomes its own line.
                NumericUpDown m_oNudMD8 = m_oMainFormObject.Controls.Find("nudMDMin9", true).FirstOrDefault() as NumericUpDown;
                m_oNudMD8.Maximum = new Decimal(new Int32[] { 1, 0, 0, 0 });
                m_oNudMD8.Minimum = new Decimal(new Int32[] { 1, 0, 0, 0 });
                m_oNudMD8.Value = new Decimal(new Int32[] { 1, 0, 0, 0 });
                #endregion 
            }

            public void Execute(object sender, EventArgs e)
            {
                List<String[]> m_nLnAstCheckedState = new List<string[]>();
                List<String[]> m_nLnAstRandNumber = new List<string[]>();

                // Same pipeline as the single play type, but only box HZ0 is read and the count is
                // the number of lines.
                m_nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(m_nLnAstCheckedState))
                {
                    if (CheckSelectCount(m_nLnAstCheckedState))
                    {
                        m_nLnAstRandNumber = RandSelectNumber(m_nLnAstCheckedState);
                        PlayCombinations(m_nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选择号码数量不能大于胆拖区分页最小号码数量！");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("胆拖区分页最小号码数量不能少于选号区最小号码数量！");
                }
            }

            /// <summary>
            /// 记录选中状态
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> m_nLnAstCheckedState = new List<String[]>();
                List<String> m_nLstTmpCheckedState = new List<string>();

                NumericUpDown m_oNudCount;
                CheckBox m_oCkbTmp;
                int paging = 0;
                String prefix = "";

                // The page counts only while nudMDMin9 is visible; otherwise the list stays empty.
                m_oNudCount = m_oMainFormObject.Controls.Find("nudMDMin9", true).FirstOrDefault() as NumericUpDown;

                if (m_oNudCount.Visible == true)
                {
                    paging += 1;
                }

                for (int i = 0; i < paging; i++)
                {
                    switch (i)
                    {
                        case 0:
                            prefix = "HZ";
                            break;

                    }
                    // Only HZ0 is read for this play type, so a page holds at most one number.
                    for (int j = 0; j < 1; j++)
                    {
                        m_oCkbTmp = m_oMainFormObject.Controls.Find(prefix + j, true).FirstOrDefault() as CheckBox;
                        if (m_oCkbTmp.Checked)
                        {
                            m_nLstTmpCheckedState.Add(m_oCkbTmp.Text.ToString());
                        }
                    }
                    // The page array holds zero or one number.
                    m_nLnAstCheckedState.Add(m_nLstTmpCheckedState.ToArray());
                    m_nLstTmpCheckedState.Clear();
                }

                return m_nLnAstCheckedState;
            }

            /// <summary>
            /// 检查胆拖区分页最少号码数量 是否小于 选号区分页最少号码数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown mdMinCount = m_oMainFormObject.Controls.Find("nudMDMin9", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // With one box read and a minimum of 1, this passes only when HZ0 is ticked.
                    if (p_nLnAstCheckedState[i].Length < mdMinCount.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 检查选择号码数量是否大于胆拖区分页最小号码数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState) 
            {
                NumericUpDown mdSelectCount;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    mdSelectCount = m_oMainFormObject.Controls.Find("nudMD9" + i, true).FirstOrDefault() as NumericUpDown;
                    // Because the page holds at most one number, any draw count above 1 fails
                    // here.
                    if (mdSelectCount.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 随机选号
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> p_nLnAstRandNumber = new List<String[]>();
                // Guid-based seed, so Random instances created within one clock tick still differ.
                Random randLine = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> mdSelectCount = new List<NumericUpDown>();
                List<String> str = new List<string>();

                int tmpRnd = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    mdSelectCount.Add(m_oMainFormObject.Controls.Find("nudMD9" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws the page's count of numbers without replacement.
                    for (int j = 0; j < mdSelectCount[i].Value; j++)
                    {   
                        tmpRnd = randLine.Next(0, p_nLnAstCheckedState[i].Length);
                        str.Add(p_nLnAstCheckedState[i][tmpRnd]);
                        // Removes the number just drawn from the caller's array.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != str[j]).ToArray();
                    }
                    p_nLnAstRandNumber.Add(str.ToArray());
                    str.Clear();
                }
                return p_nLnAstRandNumber;
            }

            /// <summary>
            /// 计算空格注数
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                Label m_oLblPlayCount = m_oMainFormObject.Controls.Find("lblTotalPlayCount", true).FirstOrDefault() as Label;
                // Shows how many combination lines there are. One drawn number with M=1 gives one
                // line, so the label reads 1 followed by the unit.
                m_oLblPlayCount.Text = p_nLstCombinations.Count.ToString() + "注";
            }

            /// <summary>
            /// 展示预选号码
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber) 
            {
                List<String> p_nLstCombinations = new List<String>();

                // With the constructor pinning the value to 1, M is 1 and each line is a single
                // drawn number.
                NumericUpDown mdMinCount = m_oMainFormObject.Controls.Find("nudMDMin9", true).FirstOrDefault() as NumericUpDown;
                //获得拖的数量
                int M = System.Convert.ToInt32(mdMinCount.Value);
                //获得投注区个数
                int N = p_nLnAstRandNumber[0].Length;
                //声明一个数组，存储[m,n]的值，表示从投注区的第几个数开始选
                int[] array = new int[M];

                //产生组合数
                int m = M - 1;
                String tmp = "";

                //练习中获得从第一个数开始选
                for (int i = 0; i < M; i++)
                {
                    // Starts with index 0 for the single position.
                    array[i] = i;
                }

                // For M=1 the index advances until it reaches N-1, then k is 0 and the loop ends,
                // giving N lines.
                while (true)
                {
                    for (int j = 0; j < M; j++)
                    {
                        // Appends the number at the current index.
                        tmp += p_nLnAstRandNumber[0][array[j]];
                        if (j < M - 1)
                        {
                            tmp += " ";
                        }
                    }
                    p_nLstCombinations.Add(tmp);
                    tmp = "";
                    /*这是整个算法的核心，当最后一个位置可以调整的时候
                        我们只需要增加最后一个位置的数，否则就要向前移一位，
                        前面的数都确定了的情况下，我们也能准确知道
                        后面的数是什么（只要让相邻的两位相差1个数就行）*/
                    if (array[m] < N - 1)
                    {
                        array[m]++;
                    }
                    else
                    {
                        int k = m;
                        while (k > 0 && array[k - 1] == array[k] - 1)       //要是结束标志了，就是当n*m减到不能再减的时候结束
                        {
                            k--;
                        }

                        if (k == 0)
                        {
                            break;
                        }
                        // For M=1 this is never reached: the loop ends as soon as the last index
                        // reaches N-1.
                        array[k - 1]++;

                        for (int kk = k; kk < M; kk++)
                        {
                            array[kk] = array[kk - 1] + 1;
                        }
                    }
                }
                // The count is set before the text, just as in the single play type.
                CountNoteAmount(p_nLstCombinations);
                DisplayPreviewNumber(p_nLstCombinations);
            }

            /// <summary>
            /// 展示预选号码
            /// </summary>
            /// <param name="p_nLstCombinations">号码组合数组</param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox m_oTrbRandPreviewNumber = m_oMainFormObject.Controls.Find("trbRandPreview", true).FirstOrDefault() as RichTextBox;
                // Empties the box, then appends the lines separated by newlines.
                m_oTrbRandPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    m_oTrbRandPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        m_oTrbRandPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                #region 初始化方案号码清除窗口
                // Reset used when a check fails: zero bets and an empty preview.
                Label m_oLblPlayCount = m_oMainFormObject.Controls.Find("lblTotalPlayCount", true).FirstOrDefault() as Label;
                RichTextBox m_oTrbRandPreviewNumber = m_oMainFormObject.Controls.Find("trbRandPreview", true).FirstOrDefault() as RichTextBox;

                m_oLblPlayCount.Text = "投注次数：0";
                m_oTrbRandPreviewNumber.Text = "";
                #endregion
            }
        }
        /* 快乐六三连号单式 */
        public partial class K3RandNumberSanLianHaoSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The main form whose named controls this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 类初始化
            /// </summary>
            /// <param name="p_oMainFormObject">主窗体对象</param>
            public K3RandNumberSanLianHaoSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                # region 初始化玩法8之1分页最小胆拖数量
                // For this play type nudMDMin9 ranges from 1 to 4 and starts at 1. Like the
                // constructors above, this overwrites any limits an earlier strategy set on the
                // shared control.
                NumericUpDown m_oNudMD8 = m_oMainFormObject.Controls.Find("nudMDMin9", true).FirstOrDefault() as NumericUpDown;
                m_oNudMD8.Maximum = new Decimal(new Int32[] { 4, 0, 0, 0 });
                m_oNudMD8.Minimum = new Decimal(new Int32[] { 1, 0, 0, 0 });
                m_oNudMD8.Value = new Decimal(new Int32[] { 1, 0, 0, 0 });
                #endregion 
            }
        }
    }
}
