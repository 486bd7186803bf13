/*
 * Builds and rewires a lottery betting panel on the main form, finding every control by name
 * through a recursive search of the form's control tree. The constructor hooks the play-type list
 * and selects its first item. That selection fills the sub-mode list from the lottery menu data
 * and selects its first entry, which runs the layout routine. The layout routine detaches the
 * current strategy's handlers, then shows and labels the checkboxes and captions for the chosen
 * sub-mode. It installs a single, duplex or complex strategy in a static field on MainForm that
 * all panels share, and reattaches handlers to the bet and save buttons. Every control name looked
 * up must exist, because each result is used without a null check.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 快3-->随机数-->启动
    /// </summary>
    partial class K3RandNumber
    {
        #region K3随机数快三部分【快三二同随机数版块】
        /// <summary>
        /// 快三-->随机数-->快三二同随机数版块-->立即投注、保存程序设置、玩法切换、投注模式
        /// </summary>
        public partial class K3RandNumberErTong : iPlayClass
        {
            /// <summary>
            /// Main form whose control tree every lookup in this class searches; it is set once, by
            /// the constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// The 二同号 play built last, whose handlers the next one takes off the combo boxes.
            /// </summary>
            private static K3RandNumberErTong s_oLastErTong;

            private static EventHandler s_evStartLayout;
            private static EventHandler s_evPlayTypesChanged;
            /// <summary>
            /// The play-type combo box is filled with the methods of the menu entry whose classid
            /// is 84; an empty list makes setting its index to 0 throw ArgumentOutOfRangeException.
            /// </summary>
            public K3RandNumberErTong(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;

                // Controls.Find with true also searches nested containers; FirstOrDefault gives
                // null when no control has the name, and the later member access then throws.
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes_K3RandNumber", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayModelSelect = this.m_oMainFormObject.Controls.Find("cboPlayModelSelect_K3RandNumber", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlaySubtypeLayout_ = this.m_oMainFormObject.Controls.Find("cboPlaySubtypeLayout_K3RandNumber", true).FirstOrDefault() as ComboBox;

                List<string> aListPlayTypes = new List<string>();
                // Collects the method names of the menu entry whose classid is 84. List.Find
                // returns null when no entry matches, so such an entry must exist. Find runs again
                // on every iteration, both in the condition and in the loop body.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(a => a.data.classid == 84).data.realdata.Count; i++)
                {
                    aListPlayTypes.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(a => a.data.classid == 84).data.realdata[i].app_methodname);
                }
                string[] aListPlayTypes1 = aListPlayTypes.ToArray();
                // The previous 二同号 play's handlers leave both combo boxes first, so refilling them
                // lays out only this play.
                if (s_oLastErTong != null)
                {
                    cboPlayTypes.SelectedIndexChanged -= s_oLastErTong.cboPlayTypes_SelectedIndexChanged;
                    cboPlaySubtypeLayout_.SelectedIndexChanged -= s_oLastErTong.StartLayout;
                }
                s_oLastErTong = this;
                cboPlayTypes.SelectedIndexChanged -= s_evPlayTypesChanged;
                cboPlayTypes.Items.Clear();
                cboPlayTypes.Items.AddRange(aListPlayTypes1);


                // Removing before adding leaves at most one subscription of this instance's
                // handler on the combo box.
                cboPlayTypes.SelectedIndexChanged -= this.cboPlayTypes_SelectedIndexChanged;
                s_evPlayTypesChanged = new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes.SelectedIndexChanged += s_evPlayTypesChanged;
                // Setting the index raises SelectedIndexChanged only when the index actually
                // changes; if the combo is already at 0, this call does not fill the sub-mode
                // list.
                cboPlayTypes.SelectedIndex = 0;
                // The play-type combo is the method combo of 二同号: it shows, so a method can be chosen.
                cboPlayTypes.Visible = true;
            }

            /// <summary>
            /// Subscribes Execute of the shared strategy to both the bet button and the save
            /// button. Each call adds one more subscription, so it relies on StartLayout removing
            /// the previous strategy's handlers before the strategy is replaced; without that, a
            /// click would run Execute for every strategy chosen so far.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddTouZhu = this.m_oMainFormObject.Controls.Find("btnK3AddIssue", true).FirstOrDefault() as Button;
                // The field is static on MainForm, so a strategy already set by any panel is
                // reused; single play is only the fallback when none exists.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberErTongSinglePlay(m_oMainFormObject);
                }
                btnAddTouZhu.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// 切换投注模式
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only swaps the shared reference. The old strategy's handlers must already be
                // detached, because the removals in StartLayout read this same field.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 切换玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayModelSelect = this.m_oMainFormObject.Controls.Find("cboPlayModelSelect_K3RandNumber", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes_K3RandNumber", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlaySubtypeLayout_ = this.m_oMainFormObject.Controls.Find("cboPlaySubtypeLayout_K3RandNumber", true).FirstOrDefault() as ComboBox;

                List<string> aListPlayModel = new List<string>();
                string[] blah = null;
                int selectedIndex = 0;
                // Picks the first menu entry whose gtitle contains the selected play-type text,
                // ignoring case. For example, if the text appears only in the third entry's
                // gtitle, selectedIndex becomes 2; with no match it stays 0 and the first entry's
                // methods are listed.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        selectedIndex = i;
                        break;
                    }
                }
                // The chosen entry needs at least one method, otherwise setting SelectedIndex to 0
                // below throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[selectedIndex].data.realdata.Count; i++)
                {
                    aListPlayModel.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[selectedIndex].data.realdata[i].app_methodname);
                }
                blah = aListPlayModel.ToArray();

                // Clearing the items resets SelectedIndex to -1, so setting it to 0 afterwards
                // always raises SelectedIndexChanged and runs StartLayout once for the new list.
                cboPlaySubtypeLayout_.SelectedIndexChanged -= s_evStartLayout;
                cboPlaySubtypeLayout_.Items.Clear();
                cboPlaySubtypeLayout_.Items.AddRange(blah);
                // A delegate created with new EventHandler for the same instance and method
                // compares equal, so this removal detaches an earlier subscription and each
                // selection is laid out only once.
                cboPlaySubtypeLayout_.SelectedIndexChanged -= new EventHandler(this.StartLayout);
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlaySubtypeLayout_.SelectedIndexChanged += s_evStartLayout;
                cboPlaySubtypeLayout_.SelectedIndex = 0;
            }

            /// <summary>
            /// 玩法布局
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {

                // sender is the sub-mode combo box that raised the event; its selected text
                // chooses the layout and the strategy.
                ComboBox cboPlayModelSelect = sender as ComboBox;
                Button btnAddTouZhu = this.m_oMainFormObject.Controls.Find("btnK3AddIssue", true).FirstOrDefault() as Button;

                // Detaches Execute of the strategy still installed from the previous selection.
                // This must run before ChoiceStrategy replaces the field, since afterwards the old
                // instance can no longer be named and its handler would stay on both buttons.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnAddTouZhu.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                // Detaches the shared dare-code handler from all six visible and six hidden dare
                // checkboxes, so no change handler fires while ShowAndHideBar relabels, shows or
                // hides them; nothing in this class reattaches it.
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    CheckBox aCheckBox;
                    for (int i = 0; i < 6; i++)
                    {
                        aCheckBox = this.m_oMainFormObject.Controls.Find("chkDare_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                        aCheckBox.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        aCheckBox = this.m_oMainFormObject.Controls.Find("chkDareHidden_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                        aCheckBox.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }

                // Vertical offset in pixels passed to the captions, numeric inputs, buttons and
                // bet box: 180 for "和值", 50 for "同号", and 0 for "胆码" or any unlisted text.
                int moveY = 0;
                switch (cboPlayModelSelect.SelectedItem.ToString())
                {
                    // Each case hands the same bar flag and offset to the layout helpers, then
                    // installs a new strategy instance: single play here, duplex for "同号", complex
                    // for "胆码".
                    case "和值":
                        this.ShowAndHideBar(0);
                        moveY = 180;
                        this.ShowAndModifyLabel(180,0);
                        this.ShowAndHideNumericUpDown(180, 0);
                        ChoiceStrategy(new K3RandNumberErTongSinglePlay(this.m_oMainFormObject));
                        break;
                    case "同号":
                        this.ShowAndHideBar(1);
                        moveY = 50;
                        this.ShowAndModifyLabel(50, 1);
                        this.ShowAndHideNumericUpDown(50, 1);
                        ChoiceStrategy(new K3RandNumberErTongDuplexPlay(this.m_oMainFormObject));
                        break;
                    case "胆码":
                        this.ShowAndHideBar(2);
                        this.ShowAndModifyLabel(0, 2);
                        this.ShowAndHideNumericUpDown(0, 2);
                        ChoiceStrategy(new K3RandNumberErTongComplexPlay(this.m_oMainFormObject));
                        break;
                    // An unlisted item changes no layout and keeps the current strategy, which
                    // PlayDenomination then reattaches after the removal above.
                    default:
                        break;
                }
                //移动按钮和投注栏
                this.MoveButton(moveY);
                // The bet box takes the same offset as the buttons, so both stay in line with the
                // resized option area.
                this.MoveRichtextBox(moveY);
                this.ClearContent();
                // Attaches Execute of the strategy chosen above to both buttons, or of a new
                // single-play strategy if none was ever set.
                this.PlayDenomination();
                // Removing and re-adding the program-action handler moves it to the end of the
                // save button's invocation list. On a click, the strategy's Execute attached just
                // before therefore runs before btnSaveProgramSet_Click, and the handler stays
                // attached only once.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// moveY shifts the preview and collect captions down from base rows 95 and 120; for
            /// example, 180 places them at y 275 and 300, and 50 at 145 and 170. flag follows
            /// ShowAndHideBar: 0 and 2 hide the two extra captions, and 1 shows them.
            /// </summary>
            private void ShowAndModifyLabel(int moveY , int flag)
            {
                Label lblChase = this.m_oMainFormObject.Controls.Find("lblChase_K3ErTongRandom", true).FirstOrDefault() as Label;
                Label lblPreview = this.m_oMainFormObject.Controls.Find("lblPreview_SSC", true).FirstOrDefault() as Label;
                Label lblCollect = this.m_oMainFormObject.Controls.Find("lblCollect_SSC", true).FirstOrDefault() as Label;

                // The chase caption is hidden in every mode.
                lblChase.Visible = false;
                lblPreview.Location = new System.Drawing.Point(8, 95 + moveY);
                lblCollect.Location = new System.Drawing.Point(8, 120 + moveY);

                Label lblLianxuZhuihao = this.m_oMainFormObject.Controls.Find("lblLianxuZhuihao_K3RandNumberErTong", true).FirstOrDefault() as Label;
                Label lblErTongLianZhu = this.m_oMainFormObject.Controls.Find("lblErTongLianZhu_K3RandNumberErTong", true).FirstOrDefault() as Label;
                switch (flag)
                {
                    case 0:
                    case 2:
                        lblLianxuZhuihao.Visible = false;
                        lblErTongLianZhu.Visible = false;
                        break;
                    // Only the "同号" layout shows these two captions, labelled "投注组数" and "投注倍数".
                    case 1:
                        lblLianxuZhuihao.Visible = true;
                        lblLianxuZhuihao.Text = "投注组数";
                        lblErTongLianZhu.Visible = true;
                        lblErTongLianZhu.Text = "投注倍数";
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// 隐藏和显示分栏，同号模式显示是否含有重号选项；
            /// </summary>
            /// <param name="flag">0:显示和值模式，1：显示同号模式，2：显示胆码模式</param>
            private void ShowAndHideBar(int flag)
            {
                // First hides every optional checkbox group (upper-lower, odd-even, six redundant,
                // twenty both-sides, convenient and thirty gest), so each mode shows only what its
                // case turns back on.
                CheckBox aCheckBox = this.m_oMainFormObject.Controls.Find("chkUpperLower_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                aCheckBox.Visible = false;
                aCheckBox = this.m_oMainFormObject.Controls.Find("chkOddEven_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                aCheckBox.Visible = false;
                for (int i = 0; i <6;i++ )
                {
                    aCheckBox = this.m_oMainFormObject.Controls.Find("chkRedundant_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                    aCheckBox.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    aCheckBox = this.m_oMainFormObject.Controls.Find("chkBothSides_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                    aCheckBox.Visible = false;
                }
                aCheckBox = this.m_oMainFormObject.Controls.Find("chkConvenient_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                aCheckBox.Visible = false;

                for (int i = 0; i < 30; i++)
                {
                    aCheckBox = this.m_oMainFormObject.Controls.Find("chkGest_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                    aCheckBox.Visible = false;
                }
                // aCheckBox points back at the convenient checkbox so that each case's first
                // statement toggles it: shown for flags 0 and 2, hidden for flag 1.
                aCheckBox = this.m_oMainFormObject.Controls.Find("chkConvenient_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                switch (flag)
                {
                    case 0:
                        aCheckBox.Visible = true;
                        aCheckBox = this.m_oMainFormObject.Controls.Find("chkRedundantAll_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                        aCheckBox.Visible = false;
                        aCheckBox = this.m_oMainFormObject.Controls.Find("chkRedundantNo_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                        aCheckBox.Visible = false;
                        // The "和值" layout hides both redundant-choice boxes and all twelve dare
                        // checkboxes.
                        for (int i = 0; i < 6; i++)
                        {
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkDare_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            aCheckBox.Visible = false;
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkDareHidden_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            aCheckBox.Visible = false;
                        }
                        // Relabels all thirty gest checkboxes in a fixed order: indices 0–5 read
                        // "3个6" down to "3个1", 6–20 are two-number pairs, 21–26 single numbers 6
                        // down to 1, and 27–29 "小", "大" and "和尾". Only index 0 is moved, to (135,
                        // 35); the others keep their positions.
                        for (int i = 0; i < 30; i++)
                        {
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkGest_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    aCheckBox.Location = new Point(135, 35);
                                    aCheckBox.Text = "3个6";
                                    break;
                                case 1:
                                    aCheckBox.Text = "3个5";
                                    break;
                                case 2:
                                    aCheckBox.Text = "3个4";
                                    break;
                                case 3:
                                    aCheckBox.Text = "3个3";
                                    break;
                                case 4:
                                    aCheckBox.Text = "3个2";
                                    break;
                                case 5:
                                    aCheckBox.Text = "3个1";
                                    break;
                                case 6:
                                    aCheckBox.Text = "5+6";
                                    break;
                                case 7:
                                    aCheckBox.Text = "4+5";
                                    break;
                                case 8:
                                    aCheckBox.Text = "3+4";
                                    break;
                                case 9:
                                    aCheckBox.Text = "2+3";
                                    break;
                                case 10:
                                    aCheckBox.Text = "1+2";
                                    break;
                                case 11:
                                    aCheckBox.Text = "4+6";
                                    break;
                                case 12:
                                    aCheckBox.Text = "3+5";
                                    break;
                                case 13:
                                    aCheckBox.Text = "2+4";
                                    break;
                                case 14:
                                    aCheckBox.Text = "1+3";
                                    break;
                                case 15:
                                    aCheckBox.Text = "3+6";
                                    break;
                                case 16:
                                    aCheckBox.Text = "2+5";
                                    break;
                                case 17:
                                    aCheckBox.Text = "1+4";
                                    break;
                                case 18:
                                    aCheckBox.Text = "2+6";
                                    break;
                                case 19:
                                    aCheckBox.Text = "1+5";
                                    break;
                                case 20:
                                    aCheckBox.Text = "1+6";
                                    break;
                                case 21:
                                    aCheckBox.Text = "6";
                                    break;
                                case 22:
                                    aCheckBox.Text = "5";
                                    break;
                                case 23:
                                    aCheckBox.Text = "4";
                                    break;
                                case 24:
                                    aCheckBox.Text = "3";
                                    break;
                                case 25:
                                    aCheckBox.Text = "2";
                                    break;
                                case 26:
                                    aCheckBox.Text = "1";
                                    break;
                                case 27:
                                    aCheckBox.Text = "小";
                                    break;
                                case 28:
                                    aCheckBox.Text = "大";
                                    break;
                                case 29:
                                    aCheckBox.Text = "和尾";
                                    break;
                                default:
                                    break;
                            }
                            aCheckBox.Visible = true;
                        }
                        break;
                    case 1:
                        aCheckBox.Visible = false;
                        // The "同号" layout uses no gest checkbox.
                        for (int i = 0; i < 30; i++)
                        {
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkGest_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            aCheckBox.Visible = false;
                        }
                        // The two redundant-choice boxes appear only in this layout.
                        aCheckBox = this.m_oMainFormObject.Controls.Find("chkRedundantAll_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                        aCheckBox.Visible = true;
                        aCheckBox = this.m_oMainFormObject.Controls.Find("chkRedundantNo_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                        aCheckBox.Visible = true;
                        // Each dare checkbox is labelled with its number written twice: i = 0
                        // gives "11" and i = 5 gives "66". Its hidden twin at the same index is
                        // shown as well.
                        for (int i = 0; i < 6; i++)
                        {
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkDare_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            aCheckBox.Text = (i + 1).ToString() + (i + 1).ToString();
                            aCheckBox.Visible = true;
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkDareHidden_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            aCheckBox.Visible = true;
                        }
                        break;
                    case 2:
                        // The "胆码" layout uses only the first six gest checkboxes and hides the
                        // redundant-choice and dare boxes.
                        aCheckBox.Visible = true;
                        aCheckBox = this.m_oMainFormObject.Controls.Find("chkRedundantAll_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                        aCheckBox.Visible = false;
                        aCheckBox = this.m_oMainFormObject.Controls.Find("chkRedundantNo_K3RandNumberErTong", true).FirstOrDefault() as CheckBox;
                        aCheckBox.Visible = false;
                        for (int i = 0; i < 6; i++)
                        {
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkDare_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            aCheckBox.Visible = false;
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkDareHidden_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            aCheckBox.Visible = false;
                        }
                        // Index 0 is moved to (135, 35), as in the "和值" layout, and the new
                        // captions replace whatever the previous mode wrote.
                        for (int i = 0; i < 6; i++)
                        {
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkGest_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    aCheckBox.Location = new Point(135, 35);
                                    aCheckBox.Text = "豹子";
                                    break;
                                case 1:
                                    aCheckBox.Text = "对子组合";
                                    break;
                                case 2:
                                    aCheckBox.Text = "大";
                                    break;
                                case 3:
                                    aCheckBox.Text = "小";
                                    break;
                                case 4:
                                    aCheckBox.Text = "奇";
                                    break;
                                case 5:
                                    aCheckBox.Text = "偶";
                                    break;
                                default:
                                    break;
                            }
                            aCheckBox.Visible = true;
                        }
                        // Indices 6–29 stay hidden, so no caption left by the "和值" layout is shown
                        // in this mode.
                        for (int i = 6; i < 30; i++)
                        {
                            aCheckBox = this.m_oMainFormObject.Controls.Find("chkGest_K3RandNumberErTong_" + i, true).FirstOrDefault() as CheckBox;
                            aCheckBox.Visible = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion K3随机数快三部分【快三二同随机数版块】
    }
}
