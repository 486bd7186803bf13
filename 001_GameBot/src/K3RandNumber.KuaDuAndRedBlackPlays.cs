/*
 * Drives a Windows Forms betting panel for the K3RandNumber plays, working only by looking up
 * controls on the main form by name (searching nested children) and changing their visibility,
 * position, checked state and text. The span play rearranges the panel: it shows the span boxes
 * labelled 0 to 5 and hides the other groups' boxes. The red and black plays pin the multiple
 * selector to exactly 1 in their constructors. On Execute, each collects the ticked values, checks
 * counts against the selectors, draws random values without repeats, and expands them into
 * combinations. The red play then shows the combination count and a comma-separated preview. All
 * steps share the main form reference and read the selectors' current values, so the constructor
 * must run before Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class K3RandNumber
    {
    }
    
    /// <summary>
    /// 安徽快三-快三随机一注(跨度)
    /// </summary>
    partial class K3RandNumber
    {
        public partial class K3RandNumberKuaDu : iPlayClass
        {
            /// <summary>
            /// 显示跨度的按钮
            /// 隐藏三同号、三不同号、三连号的按钮
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            {
                #region 跨度
                // Controls.Find with true searches every nested container, and FirstOrDefault
                // takes the first match, so each lookup depends on control names being unique
                // across the form.
                CheckBox chkKua = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxB201BallKuadu, true).FirstOrDefault() as CheckBox;
                chkKua.Visible = true;

                // The span master box and the single-ball box swap roles: the span one is shown
                // and the single-ball one is hidden.
                CheckBox chkKua1 = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxB201SingleBall, true).FirstOrDefault() as CheckBox;
                chkKua1.Visible = false;

                // Six span boxes are named by appending the index to a shared base name; each gets
                // its index as its caption, so the selectable spans read 0 through 5.
                for (int i = 0; i < 6; i++)
                {
                    // The text of these boxes is what the later collection step reads as the
                    // ticked value, so the caption set here becomes the bet content.
                    CheckBox chkkua1 = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxB201Kuadu + i, true).FirstOrDefault() as CheckBox;
                    chkkua1.Visible = true;
                    chkkua1.Text = i.ToString();
                }
                #endregion

                #region 三同号
                // Hides twenty controls whose names are the select-all base name followed by 0 to
                // 19.
                for (int i = 0; i < 20; i++)
                {
                    CheckBox chhk = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxHezhiSanTongHaoSelectAll + i, true).FirstOrDefault() as CheckBox;
                    chhk.Visible = false;
                }
                #endregion
                #region 三不同号
                // The select-all box and its thirty indexed boxes (suffixes 0 to 29) are both
                // hidden, so none of this group can be ticked while the span play is shown.
                CheckBox chksanbutongselect = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxHezhiSanBuTongHaoSelectAll, true).FirstOrDefault() as CheckBox;
                chksanbutongselect.Visible = false;
                // These indexed names are the same ones the red and black plays read when
                // collecting ticked values.
                for (int i = 0; i < 30; i++)
                {
                    CheckBox chhk = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxHezhiSanBuTongHaoSelect + i, true).FirstOrDefault() as CheckBox;
                    chhk.Visible = false;
                }
                #endregion
                #region 三连号
                // Hides the unsuffixed select-all box, which is separate from the twenty suffixed
                // boxes hidden above.
                CheckBox chksanselect = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxHezhiSanTongHaoSelectAll, true).FirstOrDefault() as CheckBox;
                chksanselect.Visible = false;

                // The consecutive-number group has its own select-all box, hidden here together
                // with its six indexed boxes in the loop below.
                CheckBox chklianeselect = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxHezhiSanLianHaoSelectAll, true).FirstOrDefault() as CheckBox;
                chklianeselect.Visible = false;
                // One loop over indices 0 to 5 hides both the six three-of-a-kind boxes and the
                // six consecutive boxes, because both groups use the same count.
                for (int j = 0; j < 6; j++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxHezhiSanTongHaoSelect + j, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;

                    chk = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxHezhiSanLianHaoSelect + j, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion
            }

            /// <summary>
            /// 显示倍数的控件和隐藏的号码
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideNumericUpDown()
            {
                // The multiple selector is moved and shown. Its visibility matters elsewhere: the
                // collection step in the red and black plays reads a row only when this control is
                // visible.
                NumericUpDown num = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, true).FirstOrDefault() as NumericUpDown;
                num.Location = new Point(7, 58);
                num.Visible = true;


                // Hides the other numeric selector so only the multiple selector remains in this
                // area.
                NumericUpDown num2 = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_numericUpDown2D27Ball, true).FirstOrDefault() as NumericUpDown;
                num2.Visible = false;
            }

            /// <summary>
            /// 移动【添加号码】按钮
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveButton()
            {
                // Moves the add-number button to a fixed pixel position so it sits below the span
                // boxes.
                Button btnAdd = m_oMainFormObject.Controls.Find("btnStart", true).FirstOrDefault() as Button;
                btnAdd.Location = new Point(215, 115);
            }

            /// <summary>
            /// 移动预览号码框
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveRichtextBox()
            {
                // Moves the preview box to a fixed pixel position; the same box holds the
                // comma-separated combinations that the red play writes.
                RichTextBox rtb = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_richTextBoxPlayInfo, true).FirstOrDefault() as RichTextBox;
                rtb.Location = new Point(8, 145);
            }

            /// <summary>
            /// Resets the panel: the count label goes back to its zero text, the preview is
            /// emptied, and the span master box plus all six span boxes are unticked.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                // The label and preview box are the ones the span strategy writes its count and
                // preview to, so clearing them here removes any earlier span result.
                Label lblCount = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME__lblK3RandNumCount, true).FirstOrDefault() as Label;
                RichTextBox rbtxNumbers = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_richTextBoxPlayInfo, true).FirstOrDefault() as RichTextBox;
                lblCount.Text = "0注 共0元";
                rbtxNumbers.Text = "";

                // The master span box is unticked first, and then the loop reuses the same
                // variable for each indexed span box.
                CheckBox chk = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxB201BallKuadu, true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                // Covers the same indices 0 to 5 that the show step labelled, so every visible
                // span box ends up unticked.
                for (int i = 0; i < 6; i++)
                {
                    chk = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_checkBoxB201Kuadu + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

            }
        }
    }

    /// <summary>
    /// 安徽快三-快三随机一注(红单)
    /// </summary>
    partial class K3RandNumber
    {
        /// <summary>
        /// Red-play strategy. The constructor pins the multiple to 1. Execute runs collect,
        /// validate, random draw and combination in that order, and writes the count and preview
        /// back to the form.
        /// </summary>
        public class K3RandNumberRedPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The only state this class keeps: the form whose controls every method looks up by
            /// name.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Stores the form, then fixes the multiple selector to the single value 1, which later
            /// serves as both the minimum count per row and the combination size.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3RandNumberRedPlay(MainForm p_oMainFormObject)
            {
                // The reference must be stored before the lookup below, because the lookup goes
                // through this field.
                m_oMainFormObject = p_oMainFormObject;
                //强制最小值为1
                NumericUpDown domainUpDown = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, true).FirstOrDefault() as NumericUpDown;

                // The decimal bits constructor with low word 1 and all other words 0 gives the
                // value 1. Maximum is set before Minimum so the range never ends with a minimum
                // above its maximum.
                domainUpDown.Maximum = new decimal(new int[]{1,0,0,0});
                domainUpDown.Minimum = new decimal(new int[]{1,0,0,0});
                // Value is set last, after the range is already [1, 1], so assigning 1 stays
                // inside the limits NumericUpDown enforces.
                domainUpDown.Value = decimal.One;
            }

            /// <summary>
            /// Event handler. Both validation failures first clear the count and preview and then
            /// alert, so an earlier result never stays on screen next to an error.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {

                // These initial lists are replaced by the results of the collection and
                // random-draw calls.
                List<string[]> nLstCheckedState = new List<string[]>();
                List<string[]> nLstRandNumber = new List<string[]>();
                // Returns one array per read row. When the multiple selector is hidden, no row is
                // read and the list is empty.
                nLstCheckedState = SaveCheckedState();

                //检查是否符合最小值 并抛出异常
                if (nLstCheckedState.Count > 0 && CheckCheckBoxCount(nLstCheckedState))
                {
                    // The first check needs every row to have at least the multiple selector's
                    // Minimum, which is 1, ticked value. This check needs the row's own count
                    // selector to ask for no more values than were ticked.
                    if (CheckSelectCount(nLstCheckedState))
                    {
                        // The random draw replaces the arrays in nLstCheckedState with shortened
                        // ones, so the list must not be reused after this call.
                        nLstRandNumber = RandSelectNumber(nLstCheckedState);
                        PlayCombinations(nLstRandNumber);
                    }
                    else
                    {
                        // Reached when a row's count selector exceeds the number of ticked values,
                        // for example 3 requested with only 1 ticked.
                        ClearPreviewNumber(); 
                        m_oMainFormObject.Alert("选取的号码小于框子数，无法生成账单！");
                        return;
                    }
                }
                else
                {
                    ClearPreviewNumber(); 
                    m_oMainFormObject.Alert("号码最少数量不足！");
                    return;
                }
            }

            /// <summary>
            /// 记录选择的文本值
            /// 包含第几排 选择值
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                // nSaveList is a scratch buffer. It is copied into an array for each row and then
                // cleared, so the rows never share entries.
                List<string[]> nLstCheckedState = new List<string[]>();
                List<string> nSaveList = new List<string>();

                // The row count comes from the multiple selector's visibility: 1 when visible, 0
                // otherwise. No other row is ever counted.
                int Count = 0;
                NumericUpDown num789 = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, true).FirstOrDefault() as NumericUpDown;
                //判断该排是否可见 对可见的操作

                if (num789.Visible)
                {
                    // With the selector visible, row 0 is read. Hidden, the returned list stays
                    // empty.
                    Count++;
                }

                // Row index 0 maps to the indexed box base name. Any other index would leave the
                // name empty, but Count never goes above 1.
                for (int iCount = 0; iCount < Count; iCount++)
                {
                    string strName = "";
                    switch (iCount)
                    {
                        case 0:
                            strName = "cboxK3S";
                            break;
                    }
                    // Only suffix 0 is checked, so each row holds either zero or one value: the
                    // caption of that box when it is ticked.
                    for (int i = 0; i < 1; i++)
                    {
                        // The control name is the base name plus the index. For index 0 that is
                        // the base name followed by "0".
                        CheckBox chk = m_oMainFormObject.Controls.Find(strName + i, true).FirstOrDefault() as CheckBox;
                        if (chk.Checked)
                        {
                            nSaveList.Add(chk.Text.ToString());
                        }
                    }
                    // ToArray copies the buffer, so clearing it on the next line leaves the stored
                    // row intact.
                    nLstCheckedState.Add(nSaveList.ToArray());
                    nSaveList.Clear();
                }
                return nLstCheckedState;
            }

            /// <summary>
            /// 验证框内选择的数量最小值
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Compares against Minimum and not Value. Because the constructor pins Minimum to
                // 1, a row passes only when at least one box was ticked.
                NumericUpDown num = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // An int length compared with a decimal is widened to decimal, so 0 < 1 fails
                    // the check and 1 < 1 passes it.
                    if (p_nLnAstCheckedState[i].Length < num.Minimum)
                    {
                        return false;
                    }                        
                }
                return true;
            }


            /// <summary>
            /// 验证框内选择的数量与设置的选择的数量
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Row i is matched with the count selector whose name is the base name plus i. For
                // row 0 that is suffix 0.
                NumericUpDown num;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The lookup happens once per row inside the loop. An empty row list never
                    // enters it and returns true.
                    num = m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;
                    // Fails when more values are requested than were ticked. Example: selector
                    // value 2 with one ticked value gives 2 > 1, so it returns false.
                    if (num.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 返回随机的注数
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Builds one array per row, holding that row's random picks in the order they were
                // drawn.
                List<string[]> nLnAstRandNumber = new List<string[]>();

                // Seeding from a new GUID's hash keeps Random instances created in quick
                // succession from producing the same sequence, as a time-based default seed could.
                Random rand = new Random(Guid.NewGuid().GetHashCode());
                List<string> nLstTmpRandnubmer;
                List<NumericUpDown> nLstSelectCount = new List<NumericUpDown>();
                nLstTmpRandnubmer = new List<string>();
                int iTmpRandNumber = 0;

                // Resolves the per-row count selectors up front, using the same suffix-by-row
                // naming that the count check uses.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLstSelectCount.Add(m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown);
                }                

                // For each row, the inner loop draws as many values as that row's selector asks
                // for. Each drawn value is removed from the row, so there are no repeats.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // j is compared with the decimal Value. The count check has already ensured
                    // this never exceeds the row's starting length.
                    for (int j = 0; j < nLstSelectCount[i].Value; j++)
                    {
                        // Next(0, n) returns 0 to n-1. The row shrinks by at least one after each
                        // pick, so n stays positive for every allowed draw.
                        iTmpRandNumber = rand.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][iTmpRandNumber]);
                        // Removes every copy of the value just picked and writes the shorter array
                        // back into the caller's list. Example: row [1,3,5] with index 1 picks 3,
                        // leaving [1,5]. A second draw at index 0 picks 1, leaving [5], and the
                        // result is [3,1].
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }
                    // Copies this row's picks, then clears the buffer so the next row starts
                    // empty.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }

                return nLnAstRandNumber;
            }

            /// <summary>
            /// 显示总注数
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // Sets the label to the combination count followed by the unit suffix. The cleared
                // state shows the longer zero text with an amount.
                Label lblCount = m_oMainFormObject.Controls.Find("lblK3Tip5", true).FirstOrDefault() as Label;
                lblCount.Text = p_nLstCombinations.Count.ToString() + "注";
            }

            /// <summary>
            /// 拼串
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Expands row 0's drawn values into every subset of size k, keeping their drawn
                // order. Each subset is joined with spaces, and the list then goes to the count
                // and preview steps.
                List<string> nLstTempCombinations = new List<string>();

                NumericUpDown nUpDownSelect = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, true).FirstOrDefault() as NumericUpDown;

                // k is read from the multiple selector, which the constructor pins to 1. With k =
                // 1 every drawn value becomes its own combination.
                int nSelectRedNum = System.Convert.ToInt32(nUpDownSelect.Value); // 红色选择的号码个数
                // Only the first row is expanded. Its length n is the pool size, and the indices
                // in arrNum always stay below n.
                int nTotolRedNum = p_nLnAstRandNumber[0].Length; // 总共选择的号码个数
                // arrNum holds k strictly increasing indices into row 0 and starts at 0, 1, ...,
                // k-1, the first combination in index order.
                int[] arrNum = new int[nSelectRedNum];
                int nPos = nSelectRedNum - 1; // 最低位位置
                string strTemp = "";
                for (int i = 0; i < nSelectRedNum; ++i)
                {
                    arrNum[i] = i;
                }
                // Each pass emits the current index set and then advances to the next one in
                // lexicographic order. The loop ends once the set has reached the last k indices.
                while (true)
                {
                    for (int i = 0; i < nSelectRedNum; ++i)
                    {
                        strTemp += p_nLnAstRandNumber[0][arrNum[i]];
                        if (i < nSelectRedNum - 1)
                        {
                            strTemp += " ";
                        }
                    }
                    nLstTempCombinations.Add(strTemp);


                    strTemp = "";
                    // If the last slot can still move right, it is incremented. Example with k = 2
                    // and n = 3: [0,1] becomes [0,2].
                    if (arrNum[nPos] < nTotolRedNum - 1)
                    {
                        arrNum[nPos]++;
                    }
                    else
                    {
                        // The last slot is at n-1, so the search walks left past slots that sit
                        // directly before their right neighbour, meaning slots packed against the
                        // end.
                        int nTmpI = nPos;
                        // Example with k = 2 and n = 3: from [0,2], 0 is not 2-1, so the walk
                        // stops at slot 1. From [1,2], 1 equals 2-1, so the walk reaches slot 0.
                        while (nTmpI > 0 && arrNum[nTmpI - 1] == arrNum[nTmpI] - 1)
                        {
                            nTmpI--;
                        }
                        // Reaching slot 0 means every slot is packed against the end, so all
                        // C(n,k) sets have been emitted. The example above stops after [0,1],
                        // [0,2] and [1,2].
                        if (nTmpI == 0)
                        {
                            break;
                        }
                        // Moves the first slot that can still advance one step right, then places
                        // each following slot just after its left neighbour. [0,2] becomes [1,2].
                        arrNum[nTmpI - 1]++;
                        // Refilling the slots to the right in ascending order keeps the indices
                        // strictly increasing, which guarantees each subset appears exactly once.
                        for (int i = nTmpI; i < nSelectRedNum; ++i)
                        {
                            arrNum[i] = arrNum[i - 1] + 1;
                        }
                    }
                }

                // The count is written before the preview, and both come from the same list, so
                // the label always matches the preview.
                CountNoteAmount(nLstTempCombinations);
                DisplayPreviewNumber(nLstTempCombinations);
            }

            /// <summary>
            /// 显示预览的内容
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Empties the box first, so the loop appends onto an empty string rather than onto
                // earlier content.
                RichTextBox txtpreview = m_oMainFormObject.Controls.Find("richboxQSCResult", true).FirstOrDefault() as RichTextBox;
                txtpreview.Text = "";

                // Joins the combinations with commas and adds none after the last one. Example:
                // ["1 3", "1 5"] becomes "1 3,1 5".
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    txtpreview.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        txtpreview.Text += ",";
                    }
                }
            }

            /// <summary>
            /// Error-path reset: puts the count label back to its zero text and empties the
            /// preview. The tick boxes are left as they are.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label lblCount = m_oMainFormObject.Controls.Find("lblK3Tip5", true).FirstOrDefault() as Label;
                RichTextBox txtpreview = m_oMainFormObject.Controls.Find("richboxQSCResult", true).FirstOrDefault() as RichTextBox;
                // The black play's own label lblK3Tip5 goes back to its zero text; the span
                // play's clear step writes 0注 共0元 to lblBetCountAndAmount instead.
                lblCount.Text = "0注共0元";
                txtpreview.Text = "";
            }
        }
    }

    /// <summary>
    /// 安徽快三-快三随机一注(黑单)
    /// </summary>
    partial class K3RandNumber
    {
        public partial class K3RandNumberBlackPlay : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Black-play strategy. Its constructor, collection, checks and random draw match the
            /// red play line for line, including pinning the multiple selector to exactly 1.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3RandNumberBlackPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                //强制最小值为1
                NumericUpDown domainUpDown = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, true).FirstOrDefault() as NumericUpDown;

                // The decimal bits array gives the value 1. Maximum and Minimum are both set to it
                // before Value, so assigning 1 stays in range.
                domainUpDown.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
                domainUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                domainUpDown.Value = decimal.One;
            }

            /// <summary>
            /// Follows the red play's order: collect, check the minimum per row, check the
            /// requested count, then draw and combine. Each failure clears the output before
            /// alerting.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {

                List<string[]> nLstCheckedState = new List<string[]>();
                List<string[]> nLstRandNumber = new List<string[]>();

                // The returned rows are later shortened in place by the random draw.
                nLstCheckedState = SaveCheckedState();

                //检查是否符合最小值 并抛出异常
                if (nLstCheckedState.Count > 0 && CheckCheckBoxCount(nLstCheckedState))
                {
                    if (CheckSelectCount(nLstCheckedState))
                    {
                        nLstRandNumber = RandSelectNumber(nLstCheckedState);
                        PlayCombinations(nLstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取的号码小于框子数，无法生成账单！");
                        return;
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("号码最少数量不足！");
                    return;
                }
            }

            /// <summary>
            /// 记录选择的文本值
            /// 包含第几排 选择值
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLstCheckedState = new List<string[]>();
                List<string> nSaveList = new List<string>();

                // As in the red play, there is one row when the multiple selector is visible and
                // none when it is hidden.
                int Count = 0;

                NumericUpDown num76541 = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, true).FirstOrDefault() as NumericUpDown;
                //判断该排是否可见 对可见的操作
                if (num76541.Visible)
                {
                    Count++;
                }

                // Only row index 0 gets a base name. Count is at most 1, so no other index is
                // reached.
                for (int iCount = 0; iCount < Count; iCount++)
                {
                    string strName = "";
                    switch (iCount)
                    {
                        case 0:
                            strName = UIChangeAsset.CTRL_NAME_checkBoxHezhiSanBuTongHaoSelect;
                            break;
                    }

                    // Only the box with suffix 0 is read, so a row holds at most one ticked
                    // caption.
                    for (int i = 0; i < 1; i++)
                    {
                        CheckBox chk = m_oMainFormObject.Controls.Find(strName + i, true).FirstOrDefault() as CheckBox;
                        if (chk.Checked)
                        {
                            nSaveList.Add(chk.Text.ToString());
                        }
                    }
                    nLstCheckedState.Add(nSaveList.ToArray());
                    nSaveList.Clear();
                }
                return nLstCheckedState;
            }

            /// <summary>
            /// 验证框内选择的数量最小值
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Each row must reach the selector's Minimum, pinned to 1, so an empty row fails.
                NumericUpDown num = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < num.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }


            /// <summary>
            /// 验证框内选择的数量与设置的选择的数量
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Row i is checked against the count selector named with suffix i. A request
                // larger than the row's length fails.
                NumericUpDown num;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    num = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayRedNumber + i, true).FirstOrDefault() as NumericUpDown;
                    if (num.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 返回随机的注数
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // One array of picks per row, in draw order, with no value repeated.
                List<string[]> nLnAstRandNumber = new List<string[]>();

                // A GUID-hash seed gives each call its own sequence even when two calls come close
                // together.
                Random rand = new Random(Guid.NewGuid().GetHashCode());
                List<string> nLstTmpRandnubmer;
                List<NumericUpDown> nLstSelectCount = new List<NumericUpDown>();
                nLstTmpRandnubmer = new List<string>();
                int iTmpRandNumber = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLstSelectCount.Add(m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME_domainUpDownPlayRedNumber + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLstSelectCount[i].Value; j++)
                    {
                        // The upper bound is exclusive, and the row shrinks after each pick, so
                        // every index stays inside the current array.
                        iTmpRandNumber = rand.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][iTmpRandNumber]);
                        // Filters out every copy of the value just drawn and stores the shorter
                        // array back in the caller's list. That is why a value cannot be drawn
                        // twice.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }
                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }

                return nLnAstRandNumber;
            }
        }
    }
}
