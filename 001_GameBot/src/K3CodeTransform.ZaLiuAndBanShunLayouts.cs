/*
 * Lays out the main form's bet-entry area for the layout rules. The constructor fills the layout
 * combo box from the menu entry that matches the selected play. It hooks StartLayout to that box's
 * selection change and then selects the first item, so StartLayout runs once during construction.
 * StartLayout unhooks the current add/change strategy and grid click handler, then hides or
 * relabels the selection check boxes, shifts buttons, combo boxes and total labels by a fixed Y
 * offset, and installs a single-play or general-play handler. It ends by clearing the grid and
 * boxes and hooking the buttons again through PlayDenomination. Every control is looked up by name
 * across all nested containers, so each name must exist with the expected type or the next member
 * access throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 吉林快三反水
    /// </summary>
    partial class K3CodeTransform
    {
        /// <summary>
        /// 胆拖
        /// </summary>
        public partial class K3CodeTransformZaLiu : iPlayClass
        {
            /// <summary>
            /// 数据清理
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void ClearContent()
            {
                // Each lookup searches all child containers and takes the first match; the "as"
                // cast yields null when the name is missing or the type differs, and the
                // assignments below would then throw.
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;//玩法cboBox物件
                ComboBox cboPlayRules = m_oMainFormObject.Controls.Find("cboPlayRules", true).FirstOrDefault() as ComboBox;//版块cboBox物件
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;//数据dgv物件
                // Resetting both combo boxes to their first item can raise their
                // SelectedIndexChanged handlers, so whatever is subscribed to them runs before the
                // grid is emptied.
                cboPlayHeader.SelectedIndex = 0;
                cboPlayRules.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();
                // The bare "cboZuLian" box is unchecked separately from its numbered boxes 0 to
                // 19, and likewise "cboDanMen" from boxes 0 to 29, so all of them must exist on
                // the form.
                CheckBox cboZL = m_oMainFormObject.Controls.Find("cboZuLian", true).FirstOrDefault() as CheckBox;//胆码Box物件
                cboZL.Checked = false;
                for (int index = 0; index < 20; index++)
                {
                    cboZL = m_oMainFormObject.Controls.Find("cboZuLian" + index, true).FirstOrDefault() as CheckBox;//胆码Box物件
                    cboZL.Checked = false;
                }
                cboZL = m_oMainFormObject.Controls.Find("cboDanMen", true).FirstOrDefault() as CheckBox;//投码Box物件

                cboZL.Checked = false;
                for (int index = 0; index < 30; index++)
                {
                    cboZL = m_oMainFormObject.Controls.Find("cboDanMen" + index, true).FirstOrDefault() as CheckBox;//投码Box物件
                    cboZL.Checked = false;
                }
                
            }
        }
        

        /// <summary>
        /// 版式
        /// </summary>
        public partial class K3CodeTransformBanShun : iPlayClass
        {
            /// <summary>
            /// Set once in the constructor; every method below finds its controls through this
            /// form.
            /// </summary>
            MainForm m_oMainFormObject;//MainForm物件
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// 建構式內容
            /// </summary>
            public K3CodeTransformBanShun(MainForm p_oMainFormobject)
            {
                // The form must be stored first because every lookup below goes through it.
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;//玩法cboBox物件
                ComboBox cboPlayRules = m_oMainFormObject.Controls.Find("cboPlayRules", true).FirstOrDefault() as ComboBox;//版块cboBox物件
                ComboBox cboBankRules = m_oMainFormObject.Controls.Find("cboBankRules", true).FirstOrDefault() as ComboBox;//版式cboBox物件

                List<string> oPlayRules = new List<string>();//版块規則集合
                // The menu entry is the first one whose title contains the selected play text, and
                // it is searched again on every pass; each of its realdata items contributes its
                // method name as one layout choice, in order.
                for (int index = 0; index < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; index++)
                {
                    oPlayRules.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[index].app_methodname);
                }
                string[] o_p_S = oPlayRules.ToArray();

                // Only the play-rules box is reset here; it keeps its existing items.
                cboPlayRules.SelectedIndex = 0;

                // Clearing the items sets the selection to -1, so the later assignment of index 0
                // is a real change and raises SelectedIndexChanged.
                cboBankRules.SelectedIndexChanged -= s_evStartLayout;
                cboBankRules.Items.Clear();
                cboBankRules.Items.AddRange(o_p_S);
                // The handler must be attached before the index is set, or the first layout would
                // not be applied.
                s_evStartLayout = new EventHandler(StartLayout);
                cboBankRules.SelectedIndexChanged += s_evStartLayout;
                // This runs StartLayout right away, which hides and moves controls, installs the
                // strategies and hooks the add and change buttons.
                cboBankRules.SelectedIndex = 0;
                // Called last, so the panel always ends at 280 by 150 whatever StartLayout did.
                ChangePanelSize();//La大小
            }

            /// <summary>
            /// 功能加載
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                // Both buttons share one strategy's Execute method, so adding and changing an
                // entry take the same path.
                Button BtnCodeTransformAdd = m_oMainFormObject.Controls.Find("btnCodeRotationSingleAdd", true).FirstOrDefault() as Button;//add btn物件
                Button BtnCodeTransformChange = m_oMainFormObject.Controls.Find("btnCodeRotationSingleChange", true).FirstOrDefault() as Button;//Change btn物件

                // A strategy already chosen by ChoiceStrategy is kept; a single-play strategy is
                // created only when none is set.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new K3CodeTransformBanShunSinglePlay(m_oMainFormObject);
                }
                // Each call adds another subscription, so StartLayout removes the current ones
                // before it reaches this method again.
                BtnCodeTransformAdd.Click += new EventHandler(m_I_PlayStrategy.Execute);
                BtnCodeTransformChange.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 傳收參考實現類別
            /// </summary>
            /// <param name="p_I_PlayStrategy">實現類別</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only stores the reference; the buttons are rewired later by PlayDenomination.
                m_I_PlayStrategy = p_I_PlayStrategy as iPlayGameStrategy;
            }

            /// <summary>
            /// 開局動作
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void StartLayout(Object sender, EventArgs e)
            {
                // The sender is the layout combo box that raised the event.
                ComboBox s_Change = sender as ComboBox;

                //判斷是否有訂閱, 有訂閱的話先取消
                Button BtnCodeTransformAdd = m_oMainFormObject.Controls.Find("btnCodeRotationSingleAdd", true).FirstOrDefault() as Button;//add btn物件
                Button BtnCodeTransformChange = m_oMainFormObject.Controls.Find("btnCodeRotationSingleChange", true).FirstOrDefault() as Button;//Change btn物件
                DataGridView I_DataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;//Dgv元件object
                // Removal with a new delegate works because delegates compare equal by target and
                // method, so only the current strategy's Execute is removed, and only before
                // m_I_PlayStrategy is replaced below.
                if (m_I_PlayStrategy != null)
                {
                    //如果之前有再添加的話, 那麼要撤除, 以免重複寫入
                    BtnCodeTransformAdd.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    BtnCodeTransformChange.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                // The grid handler is a static on MainForm, so the one set by an earlier layout
                // change is removed here before a new one is assigned.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    //如果之前有再添加的話, 那麼要撤除, 以免重複寫入
                    I_DataGridView.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // The choice goes by the item's display text; text matching neither case keeps the
                // current layout and strategy, and the existing grid handler is subscribed again
                // below.
                switch (s_Change.SelectedItem.ToString())
                {
                    case "单玩法":
                        //Bar隱藏
                        ShowAndHideBar(0);
                        //單玩法版面
                        MoveButton(30);
                        // With an offset of 30 the buttons land at Y 250 and the combo boxes move
                        // 30 below their base offsets.
                        MoveComboBox(30);
                        // Runs after MoveComboBox, so the combo boxes are placed from the
                        // bet-count label's position before this call moves it.
                        ShowAndModifyLabel(30);
                        //定義單式
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformBanShunSinglePlay(m_oMainFormObject);
                        // The grid click handler and the button strategy are two separate
                        // instances of the same type.
                        ChoiceStrategy(new K3CodeTransformBanShunSinglePlay(m_oMainFormObject));
                        break;
                    case "单图层":
                        //Bar隱藏
                        ShowAndHideBar(1);
                        //單玩法版面
                        MoveButton(-30);
                        // With an offset of -30 the buttons land at Y 190.
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        //定義單式
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformBanShunGeneralPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformBanShunGeneralPlay(m_oMainFormObject));
                        break;
                }
                // Re-attached once per layout change to balance the removal above.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    I_DataGridView.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                // Clearing comes after the layout change, so every layout starts with an empty
                // grid, both rule boxes at their first item and all selection boxes unchecked.
                ClearContent();
                // Runs after ChoiceStrategy, so the null check there keeps the strategy chosen for
                // this layout.
                PlayDenomination();
            }

            /// <summary>
            /// 顯示與改變Label
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void ShowAndModifyLabel(int moveY_)
            {
                // The winning, lottery-name and lottery-period labels are always hidden, whatever
                // the offset.
                Label lbWinning = m_oMainFormObject.Controls.Find("lbWinning", true).FirstOrDefault() as Label;//开奖Label物件
                lbWinning.Visible = false;
                Label lbPlayMedium = m_oMainFormObject.Controls.Find("lbPlayMedium", true).FirstOrDefault() as Label;//玩法中Label物件
                Label lbCodeTransformTime = m_oMainFormObject.Controls.Find("lblCodeTransformTime", true).FirstOrDefault() as Label;//时间Label物件
                Label lblCodeTransformEndAward = m_oMainFormObject.Controls.Find("lblCodeTransformEndAward", true).FirstOrDefault() as Label;//结果Label物件
                Label lblBetTotalCount = m_oMainFormObject.Controls.Find("lblBetTotalCount", true).FirstOrDefault() as Label;//注数Label物件
                Label lblBetAmount = m_oMainFormObject.Controls.Find("lblBetAmount", true).FirstOrDefault() as Label;//金额Label物件
                // Positions are taken from the play label rather than from the current position,
                // so repeated calls do not add up; for example, with the play label at (10, 100)
                // and an offset of 30, the count label goes to (14, 438) and the amount label to
                // (14, 468).
                lblBetTotalCount.Location = new System.Drawing.Point(lbPlayMedium.Location.X + 4, lbPlayMedium.Location.Y + 308 + moveY_); //850
                lblBetAmount.Location = new System.Drawing.Point(lbPlayMedium.Location.X + 4, lbPlayMedium.Location.Y + 338 + moveY_);//850
                Label lblLotteryName = m_oMainFormObject.Controls.Find("lblLotteryName", true).FirstOrDefault() as Label;//彩种名称Label物件
                Label lblLotteryPeriods = m_oMainFormObject.Controls.Find("lblLotteryPeriods", true).FirstOrDefault() as Label;//彩种时间Label物件

                lblLotteryName.Visible = false;
                lblLotteryPeriods.Visible = false;
            }
            /// <summary>
            /// 隐藏Bar
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void ShowAndHideBar(int flag)
            {
                // Both layouts first run the same reset: the all, group and period boxes and their
                // numbered and method boxes are hidden, the bet-code box is unchecked, and only
                // the single-select box stays shown.
                ComboBox cboBankRules = m_oMainFormObject.Controls.Find("cboBankRules", true).FirstOrDefault() as ComboBox;//版式ComboBox
                CheckBox barman = m_oMainFormObject.Controls.Find("cboQuan", true).FirstOrDefault() as CheckBox;//全部CheckBox
                barman.Visible = false;
                barman = m_oMainFormObject.Controls.Find("cboZuLian", true).FirstOrDefault() as CheckBox;//組連CheckBox
                barman.Visible = false;
                barman = m_oMainFormObject.Controls.Find("cboDanMen", true).FirstOrDefault() as CheckBox;//單選CheckBox
                barman.Visible = true;
                for (int index = 0; index < 6; index++)
                {
                    barman = m_oMainFormObject.Controls.Find("cboZuLianMethod" + index, true).FirstOrDefault() as CheckBox;//单式版式
                    barman.Visible = false;
                }
                for (int index = 0; index < 20; index++)
                {
                    barman = m_oMainFormObject.Controls.Find("cboZuLian" + index, true).FirstOrDefault() as CheckBox;//单式版式
                    barman.Visible = false;
                }
                barman = m_oMainFormObject.Controls.Find("cboTouZhuMa", true).FirstOrDefault() as CheckBox;//投注码
                barman.Checked = false;
                barman = m_oMainFormObject.Controls.Find("cboWeiShu", true).FirstOrDefault() as CheckBox;//期數CheckBox
                barman.Visible = false;
                for (int index = 0; index < 6; index++)
                {
                    barman = m_oMainFormObject.Controls.Find("cboWeiShu" + index, true).FirstOrDefault() as CheckBox;//单式版式
                    barman.Visible = false;
                    barman = m_oMainFormObject.Controls.Find("cboWeiShuMethod" + index, true).FirstOrDefault() as CheckBox;//期數單式版式
                    barman.Visible = false;
                }
                barman = m_oMainFormObject.Controls.Find("cboDanMen", true).FirstOrDefault() as CheckBox;//單選CheckBox
                barman.Visible = true;
                // Values other than 0 and 1 stop after the common reset and leave the numbered
                // single-select boxes as they were.
                switch (flag)
                {
                    case 0:
                        for (int index = 0; index < 12; index++)
                        {
                            barman = m_oMainFormObject.Controls.Find("cboDanMen" + index, true).FirstOrDefault() as CheckBox;//单式版式
                            switch (index)
                            {
                                case 0:
                                    // Only the first box is moved, to a fixed spot; the others
                                    // keep their designer positions and are just relabeled 0 to 11
                                    // and shown.
                                    barman.Location = new System.Drawing.Point(80, 155);
                                    barman.Text = "0";
                                    break;
                                case 1:
                                    barman.Text = "1";
                                    break;
                                case 2:
                                    barman.Text = "2";
                                    break;
                                case 3:
                                    barman.Text = "3";
                                    break;
                                case 4:
                                    barman.Text = "4";
                                    break;
                                case 5:
                                    barman.Text = "5";
                                    break;
                                case 6:
                                    barman.Text = "6";
                                    break;
                                case 7:
                                    barman.Text = "7";
                                    break;
                                case 8:
                                    barman.Text = "8";
                                    break;
                                case 9:
                                    barman.Text = "9";
                                    break;
                                case 10:
                                    barman.Text = "10";
                                    break;
                                case 11:
                                    barman.Text = "11";
                                    break;
                            }
                            barman.Visible = true;
                        }
                        // Boxes 12 to 29 are hidden, so exactly twelve choices remain.
                        for (int index = 12; index < 30; index++)
                        {
                            barman = m_oMainFormObject.Controls.Find("cboDanMen" + index, true).FirstOrDefault() as CheckBox;//单式版式
                            barman.Visible = false;
                        }
                        break;
                    case 1:
                        for (int index = 0; index < 1; index++)
                        {
                            barman = m_oMainFormObject.Controls.Find("cboDanMen" + index, true).FirstOrDefault() as CheckBox;//单式版式
                            // X is kept, so after the single-play layout the box stays at X 80 and
                            // only drops to Y 147.
                            barman.Location = new System.Drawing.Point(barman.Location.X, 147);
                            switch (index)
                            {
                                case 0:
                                    barman.Text = "4D";
                                    break;
                            }
                            barman.Visible = true;
                        }
                        // Every box after the first is hidden, leaving the single "4D" choice.
                        for (int index = 1; index < 30; index++)
                        {
                            barman = m_oMainFormObject.Controls.Find("cboDanMen" + index, true).FirstOrDefault() as CheckBox;//单式版式
                            barman.Visible = false;
                        }
                        break;
                }
            }
            /// <summary>
            /// 區塊移動處理
            /// </summary>
            /// <param name="moveY_">y軸移動量</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void MoveButton(int moveY_)
            {
                Button BtnCodeTransformAdd = m_oMainFormObject.Controls.Find("btnCodeRotationSingleAdd", true).FirstOrDefault() as Button;//add btn物件
                // The four buttons sit in one row 65 pixels apart, at X 10, 75, 140 and 205, all
                // at Y 220 plus the offset.
                BtnCodeTransformAdd.Location = new System.Drawing.Point(10, 220 + moveY_); //220
                Button btnCodeRotationSingleChange = m_oMainFormObject.Controls.Find("btnCodeRotationSingleChange", true).FirstOrDefault() as Button;//Change btn物件
                btnCodeRotationSingleChange.Location = new System.Drawing.Point(75, 220 + moveY_); //220
                Button btnCodeRotationDelete = m_oMainFormObject.Controls.Find("btnCodeRotationDelete", true).FirstOrDefault() as Button;//刪除btn物件
                btnCodeRotationDelete.Location = new System.Drawing.Point(140, 220 + moveY_); //220
                Button btnCodeRotationClear = m_oMainFormObject.Controls.Find("btnCodeRotationClear", true).FirstOrDefault() as Button;//清空btn物件
                btnCodeRotationClear.Location = new System.Drawing.Point(205, 220 + moveY_); //220
            }

            /// <summary>
            /// combox移動
            /// </summary>
            /// <param name="moveY_">y軸移動量</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void MoveComboBox(int moveY_)
            {
                ComboBox cboPlayRules = m_oMainFormObject.Controls.Find("cboPlayRules", true).FirstOrDefault() as ComboBox;//版块ComboBox物件
                Label lblBetTotalCount = m_oMainFormObject.Controls.Find("lblBetTotalCount", true).FirstOrDefault() as Label;//注数Label物件
                // The combo boxes are placed relative to the bet-count label's current position,
                // so where they land depends on where the previous layout left that label.
                cboPlayRules.Location = new System.Drawing.Point(lblBetTotalCount.Location.X + 70, lblBetTotalCount.Location.Y + 303 + moveY_); //850
                ComboBox cboBankRules = m_oMainFormObject.Controls.Find("cboBankRules", true).FirstOrDefault() as ComboBox;//版式ComboBox
                // The layout box sits 30 pixels below the play-rules box, matching the gap between
                // the count and amount labels.
                cboBankRules.Location = new System.Drawing.Point(lblBetTotalCount.Location.X + 70, lblBetTotalCount.Location.Y + 333 + moveY_);//880
            }

            /// <summary>
            /// 大小改變
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void ChangePanelSize()
            {
                Panel pan = m_oMainFormObject.Controls.Find("panClassics", true).FirstOrDefault() as Panel;//Panel的控制項
                // The size is fixed and does not depend on the chosen layout.
                pan.Size = new System.Drawing.Size(280, 150);
            }
        }
    }
}
