/*
 * Lays out the fast-three betting panel for each play type by looking up controls by name across
 * the whole main form, then hiding, moving, relabelling and resetting them. When the play-property
 * combo box changes, StartLayout removes the previous strategy and event handlers, picks a layout
 * flag and a vertical offset for the selected play, moves the bet button and text box by that
 * offset, clears earlier input and attaches the new strategy. The active strategy lives in static
 * fields on MainForm, so there is only one at a time and it is shared by every panel. It must be
 * unsubscribed before it is replaced, or the old Execute keeps firing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        /// 快3顺子号
        /// </summary>
        public partial class K3RandNumberSanLianHao : iPlayClass
        {
            /// <summary>
            /// 动态调整控件大小剩一个标准
            /// </summary>
            /// <param name="flag">0 单式开启，1 单式关闭</param>
            private void ShowAndHideBar(int flag)
            {
                // Each lookup searches all nested controls and takes the first match. A missing
                // name or a control of another type gives null, and the next member access then
                // throws, so every named control must exist on the form.
                CheckBox chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.BASE, true).FirstOrDefault() as CheckBox;
                chkObject.Visible = false;
                chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.SUB, true).FirstOrDefault() as CheckBox;
                chkObject.Visible = false;
                // Everything is hidden first, so each case below only has to show the few controls
                // its play uses.
                for (int i = 0; i < 6; i++)
                {
                    chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.FIVESTARS + i, true).FirstOrDefault() as CheckBox;
                    chkObject.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUMBER + i, true).FirstOrDefault() as CheckBox;
                    chkObject.Visible = false;
                }
                chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.SINGLE, true).FirstOrDefault() as CheckBox;
                chkObject.Visible = false;
                for (int i = 0; i < 30; i++)
                {
                    chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUM + i, true).FirstOrDefault() as CheckBox;
                    chkObject.Visible = false;
                }
                chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.TWOSTARSBOX, true).FirstOrDefault() as CheckBox;
                chkObject.Visible = false;
                chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.THREESTARSBOX, true).FirstOrDefault() as CheckBox;
                chkObject.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.DARECODE + i, true).FirstOrDefault() as CheckBox;
                    chkObject.Visible = false;
                    chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.DRAGCODE + i, true).FirstOrDefault() as CheckBox;
                    chkObject.Visible = false;
                }
                // SINGLE is found again because chkObject now holds the last DRAGCODE box; the
                // cases below show or hide SINGLE through this reference.
                chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.SINGLE, true).FirstOrDefault() as CheckBox;
                switch (flag)
                {
                    // With flag 0, SINGLE and the first four NUM boxes are shown. NUM0 moves to x
                    // 135 and the others keep their positions; their labels are three consecutive,
                    // two consecutive, three of a kind and pair.
                    case 0:
                        chkObject.Visible = true;
                        for (int i = 0; i < 4; ++i)
                        {
                            chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUM + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chkObject.Location = new Point(135, 35);
                                    chkObject.Text = "3连号";
                                    break;
                                case 1:
                                    chkObject.Text = "2连号";
                                    break;
                                case 2:
                                    chkObject.Text = "3同号";
                                    break;
                                case 3:
                                    chkObject.Text = "2同号";
                                    break;
                            }
                            chkObject.Visible = true;
                        }
                        // These boxes were already hidden above, so this loop repeats that state
                        // and changes nothing.
                        for (int i = 4; i < 30; i++)
                        {
                            chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUM + i, true).FirstOrDefault() as CheckBox;
                            chkObject.Visible = false;
                        }
                        break;
                    // With flag 1, only NUM0 is shown, moved left to x 85 and labelled "guess all
                    // 3 numbers". Any flag other than 0 or 1 leaves every box hidden.
                    case 1:
                        chkObject.Visible = false;
                        for (int i = 0; i < 1; ++i)
                        {
                            chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUM + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chkObject.Location = new Point(85, 35);
                                    chkObject.Text = "猜对3个号码";
                                    break;
                            }
                            chkObject.Visible = true;
                        }
                        for (int i = 1; i < 30; i++)
                        {
                            chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUM + i, true).FirstOrDefault() as CheckBox;
                            chkObject.Visible = false;
                        }
                        break;
                }
            }

            /// <summary>
            /// 生成随机数
            /// </summary>
            /// <param name="moveY"></param>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // The offset is added to a base y of 58. With moveY 90, for example, the control
                // sits at (7, 148).
                NumericUpDown nudObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUMERI, true).FirstOrDefault() as NumericUpDown;
                nudObject.Location = new Point(7, 58 + moveY);
                nudObject.Visible = true;
                nudObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUMERI_BASE, true).FirstOrDefault() as NumericUpDown;
                // NUMERI_BASE is hidden so that only one numeric box shows at a time.
                nudObject.Visible = false;
            }

            /// <summary>
            /// 动态调整按钮
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveButton(int moveY)
            {
                Button btnObject = m_oMainFormObject.Controls.Find(BetSelectControl.BUTTON, true).FirstOrDefault() as Button;
                // The bet button keeps x 215 and moves vertically with the panel. With moveY −15
                // it lands at (215, 100).
                btnObject.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 动态调整RichTextBox
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox rtbObject = m_oMainFormObject.Controls.Find(BetSelectControl.RTXTBOX, true).FirstOrDefault() as RichTextBox;
                // The base y is 145, so with moveY 60 the text box is at (8, 205).
                rtbObject.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清空内容
            /// </summary>
            private void ClearContent()
            {
                // This resets the summary label to "0 bets selected, amount 0.00 yuan" and empties
                // the text box. It unchecks SUB, SINGLE, NUMBER0–19 and NUM0–29, and leaves the
                // check state of the other boxes as it is.
                Label lblObject = m_oMainFormObject.Controls.Find(BetSelectControl.BETNUMLBL, true).FirstOrDefault() as Label;
                RichTextBox rtbObject = m_oMainFormObject.Controls.Find(BetSelectControl.RTXTBOX, true).FirstOrDefault() as RichTextBox;
                lblObject.Text = "已选0注,金额0.00元";
                rtbObject.Text = "";
                CheckBox chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.SUB, true).FirstOrDefault() as CheckBox;
                chkObject.Checked = false;
                for (int i = 0; i < 20; i++)
                {
                    chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUMBER + i, true).FirstOrDefault() as CheckBox;
                    chkObject.Checked = false;
                }
                chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.SINGLE, true).FirstOrDefault() as CheckBox;
                chkObject.Checked = false;
                for (int i = 0; i < 30; i++)
                {
                    chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.NUM + i, true).FirstOrDefault() as CheckBox;
                    chkObject.Checked = false;
                }
            }

        }

        /// <summary>
        /// 快3三不同号
        /// </summary>
        public partial class K3RandNumberSanBuTong : iPlayClass
        {
            /// <summary>
            /// The main form whose controls this panel looks up and rearranges. It is set once in
            /// the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            private static EventHandler s_evStartLayout;
            public K3RandNumberSanBuTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // All three combo boxes must exist and a play header must be selected, or
                // SelectedItem.ToString() throws.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find(BetSelectControl.COMBOX, true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayType_ = m_oMainFormObject.Controls.Find(BetSelectControl.SUBCOMBOX, true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayProperty_ = m_oMainFormObject.Controls.Find(BetSelectControl.SECONDCOMBOX, true).FirstOrDefault() as ComboBox;
                List<string> temp = new List<string>();
                // The menu entry is the first whose title contains the selected header text. Each
                // iteration runs Find again, and if no title matches, Find returns null and the
                // access to data throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    temp.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] array = temp.ToArray();
                // The order matters here. After Items.Clear the property combo has no selection,
                // StartLayout is subscribed, and then setting SelectedIndex to 0 raises
                // SelectedIndexChanged. That lays out the first play straight away. An empty
                // method list makes index 0 out of range and throws.
                cboPlayType_.SelectedIndex = 0;
                cboPlayProperty_.SelectedIndexChanged -= s_evStartLayout;
                cboPlayProperty_.Items.Clear();
                cboPlayProperty_.Items.AddRange(array);
                // Each instance built for the same form replaces the previous one's handler.
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayProperty_.SelectedIndexChanged += s_evStartLayout;
                cboPlayProperty_.SelectedIndex = 0;
            }

            /// <summary>
            /// 投注
            /// </summary>
            public void PlayDenomination()
            {
                Button oBtn = m_oMainFormObject.Controls.Find("btnBonusStatPlay", true).FirstOrDefault() as Button;
                // A strategy is created here only when none has been chosen yet, and the
                // single-play one is the default. Otherwise the strategy StartLayout just chose is
                // used.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberSanBuTongSinglePlay(m_oMainFormObject);
                }
                // Execute is added to both the bet button and the save button. Every call adds it
                // again, so StartLayout has to remove the previous strategy first.
                oBtn.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 切换投注方式
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The strategy is stored in the static field on MainForm, which replaces any
                // strategy another panel set.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 玩法布局修改
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cbx = sender as ComboBox;
                Button btn = m_oMainFormObject.Controls.Find("btnBonusStatPlay", true).FirstOrDefault() as Button;
                NumericUpDown nud = m_oMainFormObject.Controls.Find(BetSelectControl.NUMERI, true).FirstOrDefault() as NumericUpDown;
                // The handlers are removed before the field is replaced. Removing a delegate needs
                // the same instance and method that were added, so this must run while the old
                // strategy is still stored.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btn.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                CheckBox chkObject;
                // The twelve DARECODE/DRAGCODE boxes are detached from the stored handler object
                // whenever one exists. This stops a handler from an earlier play reacting to boxes
                // in this layout.
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                    for (int i = 0; i < 6; ++i)
                    {
                        chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.DARECODE + i, true).FirstOrDefault() as CheckBox;
                        chkObject.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        chkObject = m_oMainFormObject.Controls.Find(BetSelectControl.DRAGCODE + i, true).FirstOrDefault() as CheckBox;
                        chkObject.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                // The numeric box's value handler is removed on every switch. It is only attached
                // again below for the three-different-numbers play.
                if (MainForm.m_I_DragCodeValueChange != null)
                {
                    nud.ValueChanged -= MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged;
                }
                // The offset stays 0 for an unrecognised item. In that case no layout or strategy
                // changes, and the previous strategy, detached above, is attached again by
                // PlayDenomination.
                int moveY = 0;
                switch (cbx.SelectedItem.ToString())
                {
                    case "三连号通选":
                        ShowAndHideBar(0);
                        ShowAndHideNumericUpDown(0);
                        ShowAndModifyLabel(0);
                        // A moveY of 90 puts the bet button at y 205 and the text box at y 235.
                        moveY = 90;
                        ChoiceStrategy(new K3RandNumberSanBuTongSinglePlay(m_oMainFormObject));
                        break;
                    case "三同号通选":
                        ShowAndHideBar(1);
                        ShowAndHideNumericUpDown(1);
                        ShowAndModifyLabel(1);
                        // A negative offset moves the button up to y 100 and the text box up to y
                        // 130.
                        moveY = -15;
                        ChoiceStrategy(new K3RandNumberSanBuTongComplexPlay(m_oMainFormObject));
                        break;
                    case "三不同号":
                        ShowAndHideBar(2);
                        ShowAndHideNumericUpDown(2);
                        ShowAndModifyLabel(2);
                        moveY = 60;
                        // The value-change handler and the strategy are two separate
                        // K3RandNumberSanBuTongDarePlay instances. Nothing in this method passes
                        // state between them.
                        MainForm.m_I_DragCodeValueChange = new K3RandNumberSanBuTongDarePlay(m_oMainFormObject);
                        nud.ValueChanged += MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged;
                        ChoiceStrategy(new K3RandNumberSanBuTongDarePlay(m_oMainFormObject));
                        break;
                }


                // The button and text box share the same offset, so they stay 30 pixels apart
                // vertically in every play.
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();
                // This comes after ChoiceStrategy, so the newly chosen strategy's Execute is what
                // gets attached to the buttons.
                PlayDenomination();
                // Removing and then adding the save-program handler keeps exactly one copy of it.
                // It also places it after the strategy's Execute, since a multicast event calls
                // its handlers in the order they were added.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 动态修改Label位置和内容
            /// </summary>
            /// <param name="flag">0 三连号通选, 1 三同号通选, 2 三不同号</param>
            private void ShowAndModifyLabel(int flag)
            {
                // BETNUMLBL and BETREWARD always move together, 25 pixels apart. Only the vertical
                // position depends on the play.
                Label lblObject = m_oMainFormObject.Controls.Find(BetSelectControl.BETNUM, true).FirstOrDefault() as Label;
                Label lblMove = m_oMainFormObject.Controls.Find(BetSelectControl.BETNUMLBL, true).FirstOrDefault() as Label;
                Label lblUpdate = m_oMainFormObject.Controls.Find(BetSelectControl.BETREWARD, true).FirstOrDefault() as Label;
                lblObject.Visible = false;//快3暂时前端没中奖金额
                Label lblText1 = m_oMainFormObject.Controls.Find(BetSelectControl.MESSAGELBL, true).FirstOrDefault() as Label;
                Label lblText2 = m_oMainFormObject.Controls.Find(BetSelectControl.MESSAGELBL2, true).FirstOrDefault() as Label;
                switch (flag)
                {
                    // For flag 0 the labels move to y 185 and 210 and the message lines are
                    // hidden. A flag outside 0–2 leaves positions and message labels unchanged.
                    case 0:
                        lblMove.Location = new Point(8, 185);
                        lblUpdate.Location = new Point(8, 210);
                        lblText1.Visible = false;
                        lblText2.Visible = false;
                        break;
                    case 1:
                        lblMove.Location = new Point(8, 80);
                        lblUpdate.Location = new Point(8, 105);
                        lblText1.Visible = false;
                        lblText2.Visible = false;
                        break;
                    // Only the three-different-numbers play shows the two message lines. They
                    // explain a 24× payout for matching all three numbers in any order, and 2× for
                    // matching two.
                    case 2:
                        lblMove.Location = new Point(8, 155);
                        lblUpdate.Location = new Point(8, 180);
                        lblText1.Visible = true;
                        lblText1.Text = "1.猜对三个号码的任意排序,赔率为24倍";
                        lblText2.Visible = true;
                        lblText2.Text = "2.猜对哪2个号码的任意排序即为投注两面2倍";
                        break;
                }
            }

        }


    }
}
