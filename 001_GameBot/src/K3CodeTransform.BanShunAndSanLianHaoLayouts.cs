/*
 * Sets up the main form for the "three consecutive numbers" play type, with every control looked
 * up by name. The constructor fills the method list from menu data and hooks StartLayout to it, so
 * the first selection lays out the screen at once. StartLayout then hides and labels checkboxes,
 * moves buttons, combo boxes and labels, and clears earlier selections. It also swaps two static
 * handlers: the grid's cell-click object and the shared betting strategy that both bet buttons
 * run. Each old handler is detached before it is replaced, then the new one is attached. A
 * separate ClearContent resets the header and body combos, the grid and every related checkbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformBanShun : iPlayClass
        {
            /// <summary>
            /// 清除內容
            /// </summary>
            private void ClearContent()
            {
                CheckBox ch;

                // Controls.Find with true searches every nested child of the main form, and
                // FirstOrDefault takes the first match, so these names must match the designer
                // names exactly.
                var cboPlayHeader_ = (m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault()) as ComboBox;
                var cboPlayBody_ = (m_oMainFormObject.Controls.Find("cboPlayBody", true).FirstOrDefault()) as ComboBox;
                var dgvCodeRotationNumberList_ = (m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()) as DataGridView;

                // Both combos go back to their first entry and the grid loses every row, so no
                // earlier selection survives.
                cboPlayHeader_.SelectedIndex = 0;
                cboPlayBody_.SelectedIndex = 0;
                dgvCodeRotationNumberList_.Rows.Clear();

                ch = (m_oMainFormObject.Controls.Find("chBoxSanLianHao2", true).FirstOrDefault()) as CheckBox;
                ch.Checked = false;

                // 組數選擇
                for (int i = 0; i < 20; i++)
                {
                    // Unchecks chbGroup0 through chbGroup19.
                    ch = (m_oMainFormObject.Controls.Find("chbGroup" + i, true).FirstOrDefault()) as CheckBox;
                    ch.Checked = false;
                }

                ch = (m_oMainFormObject.Controls.Find("chBox2TongTuXuanFeiJiTongTuXuan", true).FirstOrDefault()) as CheckBox;
                ch.Checked = false;

                for (int i = 0; i < 30; i++)
                {
                    // Covers chBoxSanLianHao0 through chBoxSanLianHao29, which includes every box
                    // that either layout in ShowAndHideBar shows.
                    ch = (m_oMainFormObject.Controls.Find("chBoxSanLianHao" + i, true).FirstOrDefault()) as CheckBox;
                    ch.Checked = false;
                }
            }
        }

        /// <summary>
        /// 三連號玩法的介面設定
        /// </summary>
        public partial class K3CodeTransformSanLianHao : iPlayClass
        {
            // MainForm 的物件
            private MainForm m_oMainFormObject;
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// 構造函數
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public K3CodeTransformSanLianHao(MainForm p_oMainFormobject)
            {
                // Every later lookup goes through this form reference, so it is stored before
                // anything else runs.
                m_oMainFormObject = p_oMainFormobject;

                var cboPlayHeader_ = (m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault()) as ComboBox;
                var cboPlayBody_ = (m_oMainFormObject.Controls.Find("cboPlayBody", true).FirstOrDefault()) as ComboBox;
                var cboKindsOfPlayList_ = (m_oMainFormObject.Controls.Find("cboKindsOfPlayList", true).FirstOrDefault()) as ComboBox;

                // 串接具體選項
                List<String> cboKindsOfPlayListitem_ = new List<string>();

                // 玩法的種類，如三連號通選、三同號通選，遍歷添加
                for (int iNumber = 0; iNumber < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x =>
                            x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; iNumber++)
                {
                    // The menu entry is found again on each pass: the first app_menu item whose
                    // title contains the header text. Each realdata entry adds its app_methodname,
                    // so two realdata entries give two items, in the same order.
                    cboKindsOfPlayListitem_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x =>
                                x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[iNumber].app_methodname);
                }

                String[] items_ = cboKindsOfPlayListitem_.ToArray();

                // 設置第一種玩法
                cboPlayBody_.SelectedIndex = 0;

                // 設置第二種玩法，具體是哪一種
                cboKindsOfPlayList_.SelectedIndexChanged -= s_evStartLayout;
                cboKindsOfPlayList_.Items.Clear();
                // After Clear the selection is -1. Because the handler is attached before the
                // index is set to 0, that change raises SelectedIndexChanged and runs StartLayout
                // once during construction.
                cboKindsOfPlayList_.Items.AddRange(items_);

                // 設置完後，載入好，需要動態添加事件，防止彈跳式載入
                s_evStartLayout = new EventHandler(StartLayout);
                cboKindsOfPlayList_.SelectedIndexChanged += s_evStartLayout;

                // 默認下第一個選項
                cboKindsOfPlayList_.SelectedIndex = 0;

                // 更改Panel的大小
                this.ChangePanelSize();
            }

            /// <summary>
            /// 玩法的種類
            /// </summary>
            public void PlayDenomination()
            {
                // 定義上下文物件，制定具體策略
                Button btnPlayKind_ = (m_oMainFormObject.Controls.Find("btnPlayKind", true).FirstOrDefault()) as Button;
                Button btnSendKind_ = (m_oMainFormObject.Controls.Find("btnSendKind", true).FirstOrDefault()) as Button;

                // This is null only before the first StartLayout. After that, ChoiceStrategy has
                // always set it, so the existing strategy is reused.
                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformSanLianHaoSinglePlay(m_oMainFormObject);
                }

                // The same Execute delegate goes on both buttons, so either click runs it.
                // StartLayout removes both before switching; without that, each switch would stack
                // another handler and Execute would run several times per click.
                btnPlayKind_.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
                btnSendKind_.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 具體行爲的方法
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The field is static on K3CodeTransform and so is shared by every play class.
                // Assigning it here does not attach or detach any button event.
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 動態下拉框，設置啓動載入時的行爲
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // The sender is cboKindsOfPlayList, the only control the constructor hooked this
                // handler to.
                var cboKindsOfPlayList_ = sender as ComboBox;
                var btnPlayKind_ = (m_oMainFormObject.Controls.Find("btnPlayKind", true).FirstOrDefault()) as Button;
                var btnSendKind_ = (m_oMainFormObject.Controls.Find("btnSendKind", true).FirstOrDefault()) as Button;
                var dgvCodeRotationNumberList_ = (m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault()) as DataGridView;

                // 移除上一個玩法中，投注按鍵的行爲
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    // Removal must happen while the field still holds the old strategy, because -=
                    // only matches the same target object. Once ChoiceStrategy replaces it, the
                    // old handler could no longer be detached.
                    btnPlayKind_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    btnSendKind_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }


                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // The same detach-before-replace rule applies to the grid's cell-click
                    // handler, which is also held in a static field.
                    dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // 判斷具體是哪一種玩法
                switch (cboKindsOfPlayList_.SelectedItem.ToString())
                {
                    // The case text must equal an app_methodname loaded from menu data; any other
                    // name falls to the default branch.
                    case "單注投":
                        this.ShowAndHideBar(0);
                        this.MoveButton(-30);
                        this.MoveComboBox(-30);
                        this.ShowAndModifyLabel(-30);

                        // 切換爲單選模式
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanLianHaoSinglePlay(m_oMainFormObject);

                        // A second, separate SinglePlay object is created here, so the cell-click
                        // handler and the betting strategy are two distinct instances.
                        this.ChoiceStrategy(new K3CodeTransformSanLianHaoSinglePlay(m_oMainFormObject));
                        break;

                    // Every other method name uses flag 1 and the GeneralPlay classes. Both
                    // branches move controls by the same -30, so only the checkbox layout and the
                    // handler classes differ.
                    default:
                        this.ShowAndHideBar(1);
                        this.MoveButton(-30);
                        this.MoveComboBox(-30);
                        this.ShowAndModifyLabel(-30);

                        // 切換爲有注模式
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanLianHaoGeneralPlay(m_oMainFormObject);

                        // Order matters: ChoiceStrategy runs before PlayDenomination, so
                        // PlayDenomination finds a non-null strategy and attaches this new one to
                        // the buttons.
                        this.ChoiceStrategy(new K3CodeTransformSanLianHaoGeneralPlay(m_oMainFormObject));
                        break;
                }

                // Cell的行爲重新添加
                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // 清除內容
                this.ClearContent();

                // 對玩法的種類進行展示|綁定
                this.PlayDenomination();
            }

            /// <summary>
            /// 同時更動兩個lable
            /// </summary>
            /// <param name="moveY_"></param>
            private void ShowAndModifyLabel(int moveY_)
            {
                var lblZhu_ = (m_oMainFormObject.Controls.Find("lblZhu", true).FirstOrDefault()) as Label;
                // lblZhu, lblQihao and lblAccount are hidden in both layouts, because both
                // StartLayout branches call this method.
                lblZhu_.Visible = false;

                var lblNumber = (m_oMainFormObject.Controls.Find("lblNumber", true).FirstOrDefault()) as Label;
                var lblJinE = (m_oMainFormObject.Controls.Find("lblJinE", true).FirstOrDefault()) as Label;
                var lblDenomination = (m_oMainFormObject.Controls.Find("lblDenomination", true).FirstOrDefault()) as Label;
                var lblZhuShuHeJinE = (m_oMainFormObject.Controls.Find("lblZhuShuHeJinE", true).FirstOrDefault()) as Label;
                var lblZhuShuHeJinE1 = (m_oMainFormObject.Controls.Find("lblZhuShuHeJinE1", true).FirstOrDefault()) as Label;
                
                // Positions are relative to lblDenomination. With moveY_ = -30, the two labels sit
                // at X+4, at Y+278 and Y+308, which is 5 px below the two combo boxes that
                // MoveComboBox places at Y+273 and Y+303.
                lblZhuShuHeJinE.Location = new System.Drawing.Point(lblDenomination.Location.X + 4, lblDenomination.Location.Y + 308 + moveY_);
                lblZhuShuHeJinE1.Location = new System.Drawing.Point(lblDenomination.Location.X + 4, lblDenomination.Location.Y + 338 + moveY_);

                var lblQihao = (m_oMainFormObject.Controls.Find("lblQihao", true).FirstOrDefault()) as Label;
                var lblAccount = (m_oMainFormObject.Controls.Find("lblAccount", true).FirstOrDefault()) as Label;
                lblQihao.Visible = false;
                lblAccount.Visible = false;
            }

            /// <summary>
            /// 顯示并隱藏玩法和組數
            /// </summary>
            /// <param name="flag"></param>
            private void ShowAndHideBar(Int32 flag)
            {
                // 下拉菜單的類對象
                CheckBox ch;

                // This lookup result is not used further in this method.
                var cboKindsOfPlayList_ = (m_oMainFormObject.Controls.Find("cboKindsOfPlayList", true).FirstOrDefault()) as ComboBox;

                m_oMainFormObject.Controls.Find("cboPlayBody", true).FirstOrDefault().Visible = false;
                ch = (m_oMainFormObject.Controls.Find("chBoxSanLianHao2", true).FirstOrDefault()) as CheckBox;
                ch.Visible = false;
                ch = (m_oMainFormObject.Controls.Find("chBox2TongTuXuanFeiJiTongTuXuan", true).FirstOrDefault()) as CheckBox;
                ch.Visible = true;

                // Hides chBox2TongTuXuanFeiJiTongTuXuanDan0 through 5 in both layouts.
                for (int i = 0; i < 6; i++)
                {
                    ch = (m_oMainFormObject.Controls.Find("chBox2TongTuXuanFeiJiTongTuXuanDan" + i, true).FirstOrDefault()) as CheckBox;
                    ch.Visible = false;
                }

                // 組數選擇
                for (int i = 0; i < 20; i++)
                {
                    // All twenty group-count boxes are hidden in both layouts.
                    ch = (m_oMainFormObject.Controls.Find("chbGroup" + i, true).FirstOrDefault()) as CheckBox;
                    ch.Visible = false;
                }

                // 全部
                ch = (m_oMainFormObject.Controls.Find("chBoxHeZhiQuanBu", true).FirstOrDefault()) as CheckBox;
                ch.Checked = false;
                ch = (m_oMainFormObject.Controls.Find("chBoxHeZhiDanShi", true).FirstOrDefault()) as CheckBox;
                ch.Visible = false;

                // Each pass hides one DanShi box and one YouZhu box with the same index, 0 to 5.
                for (int i = 0; i < 6; i++)
                {
                    ch = (m_oMainFormObject.Controls.Find("chBoxHeZhiDanShi" + i, true).FirstOrDefault()) as CheckBox;
                    ch.Visible = false;
                    ch = (m_oMainFormObject.Controls.Find("chBoxHeZhiYouZhu" + i, true).FirstOrDefault()) as CheckBox;
                    ch.Visible = false;
                }

                ch = (m_oMainFormObject.Controls.Find("chBox2TongTuXuanFeiJiTongTuXuan", true).FirstOrDefault()) as CheckBox;
                ch.Visible = true;

                // A flag other than 0 or 1 matches no case and leaves the SanLianHao checkboxes as
                // they were.
                switch (flag)
                {
                    case 0:
                        // Indexes 0 to 3 get the four runs 123, 234, 345 and 456, one label per
                        // checkbox.
                        for (int i = 0; i < 4; i++)
                        {
                            ch = (m_oMainFormObject.Controls.Find("chBoxSanLianHao" + i, true).FirstOrDefault()) as CheckBox;

                            switch (i)
                            {
                                case 0:
                                    ch.Text = "123";
                                    break;
                                case 1:
                                    ch.Text = "234";
                                    break;
                                case 2:
                                    ch.Text = "345";
                                    break;
                                case 3:
                                    ch.Text = "456";
                                    break;
                            }

                            ch.Visible = true;
                        }

                        // Boxes 4 to 29 are hidden so that no box left visible by another play
                        // type shows beside the four runs.
                        for (int i = 4; i < 30; i++)
                        {
                            ch = (m_oMainFormObject.Controls.Find("chBoxSanLianHao" + i, true).FirstOrDefault()) as CheckBox;
                            ch.Visible = false;
                        }
                        break;
                    case 1:
                        // The loop runs once and only relabels box 0 as the single "any three
                        // consecutive" choice.
                        for (int i = 0; i < 1; i++)
                        {
                            ch = (m_oMainFormObject.Controls.Find("chBoxSanLianHao" + i, true).FirstOrDefault()) as CheckBox;

                            switch (i)
                            {
                                case 0:
                                    ch.Text = "任意3連號";
                                    break;
                            }

                            ch.Visible = true;
                        }


                        // Everything from box 1 to box 29 is hidden, so only box 0 stays visible.
                        for (int i = 1; i < 30; i++)
                        {
                            ch = (m_oMainFormObject.Controls.Find("chBoxSanLianHao" + i, true).FirstOrDefault()) as CheckBox;
                            ch.Visible = false;
                        }
                        break;
                }
            }

            /// <summary>
            /// 移動「確認」按鈕
            /// </summary>
            /// <param name="moveY_">移動多少行～</param>
            private void MoveButton(Int32 moveY_)
            {
                var btnPlayKind_ = (m_oMainFormObject.Controls.Find("btnPlayKind", true).FirstOrDefault()) as Button;
                // The buttons share one row 65 px apart, at x = 10, 75, 140 and 205. With moveY_ =
                // -30 the row is at y = 190.
                btnPlayKind_.Location = new System.Drawing.Point(10, 220 + moveY_);

                var btnSendKind_ = (m_oMainFormObject.Controls.Find("btnSendKind", true).FirstOrDefault()) as Button;
                btnSendKind_.Location = new System.Drawing.Point(75, 220 + moveY_);

                var btnClearSelect_ = (m_oMainFormObject.Controls.Find("btnClearSelect", true).FirstOrDefault()) as Button;
                btnClearSelect_.Location = new System.Drawing.Point(140, 220 + moveY_);

                var btnDelSelect_ = (m_oMainFormObject.Controls.Find("btnDelSelect", true).FirstOrDefault()) as Button;
                btnDelSelect_.Location = new System.Drawing.Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 移動下拉框
            /// </summary>
            /// <param name="moveY_"></param>
            private void MoveComboBox(Int32 moveY_)
            {
                var lblDenomination = (m_oMainFormObject.Controls.Find("lblDenomination", true).FirstOrDefault()) as Label;

                var cboPlayHeader_ = (m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault()) as ComboBox;
                // The header combo sits 70 px right of lblDenomination, and the body combo sits 30
                // px below it. With moveY_ = -30 they are at Y+273 and Y+303.
                cboPlayHeader_.Location = new System.Drawing.Point(lblDenomination.Location.X + 70, lblDenomination.Location.Y + 303 + moveY_);

                var cboPlayBody_ = (m_oMainFormObject.Controls.Find("cboPlayBody", true).FirstOrDefault()) as ComboBox;
                cboPlayBody_.Location = new System.Drawing.Point(lblDenomination.Location.X + 70, lblDenomination.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 改變Panel的總體大小
            /// </summary>
            private void ChangePanelSize()
            {
                var panel2TongXuanFeiJiDan = (m_oMainFormObject.Controls.Find("panel2TongXuanFeiJiDan", true).FirstOrDefault()) as Panel;
                // Called only from the constructor, so StartLayout never changes this fixed 280 by
                // 150 size.
                panel2TongXuanFeiJiDan.Size = new System.Drawing.Size(280, 150);
            }
        }
    }
}
