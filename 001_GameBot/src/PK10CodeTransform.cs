/*
 * Expands per-position number picks into bet codes and lays out the form for the first-two play.
 * PK10CodeTransformTheFirstThreeDuplex turns per-row selections into three-number codes with no
 * number repeated. PK10CodeTransformTheFirstTwo fills a combo box with play names, and setting its
 * index raises StartLayout. StartLayout detaches the previous button and grid handlers, swaps in
 * new duplex objects when "前二复式" is chosen, rearranges controls and reattaches handlers through
 * PlayDenomination. Shared state is m_I_PlayStrategy plus the static
 * MainForm.m_I_CodeTransformCellClick. Controls are found by name on every call, so a missing name
 * leaves a null reference.
 */
using GameBot;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using System.Management;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

using LitJson;
using System.Security.Policy;

namespace GameBot
{
    public partial class PK10CodeTransform
    {
        /// <summary>
        /// 前三是复式
        /// </summary>
        public partial class PK10CodeTransformTheFirstThreeDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 将玩家选择的号码转第前三直选号码输出
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<String> NotRepeatAssemble(List<String[]> p_nLnAstSelectedNumber)
            {
                #region 原始正确

                // l_iCombinationNum ends as the product of the lengths of every row in the list,
                // so any empty row makes it 0 and the method returns an empty list.
                int l_iCombinationNum = 1;
                String l_strCode;
                List<String> l_sCodeList = new List<String>();
                List<String> l_BackCodeList = new List<String>();

                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    l_iCombinationNum = l_iCombinationNum * p_nLnAstSelectedNumber[i].Length;
                }

                // Each nWeishu is decoded as a mixed-radix number with row 0 as the slowest digit;
                // e.g. row lengths 2,3,2 give 12 combinations, and nWeishu 7 picks index
                // 7*2/12%2=1, 7*6/12%3=0 and 7*12/12%2=1 from the three rows.
                for (int nWeishu = 0; nWeishu < l_iCombinationNum; nWeishu++)
                {
                    l_strCode = "";
                    // Only the first three rows are read, so the list must hold at least three
                    // rows; values are joined by single spaces, which the filter below splits on.
                    for (int nCodeWei = 0; nCodeWei < 3; nCodeWei++)
                    {
                        // nWeishu * GetConvertIndex / l_iCombinationNum equals nWeishu divided by
                        // the product of the lengths of the rows after nCodeWei, and % Length
                        // takes this row's digit; multiplying first keeps the division exact, but
                        // the product must fit in an int.
                        l_strCode += p_nLnAstSelectedNumber[nCodeWei][nWeishu * GetConvertIndex(p_nLnAstSelectedNumber, nCodeWei) / l_iCombinationNum % p_nLnAstSelectedNumber[nCodeWei].Length];

                        if (nCodeWei < 2)
                        {
                            l_strCode += " ";
                        }
                    }
                    l_sCodeList.Add(l_strCode);
                }

                // Filter pass: a code is kept only when no number appears in two positions, so "01
                // 02 03" stays while "01 02 01" is dropped.
                for (int i = 0; i < l_sCodeList.Count; i++)
                {
                    string[] str = l_sCodeList[i].Split(' ');
                    int x = -1;
                    Boolean l_bolOrDup = true;

                    for (int j = 0; j < str.Length; j++)
                    {
                        // Array.IndexOf returns the first match, so for the second "01" in "01 02
                        // 01" it gives 0 instead of 2 and marks the code as repeated.
                        x = Array.IndexOf(str, str[j]);
                        if (x != j)
                        {
                            l_bolOrDup = false;
                        }
                    }

                    if (l_bolOrDup == true)
                    {
                        l_BackCodeList.Add(l_sCodeList[i]);
                    }
                }

                // Results keep the enumeration order, with row 0 changing slowest and the last row
                // fastest.
                return l_BackCodeList;
                #endregion
            }

            /// <summary>
            /// 返回每位的选择的组合下注基数
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">代选中的四行每行的下注数字</param>
            /// <param name="p_iIndex">选中项目的index值</param>
            /// <returns>返回全组合计算中每位代入数据的10进制基数</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private int GetConvertIndex(List<string[]> p_nLnAstSelectedNumber, int p_iIndex)
            {
                // Result is the product of the lengths of rows 0 through p_iIndex inclusive;
                // lengths 2,3,2 give 2 for index 0, 6 for index 1 and 12 for index 2, and an index
                // past the last row gives the product of all rows.
                int l_iConvertIndex = 1;

                for (int l_ionindex = 0; l_ionindex < p_nLnAstSelectedNumber.Count; l_ionindex++)
                {
                    if (l_ionindex <= p_iIndex)
                    {
                        l_iConvertIndex = l_iConvertIndex * p_nLnAstSelectedNumber[l_ionindex].Length;
                    }
                    else
                    {
                        break;
                    }
                }

                return l_iConvertIndex;
            }
        }


        /// <summary>
        /// 前二玩法类
        /// </summary>
        public partial class PK10CodeTransformTheFirstTwo : iPlayClass
        {
            /// <summary>
            /// Set once in the constructor and used by every layout method as the root for finding
            /// controls by name.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 构造函数，初始化主窗体
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public PK10CodeTransformTheFirstTwo(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayHeader_1 = m_oMainFormObject.Controls.Find("m_CboPlayHeader_One", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayHeader_2 = m_oMainFormObject.Controls.Find("m_CboPlayHeader_Two", true).FirstOrDefault() as ComboBox;

                List<String> l_ListStr = new List<string>();
                // Collects app_methodname from the menu entry whose lotteryid equals P_LOTTERYID;
                // Find runs again on every iteration, and if no entry matches it returns null and
                // reading .data throws.
                for (int l_iIndex = 0; l_iIndex < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(xm => xm.data.lotteryid == Convert.ToInt32(BetData.Instance.P_LOTTERYID)).data.realdata.Count; l_iIndex++)
                {
                    l_ListStr.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(xm => xm.data.lotteryid == Convert.ToInt32(BetData.Instance.P_LOTTERYID)).data.realdata[l_iIndex].app_methodname);
                }

                // These names become the combo items in menu order, so item 0 is the first method
                // of that lottery.
                String[] l_cboChoice = l_ListStr.ToArray();

                #region 绑定玩法下注条件选项
                cboPlayHeader_2.Items.Clear();
                cboPlayHeader_2.Items.AddRange(l_cboChoice);
                #endregion


                // Removing before adding keeps this instance from holding StartLayout twice; the
                // removal only matches a handler bound to this same object.
                cboPlayHeader_2.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayHeader_2.SelectedIndexChanged += new EventHandler(StartLayout);

                // Items.Clear leaves the selection at -1, so setting 0 raises SelectedIndexChanged
                // and runs StartLayout at once; the menu needs at least one entry or this setter
                // throws.
                cboPlayHeader_2.SelectedIndex = 0;

                HideCheckBox();
            }

            /// <summary>
            /// 注册玩法事件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                Button btnGetSelected = m_oMainFormObject.Controls.Find("btnSelected", true).FirstOrDefault() as Button;
                Button btnSubmit = m_oMainFormObject.Controls.Find("btnSubmit", true).FirstOrDefault() as Button;

                // A strategy already chosen through StartLayout is kept; only when none exists
                // does a first-two duplex become the default.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new PK10CodeTransform.PK10CodeTransformTheFirstTwoDuplex(m_oMainFormObject);
                }
                // Each call adds one more subscription to both buttons; StartLayout detaches the
                // current ones before calling this, so one handler per button remains after each
                // selection change.
                btnGetSelected.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnSubmit.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 再次选择注册的玩法响应事件，这里只用这种方法取消上次的
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The old reference must be detached from the buttons before this replacement,
                // because removal matches the delegate of whatever object is held at that moment.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 响应事件，主要布局2个界面与切换逻辑
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                //我个人认为可以这么做去选择
                ComboBox cbo = sender as ComboBox;

                Button btnGetSelected = m_oMainFormObject.Controls.Find("btnSelected", true).FirstOrDefault() as Button;
                Button btnSubmit = m_oMainFormObject.Controls.Find("btnSubmit", true).FirstOrDefault() as Button;
                DataGridView dviewRotationList = m_oMainFormObject.Controls.Find("dgvRotationList", true).FirstOrDefault() as DataGridView;

                //注销响应事件
                if (m_I_PlayStrategy != null)
                {
                    // A new delegate for the same object and method compares equal to the attached
                    // one, so this removal works only while m_I_PlayStrategy is still the object
                    // that was subscribed.
                    btnGetSelected.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnSubmit.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dviewRotationList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }
                // The combo must have a selected item; its text is compared exactly against the
                // play name.
                String l_strSelect = cbo.SelectedItem.ToString();
                //现在仅仅转换前二格式代码
                if (l_strSelect == "前二复式")
                {
                    //替换原先的事件
                    MainForm.m_I_CodeTransformCellClick = new PK10CodeTransformTheFirstTwoDuplex(m_oMainFormObject);
                    // The strategy gets its own duplex instance, separate from the one stored for
                    // cell clicks, so the two keep no instance state in common.
                    ChoiceStrategy(new PK10CodeTransformTheFirstTwoDuplex(m_oMainFormObject));

                    // Layout runs only for this play, after both new objects are in place and
                    // before the cell-click handler is reattached.
                    DuplexLayout();

                }
                // For any selection other than "前二复式", the previous cell-click object is attached
                // again. If none was ever created, nothing is attached.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dviewRotationList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                // Clearing runs after layout and before PlayDenomination reattaches the button
                // handlers to the current strategy.
                ClearControlvalue();
                PlayDenomination();
            }

            #region  前二界面布局逻辑,只做主要实现，松散布局上面算法的计算逻辑
            /// <summary>
            /// 前二的复式界面布局，简化不使用代码描述。
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DuplexLayout()
            {

                // The Y of lbl_MoreLess is the base for placing the combo boxes and side labels
                // further down.
                Label l_lbl_MoreLess = m_oMainFormObject.Controls.Find("lbl_MoreLess", true).FirstOrDefault() as Label;
                Panel pnlPlacedAnOrderContainer = m_oMainFormObject.Controls.Find("pnlPlacedAnOrderContainer", true).FirstOrDefault() as Panel;

                // Buttons move to a fixed Y of 290, not one relative to lbl_MoreLess.
                MoveButton(290);
                // Combos sit 349 px and labels 354 px below lbl_MoreLess, 5 px apart; a base Y of
                // 10 puts the combos at 359 and 389 and the labels at 364 and 394.
                MoveComboBox(l_lbl_MoreLess.Location.Y + 349);
                DuplexLabel(l_lbl_MoreLess.Location.Y + 354);


                // Fixed container size fits the two visible rows of ten checkboxes.
                pnlPlacedAnOrderContainer.Size = new Size(280, 295);

                // Two option checkboxes are shown and three hidden, matching the two positions of
                // this play.
                CheckBox l_oCheckBox = m_oMainFormObject.Controls.Find("chk_Num_01", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = true;
                l_oCheckBox = m_oMainFormObject.Controls.Find("chk_Num_02", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = true;
                l_oCheckBox = m_oMainFormObject.Controls.Find("chk_Num_03", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                l_oCheckBox = m_oMainFormObject.Controls.Find("chk_Num_04", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;
                l_oCheckBox = m_oMainFormObject.Controls.Find("chk_Num_05", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Visible = false;

                // Names are built as "chk_WDNum_0" + i, so i = 10 looks up "chk_WDNum_010" rather
                // than "chk_WDNum_10"; the form's control names must follow this pattern.
                for (int i = 1; i < 11; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chk_WDNum_0" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = true;
                }
                // The second row of ten, for the second position, is shown the same way.
                for (int i = 1; i < 11; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chk_CDNum_0" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = true;
                }
                // The three remaining rows of ten are hidden, leaving only the two positions a
                // first-two code uses.
                for (int i = 1; i < 11; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chk_CDNum_01_0" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }

                for (int i = 1; i < 11; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chk_CDNum_02_0" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    l_oCheckBox = m_oMainFormObject.Controls.Find("chk_CDNum_03_0" + i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 隐藏lbl并设置位置
            /// </summary>
            /// <param name="p_iYPoint"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DuplexLabel(Int32 p_iYPoint)
            {
                Label l_lbl_WD = m_oMainFormObject.Controls.Find("lbl_WD", true).FirstOrDefault() as Label;
                Label l_lbl_CD_One = m_oMainFormObject.Controls.Find("lbl_CD_One", true).FirstOrDefault() as Label;
                Label l_lbl_CD_Two = m_oMainFormObject.Controls.Find("lbl_CD_Two", true).FirstOrDefault() as Label;
                Label l_lbl_CD_Three = m_oMainFormObject.Controls.Find("lbl_CD_Three", true).FirstOrDefault() as Label;
                Label l_CD_Four = m_oMainFormObject.Controls.Find("lbl_CD_Four", true).FirstOrDefault() as Label;
                Label l_CD_Five = m_oMainFormObject.Controls.Find("lbl_CD_Five", true).FirstOrDefault() as Label;

                Label l_lbl_Much = m_oMainFormObject.Controls.Find("lbl_Much", true).FirstOrDefault() as Label;
                Label l_lbl_Less = m_oMainFormObject.Controls.Find("lbl_Less", true).FirstOrDefault() as Label;

                // Only the first two row captions stay visible, retitled for the two positions.
                l_lbl_WD.Visible = true;
                l_lbl_CD_One.Visible = true;

                l_lbl_CD_Two.Visible = false;
                l_lbl_CD_Three.Visible = false;

                l_CD_Four.Visible = false;
                l_CD_Five.Visible = false;

                l_lbl_WD.Text = "万位：";
                l_lbl_CD_One.Text = "仟位：";



                Label l_oLbl = m_oMainFormObject.Controls.Find("lbl_Hundreds", true).FirstOrDefault() as Label;
                Label l_oLblO = m_oMainFormObject.Controls.Find("lbl_Ten", true).FirstOrDefault() as Label;
                Label l_oLblT = m_oMainFormObject.Controls.Find("lbl_Single", true).FirstOrDefault() as Label;
                Label l_oLblTh = m_oMainFormObject.Controls.Find("lbl_LetterOne", true).FirstOrDefault() as Label;
                Label l_oLblF = m_oMainFormObject.Controls.Find("lbl_LetterTwo", true).FirstOrDefault() as Label;
                Label l_oLblFi = m_oMainFormObject.Controls.Find("lbl_LetterThree", true).FirstOrDefault() as Label;
                Label l_oLblS = m_oMainFormObject.Controls.Find("lbl_LetterFour", true).FirstOrDefault() as Label;
                Label l_oLblSe = m_oMainFormObject.Controls.Find("lbl_LetterFive", true).FirstOrDefault() as Label;
                Label l_oLblEi = m_oMainFormObject.Controls.Find("lbl_BigOne", true).FirstOrDefault() as Label;
                Label l_oLblN = m_oMainFormObject.Controls.Find("lbl_BigTwo", true).FirstOrDefault() as Label;

                // All other labels are hidden so nothing from another play's layout remains.
                l_oLbl.Visible = false;
                l_oLblO.Visible = false;
                l_oLblT.Visible = false;
                l_oLblTh.Visible = false;
                l_oLblF.Visible = false;
                l_oLblFi.Visible = false;
                l_oLblS.Visible = false;
                l_oLblSe.Visible = false;
                l_oLblEi.Visible = false;
                l_oLblN.Visible = false;

                // Labels sit at x=4 with the second 30 px below the first, the same spacing
                // MoveComboBox gives the combos.
                l_lbl_Much.Location = new Point(4, p_iYPoint);
                l_lbl_Less.Location = new Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// 移动获取选中内容按钮
            /// </summary>
            /// <param name="p_iYPoint"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton(Int32 p_iYPoint)
            {
                Button l_btnSelected = m_oMainFormObject.Controls.Find("btnSelected", true).FirstOrDefault() as Button;
                Button l_btnSubmit = m_oMainFormObject.Controls.Find("btnSubmit", true).FirstOrDefault() as Button;
                Button l_btnClear = m_oMainFormObject.Controls.Find("btnClear", true).FirstOrDefault() as Button;
                Button l_btnRepet = m_oMainFormObject.Controls.Find("btnRepet", true).FirstOrDefault() as Button;

                // Only Y changes; each button keeps its X, so their left-to-right order is
                // unchanged.
                l_btnSelected.Location = new Point(l_btnSelected.Location.X, p_iYPoint);
                l_btnSubmit.Location = new Point(l_btnSubmit.Location.X, p_iYPoint);
                l_btnClear.Location = new Point(l_btnClear.Location.X, p_iYPoint);
                l_btnRepet.Location = new Point(l_btnRepet.Location.X, p_iYPoint);
            }

            /// <summary>
            /// 定义比例组合框
            /// </summary>
            /// <param name="p_iYPoint"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveComboBox(Int32 p_iYPoint)
            {
                ComboBox l_Num_01 = m_oMainFormObject.Controls.Find("cbo_Num_01", true).FirstOrDefault() as ComboBox;
                ComboBox l_Num_02 = m_oMainFormObject.Controls.Find("cbo_Num_02", true).FirstOrDefault() as ComboBox;

                // Combos sit at x=70, right of the labels at x=4, 30 px apart to pair with them.
                l_Num_01.Location = new Point(70, p_iYPoint);
                l_Num_02.Location = new Point(70, p_iYPoint + 30);
            }
            #endregion
        }


    }
}
