/*
 * Turns the numbers ticked on the main form into bet strings for the fixed-and-drag play modes,
 * and shows them in a preview box. Execute reads the ticked boxes into a two-array list (fixed
 * numbers first, drag numbers second) and checks the counts. It then counts bets for the whole
 * ticked set with AllAssemble, draws a random subset with RandSelectNumber, and builds dash-joined
 * bets from that subset with NotRepeatAssemble, which uses GetAllArrange to list index
 * combinations. All controls are found by name on the form on every call. The form's
 * m_isSaveK3Dare flag and the count label and preview box are the state the plays share with the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        public partial class K3RandNumberSanBuTongDarePlay : iPlayGameStrategy, iDragCodeNumericUpDownValueChange//三不同机选
        {
            /// <summary>
            /// 進行三不同排列組合
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private Tuple<List<string>, bool> NotRepeatAssemble(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLAllAssemble = new List<string>();
                List<string[]> nLnAllArrange = new List<string[]>();
                string sTmpMasterNumber = "";
                // One slot per fixed number, but only slot 0 is filled below; it holds the whole
                // fixed prefix shared by every bet.
                string[] sLnAssembleMaster = new string[p_nLnAstRandNumber[0].Length];
                bool isGoHead = true;

                //胆码讀取
                switch (p_nLnAstRandNumber[0].Length)
                {
                    // With one fixed number the prefix is that number plus a dash, e.g. {"1"}
                    // gives "1-"; array slots start null and string concatenation treats null as
                    // empty, so += builds the text from nothing.
                    case 1:
                        sLnAssembleMaster[0] += "";
                        sLnAssembleMaster[0] += p_nLnAstRandNumber[0][0];
                        sLnAssembleMaster[0] += "-";
                        break;
                    // Two fixed numbers give a prefix such as "1-2-", which leaves one place for a
                    // drag number.
                    case 2:
                        sLnAssembleMaster[0] += "";
                        sLnAssembleMaster[0] += p_nLnAstRandNumber[0][0];
                        sLnAssembleMaster[0] += "-";
                        sLnAssembleMaster[0] += p_nLnAstRandNumber[0][1];
                        sLnAssembleMaster[0] += "-";
                        break;
                }

                //篩選拖碼
                p_nLnAstRandNumber[1] = p_nLnAstRandNumber[1].Where(val => !(p_nLnAstRandNumber[0].Contains(val))).ToArray();

                //進行組合
                if (p_nLnAstRandNumber[1].Length >= (3 - p_nLnAstRandNumber[0].Length))
                {
                    // A bet has three numbers, so 3 minus the fixed count places remain for drag
                    // numbers. Drag numbers equal to a fixed one were dropped just above, so no
                    // bet repeats a number. Example: fixed {"1"}, drag {"2","3","4"} gives pairs
                    // 2-3, 2-4, 3-4 and bets "1-2-3", "1-2-4", "1-3-4".
                    nLnAllArrange = GetAllArrange(p_nLnAstRandNumber[1], (3 - p_nLnAstRandNumber[0].Length));
                    for (int i = 0;i < nLnAllArrange.Count;i++)
                    {
                        // Each bet starts from the shared prefix; its drag numbers are then
                        // appended with a dash between them and none after the last.
                        sTmpMasterNumber = sLnAssembleMaster[0];
                        for (int j = 0;j < nLnAllArrange[i].Length;j++)
                        {
                            sTmpMasterNumber += nLnAllArrange[i][j];
                            if (j < nLnAllArrange[i].Length - 1)
                            {
                                sTmpMasterNumber += "-";
                            }
                        }
                        nLAllAssemble.Add(sTmpMasterNumber);
                    }
                }
                else
                    isGoHead = false;

                // Item2 is false only when too few drag numbers remain to fill a bet, and Item1 is
                // then empty.
                return new Tuple<List<string>, bool>(nLAllAssemble, isGoHead);
            }
            /// <summary>
            /// 全排列
            /// </summary>
            /// <param name="lsArray">原本數字陣列</param>
            /// <param name="selectCount">要選的數字個數</param>
            /// <returns></returns>
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                // Lists every subset of selectCount items, C(n, k) of them, each keeping lsArray's
                // order. Callers must ensure 1 <= selectCount <= lsArray.Length, because the first
                // pass reads positions 0 to selectCount-1 and iAdjust must name a real slot.
                var iResult = new List<string[]>();
                var iLength = lsArray.Length;
                // Holds selectCount strictly increasing positions into lsArray; each state of this
                // array yields one subset.
                var iIndexArray = new int[selectCount];
                var iAdjust = selectCount - 1;

                //設定Index初始值
                for (int i = 0; i < selectCount; i++)
                {
                    // Start at the first combination, positions 0 to k-1.
                    iIndexArray[i] = i;
                }

                while (true)
                {
                    //取出lsArray中對應Index的值
                    List<string> iTmpArray = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        iTmpArray.Add(lsArray[iIndexArray[i]]);
                    }
                    //加入至全排列清單
                    iResult.Add(iTmpArray.ToArray());

                    //Index換下組
                    if (iIndexArray[iAdjust] < iLength - 1)
                    {
                        // The last position moves right while it is not yet at the array's end.
                        iIndexArray[iAdjust]++;
                    }
                    else
                    {
                        // The last position is at the end, so step left across the run of
                        // consecutive positions, which are all at their highest possible values.
                        var i = iAdjust;
                        while (i > 0 && iIndexArray[i - 1] == iIndexArray[i] - 1)
                        {
                            i--;
                        }

                        // When the run reaches the first position, every combination has been
                        // produced.
                        if (i == 0) return iResult;
                        // Otherwise bump the position just before the run and restart the run
                        // right after it. For n=4, k=2: [0,3] becomes [1,2], and [2,3] ends the
                        // walk, giving 01, 02, 03, 12, 13, 23.
                        iIndexArray[i - 1]++;
                        for (var j = i; j < selectCount; j++)
                        {
                            iIndexArray[j] = iIndexArray[j - 1] + 1;
                        }
                    }
                }
            }
            /// <summary>
            /// 共計注數量
            /// </summary>
            /// <param name="nLAllAssemble"></param>
            private void CountNoteAmount(List<string> p_nLAllAssemble)
            {
                //预览栏共计注数量
                Label lbL1 = m_oMainFormObject.Controls.Find("iLbK3DareNumAmount", true).FirstOrDefault() as Label;
                // Writes the bet count followed by 注, e.g. six bets show "6注".
                lbL1.Text = p_nLAllAssemble.Count+"注";
            }
            /// <summary>
            /// 顯示預覽號碼
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                //预览栏显示
                RichTextBox richTextBox1 = m_oMainFormObject.Controls.Find("iRtbK3DarePreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Cleared first so bets from an earlier draw do not remain; bets are separated by
                // newlines, with none after the last.
                richTextBox1.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    richTextBox1.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        richTextBox1.Text += "\n";
                    }
                }
            }
            /// <summary>
            /// 清空預覽號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                //预览栏共計注數量
                Label lbL1 = m_oMainFormObject.Controls.Find("iLbK3DareNumAmount", true).FirstOrDefault() as Label;
                //预览栏显示
                RichTextBox richTextBox1 = m_oMainFormObject.Controls.Find("iRtbK3DarePreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Resets the count label to its zero text and empties the preview box.
                lbL1.Text = "共计: 0 注";
                richTextBox1.Text = "";
            }
        }

        /// <summary>
        /// Random pick where each bet is one fixed number joined to one drag number, as
        /// NotRepeatAssemble below builds it.
        /// </summary>
        public class K3RandNumberErBuTongDarePlay : iPlayGameStrategy, iDragCodeNumericUpDownValueChange//二不同機選
        {
            /// <summary>
            /// Form whose controls every method finds by name; set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public K3RandNumberErBuTongDarePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                //初始化NumericUpDown
                //設定选择胆码初始值
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudSelectK3DareSan", true).FirstOrDefault() as NumericUpDown;
                // The fixed-number count is pinned to 1, so AllAssemble's loop bounded by this box
                // reads only the first fixed number.
                nudRandNumber.Maximum = 1;
                nudRandNumber.Minimum = 1;
                nudRandNumber.Value = 1;

                //設定选择拖碼初始值
                nudRandNumber = m_oMainFormObject.Controls.Find("nudSelectK3DareSan1", true).FirstOrDefault() as NumericUpDown;
                // The drag-number count may range from 1 to 5.
                nudRandNumber.Maximum = 5;
                nudRandNumber.Minimum = 1;
                nudRandNumber.Value = 1;
            }
            
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudRandNumberD = m_oMainFormObject.Controls.Find("nudSelectK3DareSan", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudRandNumberT = m_oMainFormObject.Controls.Find("nudSelectK3DareSan1", true).FirstOrDefault() as NumericUpDown;
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string[]> nLnAstSelectedNumber_SaveSelect = new List<string[]>();
                List<string[]> nLnAstSelectedNumber_Tmp = new List<string[]>();
                int iCombinationsCount = 0;

                //保存選擇號碼
                nLnAstSelectedNumber = SaveCheckedState();
                // ToList makes a second list over the same arrays. AllAssemble replaces the drag
                // array in the list it gets, so handing it this copy keeps RandSelectNumber
                // working on the drag numbers exactly as ticked.
                nLnAstSelectedNumber_SaveSelect = nLnAstSelectedNumber.ToList();

                //選擇號碼不為0，進行機選(選擇號碼數大於或等於機選數量)
                if (nLnAstSelectedNumber[0].Length != 0 && nLnAstSelectedNumber[1].Length != 0)
                {
                    // Rejects requests for more fixed or drag numbers than were ticked.
                    if (nudRandNumberD.Value <= nLnAstSelectedNumber[0].Length && nudRandNumberT.Value <= nLnAstSelectedNumber[1].Length)
                    {
                        // Bet count for all ticked numbers; it does not decide whether the
                        // random result is shown.
                        iCombinationsCount = AllAssemble(nLnAstSelectedNumber_SaveSelect);

                        // Draws the random subset; the arrays in nLnAstSelectedNumber are replaced
                        // with the undrawn leftovers during this call.
                        nLnAstSelectedNumber_Tmp = RandSelectNumber(nLnAstSelectedNumber);
                        Tuple<List<string>, bool> TNotRepeatAssemble = NotRepeatAssemble(nLnAstSelectedNumber_Tmp);

                        // The random bets are shown only when they filled at least one bet.
                        // With fixed {"1"} and drag {"1"},
                        // AllAssemble returns 0 and Item2 is false, so the alert branch runs.
                        if (TNotRepeatAssemble.Item2 && TNotRepeatAssemble.Item1.Count > 0)
                        {
                            // This form flag is set true only alongside a shown preview, and false
                            // when the preview is cleared because no bet could be formed.
                            m_oMainFormObject.m_isSaveK3Dare = true;
                            CountNoteAmount(TNotRepeatAssemble.Item1);
                            DisplayPreviewNumber(TNotRepeatAssemble.Item1);
                        }
                        else
                        {
                            m_oMainFormObject.m_isSaveK3Dare = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("选号的数量少,无法组合出投注号码,请重新机选");
                        }
                    }
                    else
                    {
                        // The previous preview is cleared before each alert so stale bets are not
                        // left on screen.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("机选的号码数量大于选择的号码数量,请重新机选");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("选择的号码数量为0,无法进行机选");
                }
            }

            public void nudRandNumber_ValueChanged(object sender, EventArgs e)
            {

            }
            /// <summary>
            /// 保持CheckBox Checked狀態
            /// </summary>
            /// <returns>回傳二維陣列，第一個為膽碼，第二個為拖碼</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLstSelectedNumber = new List<string>();
                string val = "";//名稱

                // Pass 0 reads the fixed-number boxes cbK3DareSanD0 to 5 and pass 1 reads the drag
                // boxes cbK3DareT0 to 5. The result always holds two arrays in that order, and
                // either may be empty.
                for (int i = 0;i < 2;i++)
                {
                    switch(i)
                    {
                        case 0:
                            val = "cbK3DareSanD";
                            break;
                        case 1:
                            val = "cbK3DareT";
                            break;
                    }
                    for (int j = 0;j < 6;j++)
                    {
                        // Each box is found by its exact name, the prefix plus 0 to 5.
                        CheckBox cbCheckBoxNumber = m_oMainFormObject.Controls.Find(val + j, true).FirstOrDefault() as CheckBox;
                        if (cbCheckBoxNumber.Checked)
                        {
                            // The box's caption is kept as the number, in box order.
                            nLstSelectedNumber.Add(cbCheckBoxNumber.Text.ToString());
                        }
                    }
                    //存取膽碼或拖碼
                    nLnAstSelectedNumber.Add(nLstSelectedNumber.ToArray());
                    // ToArray copied the items, so clearing the buffer for the next group leaves
                    // the stored array intact.
                    nLstSelectedNumber.Clear();
                }

                return nLnAstSelectedNumber;
            }
            /// <summary>
            /// 機選號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">0胆码 1拖码</param>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Seeded from a new Guid's hash rather than the clock, so objects created in quick
                // succession do not repeat the same sequence.
                var randZodiac = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nuLstNUD = new List<NumericUpDown>();
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLstTmpRandnubmer = new List<string>();
                int rd = 0;

                //加入膽碼與拖碼NumericUpDown
                for (int i = 0; i < 2; i++)
                {
                    // Draw counts come from nudSelectK3DareSan (fixed) and nudSelectK3DareSan1 (drag),
                    // the boxes Execute checks. Each group draws that many without replacement: a
                    // random index into what remains, then every copy of the drawn value is filtered
                    // out and the caller's array is replaced with the rest. Example: drag {"2","4","6"} drawing two might take
                    // "4" then "6", leaving {"2"}.
                    nuLstNUD.Add(m_oMainFormObject.Controls.Find(i == 0 ? "nudSelectK3DareSan" : "nudSelectK3DareSan1", true).FirstOrDefault() as NumericUpDown);
                }

                //進行膽碼與拖碼機選
                for (int j = 0; j < 2; j++)
                {
                    //依照膽碼與拖碼輸入數量進行機選
                    for (int i = 0; i < nuLstNUD[j].Value; i++)
                    {
                        //亂數抽選號碼
                        rd = randZodiac.Next(0, p_nLnAstSelectedNumber[j].Length);
                        //將號碼加入集和
                        nLstTmpRandnubmer.Add(p_nLnAstSelectedNumber[j][rd]);
                        //將集合裡已有的元素移除，確保不重複出現已出現的號碼
                        p_nLnAstSelectedNumber[j] = p_nLnAstSelectedNumber[j].Where(val => !(val == nLstTmpRandnubmer[i])).ToArray();
                    }
                    //將某膽碼或拖碼的機選號碼陣列加入到二維陣列中
                    nLnAstSelectedNumber.Add(nLstTmpRandnubmer.ToArray());
                    //清空原有集合資料
                    nLstTmpRandnubmer.Clear();
                }

                // Returns the drawn fixed numbers, then the drawn drag numbers, each in draw
                // order.
                return nLnAstSelectedNumber;
            }
            /// <summary>
            /// 總式計算共幾注
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            private int AllAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                List<string> nLstAssemble = new List<string>();
                List<string[]> nLnAllArrange = new List<string[]>();
                List<string[]> nLnQRreResult = new List<string[]>();
                string[] sLnTmpCode;
                // Only this box's value is read, as a count of fixed numbers, and the constructor
                // pins it to 1.
                NumericUpDown nudRandNumberD = m_oMainFormObject.Controls.Find("nudSelectK3DareSan", true).FirstOrDefault() as NumericUpDown;
                int iCount = 0;//共幾注
                int iLoop = 1;//要選的數字個數

                //篩選拖碼
                sLnTmpCode = p_nLnAstSelectedNumber[0].Where(val => !(p_nLnAstSelectedNumber[1].Contains(val))).ToArray();
                // sLnTmpCode holds the fixed numbers not also ticked as drag. When there are none,
                // the first nudSelectK3DareSan-many fixed numbers are removed from the drag array
                // so that no number is paired with itself. When at least one fixed number is not a
                // drag number, the drag array is left as is.
                if (sLnTmpCode.Length < 1)
                {
                    for (int i = 0; i < Convert.ToInt32(nudRandNumberD.Value); i++)
                    {
                        p_nLnAstSelectedNumber[1] = p_nLnAstSelectedNumber[1].Where(val => !(val == p_nLnAstSelectedNumber[0][i])).ToArray();
                    }
                }

                // With one drag number per bet, the count equals the drag array's length. Example:
                // fixed {"1"}, drag {"1","2","3"}: "1" is removed, which leaves two bets.
                if (p_nLnAstSelectedNumber[1].Length >= iLoop)
                {
                    nLnAllArrange = GetAllArrange(p_nLnAstSelectedNumber[1], iLoop);
                    iCount = nLnAllArrange.Count;
                }

                // Zero when no drag numbers remain.
                return iCount;
            }
            /// <summary>
            /// 進行二不同排列組合(無拖碼)
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private Tuple<List<string>, bool> NotRepeatAssemble(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLAllAssemble = new List<string>();
                List<string[]> nLnAllArrange = new List<string[]>();
                string sTmpMasterNumber = "";
                // One prefix per fixed number, e.g. {"1","3"} gives "1-" and "3-".
                string[] sLnAssembleMaster = new string[p_nLnAstRandNumber[0].Length];
                bool isGoHead = true;
                // Each bet takes exactly one drag number.
                int iLoop = 1;

                //胆码讀取
                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    sLnAssembleMaster[i] += "";
                    sLnAssembleMaster[i] += p_nLnAstRandNumber[0][i];
                    sLnAssembleMaster[i] += "-";
                }

                //篩選拖碼
                p_nLnAstRandNumber[1] = p_nLnAstRandNumber[1].Where(val => !(p_nLnAstRandNumber[0].Contains(val))).ToArray();

                //進行組合
                if (p_nLnAstRandNumber[1].Length >= iLoop)
                {
                    // Every drag number is paired with every fixed number, drag first in the
                    // ordering: fixed {"1","3"} and drag {"2","5"} give "1-2", "3-2", "1-5",
                    // "3-5". Drag numbers equal to a fixed one were removed above, so no bet
                    // repeats a number.
                    nLnAllArrange = GetAllArrange(p_nLnAstRandNumber[1], iLoop);
                    for (int i = 0; i < nLnAllArrange.Count; i++)
                    {
                        for (int j = 0; j < p_nLnAstRandNumber[0].Length; j++)
                        {
                            sTmpMasterNumber = sLnAssembleMaster[j];
                            // Each arrangement has one item, so this loop appends it and never
                            // adds a trailing dash.
                            for (int x = 0; x < nLnAllArrange[i].Length; x++)
                            {
                                sTmpMasterNumber += nLnAllArrange[i][x];
                                if (x < nLnAllArrange[i].Length - 1)
                                {
                                    sTmpMasterNumber += "-";
                                }
                            }
                            nLAllAssemble.Add(sTmpMasterNumber);
                        }

                    }
                }
                else
                    isGoHead = false;

                // Item2 is false when every drag number matched a fixed one, e.g. fixed {"2"} and
                // drag {"2"}.
                return new Tuple<List<string>, bool>(nLAllAssemble, isGoHead);
            }
            /// <summary>
            /// 全排列
            /// </summary>
            /// <param name="lsArray">原本數字陣列</param>
            /// <param name="selectCount">要選的數字個數</param>
            /// <returns></returns>
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                // Same combination walk as in K3RandNumberSanBuTongDarePlay. Here selectCount is
                // always 1, so position 0 steps through the array and yields one single-item array
                // per drag number.
                var iResult = new List<string[]>();
                var iLength = lsArray.Length;
                var iIndexArray = new int[selectCount];
                var iAdjust = selectCount - 1;

                //設定Index初始值
                for (int i = 0; i < selectCount; i++)
                {
                    iIndexArray[i] = i;
                }

                while (true)
                {
                    //取出lsArray中對應Index的值
                    List<string> iTmpArray = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        iTmpArray.Add(lsArray[iIndexArray[i]]);
                    }
                    //加入至全排列清單
                    iResult.Add(iTmpArray.ToArray());

                    //Index換下組
                    if (iIndexArray[iAdjust] < iLength - 1)
                    {
                        iIndexArray[iAdjust]++;
                    }
                    else
                    {
                        var i = iAdjust;
                        while (i > 0 && iIndexArray[i - 1] == iIndexArray[i] - 1)
                        {
                            i--;
                        }

                        // With one position, i starts at 0, so the walk returns as soon as that
                        // position reaches the array's end.
                        if (i == 0) return iResult;
                        iIndexArray[i - 1]++;
                        for (var j = i; j < selectCount; j++)
                        {
                            iIndexArray[j] = iIndexArray[j - 1] + 1;
                        }
                    }
                }
            }
            /// <summary>
            /// 共計注數量
            /// </summary>
            /// <param name="nLAllAssemble"></param>
            private void CountNoteAmount(List<string> p_nLAllAssemble)
            {
                //预览栏共计注数量
                Label lbL1 = m_oMainFormObject.Controls.Find("iLbK3DareNumAmount", true).FirstOrDefault() as Label;
                // Same format as the other play's count label, e.g. two bets show "2注".
                lbL1.Text = p_nLAllAssemble.Count + "注";
            }
            /// <summary>
            /// 顯示預覽號碼
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                //预览栏显示
                RichTextBox richTextBox1 = m_oMainFormObject.Controls.Find("iRtbK3DarePreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Rebuilt from empty on each call, one bet per line.
                richTextBox1.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    richTextBox1.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        richTextBox1.Text += "\n";
                    }
                }
            }
            /// <summary>
            /// 清空預覽號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                //预览栏共計注數量
                Label lbL1 = m_oMainFormObject.Controls.Find("iLbK3DareNumAmount", true).FirstOrDefault() as Label;
                //预览栏显示
                RichTextBox richTextBox1 = m_oMainFormObject.Controls.Find("iRtbK3DarePreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Resets the count label to its zero text and empties the preview box.
                lbL1.Text = "共计: 0 注";
                richTextBox1.Text = "";
            }
        }

        public partial class K3RandNumberErTongSinglePlay : iPlayGameStrategy//二同号单选
        {
            /// <summary>
            /// Form used to reach the spin box; set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public K3RandNumberErTongSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                //初始化NumericUpDown
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;
                // Allows 1 to 30 on nudK3Counts, the count box the 二同复选 strategy reads and
                // draws with. Each constructor overwrites the range, so the play constructed last
                // decides the limits.
                nudRandNumber.Maximum = 30;
                nudRandNumber.Minimum = 1;
                nudRandNumber.Value = 1;
            }
        }

        
    }
}
