/*
 * Two nested play classes run a WinForms number-picking screen, finding every control on the
 * shared main form by name. The strategy part checks that each row's NumericUpDown count fits that
 * row's candidate numbers and draws that many distinct numbers per row at random. It then totals a
 * bet count from the first row through a fixed lookup table and writes the first row into the
 * preview box joined by "|". The layout class fills the play combo box from BetData for the
 * selected header entry, hooks StartLayout to its selection change, and places labels. Button
 * handlers go through the static MainForm.m_I_PlayGameStrategy, so the old strategy's Execute is
 * detached before a new strategy is stored there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 极速赛车玩法:玩法具体的实现类
    /// 使用环境:三D,极速幸运馆,极速赛车,赛车冠亚军和
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheSecondKuaDu : iPlayGameStrategy
        {
            /// <summary>
            /// 选取的个数不能超过随机号码的长度
            /// </summary>
            /// <param name="p_nLnAstCheckedState">原始数据列表</param>
            /// <returns>true:验证拿掉选取号码后原始数据列表还有号码</returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Row i of the list is matched to the control nudCountPairNumber(i+1), so controls
                // are numbered from 1 while rows are indexed from 0; a list of two rows checks
                // nudCountPairNumber1 and nudCountPairNumber2.
                NumericUpDown oPairСup;
                for (int i = 0;i < p_nLnAstCheckedState.Count; i++)
                {
                    oPairСup = m_oMainFormObject.Controls.Find("nudCountPairNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    // The scan stops at the first row whose requested count exceeds its
                    // candidates. A count equal to the row length passes, so every number of that
                    // row may be drawn, and an empty list returns true.
                    if (oPairСup.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }


            /// <summary>
            /// 随机选择指定个数的号码
            /// </summary>
            /// <param name="p_nLnAstCheckedState">程序确认后的初始号码</param>
            /// <returns>随机选取真实的号码</returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLstRandnubmer = new List<string[]>();
                // Seeding from a new Guid's hash gives each call its own seed, even when two calls
                // fall within the same clock tick.
                Random oRankObject = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstnudCountPair = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTmpRandId = 0;

                // The count controls are collected up front in row order, so nLstnudCountPair[i]
                // is the control for row i in the loop below.
                for (int i=1; i<= p_nLnAstCheckedState.Count; i++)
                {
                    nLstnudCountPair.Add(m_oMainFormObject.Controls.Find("nudCountPairNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }
  
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The count must not exceed the row's length, which is the condition
                    // CheckSelectCount tests; each pass removes at least one value, and while that
                    // condition holds Next is never called on an empty row.
                    for (int j = 0; j < nLstnudCountPair[i].Value; j++)
                    {
                        // Next's upper bound is exclusive, so for a row of length 5 nTmpRandId
                        // falls in 0..4.
                        nTmpRandId = oRankObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nTmpRandId]);
                        // Removing the drawn value makes the draw without replacement, and j
                        // indexes the temp list correctly because that list is cleared after each
                        // row. The shortened array is stored back into the caller's list, so the
                        // caller's rows lose the drawn numbers. Example: row {"1","2","3"} with
                        // count 2; drawing "2" leaves {"1","3"}, and the second draw picks from
                        // those two.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }

                    // The temp list is copied into an array before Clear, so each output row keeps
                    // its own numbers while the list is reused.
                    nLstRandnubmer.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return nLstRandnubmer;
            }

            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstRandNumber">已经生成的真实号码</param>
            /// <returns>注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int iNoteAmount = 0;
                // Each number string in the first row is parsed as an integer and used as an index
                // into this table; only the first row is summed, and a value outside 0 to 9 would
                // throw. Example: first row {"0","3"} gives 10 + 14 = 24, and the label shows
                // "24注".
                int[] arrNoteAmount = new int[] { 10, 18, 16, 14, 12,10,8,6,4,2};
                Label oNoteAmountLabel;

                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    iNoteAmount += arrNoteAmount[Convert.ToInt32(p_nLnAstRandNumber[0][i])];
                }
                // The total is both returned and written to lblChangeLabelNumber, the same label
                // ClearPreviewNumber resets to "0注".
                oNoteAmountLabel = m_oMainFormObject.Controls.Find("lblChangeLabelNumber", true).FirstOrDefault() as Label;
                oNoteAmountLabel.Text = iNoteAmount + "注";

                return iNoteAmount;
            }

            /// <summary>
            /// 组合所有的奖金号码
            /// </summary>
            /// <param name="p_nLnAstRandNumber">已经生成的真实号码</param>
            /// <param name="p_iNoteAmount">计算的注数</param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // Only the first row of the drawn numbers is copied into the preview list, in draw
                // order.
                List<string> nLstCombinations = new List<string>();
                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    nLstCombinations.Add(p_nLnAstRandNumber[0][i]);
                }

                //显示组合后的有效号码
                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// 显示组合后的有效号码
            /// </summary>
            /// <param name="p_nLstCombinations">组合后的有效号码</param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox oPreviewNumber = m_oMainFormObject.Controls.Find("tbpreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The box is emptied first so the loop builds its text from scratch. The separator
                // goes only between items, so {"3","7","9"} shows "3|7|9" and an empty list leaves
                // the box blank.
                oPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    oPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        oPreviewNumber.Text += "|";
                    }
                }
            }

            /// <summary>
            /// 清空预览的数据
            /// </summary>
            private void ClearPreviewNumber()
            {
                // These are the bet-count label and preview box that CountNoteAmount and
                // DisplayPreviewNumber fill.
                Label oNoteAmountLabel = m_oMainFormObject.Controls.Find("lblChangeLabelNumber", true).FirstOrDefault() as Label;
                RichTextBox oPreviewNumber = m_oMainFormObject.Controls.Find("tbpreviewNumber", true).FirstOrDefault() as RichTextBox;
                oNoteAmountLabel.Text = "0注";
                oPreviewNumber.Text = "";
            }


        }

        /// <summary>
        /// 极速赛车角落-始终定位-位数选择的玩法
        /// </summary>
        public partial class AlwaysColorRandNumberPositioningBile : iPlayClass
        {
            // 窗体
            MainForm m_oMainFormObject;

            /// <summary>
            /// 作用:填充玩法下拉框,并设置左侧的按钮、标签和文本框
            /// </summary>
            /// <param name="p_oMainFormobject">主窗体</param>
            public AlwaysColorRandNumberPositioningBile(MainForm p_oMainFormobject)
            {
                // The form reference is stored before any lookup because every method of this
                // class finds its controls through it.
                m_oMainFormObject = p_oMainFormobject;
                ComboBox oTabHeadPlayer = m_oMainFormObject.Controls.Find("cboTabHeadPlayer", true).FirstOrDefault() as ComboBox;
                ComboBox oTabNavigationPlayer = m_oMainFormObject.Controls.Find("cboTabNavigationPlayer", true).FirstOrDefault() as ComboBox;
                ComboBox oTabSecondNavigationPlayer = m_oMainFormObject.Controls.Find("cboTabSecondNavigationPlayer", true).FirstOrDefault() as ComboBox;


                //增加数据源

                var nLstPlayName = new List<string>();
                // The menu entry is matched by the title text in cboTabHeadPlayer, and each
                // realdata item's method name becomes one choice; List.Find runs again for the
                // loop bound on every pass and again for each item.
                for (int i=0;i< BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(val => val.data.gtitle == oTabHeadPlayer.Text).data.realdata.Count; i++)
                        {
                    nLstPlayName.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(val => val.data.gtitle == oTabHeadPlayer.Text).data.realdata[i].app_methodname);
                }

                string[] arrHeapText = nLstPlayName.ToArray();


                //设置默认选择选择的Index
                oTabNavigationPlayer.SelectedIndex = 0;

                oTabSecondNavigationPlayer.Items.Clear();
                // The box is cleared and refilled before StartLayout is hooked, so filling it
                // raises nothing. The later SelectedIndex = 0 moves the selection from none to the
                // first item and runs StartLayout once through the new handler.
                oTabSecondNavigationPlayer.Items.AddRange(arrHeapText);

                //为玩法下拉框添加选择改变事件
                oTabSecondNavigationPlayer.SelectedIndexChanged += new EventHandler(StartLayout);

                //设置默认选择选择的Index
                oTabSecondNavigationPlayer.SelectedIndex = 0;

                //隐藏或者显示占位符背景图片
                ShowAndHideBar();

                //显示和隐藏左下角的Label文本
                ShowAndModifyLabel();
                //显示和隐藏选号区域的数字选择框
                ShowAndHideNumericUpDown();

                //移动按钮
                MoveButton();

                //移动显示预览区域的背景
                MoveRichtextBox();

                //移动预览区域文本
                MoveTextBox();


            }

            /// <summary>
            /// 为生成号码按钮和确定按钮注册当前玩法的执行事件
            /// </summary>
            public void PlayDenomination()
            {
                Button oClickRandomNumberButton = m_oMainFormObject.Controls.Find("btnClickRandomNumber", true).FirstOrDefault() as Button;

                // A strategy is created only when none is stored; after StartLayout has stored
                // one, that instance is the one wired up here.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberLocateBravery(m_oMainFormObject);
                          
                }


                // The generate button and the save button call the same Execute of the stored
                // strategy. Calling this again without first detaching would add a second
                // subscription and run Execute twice per click.
                oClickRandomNumberButton.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// 切换为不同的组件
            /// </summary>
            /// 使用环境:
            ///     1.在切换彩种之后
            ///     2.在切换玩法之后
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The strategy sits in a static field of MainForm, so the instance stored here is
                // the one later PlayDenomination and StartLayout calls attach or detach.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 切换为不同玩法的玩法布局
            /// </summary>
            /// <param name="sender">玩法下拉框</param>

            private void StartLayout(object sender, EventArgs e)
            {
                Button oClickRandomNumberButton = m_oMainFormObject.Controls.Find("btnClickRandomNumber", true).FirstOrDefault() as Button;

                // Detaching needs the old strategy still in the static field, so it runs before
                // ChoiceStrategy replaces it. A new EventHandler over the same object and method
                // equals the subscribed one, which is what lets -= remove it.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    oClickRandomNumberButton.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                ClearContent();
                // Each selection change builds a new strategy instance instead of reusing the
                // earlier one.
                ChoiceStrategy(new AlwaysColorRandNumberLocateBravery(m_oMainFormObject));
                // A strategy is now stored, so PlayDenomination wires this new instance rather
                // than creating another.
                PlayDenomination();

                //确定按钮的一个回调
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                // Removing before adding keeps btnSaveProgramSet_Click attached once, however
                // often the selection changes. Re-adding it after PlayDenomination places it after
                // Execute, so on a save click Execute runs first.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }




            /// <summary>
            /// 显示相应的Label隐藏及位置设定
            /// </summary>
            private void ShowAndModifyLabel()
            {
                //获取窗体对象的标记
                Label oTabHeadPlayerName = m_oMainFormObject.Controls.Find("lblTabHeadPlayerName", true).FirstOrDefault() as Label;
                // Controls are found by name across the whole form tree; several of these labels
                // are only moved, or only given text, below.
                Label oLotteriesNavigationNameLabel = m_oMainFormObject.Controls.Find("lblLotteriesNavigationName", true).FirstOrDefault() as Label;
                Label oLotteriesSecondaryNavigationNameLabel = m_oMainFormObject.Controls.Find("lotteriesSecondaryNavigationNameLabel", true).FirstOrDefault() as Label;
                Label oLotteriesSecondaryAlertLabel = m_oMainFormObject.Controls.Find("lotteriesSecondaryAlertLabel", true).FirstOrDefault() as Label;
                Label oLotteriesNoteTextLabel = m_oMainFormObject.Controls.Find("lotteriesNoteTextLabel", true).FirstOrDefault() as Label;
                Label oLostteriesNumberTextLabel = m_oMainFormObject.Controls.Find("lostteriesNumberTextLabel", true).FirstOrDefault() as Label;
                Label oLostteriesMultipleTexttLabel = m_oMainFormObject.Controls.Find("lblChangeLabelNumber", true).FirstOrDefault() as Label;
                Label oLostteriesWinningStopLabel = m_oMainFormObject.Controls.Find("lostteriesWinningStopLabel", true).FirstOrDefault() as Label;
                Label oLostteriesBetTextLabel = m_oMainFormObject.Controls.Find("lostteriesBetTextLabel", true).FirstOrDefault() as Label;
                Label oEarlyWarningNumberLabel = m_oMainFormObject.Controls.Find("earlyWarningNumberLabel", true).FirstOrDefault() as Label;
                Label oEarlyWarningNumberTextLabel = m_oMainFormObject.Controls.Find("earlyWarningNumberTextLabel", true).FirstOrDefault() as Label;
                Label oNumberSumLabel = m_oMainFormObject.Controls.Find("numberSumLabel", true).FirstOrDefault() as Label;
                Label oDoubleNumberLabel = m_oMainFormObject.Controls.Find("doubleNumberLabel", true).FirstOrDefault() as Label;



                //左上角下拉框标签的位置设置
                oLotteriesNavigationNameLabel.Location = new System.Drawing.Point(3, 33);
                // The two top-left selector labels get fixed coordinates, 60 pixels apart
                // vertically.
                oLotteriesSecondaryNavigationNameLabel.Location = new System.Drawing.Point(3, 93);

                //左下角标签的位置设置
                oLostteriesMultipleTexttLabel.Location = new System.Drawing.Point(5, 333);
                // Fixed coordinates 25 pixels apart put the bet-count label above the stop label
                // at the lower left.
                oLostteriesWinningStopLabel.Location = new System.Drawing.Point(5, 358);

                //提示文本框区域
                oLostteriesBetTextLabel.Location = new System.Drawing.Point(oTabHeadPlayerName.Location.X + 375, oTabHeadPlayerName.Location.Y + 363);
                // The labels in this group follow lblTabHeadPlayerName by fixed offsets rather
                // than absolute points, so moving that label moves them all; with it at (10, 5),
                // the bet text label lands at (385, 368).
                oEarlyWarningNumberLabel.Location = new System.Drawing.Point(oTabHeadPlayerName.Location.X + 320, oTabHeadPlayerName.Location.Y + 398);
                oEarlyWarningNumberTextLabel.Location = new System.Drawing.Point(oTabHeadPlayerName.Location.X + 450, oTabHeadPlayerName.Location.Y + 398);
                oNumberSumLabel.Location = new System.Drawing.Point(oTabHeadPlayerName.Location.X + 390, oTabHeadPlayerName.Location.Y + 316);
                oDoubleNumberLabel.Location = new System.Drawing.Point(oTabHeadPlayerName.Location.X + 320, oTabHeadPlayerName.Location.Y + 398);

                //设置标签文本
                oLotteriesNavigationNameLabel.Text = "选择玩法方式";
                // Fixed captions are set on the two selector labels, the introduction label and
                // the two action labels.
                oLotteriesSecondaryNavigationNameLabel.Text = "彩种玩法方式";
                oLotteriesSecondaryAlertLabel.Text = "玩法介绍";
                oLotteriesNoteTextLabel.Text = "清空号码";
                oLostteriesNumberTextLabel.Text = "生成号码";

                //显示标签
                oLotteriesNavigationNameLabel.Visible = true;
                oLotteriesSecondaryNavigationNameLabel.Visible = true;
                oLotteriesSecondaryAlertLabel.Visible = true;
                oLotteriesNoteTextLabel.Visible = true;
                oLostteriesNumberTextLabel.Visible = true;



            }
        }
    }
}
