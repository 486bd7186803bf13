/*
 * Sets up the first-three play screen and swaps the active betting strategy whenever the player
 * picks a play. The constructor wires the play-type combo box, and its handler fills the
 * play-parameter combo box from the lottery menu data. Choosing a parameter runs StartLayout,
 * which detaches the current strategy from the start and save buttons and applies the layout for
 * the chosen play. It then stores a new strategy in the shared static
 * MainForm.m_I_PlayGameStrategy and reattaches it through PlayDenomination. The detach must come
 * before the field is replaced, or the old strategy's handlers would stay on the buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Every method here finds its controls by name through this form, with Controls.Find
            /// searching nested children.
            /// </summary>
            private MainForm m_oMainFormObject;                  //放置MainForm的物件

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public AlwaysColorRandNumberTheFirstThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlaytType = m_oMainFormObject.Controls.Find("cboPlaytType", true).FirstOrDefault() as ComboBox;
                cboPlaytType.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlaytType.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
                // changes, and that fills the parameter list for the first play type.
                cboPlaytType.SelectedIndex = 0;

                //上方是控制子選單
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveTextBox();
            }

            /// <summary>
            /// 玩法選擇，依玩法記錄該玩法的執行方式
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                // Falls back to the three-duplex strategy when none is set, then attaches the
                // current strategy's Execute to the start and save-program buttons. It only adds
                // handlers, so the previous ones must be detached first, as StartLayout does, or
                // Execute runs once per extra subscription.
                Button PlayGame = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                if(MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject);
                }
                PlayGame.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// 輸入Strategy的文字做為唯一判受
            /// ，在根據繼承那個介面值進來做相對應的玩法設定
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only the shared static field changes here; the button subscriptions are managed
                // by StartLayout and PlayDenomination.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Rebuilds the play-parameter list. For the 全部 entry it uses the first menu whose
            /// title contains the play-header text; otherwise it uses the first menu whose title
            /// contains the selected play type. Both matches ignore case.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlaytType", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayParameter = m_oMainFormObject.Controls.Find("cboPlayParameter", true).FirstOrDefault() as ComboBox;
                List<string> nLstDropDatasOut = new List<string>();
                if(cboPlayTypes.SelectedItem.ToString() == "全部")
                {
                    // Find runs again for the loop bound and for each item, and it returns the
                    // same first match every time.
                    for(int num = 0; num < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(val => val.data.gtitle.IndexOf(cboPlayHeader.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0).data.realdata.Count; num++)
                    {
                        nLstDropDatasOut.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(val => val.data.gtitle.IndexOf(cboPlayHeader.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0).data.realdata[num].app_methodname);
                    }
                }
                else
                {
                    int m_index = 0;                                             //記錄cboPlayTypes.SelectedItem的所在位置
                    int i_index = 0;                                             //記錄m_index中的realdata.realdata.Count有多少

                    // If no title matches, m_index stays 0 and the first menu's entries are used.
                    for(int num = 0; num < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; num++)
                    {
                        if(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[num].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            m_index = num;
                            break;
                        }
                    }

                    for(i_index = 0; i_index < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[m_index].data.realdata.Count; i_index++)
                    {
                        nLstDropDatasOut.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[m_index].data.realdata[i_index].app_methodname);
                    }
                }
                string[] stDatas = nLstDropDatasOut.ToArray();

                cboPlayParameter.Items.Clear();
                cboPlayParameter.Items.AddRange(stDatas);
                // The positioning-value play is removed after the range is added, so it can never
                // be chosen; Remove does nothing when the menu lacks it.
                cboPlayParameter.Items.Remove("任彩第一球定位值");
                // Removing before adding keeps this instance at one StartLayout subscription
                // however often the play type changes.
                cboPlayParameter.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayParameter.SelectedIndexChanged += new EventHandler(StartLayout);
                // When this changes the index, it runs StartLayout for the first remaining entry.
                cboPlayParameter.SelectedIndex = 0;
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                Button PlayGame = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                ComboBox cboPlay = sender as ComboBox;

                // Uses the strategy still held in the shared field; delegates built from the same
                // instance and method compare equal, so -= removes the handlers that
                // PlayDenomination attached earlier.
                if(MainForm.m_I_PlayGameStrategy != null)
                {
                    PlayGame.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                // Each play name selects a layout method and a new strategy instance; the two span
                // names share the span strategy.
                switch(cboPlay.SelectedItem.ToString())
                {
                    case "任彩第一球二重":
                        TheFirstThreeDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject));
                        break;
                    case "任彩第一球直选复式":
                        TheFirstThreeAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        break;
                    case "任彩第一球组选三单式":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupThree(m_oMainFormObject));
                        break;
                    case "任彩第一球组选六单式":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupSix(m_oMainFormObject));
                        break;
                    case "任彩第一球三组值":
                        TheFirstThreeAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupAddesValue(m_oMainFormObject));
                        break;
                    case "任彩第一球包胆":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreePackBile(m_oMainFormObject));
                        break;
                    case "任彩第一球和值":
                        TheFirstThreeDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeMaTzuHe(m_oMainFormObject));
                        break;
                    case "任彩第一球跨度":
                    case "任彩第一球组选跨度":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeKuaDu(m_oMainFormObject));
                        break;
                    case "任彩第一球合值尾数":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeHeZhiWeiShu(m_oMainFormObject));
                        break;
                    case "任彩第一球特殊号航":
                        TheFirstThreeSpecialNumberLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeSpecialNumber(m_oMainFormObject));
                        break;
                    // An unlisted name keeps the current layout and strategy, and the strategy
                    // detached above is reattached by PlayDenomination below.
                    default:
                        break;
                }
                ClearContent();
                // Reattaches Execute for whichever strategy is now current.
                PlayDenomination();

                // Removing and re-adding moves btnSaveProgramSet_Click to the end of the button's
                // invocation list, so it runs after the strategy's Execute that was just attached.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }
        }
    }
}
