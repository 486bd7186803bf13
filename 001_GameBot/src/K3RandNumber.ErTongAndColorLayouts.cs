/*
 * Rearranges and resets the WinForms betting panel for K3 play variants. It finds controls by name
 * anywhere in the main form's control tree (Controls.Find with searchAllChildren set to true),
 * then moves, shows, hides or unchecks them. K3RandNumberColor's constructor fills the play-type
 * combo box from the BetData menu entry for the selected header and hooks StartLayout to it. Each
 * selection then hides the number grids, relabels one sum checkbox, shifts controls by a vertical
 * offset, clears inputs and swaps the shared MainForm.m_I_PlayGameStrategy, whose Execute is wired
 * to the add-issue and save buttons. All positions are fixed pixel coordinates plus a Y offset
 * supplied by the caller.
 */
using CefSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GameBot
{
    internal partial class K3RandNumber
    {
        public partial class K3RandNumberErTong : iPlayClass
        {
            #region 改变位置
            /// <summary>
            /// Lays out the count and times spinners by flag. Flags 0 and 2 show only nudK3Counts
            /// at y 58+moveY and hide nudK3Times. Flag 1 lifts nudK3Counts to y 3+moveY and puts
            /// nudK3Times in the slot below at 58+moveY, so both show; with moveY 0 that is (7, 3)
            /// and (7, 58). Any other flag leaves both spinners untouched.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideNumericUpDown(int moveY, int flag)
            {
                NumericUpDown nudNumericUpDown;

                switch (flag)
                {
                    case 0:
                    case 2:
                        nudNumericUpDown = m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;
                        nudNumericUpDown.Location = new System.Drawing.Point(7, 58 + moveY);
                        nudNumericUpDown.Visible = true;
                        nudNumericUpDown = m_oMainFormObject.Controls.Find("nudK3Times", true).FirstOrDefault() as NumericUpDown;
                        nudNumericUpDown.Visible = false;
                        break;
                    case 1:
                        nudNumericUpDown = m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;
                        nudNumericUpDown.Location = new System.Drawing.Point(7, 3 + moveY);
                        nudNumericUpDown.Visible = true;
                        nudNumericUpDown = m_oMainFormObject.Controls.Find("nudK3Times", true).FirstOrDefault() as NumericUpDown;
                        nudNumericUpDown.Location = new System.Drawing.Point(7, 58 + moveY);
                        nudNumericUpDown.Visible = true;
                        break;
                }


            }

            /// <summary>
            /// Places btnK3AddIssue at x 215, y 115+moveY; with moveY -15 it lands at y 100.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton(int moveY)
            {
                Button btn = m_oMainFormObject.Controls.Find("btnK3AddIssue", true).FirstOrDefault() as Button;
                btn.Location = new System.Drawing.Point(215, 115 + moveY);
            }

            /// <summary>
            /// Places the result box at x 8, y 145+moveY, thirty pixels below the add-issue button
            /// for the same offset.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox richboxK3Result = m_oMainFormObject.Controls.Find("richboxQSCResult", true).FirstOrDefault() as RichTextBox;
                richboxK3Result.Location = new System.Drawing.Point(8, 145 + moveY);
            }
            #endregion
            #region 清内容

            /// <summary>
            /// 清除RichTextBox的文本和checkbox的勾选
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                //清空期次显示
                Label lblK3Status = m_oMainFormObject.Controls.Find("lblK3Status", true).FirstOrDefault() as Label;
                RichTextBox richboxK3Result = m_oMainFormObject.Controls.Find("richboxQSCResult", true).FirstOrDefault() as RichTextBox;
                // Restores the template text with its N and M placeholders rather than blanking
                // the label.
                lblK3Status.Text = "第N期达到M期计划次数上限";
                richboxK3Result.Text = "";

                //清除多选框
                CheckBox cboxHaoMa = m_oMainFormObject.Controls.Find("cboxSelectAll", true).FirstOrDefault() as CheckBox;
                cboxHaoMa.Checked = false;
                // Unchecks k3HaoMa0 through k3HaoMa19; only Checked changes, visibility stays as
                // the layout left it.
                for (int index = 0; index < 20; index++)
                {
                    cboxHaoMa = m_oMainFormObject.Controls.Find("k3HaoMa" + index, true).FirstOrDefault() as CheckBox;
                    cboxHaoMa.Checked = false;
                }

                cboxHaoMa = m_oMainFormObject.Controls.Find("cboxK3SSelectAll", true).FirstOrDefault() as CheckBox;
                cboxHaoMa.Checked = false;
                // Unchecks cboxK3S0 through cboxK3S29, the same thirty names the Color layout
                // hides and relabels.
                for (int index = 0; index < 30; index++)
                {
                    cboxHaoMa = m_oMainFormObject.Controls.Find("cboxK3S" + index, true).FirstOrDefault() as CheckBox;
                    cboxHaoMa.Checked = false;
                }
            }
            #endregion
        }


        /// <summary>
        /// Layout controller for the 大/小 variant. It owns the handler on the play-type combo box
        /// and rebuilds the panel and the shared betting strategy each time that selection changes.
        /// </summary>
        public class K3RandNumberColor : iPlayClass
        {
            /// <summary>
            /// Form whose control tree every lookup in this class searches; set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Static so a new instance can detach the StartLayout delegate registered by the
            /// previous instance before attaching its own. Without this, each construction would
            /// add another handler, and one selection change would run several layouts against
            /// stale instances. On the first construction the field is null and removing it has no
            /// effect.
            /// </summary>
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// Requires a selected item in cboK3CqShiCaiPlayHeader and an app_menu entry whose
            /// title contains that item's text; the names of that entry's realdata items become the
            /// play-type choices.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public K3RandNumberColor(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                #region 获取新玩法数组
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboK3CqShiCaiPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlay_ = m_oMainFormObject.Controls.Find("cboK3CqShiCaiPlayList", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayType_ = m_oMainFormObject.Controls.Find("cboK3CqShiCaiPlayKind", true).FirstOrDefault() as ComboBox;
                List<string> plays = new List<string>();
                // Each pass finds the first menu entry whose title contains the header text and
                // appends realdata[index].app_methodname, so the names keep the menu's order and
                // duplicates are kept.
                for (int index = 0; index < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; index++)
                    plays.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x =>
                     x
                    .title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[index].app_methodname);
                string[] ss = plays.ToArray();

                #endregion
                // Resets the play list to its first entry, which needs at least one item in that
                // list.
                cboPlay_.SelectedIndex = 0;
                cboPlayType_.SelectedIndexChanged -= s_evStartLayout;
                // The combo box is rebuilt only after the old handler is gone, so clearing and
                // refilling it does not run a stale layout.
                cboPlayType_.Items.Clear();
                cboPlayType_.Items.AddRange(ss);
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayType_.SelectedIndexChanged += s_evStartLayout;
                // After Clear the index is -1, so setting it to 0 raises SelectedIndexChanged and
                // runs StartLayout for the first play type. This line must follow the += above for
                // that initial layout to happen. An empty name list makes this assignment throw
                // ArgumentOutOfRangeException.
                cboPlayType_.SelectedIndex = 0;
            }

            /// <summary>
            /// Attaches the current shared strategy's Execute to both the add-issue and the save
            /// button, creating a K3RandNumberRedPlay first when none is set. It only adds
            /// handlers, so the previous ones must already be removed, as StartLayout does;
            /// otherwise one click would run Execute once per attach.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                //重新绑定投注函数
                Button btn = m_oMainFormObject.Controls.Find("btnK3AddIssue", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberRedPlay(m_oMainFormObject);
                }
                btn.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            #region 改变位置
            /// <summary>
            /// Replaces the strategy held in MainForm's static field; no handlers are attached
            /// here, PlayDenomination does that afterwards.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Handler for the play-type combo box. The selected text picks the visible checkbox,
            /// the vertical offset and the strategy class. It then repositions the panel, clears
            /// inputs and rewires the buttons.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, System.EventArgs e)
            {
                ComboBox cboTemp = (sender as ComboBox);

                Button btn = m_oMainFormObject.Controls.Find("btnK3AddIssue", true).FirstOrDefault() as Button;
                //销毁上次选择的投注策略
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // The old strategy must be detached before ChoiceStrategy overwrites the
                    // shared field, because after that no reference remains to build a matching
                    // delegate to remove.
                    btn.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // The offset stays 0 for any item other than 大 or 小. In that case the bar and
                // strategy are left unchanged, and PlayDenomination re-attaches the same strategy
                // that was just detached.
                int intY = 0;
                switch (cboTemp.SelectedItem.ToString())
                {
                    case "大":
                        ShowAndHideBar(0);
                        // -15 lifts every positioned control by 15 pixels. For example, the status
                        // label moves from y 95 to 80 and the result box from 145 to 130.
                        intY = -15;
                        ChoiceStrategy(new K3RandNumberRedPlay(m_oMainFormObject));
                        break;
                    case "小":
                        ShowAndHideBar(1);
                        intY = -15;
                        ChoiceStrategy(new K3RandNumberBlackPlay(m_oMainFormObject));
                        break;
                }

                // Positioning must use the intY chosen above. ClearContent runs after the bar is
                // set up, so the newly shown checkbox starts unchecked.
                ShowAndModifyLabel(intY);
                ShowAndHideNumericUpDown(intY);
                MoveButton(intY);
                MoveRichtextBox(intY);
                ClearContent();
                PlayDenomination();
                // Removing before adding stops repeated layouts from stacking extra copies of
                // btnSaveProgramSet_Click. Adding it after PlayDenomination puts it after the
                // strategy's Execute in the button's invocation order.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }


            /// <summary>
            /// Hides k3Label1, TotalIssueStop and lblCurIssue, and stacks the status label and tip
            /// at y 95+moveY and 120+moveY, 25 pixels apart.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel(int moveY)
            {
                Label lbl = m_oMainFormObject.Controls.Find("k3Label1", true).FirstOrDefault() as Label;
                Label lblK3Status = m_oMainFormObject.Controls.Find("lblK3Status", true).FirstOrDefault() as Label;
                Label lblK3Tip5 = m_oMainFormObject.Controls.Find("lblK3Tip5", true).FirstOrDefault() as Label;
                lbl.Visible = false;
                lblK3Status.Location = new System.Drawing.Point(8, 95 + moveY);
                lblK3Tip5.Location = new System.Drawing.Point(8, 120 + moveY);

                Label TotalIssueStop = m_oMainFormObject.Controls.Find("TotalIssueStop", true).FirstOrDefault() as Label;
                Label lblCurIssue = m_oMainFormObject.Controls.Find("lblCurIssue", true).FirstOrDefault() as Label;
                TotalIssueStop.Visible = false;
                lblCurIssue.Visible = false;
            }

            /// <summary>
            /// Hides every checkbox group, then shows only the sum group's select-all and cboxK3S0.
            /// Flag 0 relabels cboxK3S0 as 大 and flag 1 as 小. Any other flag leaves only the
            /// select-all visible.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideBar(int flag)
            {

                //新玩法部分
                CheckBox chkboxNewPlay = m_oMainFormObject.Controls.Find("k3HaoMa0", true).FirstOrDefault() as CheckBox;
                chkboxNewPlay.Visible = false;
                chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxSelectAll", true).FirstOrDefault() as CheckBox;
                chkboxNewPlay.Visible = false;
                // Six checkboxes, k3pm0 through k3pm5.
                for (int index = 0; index < 6; index++)
                {
                    chkboxNewPlay = m_oMainFormObject.Controls.Find("k3pm" + index, true).FirstOrDefault() as CheckBox;
                    chkboxNewPlay.Visible = false;
                }
                for (int index = 0; index < 20; index++)
                {
                    chkboxNewPlay = m_oMainFormObject.Controls.Find("k3HaoMa" + index, true).FirstOrDefault() as CheckBox;
                    chkboxNewPlay.Visible = false;
                }
                chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3SSelectAll", true).FirstOrDefault() as CheckBox;
                chkboxNewPlay.Visible = false;
                //和值
                for (int j = 0; j < 30; j++)
                {
                    chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3S" + j, true).FirstOrDefault() as CheckBox;
                    chkboxNewPlay.Visible = false;
                }
                chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3S0", true).FirstOrDefault() as CheckBox;
                chkboxNewPlay.Visible = false;
                chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3SpecialSelectAll", true).FirstOrDefault() as CheckBox;
                chkboxNewPlay.Visible = false;
                // Both special groups use indexes 0 to 5, and each pass hides one box from each
                // group.
                for (int index = 0; index < 6; index++)
                {
                    chkboxNewPlay = m_oMainFormObject.Controls.Find("k3speical" + index, true).FirstOrDefault() as CheckBox;
                    chkboxNewPlay.Visible = false;
                    chkboxNewPlay = m_oMainFormObject.Controls.Find("k3specialT" + index, true).FirstOrDefault() as CheckBox;
                    chkboxNewPlay.Visible = false;
                }

                //站位
                chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3SSelectAll", true).FirstOrDefault() as CheckBox;
                chkboxNewPlay.Visible = true;

                //显示大小
                switch (flag)
                {
                    case 0:
                        // Runs once, for index 0 only, so cboxK3S0 is the only box relabelled and
                        // shown.
                        for (int index = 0; index < 1; index++)
                        {
                            chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3S" + index, true).FirstOrDefault() as CheckBox;
                            switch (index)
                            {
                                case 0:
                                    chkboxNewPlay.Text = "大";
                                    break;
                            }
                            chkboxNewPlay.Visible = true;
                        }
                        // Re-hides cboxK3S1 through cboxK3S29, so they stay hidden even if the
                        // loop above is widened.
                        for (int index = 1; index < 30; index++)
                        {
                            chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3S" + index, true).FirstOrDefault() as CheckBox;
                            chkboxNewPlay.Visible = false;
                        }
                        break;
                    case 1:
                        // Same as flag 0 except for the 小 label.
                        for (int index = 0; index < 1; index++)
                        {
                            chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3S" + index, true).FirstOrDefault() as CheckBox;
                            switch (index)
                            {
                                case 0:
                                    chkboxNewPlay.Text = "小";
                                    break;
                            }
                            chkboxNewPlay.Visible = true;
                        }
                        for (int index = 1; index < 30; index++)
                        {
                            chkboxNewPlay = m_oMainFormObject.Controls.Find("cboxK3S" + index, true).FirstOrDefault() as CheckBox;
                            chkboxNewPlay.Visible = false;
                        }
                        break;
                }

            }

            /// <summary>
            /// Shows only nudK3Counts at y 58+moveY and hides nudK3Times; this matches flag 0 of
            /// the flag-driven layout in K3RandNumberErTong.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideNumericUpDown(int moveY)
            {
                NumericUpDown nudNumericUpDown;
                nudNumericUpDown = m_oMainFormObject.Controls.Find("nudK3Counts", true).FirstOrDefault() as NumericUpDown;
                nudNumericUpDown.Location = new System.Drawing.Point(7, 58 + moveY);
                nudNumericUpDown.Visible = true;
                nudNumericUpDown = m_oMainFormObject.Controls.Find("nudK3Times", true).FirstOrDefault() as NumericUpDown;
                nudNumericUpDown.Visible = false;

            }

            /// <summary>
            /// Places btnK3AddIssue at x 215, y 115+moveY, so with -15 it sits at y 100.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton(int moveY)
            {
                Button btn = m_oMainFormObject.Controls.Find("btnK3AddIssue", true).FirstOrDefault() as Button;
                btn.Location = new System.Drawing.Point(215, 115 + moveY);
            }

            /// <summary>
            /// Places the result box at x 8, y 145+moveY, giving y 130 for the -15 offset.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox richboxK3Result = m_oMainFormObject.Controls.Find("richboxQSCResult", true).FirstOrDefault() as RichTextBox;
                richboxK3Result.Location = new System.Drawing.Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除RichTextBox的文本和checkbox的勾选
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                //清空期次显示
                Label lblK3Status = m_oMainFormObject.Controls.Find("lblK3Status", true).FirstOrDefault() as Label;
                RichTextBox richboxK3Result = m_oMainFormObject.Controls.Find("richboxQSCResult", true).FirstOrDefault() as RichTextBox;
                // Puts back the template text with its N and M placeholders instead of an empty
                // label.
                lblK3Status.Text = "第N期达到M期计划次数上限";
                richboxK3Result.Text = "";

                //清除多选框
                CheckBox cboxHaoMa = m_oMainFormObject.Controls.Find("cboxSelectAll", true).FirstOrDefault() as CheckBox;
                cboxHaoMa.Checked = false;
                for (int index = 0; index < 20; index++)
                {
                    cboxHaoMa = m_oMainFormObject.Controls.Find("k3HaoMa" + index, true).FirstOrDefault() as CheckBox;
                    cboxHaoMa.Checked = false;
                }

                cboxHaoMa = m_oMainFormObject.Controls.Find("cboxK3SSelectAll", true).FirstOrDefault() as CheckBox;
                cboxHaoMa.Checked = false;
                // Covers all thirty sum checkboxes, including those ShowAndHideBar has hidden, so
                // a later layout that shows them again finds them unchecked.
                for (int index = 0; index < 30; index++)
                {
                    cboxHaoMa = m_oMainFormObject.Controls.Find("cboxK3S" + index, true).FirstOrDefault() as CheckBox;
                    cboxHaoMa.Checked = false;
                }
            }
            #endregion

        }

        public partial class K3RandNumberZaLiu : iPlayClass
        {
            /// <summary>
            /// Form reference declared for this type; nothing in this declaration reads or sets it.
            /// </summary>
            private MainForm m_oMainFormObject;
        }
    }
}
