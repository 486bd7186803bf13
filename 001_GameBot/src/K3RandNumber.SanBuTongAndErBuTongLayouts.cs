/*
 * Lays out the WinForms controls of the main form for two K3 play kinds: 三不同 and 二不同. Every method
 * looks each control up by name with Controls.Find(name, true), which also searches nested
 * containers, then takes FirstOrDefault and casts with "as". A missing name or a control of
 * another type gives null, and the next property access throws a NullReferenceException. The 三不同
 * helpers set visibility, captions, positions and checked state of a grid of checkboxes named
 * ckb3bth0 to ckb3bth29 and of nearby inputs. The 二不同 constructor fills the play-kind combo from
 * BetData and wires its selection change to StartLayout. PlayDenomination binds the shared static
 * strategy's Execute to the play and save buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        /// 三不同
        /// </summary>
        public partial class K3RandNumberSanBuTong : iPlayClass
        {
            /// <summary>
            /// 大小单双号码显示与否
            /// </summary>
            /// <param name="flag">0：全部显示 1：大小单双 2:全部隐藏</param>
            private void ShowAndHideBar(int flag)
            {
                // Before the switch, ckbAll, ckbBgWinnerAll, ckbMaxDiv0-5 and ckb3bth0-19 are
                // hidden whatever the flag. Each case therefore only has to show what it needs.
                var checkbock = this.m_oMainFormObject.Controls.Find("ckbAll", true).FirstOrDefault() as CheckBox;
                checkbock.Visible = false;

                checkbock = this.m_oMainFormObject.Controls.Find("ckbBgWinnerAll", true).FirstOrDefault() as CheckBox;
                checkbock.Visible = false;
                for (int j = 0; j < 6; j++)
                {
                    checkbock = this.m_oMainFormObject.Controls.Find("ckbMaxDiv" + j, true).FirstOrDefault() as CheckBox;
                    checkbock.Visible = false;
                }

                for (int i = 0; i < 20; i++)
                {
                    checkbock = this.m_oMainFormObject.Controls.Find("ckb3bth" + i, true).FirstOrDefault() as CheckBox;
                    checkbock.Visible = false;
                }

                // ckbAllSan is looked up once here; each case sets its Visible first, before
                // checkbock is reused for other controls.
                checkbock = this.m_oMainFormObject.Controls.Find("ckbAllSan", true).FirstOrDefault() as CheckBox;

                // A flag other than 0, 1 or 2 matches no case. The controls hidden above stay
                // hidden, and ckbAllSan keeps its previous visibility.
                switch(flag)
                {
                    case 0: //显示全部
                        {
                            checkbock.Visible = true;
                            // Case 0 captions the first 20 boxes. Indices 0-5 are the triples
                            // "111" to "666", 6-9 the runs "123" to "456", and 10-18 other
                            // combinations starting with 1. Index 19 holds all six triples joined
                            // by commas. For example, i = 7 gives "234".
                            for (int i = 0; i < 20; i++)
                            {
                                checkbock = this.m_oMainFormObject.Controls.Find("ckb3bth" + i, true).FirstOrDefault() as CheckBox;
                                switch (i)
                                {
                                    case 0:
                                        checkbock.Text = "111";
                                        break;

                                    case 1:
                                        checkbock.Text = "222";
                                        break;

                                    case 2:
                                        checkbock.Text = "333";
                                        break;

                                    case 3:
                                        checkbock.Text = "444";
                                        break;

                                    case 4:
                                        checkbock.Text = "555";
                                        break;

                                    case 5:
                                        checkbock.Text = "666";
                                        break;

                                    case 6:
                                        checkbock.Text = "123";
                                        break;

                                    case 7:
                                        checkbock.Text = "234";
                                        break;

                                    case 8:
                                        checkbock.Text = "345";
                                        break;

                                    case 9:
                                        checkbock.Text = "456";
                                        break;

                                    case 10:
                                        checkbock.Text = "124";
                                        break;

                                    case 11:
                                        checkbock.Text = "125";
                                        break;

                                    case 12:
                                        checkbock.Text = "126";
                                        break;

                                    case 13:
                                        checkbock.Text = "134";
                                        break;

                                    case 14:
                                        checkbock.Text = "135";
                                        break;

                                    case 15:
                                        checkbock.Text = "136";
                                        break;

                                    case 16:
                                        checkbock.Text = "145";
                                        break;

                                    case 17:
                                        checkbock.Text = "146";
                                        break;

                                    case 18:
                                        checkbock.Text = "156";
                                        break;

                                    case 19:
                                        checkbock.Text = "111,222,333,444,555,666";
                                        break;
                                }
                                checkbock.Visible = true;
                            }
                            // Boxes 20-29 are hidden here, so all 30 grid boxes end this case with
                            // a set visibility.
                            for (int i = 20; i < 30; i++)
                            {
                                checkbock = this.m_oMainFormObject.Controls.Find("ckb3bth" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Visible = false;
                            }
                            
                            checkbock = this.m_oMainFormObject.Controls.Find("ckbAllSizeAndDan", true).FirstOrDefault() as CheckBox;
                            checkbock.Visible = false;

                            checkbock = this.m_oMainFormObject.Controls.Find("rbnAllWinNumberSize", true).FirstOrDefault() as CheckBox;
                            checkbock.Visible = false;

                            for (int i = 0; i < 6; i++)
                            {
                                checkbock = this.m_oMainFormObject.Controls.Find("ckbMaxDiv" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Visible = false;

                                checkbock = this.m_oMainFormObject.Controls.Find("ckbMinDiv" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Visible = false;
                            }
                        }
                        break;
                    case 1://显示大小单双
                        {
                            checkbock.Visible = true;
                            // Case 1 recaptions and shows only boxes 0-5, as 龙一 to 龙六. Boxes 6-19
                            // may still carry case 0 captions, but the next loop hides them.
                            for (int i = 0; i < 6; i++)
                            {
                                checkbock = this.m_oMainFormObject.Controls.Find("ckb3bth" + i, true).FirstOrDefault() as CheckBox;
                                switch(i)
                                {
                                    case 0:
                                        checkbock.Text = "龙一";
                                        break;

                                    case 1:
                                        checkbock.Text = "龙二";
                                        break;

                                    case 2:
                                        checkbock.Text = "龙三";
                                        break;

                                    case 3:
                                        checkbock.Text = "龙四";
                                        break;

                                    case 4:
                                        checkbock.Text = "龙五";
                                        break;

                                    case 5:
                                        checkbock.Text = "龙六";
                                        break;
                                }
                                checkbock.Visible = true;
                            }
                            // The loop starts at 6 so the six boxes just shown are not hidden
                            // again.
                            for (int i = 6; i < 30; i++)
                            {
                                checkbock = this.m_oMainFormObject.Controls.Find("ckb3bth" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Visible = false;
                            }

                            checkbock = this.m_oMainFormObject.Controls.Find("ckbAllSizeAndDan", true).FirstOrDefault() as CheckBox;
                            checkbock.Visible = false;

                            checkbock = this.m_oMainFormObject.Controls.Find("rbnAllWinNumberSize", true).FirstOrDefault() as CheckBox;
                            checkbock.Visible = false;

                            for (int i = 0; i < 6; i++)
                            {
                                checkbock = this.m_oMainFormObject.Controls.Find("ckbMaxDiv" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Visible = false;

                                checkbock = this.m_oMainFormObject.Controls.Find("ckbMinDiv" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Visible = false;
                            }
                        }
                        break;
                    case 2://全部隐藏
                        {
                            // Case 2 hides ckbAllSan and the whole 30-box grid. It shows the
                            // Max/Min rows instead.
                            checkbock.Visible = false;
                            for (int i = 0; i < 30; i++)
                            {
                                checkbock = this.m_oMainFormObject.Controls.Find("ckb3bth" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Visible = false;
                            }

                            checkbock = this.m_oMainFormObject.Controls.Find("ckbAllSizeAndDan", true).FirstOrDefault() as CheckBox;
                            checkbock.Visible = false;

                            checkbock = this.m_oMainFormObject.Controls.Find("rbnAllWinNumberSize", true).FirstOrDefault() as CheckBox;
                            checkbock.Visible = true;

                            // The captions are 1-based. i = 0 gives "1" and i = 5 gives "6", one
                            // per die face.
                            for (int i = 0; i < 6; i++)
                            {
                                checkbock = this.m_oMainFormObject.Controls.Find("ckbMaxDiv" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Text = (i + 1).ToString();
                                checkbock.Visible = true;

                                checkbock = this.m_oMainFormObject.Controls.Find("ckbMinDiv" + i, true).FirstOrDefault() as CheckBox;
                                checkbock.Visible = true;
                            }
                        }
                        break;
                }
            }

            /// <summary>
            /// 选择下方数字框或金额框显示
            /// </summary>
            /// <param name="flag">0：按金额投注 1：分开投注 2：倍数/期数投注</param>
            private void ShowAndHideNumericUpDown(int flag)
            {
                NumericUpDown numericUpDown = null;
                // Flags 0 and 1 differ only in nudBetMoney's Y position, 148 versus 43, and both
                // hide nudBetNumber. Flag 2 shows both inputs stacked at X 3, money at Y 55 above
                // number at Y 106. Any other flag changes nothing.
                switch(flag)
                {
                    case 0://按金额投注
                        {
                            numericUpDown = this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown;
                            // The location is absolute, so the result does not depend on where an
                            // earlier flag left the control.
                            numericUpDown.Location = new Point(7, 148);
                            numericUpDown.Visible = true;

                            numericUpDown = this.m_oMainFormObject.Controls.Find("nudBetNumber", true).FirstOrDefault() as NumericUpDown;
                            numericUpDown.Visible = false; 
                        }
                        break;
                    case 1://分开投注
                        {
                            numericUpDown = this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown;
                            numericUpDown.Location = new Point(7, 43);
                            numericUpDown.Visible = true;

                            numericUpDown = this.m_oMainFormObject.Controls.Find("nudBetNumber", true).FirstOrDefault() as NumericUpDown;
                            numericUpDown.Visible = false;
                        }
                        break;
                    case 2://倍数/期数投注(10,7或7,7)
                        {
                            numericUpDown = this.m_oMainFormObject.Controls.Find("nudBetMoney", true).FirstOrDefault() as NumericUpDown;
                            numericUpDown.Location = new Point(3, 55);
                            numericUpDown.Visible = true;

                            numericUpDown = this.m_oMainFormObject.Controls.Find("nudBetNumber", true).FirstOrDefault() as NumericUpDown;
                            numericUpDown.Location = new Point(3, 106);
                            numericUpDown.Visible = true;
                        }
                        break;
                    
                }
            }

            /// <summary>
            /// 投注按钮移动位置
            /// </summary>
            /// <param name="moveY">Y的移动</param>
            private void MoveButton(int moveY)
            {
                var button = this.m_oMainFormObject.Controls.Find("btnBonusStatPlay", true).FirstOrDefault() as Button;
                // The position is computed from a fixed base of (215, 115) rather than the
                // button's current location. Repeated calls with the same moveY give the same
                // place; for example, moveY = 30 puts it at (215, 145), and moveY = 0 restores the
                // base.
                button.Location = new Point(215 , 115 + moveY);
            }

            /// <summary>
            /// 富文本位移
            /// </summary>
            /// <param name="moveY">Y的移动</param>
            private void MoveRichtextBox(int moveY)
            {
                var richtextbox = this.m_oMainFormObject.Controls.Find("rbBonusStatContent", true).FirstOrDefault() as RichTextBox;
                // Like MoveButton, the offset applies to the fixed base (8, 145). For example,
                // moveY = -10 gives (8, 135), and calling it twice does not move the box further.
                richtextbox.Location = new Point(8 , 145 + moveY);
            }

            /// <summary>
            /// 清空显示
            /// </summary>
            private void ClearContent()
            {
                var label = this.m_oMainFormObject.Controls.Find("lblHotWarm", true).FirstOrDefault() as Label;
                var richtextbox = this.m_oMainFormObject.Controls.Find("rbBonusStatContent", true).FirstOrDefault() as RichTextBox;

                // The label goes back to the six die faces "1 2 3 4 5 6", and the result text box
                // is emptied.
                label.Text = "1 2 3 4 5 6";

                richtextbox.Text = "";

                var checkbock = this.m_oMainFormObject.Controls.Find("ckbAll", true).FirstOrDefault() as CheckBox;
                checkbock.Checked = false;

                // This loop unchecks boxes 0-19. The later loop covers all 30, so boxes 20-29 are
                // reset as well.
                for (int i = 0; i < 20; i++)
                {
                    checkbock = this.m_oMainFormObject.Controls.Find("ckb3bth" + i, true).FirstOrDefault() as CheckBox;
                    checkbock.Checked = false;
                }

                checkbock = this.m_oMainFormObject.Controls.Find("ckbAllSan", true).FirstOrDefault() as CheckBox;
                checkbock.Checked = false;

                // In WinForms, setting Checked to false on a box that is already unchecked raises
                // no CheckedChanged. Going over boxes 0-19 a second time only raises events for
                // boxes that were still checked.
                for (int i = 0; i < 30; i++)
                {
                    checkbock = this.m_oMainFormObject.Controls.Find("ckb3bth" + i, true).FirstOrDefault() as CheckBox;
                    checkbock.Checked = false;
                }
            }
        }

        /// <summary>
        /// 二不同
        /// </summary>
        public partial class K3RandNumberErBuTong : iPlayClass
        {
            /// <summary>
            /// Set once by the constructor; every control lookup in this class goes through it.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// The field is static so the handler attached by one instance can be detached by the
            /// constructor of the next. Without this, a combo reused across instances would keep
            /// calling an earlier instance's StartLayout.
            /// </summary>
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// The constructor needs cboPlayHeader to have a selected item, and cboBonusPlan to
            /// hold at least one item. It also needs BetData to contain a menu entry whose title
            /// contains that selection. Otherwise it throws.
            /// </summary>
            public K3RandNumberErBuTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                var cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                var cboBonusPlan = m_oMainFormObject.Controls.Find("cboBonusPlan", true).FirstOrDefault() as ComboBox;
                var cboPlayKindList = m_oMainFormObject.Controls.Find("cboPlayKindList", true).FirstOrDefault() as ComboBox;

                List<string> setup = new List<string>();
                // List.Find returns the first app_menu entry whose title contains the header text,
                // or null if none matches. Find runs again on every pass, both in the loop bound
                // and in the body. The app_methodname values are collected in realdata order and
                // become the combo items.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    setup.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                var data = setup.ToArray();

                // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if cboBonusPlan is
                // empty.
                cboBonusPlan.SelectedIndex = 0;

                // The old handler is detached before Clear and AddRange. The index changes caused
                // by reloading the items then do not run a previous instance's StartLayout. On
                // first construction the field is null and removing it does nothing.
                cboPlayKindList.SelectedIndexChanged -= s_evStartLayout;
                cboPlayKindList.Items.Clear();
                cboPlayKindList.Items.AddRange(data);

                // The new handler is bound to this instance, and the static field now points at it
                // for the next constructor to remove.
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayKindList.SelectedIndexChanged += s_evStartLayout;

                // The handler is attached before this line, so moving the selection from -1 to 0
                // raises SelectedIndexChanged and runs StartLayout for the first play kind. If the
                // menu entry had no realdata items, this throws ArgumentOutOfRangeException.
                cboPlayKindList.SelectedIndex = 0;

            }

            /// <summary>
            /// 玩法注数
            /// </summary>
            public void PlayDenomination()
            {
                var button = this.m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;

                // A new 二不同 single-play strategy is created only when none is set. A strategy left
                // in the static field by another play kind is kept and used.
                if (MainForm.m_I_PlayGameStrategy == null)
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberErBuTongSinglePlay(this.m_oMainFormObject);

                // The delegate is bound to the strategy object held at this moment. Nothing here
                // removes handlers, so each call adds one more Execute subscription to btnPlay and
                // to btnSaveProgramSet.
                button.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                this.m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 选择策略
            /// </summary>
            /// <param name="p_I_PlayStrategy">选择的策略</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only the static field changes. Buttons already subscribed in PlayDenomination
                // keep calling the strategy instance they were bound to, until handlers are
                // attached again.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
        }
    }
}
