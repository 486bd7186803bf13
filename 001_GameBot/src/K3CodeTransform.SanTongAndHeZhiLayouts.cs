/*
 * Switches the shared main form between play layouts and rewires which objects handle two of its
 * buttons and its number grid. K3CodeTransformHeZhi's constructor fills the play-item combo box
 * from BetData's menu, attaches StartLayout to its SelectedIndexChanged and selects the first
 * item, which runs StartLayout at once. Each StartLayout detaches the current strategy's Execute
 * from the buttons and the current cell-click handler from the grid, picks new objects by the
 * selected play name, reattaches the handler, resets the inputs and calls PlayDenomination. The
 * chosen objects live in the static K3CodeTransform.m_I_PlayStrategy and
 * MainForm.m_I_CodeTransformCellClick, so detaching must happen before they are replaced. Controls
 * are found by name with a recursive Controls.Find, and most lookups are used without a null
 * check, so a missing name throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class K3CodeTransform
    {
        public partial class K3CodeTransformSanTong : iPlayClass
        {
            /// <summary>
            /// Rebuilds the layout for the play picked in the sender combo box and swaps the grid
            /// click handler and button strategy to objects for that play.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender as ComboBox yields null for any other sender, and reading SelectedItem
                // below then throws; it also throws when the box has no selection.
                ComboBox cboPlayContentItem_ = sender as ComboBox;
                // Found with the same key MoveButton uses for btn_bet_, so this is the button
                // MoveButton places at x 10.
                Button btnAdd_ = (Button)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(2804), true).FirstOrDefault();//清除
                Button btnInitialization_ = (Button)m_oMainFormObject.Controls.Find("btnInitialization_", true).FirstOrDefault();//重置
                DataGridView dgvCodeRotation_ = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();//號碼顯示區塊


                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    // Removal must come before ChoiceStrategy replaces the static reference: -=
                    // matches a delegate by target object and method, so once the reference points
                    // at a new instance the old Execute could no longer be removed and each click
                    // would run both. Removing a delegate that was never added does nothing.
                    btnAdd_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    btnInitialization_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Same reason as for the buttons: the old handler has to be removed while the
                    // static field still points at the object that was attached.
                    dgvCodeRotation_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                string playName_ = cboPlayContentItem_.SelectedItem.ToString();

                // Layout 0 shows six number boxes and leaves the buttons, combo boxes and labels
                // at their base positions. Two separate SinglePlay instances are made, so the grid
                // click handler and the button strategy are not the same object.
                if (playName_ == "三同号通选")
                {
                    ShowAndHideBar(0);
                    MoveButton(0);
                    MoveComboBox(0);
                    ShowAndModifyLabel(0);

                    MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanTongSinglePlay(m_oMainFormObject);
                    ChoiceStrategy(new K3CodeTransformSanTongSinglePlay(m_oMainFormObject));
                }
                else if (playName_ == CommonString.iAGT7PZUW(9126))
                {
                    // Layout 1 shows a single box and shifts the button row, combo boxes and
                    // labels up by 30 pixels, for example the buttons move from y 220 to 190.
                    ShowAndHideBar(1);
                    MoveButton(-30);
                    MoveComboBox(-30);
                    ShowAndModifyLabel(-30);

                    MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanTongGeneralPlay(m_oMainFormObject);
                    ChoiceStrategy(new K3CodeTransformSanTongGeneralPlay(m_oMainFormObject));
                }


                // If the play name matches neither branch, the handler object kept from the last
                // switch is attached again; if it was never set, nothing is attached.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvCodeRotation_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Selections and grid rows are reset for the new play before PlayDenomination
                // runs.
                ClearContent();
                PlayDenomination();
            }

            /// <summary>
            /// 不同玩法需要變更內容的標籤
            /// </summary>
            private void ShowAndModifyLabel( int moveY_ )
            {
                Label lab3_label_ = (Label)m_oMainFormObject.Controls.Find("lab3_label_", true).FirstOrDefault();//投注数显示Label
                lab3_label_.Visible = false;

                Label lab2_label_ = (Label)m_oMainFormObject.Controls.Find("lab2_label_", true).FirstOrDefault();//组数Label
                Label lab23_label_ = (Label)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(4252), true).FirstOrDefault();//组数显示Label
                Label lab4_label_ = (Label)m_oMainFormObject.Controls.Find("lab4_label_", true).FirstOrDefault();//投注额Label
                Label lblBettingOrder_ = (Label)m_oMainFormObject.Controls.Find("lblBettingOrder_", true).FirstOrDefault();//投注额显示Label
                Label lblUseDenomination_ = (Label)m_oMainFormObject.Controls.Find("lblUseDenomination_", true).FirstOrDefault();//使用倍数Label


                // These rows sit 5 pixels below the combo boxes MoveComboBox places at Y+303 and
                // Y+333, and both use the same moveY_, so each label stays beside its box.
                lblBettingOrder_.Location = new Point(lab4_label_.Location.X + 4, lab4_label_.Location.Y + 308 + moveY_);
                lblUseDenomination_.Location = new Point(lab4_label_.Location.X + 4, lab4_label_.Location.Y + 338 + moveY_);

                Label label_betValue_ = (Label)m_oMainFormObject.Controls.Find("label_betValue_", true).FirstOrDefault();//投注额
                Label label_multiple_ = (Label)m_oMainFormObject.Controls.Find("label_multiple_", true).FirstOrDefault();//倍数
                label_betValue_.Visible = false;
                label_multiple_.Visible = false;
            }

            /// <summary>
            /// 顯示隱藏標籤
            /// </summary>
            private void ShowAndHideBar( int flag )
            {
                ComboBox select_temporary_ = (ComboBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(4904), true).FirstOrDefault();
                CheckBox checkBox_AriaSelect_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(6024), true).FirstOrDefault();//区选
                CheckBox cbox1_rhombus_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(486), true).FirstOrDefault();//菱形
                CheckBox rbtnPlay1Main_ = (CheckBox)m_oMainFormObject.Controls.Find("rbtnPlay1Main_", true).FirstOrDefault();//号码篮
                CheckBox rbtnPlay2Main_ = (CheckBox)m_oMainFormObject.Controls.Find("rbtnPlay2Main_", true).FirstOrDefault();//方格表


                checkBox_AriaSelect_.Visible = false;
                cbox1_rhombus_.Visible = false;

                // rbtnPlay1Main_ is kept visible while rbtnPlay2Main_ is only unchecked, not
                // hidden.
                rbtnPlay1Main_.Visible = true;
                rbtnPlay2Main_.Checked = false;


                //號碼暫存
                for (int i = 0; i < 6; i++)
                {
                    CheckBox cboTempNo1_number_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(6064) + i, true).FirstOrDefault();//录入暂存
                    cboTempNo1_number_.Visible = false;
                }

                for (int i = 0; i < 20; i++)
                {
                    CheckBox cboNo_number_ = (CheckBox)m_oMainFormObject.Controls.Find("cboNo_number_" + i, true).FirstOrDefault();
                    cboNo_number_.Visible = false;
                }

                CheckBox lblNo1_select_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(7018), true).FirstOrDefault();//区选
                lblNo1_select_.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    CheckBox No2_select_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(7066) + i, true).FirstOrDefault();
                    No2_select_.Visible = false;
                    CheckBox No3_select_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(7094) + i, true).FirstOrDefault();
                    No3_select_.Visible = false;
                }

                rbtnPlay1Main_ = (CheckBox)m_oMainFormObject.Controls.Find("rbtnPlay1Main_", true).FirstOrDefault();//号码篮
                rbtnPlay1Main_.Visible = true;


                // Every box other than the ones a layout shows is hidden explicitly, because
                // nothing else resets visibility left over from the previous layout.
                switch (flag)
                {
                    case 0:
                        for (int i = 0; i < 6; i++)
                        {
                            CheckBox No_number_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(6804) + i, true).FirstOrDefault();

                            switch (i)
                            {
                                case 0:
                                    No_number_.Text = "①"; break;
                                case 1:
                                    No_number_.Text = "②"; break;
                                case 2:
                                    No_number_.Text = "③"; break;
                                case 3:
                                    No_number_.Text = "④"; break;
                                case 4:
                                    No_number_.Text = "⑤"; break;
                                case 5:
                                    No_number_.Text = "⑥"; break;
                            }

                            No_number_.Visible = true;
                        }

                        // Indices 6–29 are hidden so boxes left visible by layout 1 or any earlier
                        // state do not remain on screen.
                        for (int i = 6; i < 30; i++)
                        {
                            CheckBox No_number_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(6804) + i, true).FirstOrDefault();
                            No_number_.Visible = false;
                        }

                        break;
                    case 1:

                        for (int i = 0; i < 1; i++)
                        {
                            CheckBox No_number_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(6804) + i, true).FirstOrDefault();

                            switch (i)
                            {
                                case 0:
                                    No_number_.Text = "複";
                                    break;
                            }

                            No_number_.Visible = true;
                        }

                        // Indices 1–29 are hidden, so after switching from layout 0 boxes ② to ⑥
                        // disappear and only index 0 remains.
                        for (int i = 1; i < 30; i++)
                        {
                            CheckBox No_number_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(6804) + i, true).FirstOrDefault();
                            No_number_.Visible = false;
                        }
                        break;
                }

            }

            /// <summary>
            /// 移動投注按鈕
            /// </summary>
            private void MoveButton( int moveY_ )
            {
                Button btn_bet_ = (Button)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(2804), true).FirstOrDefault();//投注
                btn_bet_.Location = new Point(10, 220 + moveY_);

                Button btnAdd_ = (Button)m_oMainFormObject.Controls.Find("btnAdd_", true).FirstOrDefault();//追加
                btnAdd_.Location = new Point(75, 220 + moveY_);

                Button btnBuyLot_ = (Button)m_oMainFormObject.Controls.Find("btnBuyLot_", true).FirstOrDefault();//存册
                btnBuyLot_.Location = new Point(140, 220 + moveY_);

                Button btnInitialization_ = (Button)m_oMainFormObject.Controls.Find("btnInitialization_", true).FirstOrDefault();//存册
                btnInitialization_.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// 移動複式選號選單
            /// </summary>
            private void MoveComboBox( int moveY_ )
            {
                Label lab4_label_ = (Label)m_oMainFormObject.Controls.Find("lab4_label_", true).FirstOrDefault();//投注额Label
                ComboBox rbtnUseDenomination_ = (ComboBox)m_oMainFormObject.Controls.Find("rbtnUseDenomination_", true).FirstOrDefault();//使用玩法
                ComboBox cboSeriesNum_ = (ComboBox)m_oMainFormObject.Controls.Find("cboSeriesNum_", true).FirstOrDefault();//使用玩法

                rbtnUseDenomination_.Location =
                    new Point(lab4_label_.Location.X + 70, lab4_label_.Location.Y + 303 + moveY_);
                cboSeriesNum_.Location =
                    new Point(lab4_label_.Location.X + 70, lab4_label_.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// 更改pnl_optionNumberMl_(投注區塊)的大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl_optionNumberMl_ = (Panel)m_oMainFormObject.Controls.Find("pnl_optionNumberMl_", true).FirstOrDefault();//遊戲區塊
                pnl_optionNumberMl_.Size = new Size(280, 150);
            }

            /// <summary>
            /// 還原內容器
            /// </summary>
            private void ClearContent()
            {
                ComboBox rbtnUseDenomination_ = (ComboBox)m_oMainFormObject.Controls.Find("rbtnUseDenomination_", true).FirstOrDefault();//倍数组选

                ComboBox cboSeriesNum_ = (ComboBox)m_oMainFormObject.Controls.Find("cboSeriesNum_", true).FirstOrDefault();//期数选择
                DataGridView dgvCodeRotation_ = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotation_", true).FirstOrDefault();//號碼顯示區塊
                // The arrays only hold the found controls while the loops uncheck them.
                CheckBox[] cboNo_number_ = new CheckBox[20];//第一行
                CheckBox[] No3_condition_ = new CheckBox[30];//第三行


                //預設第一個倍數組數比例
                rbtnUseDenomination_.SelectedIndex = 0;

                //預設第一個期數選擇
                cboSeriesNum_.SelectedIndex = 0;

                //清空數字表格
                dgvCodeRotation_.Rows.Clear();


                //菱形清空
                CheckBox cbox1_rhombus_ = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(486), true).FirstOrDefault();//菱形
                cbox1_rhombus_.Checked = false;

                //第一行清空
                for (int i = 0; i < 20; i++)
                {
                    cboNo_number_[i] = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(704) + i, true).FirstOrDefault();
                    cboNo_number_[i].Checked = false;
                }

                CheckBox rbtnPlay1Main_ = (CheckBox)m_oMainFormObject.Controls.Find("rbtnPlay1Main_", true).FirstOrDefault();//号码篮
                rbtnPlay1Main_.Checked = false;

                //第三行清空
                for (int i = 0; i < 30; i++)
                {
                    No3_condition_[i] = (CheckBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(6804) + i, true).FirstOrDefault();
                    No3_condition_[i].Checked = false;
                }
            }
        }

        public partial class K3CodeTransformHeZhi : iPlayClass
        {
            /// <summary>
            /// Set once in the constructor and used by every lookup in the class.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Holds the handler attached by the most recent instance, so a new instance can detach
            /// it before attaching its own; because it is static, only one instance's StartLayout
            /// stays attached to the combo box.
            /// </summary>
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// Fills the play-item combo box with the method names of the menu entry matching the
            /// selected header, hooks StartLayout to it and then applies this play's layout.
            /// </summary>
            public K3CodeTransformHeZhi(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                //版面隱藏部分不需要的元件

                ComboBox cboPlayHeader_ = (ComboBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(4846), true).FirstOrDefault();//玩法選擇
                ComboBox cboPlayGroup_ = (ComboBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(4876), true).FirstOrDefault();//玩法選擇
                ComboBox cboPlayContentItem_ = (ComboBox)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(4904), true).FirstOrDefault();//玩法選擇


                List<string> content_name_list = new List<string>();

                //建立玩法列表
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    content_name_list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] Play_content_name_list = content_name_list.ToArray();

                cboPlayGroup_.SelectedIndex = 0;
                // Detaching before the refill keeps an earlier instance's StartLayout from running
                // on the new items.
                cboPlayContentItem_.SelectedIndexChanged -= s_evStartLayout;
                cboPlayContentItem_.Items.Clear();
                cboPlayContentItem_.Items.AddRange(Play_content_name_list);
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayContentItem_.SelectedIndexChanged += s_evStartLayout;
                // Items.Clear leaves the box with no selection, so setting index 0 after the
                // handler is attached changes the selection and runs StartLayout for the first
                // play right away; an empty list makes this assignment throw.
                cboPlayContentItem_.SelectedIndex = 0;

                // These calls run after the StartLayout raised above, so their placements are the
                // last ones applied when the constructor returns.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveComboBox();
                MoveButton();
                ChangePanelSize();//號碼顯示區塊大小調整
            }

            /// <summary>
            /// Uses the strategy already chosen, or creates a HeZhiPlay when none is set, then adds
            /// its Execute to both buttons so either click runs the same method. It only adds, so
            /// the caller must first remove the previous Execute, as StartLayout does, or a button
            /// would run it twice.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAdd_ = (Button)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(2804), true).FirstOrDefault();//清除
                Button btnInitialization_ = (Button)m_oMainFormObject.Controls.Find("btnInitialization_", true).FirstOrDefault();//重置


                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformHeZhiPlay(m_oMainFormObject);
                }

                btnAdd_.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
                btnInitialization_.Click += K3CodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Only replaces the static reference; button subscriptions are left to StartLayout and
            /// PlayDenomination.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Same detach, choose, reattach, reset sequence as the SanTong version, with a single
            /// play branch; a name that does not match keeps the previous cell-click handler and
            /// strategy and reattaches them.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayContentItem_ = sender as ComboBox;
                Button btnAdd_ = (Button)m_oMainFormObject.Controls.Find(CommonString.iAGT7PZUW(2804), true).FirstOrDefault();//清除
                Button btnInitialization_ = (Button)m_oMainFormObject.Controls.Find("btnInitialization_", true).FirstOrDefault();//重置
                DataGridView dgvCodeRotation_ = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();//號碼顯示區塊


                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    btnAdd_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    btnInitialization_.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotation_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // On a match the layout is switched and two separate HeZhiPlay instances are made,
                // one for grid clicks and one for the buttons.
                if (cboPlayContentItem_.SelectedItem.ToString() == CommonString.iAGT7PZUW(6016))
                {
                    HeZhiLayout();//輸入號碼板塊選擇

                    MainForm.m_I_CodeTransformCellClick = new K3CodeTransformHeZhiPlay(m_oMainFormObject);
                    ChoiceStrategy(new K3CodeTransformHeZhiPlay(m_oMainFormObject));
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvCodeRotation_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Selections and grid rows are cleared before PlayDenomination attaches the
                // current strategy to the buttons again.
                ClearContent();
                PlayDenomination();
            }
        }
    }
}
