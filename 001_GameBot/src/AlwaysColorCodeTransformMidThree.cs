/*
 * Fills the bet method list when the player changes the play type, then lays out the controls for
 * the chosen method and binds a matching strategy and cell-click handler. The current strategy
 * sits in the static AlwaysColorCodeTransform.m_I_PlayStrategy, and the current cell-click handler
 * sits in the static MainForm.m_I_CodeTransformCellClick, so both outlive any one instance. Each
 * must be unbound from the buttons or grid before it is replaced. Handlers are always removed
 * before they are added, so building this object again or picking again never stacks duplicate
 * subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 中三碼
        /// </summary>
        public partial class AlwaysColorCodeTransformMidThree : iPlayClass
        {
            #region Variable Container
            /// <summary>
            /// The form whose control tree every lookup searches; it is set once in the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;
            #endregion

            #region Constructor
            public AlwaysColorCodeTransformMidThree(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox oCboPlayTypes = (this.m_oMainFormObject.Controls.Find(ComboBoxString.cboPlayTypes, true).FirstOrDefault() as ComboBox);//小類下拉選單
                // Delegates compare equal by target and method, so this removes an earlier
                // subscription from this same instance and leaves exactly one. Subscriptions made
                // by other instances stay attached.
                oCboPlayTypes.SelectedIndexChanged -= new EventHandler(this.cboPlayTypes_SelectedIndexChanged);
                oCboPlayTypes.SelectedIndexChanged += new EventHandler(this.cboPlayTypes_SelectedIndexChanged);
                // Setting index 0 after subscribing makes the handler fill the method list at
                // once, but only when the index was not already 0.
                oCboPlayTypes.SelectedIndex = 0;
                // The layout helpers run after the list is filled, in the order shown.
                ShowAndModifyLabel();//Label, Panel和loading調整長度
                ShowAndHideBar();//顯示或隱藏控制項表格 
                MoveNumericUpDown();//-號改變
                MoveTextBox();//投注金額改變
            }
            #endregion

            #region User Function
            /// <summary>
            /// 切換為等額投注玩法
            /// </summary>
            public void PlayDenomination()
            {
                Button oStartButton = (this.m_oMainFormObject.Controls.Find(ButtonName.btnStart, true).FirstOrDefault() as Button),//開始投注按鈕
                    oStopButton = (this.m_oMainFormObject.Controls.Find(ButtonName.btnStop, true).FirstOrDefault() as Button);//停止投注按鈕

                //初始化或創建中三大小單雙_等額投注
                if (AlwaysColorCodeTransform.m_I_PlayStrategy == null)
                {
                    // A three-digit duplex strategy is created only when no strategy has been
                    // stored yet; otherwise the existing one is kept.
                    AlwaysColorCodeTransform.m_I_PlayStrategy = new AlwaysColorCodeTransformTheThreeDuplex(this.m_oMainFormObject);
                }

                //綁定開始按鈕以及停止按鈕
                oStartButton.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                // Both buttons go to the same Execute method, which receives the clicked button as
                // sender. The previous strategy's handler must already be removed, or one click
                // would run both strategies.
                oStopButton.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 選擇玩法策略
            /// </summary>
            /// <param name="p_I_PlayStrategy">中三玩法策略</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only stores the strategy; binding it to the buttons is left to PlayDenomination.
                AlwaysColorCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }
            #endregion

            #region Event
            /// <summary>
            /// 切換為大類切換
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox oCboPlayHeader = this.m_oMainFormObject.Controls.Find(ComboBoxString.cboPlayHeader, true).FirstOrDefault() as ComboBox,//玩法大類
                    oCboPlayTypes = this.m_oMainFormObject.Controls.Find(ComboBoxString.cboPlayTypes, true).FirstOrDefault() as ComboBox,//玩法小類
                    oCboPlayList = this.m_oMainFormObject.Controls.Find(ComboBoxString.cboPlayList, true).FirstOrDefault() as ComboBox;//玩法列表

                List<string> oPlayListText = new List<string>();

                // For this one type, the methods come from the first menu entry whose title
                // contains the play header's text, not from a gtitle match.
                if (oCboPlayTypes.SelectedItem.ToString() == "中三一碼龍虎和號")
                {
                    // The menu lookup runs again on every pass and for every item, and it returns
                    // the same first matching entry each time.
                    for (int j = 0; j < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oCboPlayHeader.SelectedItem.ToString())).data.realdata.Count; j++)
                    {
                        oPlayListText.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oCboPlayHeader.SelectedItem.ToString())).data.realdata[j].app_methodname);
                    }
                }
                else
                {
                    // Starts at 0, so if no entry's gtitle contains the type text, entry 0's
                    // methods are listed.
                    int l_nIndex = 0;
                    //指定購買玩法,玩法大類總類
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                    {
                        // IndexOf returns -1 when the text is absent, so "-1 <" means a
                        // case-insensitive substring match. The first matching entry wins.
                        if (-1 < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(oCboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase))//和
                        {
                            l_nIndex = i;
                            break;
                        }
                    }

                    //添加玩法項目
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[l_nIndex].data.realdata.Count; i++)
                    {
                        oPlayListText.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[l_nIndex].data.realdata[i].app_methodname);
                    }
                }

                //玩法選擇添加
                string[] arr = oPlayListText.ToArray();
                oCboPlayList.Items.Clear();
                oCboPlayList.Items.AddRange(arr);//将数组中的数值往组合框中赋值
                // Drops the entry equal to ComboBoxString.chkBoxString; Remove does nothing when
                // that entry is absent.
                oCboPlayList.Items.Remove(ComboBoxString.chkBoxString);
                oCboPlayList.SelectedIndexChanged -= new EventHandler(this.StartLayout);
                oCboPlayList.SelectedIndexChanged += new EventHandler(this.StartLayout);
                // Items.Clear leaves SelectedIndex at -1, so setting 0 on a non-empty list always
                // changes the index and runs StartLayout for the first method.
                oCboPlayList.SelectedIndex = 0;
            }

            /// <summary>
            /// 開始綠色碼表轉換器
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // The sender is the method-list combo box that raised the event, so the switch
                // reads the chosen method, not the play type.
                ComboBox oCboPlayTypes = sender as ComboBox;//玩法列表

                //按鈕
                Button oStartButton = (this.m_oMainFormObject.Controls.Find(ButtonName.btnStart, true).FirstOrDefault() as Button),//開始投注按鈕
                        oStopButton = (this.m_oMainFormObject.Controls.Find(ButtonName.btnStop, true).FirstOrDefault() as Button);//停止投注按鈕

                //其他
                Label oLabelFromHint = (this.m_oMainFormObject.Controls.Find(LabelName.labelPlayerCodeHint, true).FirstOrDefault() as Label);
                DataGridView oDgvFromCodeList = this.m_oMainFormObject.Controls.Find(DataGridViewName.dgvCodeList, true).FirstOrDefault() as DataGridView;//碼表

                oLabelFromHint.Visible = false;

                //解除原先事件與原先玩法策略解綁定
                if (AlwaysColorCodeTransform.m_I_PlayStrategy != null)
                {
                    // This must use the old strategy object before it is replaced; once the static
                    // field points at a new object, the old handler could no longer be removed.
                    oStartButton.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                    oStopButton.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                }

                //解除原先事件與原先玩法策略解綁定
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    oDgvFromCodeList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // Each case picks a layout helper and creates two separate instances of the same
                // class: one handles grid cell clicks and the other handles the buttons, so they
                // share no instance state.
                switch (oCboPlayTypes.SelectedItem.ToString())
                {
                    case "中三一碼直選複式":
                        TheLastThreeDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject));//選擇玩法策略
                        break;
                    case "中三一碼直選和值尾數":
                        TheLastThreeAddesValueLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject));//選擇玩法策略
                        break;
                    case "中三一碼組選三複式":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject));//選擇玩法策略
                        break;
                    case "中三一碼組選六複式":
                        // Group-three and group-six use the same layout and differ only in their
                        // strategy class.
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject));//選擇玩法策略
                        break;
                    case "中三一碼組選三和值尾數":
                        TheLastThreeAddesValueLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject));//選擇玩法策略
                        break;
                    case "中三一碼二字定位":
                        TheLastThreeDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject));//選擇玩法策略
                        break;
                    case "中三一碼和值尾數":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject));//選擇玩法策略
                        break;
                    // Sum and span fall through to the same layout and the same class.
                    case "中三一碼和值":
                    case "中三一碼跨度":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject));//選擇玩法策略
                        break;
                    case "中三一碼包膽玩法":
                        TheThreeSpecialNumberLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject);
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject));//選擇玩法策略
                        break;
                    // Here nothing is replaced, so the old handler object is subscribed again
                    // below and the old strategy is bound again by PlayDenomination.
                    default:
                        break;
                }
                // Subscribes whatever handler object the static field now holds, if it holds one.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    oDgvFromCodeList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;//訂閱碼表按鈕編輯點擊事件
                ClearContent();
                // Runs last, after ChoiceStrategy has stored the new strategy, so the buttons are
                // bound to the strategy just chosen.
                PlayDenomination();//切換為等額投注版本
            }
            #endregion
        }
    }
}
