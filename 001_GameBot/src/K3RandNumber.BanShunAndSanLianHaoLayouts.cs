/*
 * Lays out the options panel of the main form for two play types, and keeps one betting strategy
 * attached to the form's buttons. Each helper finds form controls by name, then shows, hides,
 * labels or moves them by a shared vertical offset. When the second option box changes,
 * StartLayout runs. It detaches the old strategy, builds a new one into the static
 * MainForm.m_I_PlayGameStrategy, and re-lays the panel. It then clears earlier entries and
 * attaches the new strategy to btnBetSelect and btnSaveProgramSet. The strategy object is the only state
 * shared across play classes, so detaching must happen before it is replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Management;

namespace GameBot
{
    partial class K3RandNumber
    {
        #region 快三群組
        public partial class K3RandNumberBanShun : iPlayClass
        {
            /// <summary>
            /// Hides lbOpenBox and the two time labels, and moves the count and period labels by
            /// moveY so they follow the panel's shifted layout.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel(int moveY)
            {
                // Controls.Find with true searches every nested container. FirstOrDefault yields
                // null when the name is missing, so each named control must exist or the next
                // property set throws NullReferenceException.
                Label lbOpenBox = m_oMainFormObject.Controls.Find("lbOpenBox", true).FirstOrDefault() as Label;
                Label lbOpenBoxCount = m_oMainFormObject.Controls.Find("lbOpenBoxCount", true).FirstOrDefault() as Label;
                Label lbOpenBoxPeriod = m_oMainFormObject.Controls.Find("lbOpenBoxPeriod", true).FirstOrDefault() as Label;

                lbOpenBox.Visible = false;
                // With moveY of -15, the count label goes from y 95 to 80 and the period label
                // from 120 to 105, keeping their 25-pixel gap.
                lbOpenBoxCount.Location = new Point(8, 95 + moveY);
                lbOpenBoxPeriod.Location = new Point(8, 120 + moveY);

                Label lbOpenBoxTime = m_oMainFormObject.Controls.Find("lbOpenBoxTime", true).FirstOrDefault() as Label;
                Label lbOpenBoxTimeCount = m_oMainFormObject.Controls.Find("lbOpenBoxTimeCount", true).FirstOrDefault() as Label;

                lbOpenBoxTime.Visible = false;
                lbOpenBoxTimeCount.Visible = false;
            }

            /// <summary>
            /// First hides every option box the panel can use, whatever was shown before. It then
            /// shows only the set that flag asks for: 0 gives twelve labelled number boxes plus
            /// cboOpenBox, and 1 gives a single number box. Any other flag leaves everything
            /// hidden.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideBar(int flag)
            {
                CheckBox chk;
                chk = m_oMainFormObject.Controls.Find("cboOpenBoxCount", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("cboOpenBoxPeriodCount", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;


                // The counts 6, 20 and 30 must match how many boxes of each name the form holds,
                // since a missing name fails the lookup.
                for (int i = 0; i < 6; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("cbo_oOpenBoxPeriodStyle" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                for (int i = 0; i < 20; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("cboOpenBoxPeriod_" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                chk = m_oMainFormObject.Controls.Find("cboOpenBox", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 30; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("cboOpenBoxNumber_" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;

                }

                chk = m_oMainFormObject.Controls.Find("cboTimeTo", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("cboTimePeriod", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("cboTimeHour" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;

                    chk = m_oMainFormObject.Controls.Find("cboTimeSecond" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                // chk is pointed at cboOpenBox here so each case can set its visibility before the
                // loop reuses chk for the number boxes.
                chk = m_oMainFormObject.Controls.Find("cboOpenBox", true).FirstOrDefault() as CheckBox;

                switch (flag)
                {
                    // Only box 0 is moved; boxes 1 to 11 keep the positions the form already gives
                    // them and just get new text.
                    case 0:
                        chk.Visible = true;
                        for (int i = 0; i < 12; i++)
                        {
                            chk = m_oMainFormObject.Controls.Find("cboOpenBoxNumber_" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chk.Location = new Point(135, 35);
                                    chk.Text = "大(4,5,6,11,12,13)";
                                    break;
                                case 1:
                                    chk.Text = "小(1,2,3,8,9,10)";
                                    break;
                                case 2:
                                    chk.Text = "单(3,5,7,9,11,13)";
                                    break;
                                case 3:
                                    chk.Text = "双(4,6,8,10,12,14)";
                                    break;
                                case 4:
                                    chk.Text = "三不同号";
                                    break;
                                case 5:
                                    chk.Text = "二不同号";
                                    break;
                                case 6:
                                    chk.Text = "和值3,18";
                                    break;
                                case 7:
                                    chk.Text = "和值4,17";
                                    break;
                                case 8:
                                    chk.Text = "和值5,16";
                                    break;
                                case 9:
                                    chk.Text = "和值6,15";
                                    break;
                                case 10:
                                    chk.Text = "和值7,14";
                                    break;
                                case 11:
                                    chk.Text = "和值8,13";
                                    break;
                            }
                            chk.Visible = true;
                        }

                        //隐藏的chk
                        for (int i = 12; i < 30; i++)
                        {
                            chk = m_oMainFormObject.Controls.Find("cboOpenBoxNumber_" + i, true).FirstOrDefault() as CheckBox;
                            chk.Visible = false;
                        }
                        break;

                    // Hides cboOpenBox and shows one box, moved left to x 85 since it stands alone
                    // on its row.
                    case 1:
                        chk.Visible = false;
                        for (int i = 0; i < 1; i++)
                        {
                            chk = m_oMainFormObject.Controls.Find("cboOpenBoxNumber_" + i, true).FirstOrDefault() as CheckBox;
                    


                            switch (i)
                            {
                                case 0:
                                    chk.Location = new Point(85, 35);
                                    chk.Text = "和值9,10";
                                    break;
                            }
                            chk.Visible = true;
                        }

                        //隐藏的chk
                        for (int i = 1; i < 30; i++)
                        {
                            chk = m_oMainFormObject.Controls.Find("cboOpenBoxNumber_" + i, true).FirstOrDefault() as CheckBox;
                            chk.Visible = false;
                        }
                        break;
                }
            }

            /// <summary>
            /// Places the bet amount field at y 58 plus moveY and hides the period count field,
            /// which these layouts do not use.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideNumericUpDown(int moveY)
            {
                NumericUpDown txt = m_oMainFormObject.Controls.Find("numBetPrice", true).FirstOrDefault() as NumericUpDown;
                txt.Location = new Point(7, 58 + moveY);
                txt.Visible = true;
                txt = m_oMainFormObject.Controls.Find("numPeriodCount", true).FirstOrDefault() as NumericUpDown;
                txt.Visible = false;
            }

            /// <summary>
            /// Shifts the run button with the rest of the panel, from y 115 to 100 when moveY is
            /// -15.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveButton(int moveY)
            {
                Button btn = m_oMainFormObject.Controls.Find("btnABC", true).FirstOrDefault() as Button;
                btn.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// The message box starts at y 145 plus moveY, keeping it below the labels moved by
            /// ShowAndModifyLabel.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox richTextBox = m_oMainFormObject.Controls.Find("richTextBoxMessage", true).FirstOrDefault() as RichTextBox;
                richTextBox.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// Resets the panel to an empty state after a layout change, so ticks and messages from
            /// the previous play type are not carried into the new one. It only unchecks boxes and
            /// does not change their visibility.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                Label lbOpenBoxCount = m_oMainFormObject.Controls.Find("lbOpenBoxCount", true).FirstOrDefault() as Label;
                RichTextBox richTextBox2 = m_oMainFormObject.Controls.Find("richTextBoxMessage", true).FirstOrDefault() as RichTextBox;
                // Until new draw records arrive, the count label shows this prompt in place of any
                // earlier count.
                lbOpenBoxCount.Text = "尚未获得开奖记录," +
                                     "请打开“通知设置”或检查程式更新并更新本程式!";
                richTextBox2.Text = ""; 

                CheckBox chk;
                chk = m_oMainFormObject.Controls.Find("cboOpenBoxPeriodCount", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                for (int i = 0; i < 20; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("cboOpenBoxPeriod_" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                chk = m_oMainFormObject.Controls.Find("cboOpenBox", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 30; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("cboOpenBoxNumber_" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

        }
        #endregion

        #region 三连号
        public partial class K3RandNumberSanLianHao : iPlayClass
        {
            /// <summary>
            /// The form whose controls every method here looks up; set once in the constructor.
            /// </summary>
            MainForm m_oMainFormObject;
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// Fills cboOption2 with the method names listed under the menu entry whose title
            /// contains the text selected in cboPlayHeader_. The last step selects the first entry,
            /// which starts the first layout.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3RandNumberSanLianHao(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader_", true).FirstOrDefault() as ComboBox;
                ComboBox cboOption1 = m_oMainFormObject.Controls.Find("cboOption1", true).FirstOrDefault() as ComboBox;
                ComboBox cboOption2 = m_oMainFormObject.Controls.Find("cboOption2", true).FirstOrDefault() as ComboBox;

                List<string> list_NowPlayStyle_of_iCodingData = new List<string>();
                // The menu entry is searched again on every pass; its realdata count sets how many
                // names go into the list, in menu order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    list_NowPlayStyle_of_iCodingData.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] array = list_NowPlayStyle_of_iCodingData.ToArray();
                cboOption1.SelectedIndex = 0;
                cboOption2.SelectedIndexChanged -= s_evStartLayout;
                cboOption2.Items.Clear();
                cboOption2.Items.AddRange(array);
                // The handler is attached before SelectedIndex is set. Items.Clear leaves the
                // index at -1, so the change to 0 raises SelectedIndexChanged and runs StartLayout
                // for the first item.
                s_evStartLayout = new EventHandler(StartLayout);
                cboOption2.SelectedIndexChanged += s_evStartLayout;
                cboOption2.SelectedIndex = 0;
                
            }

            /// <summary>
            /// Attaches the current strategy's Execute to both btnBetSelect and btnSaveProgramSet. If no
            /// strategy has been chosen yet, it first creates the single-play one. Each call adds
            /// handlers, so callers must detach the previous ones first, as StartLayout does.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                Button button = m_oMainFormObject.Controls.Find(BetSelectControl.BUTTON, true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberSanLianHaoSinglePlay(m_oMainFormObject);
                }

                // Clicking either button runs the same strategy object held in the static field,
                // shared by all play classes.
                button.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// Replaces the shared static strategy; any handlers still bound to the old object are
            /// not touched here.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs when cboOption2 changes. It picks the layout and strategy for the selected
            /// play, then moves the shared controls by one offset. It clears old entries, binds the
            /// new strategy and re-adds the save handler.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboOption2 = sender as ComboBox;
                Button button = m_oMainFormObject.Controls.Find(BetSelectControl.BUTTON, true).FirstOrDefault() as Button;
                //取消所有選單綁定的函數
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // Detaching must happen before ChoiceStrategy replaces the static field.
                    // Afterwards the old object can no longer be named, and its Execute would keep
                    // firing. A new delegate with the same target and method is equal to the one
                    // added, so -= removes it.
                    button.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                int moveY = 0;

                // The item text must match a case exactly. If neither matches, no strategy is
                // chosen, moveY stays 0, and PlayDenomination reattaches the previous strategy.
                switch (cboOption2.SelectedItem.ToString())
                {
                    case "三【三连号-标准键投】":
                        ShowAndHideBar(0);
                        moveY = 0;
                        ChoiceStrategy(new K3RandNumberSanLianHaoSinglePlay(m_oMainFormObject));
                        break;

                    case "三【三连号-经典快投】":
                        ShowAndHideBar(1);
                        // The one-box layout is a row shorter, so everything below moves up 15
                        // pixels.
                        moveY = -15;
                        ChoiceStrategy(new K3RandNumberSanLianHaoGeneralPlay(m_oMainFormObject));
                        break;
                }

                // All four helpers get the same moveY, so labels, amount field, button and message
                // box keep their spacing to each other.
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();
                PlayDenomination();

                // Removing then adding leaves exactly one save handler, placed after the
                // strategy's Execute bound by PlayDenomination. Handlers run in the order added,
                // so a save click runs the strategy first.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);

            }

            /// <summary>
            /// Same placement as in the other play class: hides the open and time labels, and moves
            /// the count and period labels to y 95 and 120 plus moveY.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel(int moveY)
            {
                Label lbOpenBox = m_oMainFormObject.Controls.Find("lbOpenBox", true).FirstOrDefault() as Label;
                Label lbOpenBoxCount = m_oMainFormObject.Controls.Find("lbOpenBoxCount", true).FirstOrDefault() as Label;
                Label lbOpenBoxPeriod = m_oMainFormObject.Controls.Find("lbOpenBoxPeriod", true).FirstOrDefault() as Label;

                lbOpenBox.Visible = false;
                lbOpenBoxCount.Location = new Point(8, 95 + moveY);
                lbOpenBoxPeriod.Location = new Point(8, 120 + moveY);

                Label lbOpenBoxTime = m_oMainFormObject.Controls.Find("lbOpenBoxTime", true).FirstOrDefault() as Label;
                Label lbOpenBoxTimeCount = m_oMainFormObject.Controls.Find("lbOpenBoxTimeCount", true).FirstOrDefault() as Label;

                lbOpenBoxTime.Visible = false;
                lbOpenBoxTimeCount.Visible = false;
            }
        }
        #endregion
    }
}
