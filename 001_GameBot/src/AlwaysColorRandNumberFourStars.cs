/*
 * Sets up the four-star play section of the main form and swaps in the bet-building strategy that
 * matches the chosen method. The constructor trims the play-type menu for the lottery pair chosen
 * in comboSelectLottery and comboProjectLottery, and hooks cboPlayTypes. Choosing a play type
 * fills cboStarsGroup with method names, taken from BetData or a fixed list, and choosing a method
 * runs StartLayout. StartLayout detaches the current strategy's Execute from the pending-bet and
 * save buttons and stores a new strategy in the shared static MainForm.m_I_PlayGameStrategy.
 * PlayDenomination then attaches that strategy's Execute to both buttons.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFourStars : iPlayClass
        {
            /// <summary>
            /// The form whose controls every method here looks up by name.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 使用方法註冊啟動
            /// </summary>
            /// <param name="p_oMainFormobject">Mainform實體化的物件</param>
            public AlwaysColorRandNumberFourStars(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox playtype = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox; // 香港六合彩玩法
                
                #region 香港六合彩
                // 一肖二重號 is added if absent only when comboSelectLottery is G0012 and
                // comboProjectLottery is not, and removed in the reverse case; other pairs leave
                // it as it is. 六肖組合 is removed every time.
                if (this.m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() != "G0012" && this.m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "G0012")
                {
                    if (playtype.Items.Contains("一肖二重號"))
                    {
                        playtype.Items.Remove("一肖二重號");
                    }
                }
                if (this.m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "G0012" && this.m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "G0012")
                {
                    if (!playtype.Items.Contains("一肖二重號"))
                    {
                        playtype.Items.Add("一肖二重號");
                    }
                }
                playtype.Items.Remove("六肖組合");
                #endregion
                // Removing before adding leaves exactly one subscription of this object's handler,
                // since removing an absent handler does nothing.
                playtype.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                playtype.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);

                // When this changes the selection, SelectedIndexChanged runs the handler just
                // attached, which fills cboStarsGroup and, through StartLayout, picks a strategy.
                playtype.SelectedIndex = 0;
                this.ShowAndHideBar(); // 變更時 Load TitlePanel 與 SelectLotteryNumberPanel
                this.ShowAndModifyLabel(); // 變更時 Load 按鈕 與 投注數量
                this.MoveNumericUpDown(); // 變更時 Load NumericUp
                this.MoveTextBox(); // 變更時 Load TextBox
            }

            /// <summary>
            /// 方法名稱 PlayDenomination
            /// </summary>
            public void PlayDenomination()
            {
                Button t_oPendplay = this.m_oMainFormObject.Controls.Find("btnShortcutBetPending", true).FirstOrDefault() as Button; // 對獎按鈕
                // Defaults to the four-star duplex strategy when none has been chosen yet;
                // otherwise the current strategy is reused.
                if (MainForm.m_I_PlayGameStrategy == null) MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberFourStarsDuplex(this.m_oMainFormObject);

                // 時彩按鈕功能實裝
                t_oPendplay.Click += MainForm.m_I_PlayGameStrategy.Execute;
                // Execute is added to both buttons without being removed first, so callers must
                // detach the previous subscription first, as StartLayout does, or Execute runs
                // more than once per click.
                this.m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 方法名稱 ChoiceStrategy 自行切換方法
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The field is static, so this choice is shared with every other reader of
                // MainForm.m_I_PlayGameStrategy.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            
            /// <summary>
            /// 方法名稱 cboPlayTypes_SelectedIndexChanged
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox; // 玩法頭菜單 (20)
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox; // 玩法子菜單 (527)
                ComboBox cboStarsGroup = this.m_oMainFormObject.Controls.Find("cboStarsGroup", true).FirstOrDefault() as ComboBox; // 玩法方法類型

                List<string> t_nLstMethodEnum = new List<string>();
                int num, num2, num3;

                #region 彩種設置
                // Method names come from one of three sources. For 問號(圖) they come from the first
                // menu entry with any realdata. For the G0012 pair used in the constructor they
                // are four fixed names matching the group cases in StartLayout. Otherwise they
                // come from the menu whose gtitle contains the chosen play type.
                if (cboPlayTypes.SelectedItem.ToString() == "問號(圖)")
                {
                    for (num = 0; num < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(t => t.data.realdata.Count != 0).data.realdata.Count; num++)
                    {
                        // 取出方法名稱
                        t_nLstMethodEnum.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(t => t.data.realdata.Count != 0).data.realdata[num].app_methodname);
                    }
                }
                else if (this.m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "G0012" && this.m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "G0012" )
                {
                    t_nLstMethodEnum.Add("TM_4A_1PIAO_LIANG_SHU");
                    t_nLstMethodEnum.Add("TM_4B_1PIAO_LIANG_SHU");
                    t_nLstMethodEnum.Add("TM_3A_1PIAO_LIANG_SHU");
                    t_nLstMethodEnum.Add("TM_3B_1PIAO_LIANG_SHU");

                }
                else
                {
                    // num2 stays 0 when no title matches, so the first menu entry is the fallback.
                    num2 = 0;
                    for (num3 = 0; num3 < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; num3++)
                    {
                        // This is an ordinal, case-insensitive substring test, so a gtitle of
                        // "Four Stars" would match a play type of "four".
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[num3].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            num2 = num3;
                            break;
                        }
                    }
                    for (int num4 = 0; num4 < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[num2].data.realdata.Count; num4++)
                    {
                        t_nLstMethodEnum.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[num2].data.realdata[num4].app_methodname);
                    }
                }
                #endregion

                string[] method_eENums = t_nLstMethodEnum.ToArray();
                // Old names are cleared first so the menu lists only the current play type's
                // methods.
                cboStarsGroup.Items.Clear();
                cboStarsGroup.Items.AddRange(method_eENums);
                // StartLayout is removed and then added so repeated play-type changes keep a
                // single subscription.
                cboStarsGroup.SelectedIndexChanged -= StartLayout; // 解除選定事件
                cboStarsGroup.SelectedIndexChanged += StartLayout;
                // Items were just cleared, so this always changes the selection and runs
                // StartLayout. It needs at least one method name, since SelectedIndex 0 on an
                // empty combo box throws.
                cboStarsGroup.SelectedIndex = 0;

            }
            /// <summary>
            /// 方法名稱 StartLayout
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox sendComb = sender as ComboBox;
                Button t_oPendplay = this.m_oMainFormObject.Controls.Find("btnShortcutBetPending", true).FirstOrDefault() as Button; // 對獎按鈕

                #region 清除方法實裝
                // Detaching must happen before ChoiceStrategy overwrites the static field; after
                // that the old Execute delegate could no longer be named and would keep firing on
                // both buttons.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    t_oPendplay.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                #endregion
                // 方法切換
                #region 選擇方法
                switch (sendComb.SelectedItem.ToString())
                {
                    #region 四星複式
                    // Each case pairs a layout with a strategy. A name matching no case changes
                    // neither, so the previous strategy stays in place and PlayDenomination
                    // attaches it again below.
                    case "4A_1PIAO_LIANG_SHU":
                        this.FourStarsDuplexLayout();
                        this.ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFourStarsDuplex(this.m_oMainFormObject));
                        break;
                    #endregion

                    #region 四星組24
                    // The four group cases share the group layout and differ only in the strategy
                    // they install.
                    case "TM_4A_1PIAO_LIANG_SHU":
                        this.FourStarsGroupDuplexLayout();
                        this.ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFourStarsGroup24(this.m_oMainFormObject));
                        break;
                    #endregion

                    #region 四星組12
                    case "TM_4B_1PIAO_LIANG_SHU":
                        this.FourStarsGroupDuplexLayout();
                        this.ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFourStarsGroup12(this.m_oMainFormObject));
                        break;
                    #endregion

                    #region 四星組6
                    case "TM_3A_1PIAO_LIANG_SHU":
                        this.FourStarsGroupDuplexLayout();
                        this.ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFourStarsGroup6(this.m_oMainFormObject));
                        break;
                    #endregion

                    #region 四星組4
                    case "TM_3B_1PIAO_LIANG_SHU":
                        this.FourStarsGroupDuplexLayout();
                        this.ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFourStarsGroup4(this.m_oMainFormObject));
                        break;
                    #endregion

                    #region 時時彩四星二中一
                    case "ASD204A8aeb6ae08da046aeea056ed036":
                        this.FourStarsDuplexLayout();
                        this.ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberFourMaTzuHe(this.m_oMainFormObject));
                        break;
                        #endregion
                }
                #endregion

                #region 方法類中配置
                this.ClearContent(); // 方法類全域清除

                #region 功能更新
                // Attaches the newly chosen strategy's Execute to both buttons, or the fallback
                // duplex strategy if none is set.
                PlayDenomination();
                // Removing and re-adding the program-save handler moves it to the end of the Click
                // invocation list, so on a click it runs after the strategy's Execute that was
                // just attached.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                #endregion
                #endregion
            }

        }// Class End
    }
}
