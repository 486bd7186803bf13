/*
 * Sets the play-method list and the per-method strategy objects that decide what the add, edit and
 * cell-click handlers do. Choosing a play type fills the method combo box from BetData's app_menu.
 * Choosing a method then runs StartLayout. StartLayout detaches the handlers of the previous
 * strategy and of MainForm's shared cell-click object, builds the matching layout, and creates new
 * objects for both roles. Finally it clears the content and reattaches the button handlers through
 * PlayDenomination. The detach-then-attach order is what keeps each button click from running more
 * than one strategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 後三星組三

        public partial class AlwaysColorCodeTransformTheLastThree : iPlayClass
        {            
            /// <summary>
            /// This is the main form whose controls every method looks up by name. It is set once
            /// in the constructor.
            /// </summary>
            MainForm m_oMainFormObject = null;

            /// <summary>
            /// 號碼轉換建構式
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public AlwaysColorCodeTransformTheLastThree(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // The handler is attached before the index is set, so setting the index can raise
                // it and fill the method list.
                cboPlayTypes.SelectedIndexChanged += new EventHandler(this.cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes.SelectedIndex = 0;

                // These layout adjustments run after the play-type handler has had its chance to
                // lay out the first method.
                this.ShowAndModifyLabel();
                this.ShowAndHideBar();
                this.MoveNumericUpDown();
                this.MoveTextBox();
            }

            /// <summary>
            /// 號碼轉換 投注 動態設定 玩法選項 方法 click 事件
            /// 此註解主要為方便 之後 執行 search 敘述
            /// </summary>
            public void PlayDenomination()
            {
                Button bntAddBet = this.m_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button;
                Button bntEditBet = this.m_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button;
                
                // Before any method is chosen, the add and edit buttons fall back to a
                // TheThreeDuplex strategy.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformTheThreeDuplex(this.m_oMainFormObject);
                }
 
                // Each call adds another subscription. StartLayout removes the previous strategy's
                // handlers before calling this method, so each button keeps only one.
                bntAddBet.Click += new EventHandler(m_I_PlayStrategy.Execute);                
                bntEditBet.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 號碼轉換投注 介面 與 邏輯 抽象化
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only the reference is replaced here. Detaching the old strategy's button
                // handlers is left to StartLayout, which does it before calling this method.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 目的 : 依照玩法選單 設置 畫面 事件 且 重整 號碼轉換
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {              
                ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayMethod = this.m_oMainFormObject.Controls.Find("cboPlayMethod", true).FirstOrDefault() as ComboBox;
                List<String> lstRealData = new List<string>();

                // "【所有單號】" lists the methods of the first menu group whose gtitle contains the
                // play-header text. Any other type uses the group whose gtitle contains the
                // play-type text.
                if (cboPlayTypes.SelectedItem.ToString() == "【所有單號】")
                {
                    // Matching is a case-insensitive substring test, and the first match wins.
                    // If no group title matches, group 0 is used.
                    LotteryMenuData oHeaderGroup = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.data.gtitle.IndexOf(cboPlayHeader.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                    for (Int32 j = 0; j < oHeaderGroup.data.realdata.Count; j++)
                    {
                        lstRealData.Add(oHeaderGroup.data.realdata[j].app_methodname);
                    }
                }
                else
                {
                    // If no group title contains the play-type text, the methods of group 0 are
                    // shown.
                    Int32 iGroup = 0;
                    for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                    {
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            iGroup = i;
                            break;                            
                        }
                    }
                    for (Int32 j = 0; j <BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iGroup].data.realdata.Count; j++)
                    {
                        lstRealData.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iGroup].data.realdata[j].app_methodname);
                    }
                }

                String[] szItems = lstRealData.ToArray();
                // Clearing the items resets the selection to -1, so setting the index to 0 below
                // raises SelectedIndexChanged and runs StartLayout.
                cboPlayMethod.Items.Clear();
                cboPlayMethod.Items.AddRange(szItems);
                // The "【玩法】" entry is removed if it exists, so index 0 is always a real method.
                cboPlayMethod.Items.Remove("【玩法】");
                // Removing a handler first is harmless when it is not attached, and it stops
                // repeated play-type changes from running StartLayout several times.
                cboPlayMethod.SelectedIndexChanged -= new EventHandler(this.StartLayout);
                cboPlayMethod.SelectedIndexChanged += new EventHandler(this.StartLayout);
                cboPlayMethod.SelectedIndex = 0;

            }

            #region 後三星組三

            /// <summary>
            /// 設置 提示 畫面
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {             
                ComboBox cboPlayMethod = sender as ComboBox;
                Button bntAddBet = this.m_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button;
                Button bntEditBet = this.m_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button;

                Label lblAllClear = this.m_oMainFormObject.Controls.Find("lblAllClear", true).FirstOrDefault() as Label;                                             

                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lblAllClear.Visible = false;               

                // Delegates compare equal by target and method. Creating a new delegate from the
                // same strategy instance therefore removes the subscription that PlayDenomination
                // added, and this must happen before ChoiceStrategy replaces the instance.
                if (m_I_PlayStrategy != null)
                {
                    bntAddBet.Click -= new EventHandler(m_I_PlayStrategy.Execute);                    
                    bntEditBet.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                // The cell-click object is a static field on MainForm. Its old handler is detached
                // here and the new one is attached after the switch.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);                    
                }

                // Each method name chooses a layout, a cell-click object and a strategy. Two
                // separate instances of the same class serve the cell-click and button roles.
                switch (cboPlayMethod.SelectedItem.ToString())
                {               
                    #region 後三星組三
                    case "後三複式":
                        //佈局
                        this.TheLastThreeDuplexLayout();
                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDuplex(this.m_oMainFormObject);
                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDuplex(this.m_oMainFormObject));
                        

                        break;
                    case "後三直選單式":
                        //佈局
                        this.TheLastThreeAddesValueLayout();
                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(this.m_oMainFormObject);
                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(this.m_oMainFormObject));
                        break;
                    case "組三包號":
                        //佈局
                        this.TheLastThreeGroupDuplexLayout();
                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupThree(this.m_oMainFormObject);
                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupThree(this.m_oMainFormObject));
                        
                        break;
                    case "組六包號":
                        //佈局
                        this.TheLastThreeGroupDuplexLayout();

                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupSix(this.m_oMainFormObject);

                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupSix(this.m_oMainFormObject));
                        break;
                    case "組三單式":
                        //佈局
                        this.TheLastThreeAddesValueLayout();

                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupAddesValue(this.m_oMainFormObject);

                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupAddesValue(this.m_oMainFormObject));
                        break;
                    case "混合組選":
                        //佈局
                        this.TheLastThreeGroupDuplexLayout();

                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreePackBile(this.m_oMainFormObject);

                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreePackBile(this.m_oMainFormObject));
                        break;
                    case "組選和値":
                        //佈局
                        this.TheLastThreeDuplexLayout();

                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeMaTzuHe(this.m_oMainFormObject);

                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeMaTzuHe(this.m_oMainFormObject));
                        break;
                    case "跨度":
                    // "跨度" and "ZX_3_ALL" share the same layout and classes.
                    case "ZX_3_ALL":
                        //佈局
                        this.TheLastThreeGroupDuplexLayout();

                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeKuaDu(this.m_oMainFormObject);

                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeKuaDu(this.m_oMainFormObject));
                        break;

                    case "和值尾數":
                        //佈局
                        this.TheLastThreeGroupDuplexLayout();

                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(this.m_oMainFormObject);

                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(this.m_oMainFormObject));
                        break;
                    case "特殊號碼":
                        //佈局
                        this.TheLastThreeSpecialNumberLayout();

                        //初始化事件
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeSpecialNumber(this.m_oMainFormObject);

                        //選擇策略
                        this.ChoiceStrategy(new AlwaysColorCodeTransformTheThreeSpecialNumber(this.m_oMainFormObject));
                        break;
                    #endregion

                    // An unmatched name keeps the previous strategy and cell-click object. Both
                    // are reattached below.
                    default:
                        break;
                }

                // This reattaches the cell-click handler, which the code above set to the new
                // object or, in the default case, left as the old one.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }
                // The content is cleared before the button handlers are reattached, so the new
                // method starts from an empty state.
                this.ClearContent();
                this.PlayDenomination();
            }

            #endregion
        }

        #endregion
        
    }
}
