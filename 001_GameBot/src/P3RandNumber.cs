/*
 * Ties the three-star section of a WinForms betting form to the play-type and bet-type combo boxes
 * and to the purchase strategy the form stores. The nested class hooks the PlayTypes combo box.
 * Each change there refills the bet-type list from BetData's lottery menu, and each bet-type
 * change rearranges shared controls and installs a new iPlayGameStrategy in the static
 * MainForm.m_I_PlayGameStrategy. PlayDenomination then hooks that strategy's Execute onto the
 * payment and save-program buttons, and the save handler is re-added after it. Handlers are
 * swapped through the static field, so every unhook has to run while the old strategy is still
 * stored there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class P3RandNumber
    {
        #region 建構函數
        public P3RandNumber()
        {

        }
        #endregion

        #region 子類別
        /// <summary>
        /// (排列三)三星彩玩法類別
        /// </summary>
        public partial class P3RandNumberThreeStars : iPlayClass
        {
            //成員變數區域
            //儲存主程式表單
            private MainForm m_oMainFormObject = null;

            #region 類別建構函式
            /// <summary>
            /// The handler is subscribed before SelectedIndex is set to 0. Setting the index raises
            /// SelectedIndexChanged only when it actually changes (a freshly filled combo starts at
            /// -1), and that first event is what builds the bet-type list and, through it, the
            /// first layout and strategy. Controls.Find with true searches nested containers too,
            /// so the control may sit inside any panel on the form.
            /// </summary>
            public P3RandNumberThreeStars(MainForm p_oMainFormobject)
            {
                //設定主程式表單的值給預設值
                m_oMainFormObject = p_oMainFormobject;

                //取得玩法類別控制組(目前為止 ComboBox)
                ComboBox cboPlayTypes = (m_oMainFormObject.Controls.Find("PlayTypes", true).FirstOrDefault() as ComboBox);
                //設定玩法類別改變事件
                cboPlayTypes.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                //設定玩法預設選擇第一項
                cboPlayTypes.SelectedIndex = 0;
            }
            #endregion

            #region 方法定義
            /// <summary>
            /// 玩法購買經濟比重
            /// </summary>
            public void PlayDenomination()
            {
                //取得購買控制組(目前為止 Button)
                Button btnPayment = (m_oMainFormObject.Controls.Find("btnPayment", true).FirstOrDefault() as Button);

                //設定玩法策略 / 同一時間內只會對應其中一種玩法
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    // A new direct-selection strategy is created only when the field is empty, so
                    // one just installed by ChoiceStrategy is kept. The same instance is then
                    // hooked to both buttons. Callers must unhook the stored strategy first, as
                    // StartLayout does, or a repeat call would add Execute to each button a second
                    // time.
                    MainForm.m_I_PlayGameStrategy = new P3RandNumberTheThreeDuplex(m_oMainFormObject);
                }
                //設定立即購買事件給予玩法事件(目前僅對應一檔遊戲時使用)
                btnPayment.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                //設定儲存方案設定時一起購買
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// 玩法選擇策略
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略介面</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                //設定玩法策略
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 玩法類別值改變事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                //取得玩法選項控制組(目前為止 ComboBox)
                ComboBox cboPlayHeader = (m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox);
                //取得玩法類別控制組(目前為止 ComboBox)
                ComboBox cboPlayTypes = (m_oMainFormObject.Controls.Find("PlayTypes", true).FirstOrDefault() as ComboBox);
                //取得玩法編排控制組(目前為止 ComboBox)
                ComboBox cboPlayType = (m_oMainFormObject.Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox);

                //玩法類型
                List<string> S_PlayType = new List<string>();
                //排列三玩法類型(大小順序要與撈取 action 時所要用 index 一致)

                if (cboPlayTypes.SelectedItem.ToString() == "單式")
                {
                    // In 單式 mode the names come from the menu entry whose code is
                    // "threeStarGroup". The loop needs that entry to exist and repeats the Find on
                    // every pass.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(e1 => e1.code == "threeStarGroup").data.realdata.Count; i++)
                    {
                        S_PlayType.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(e1 => e1.code == "threeStarGroup").data.realdata[i].app_methodname);
                    }
                }
                else
                {
                    // Every other play type reads the second menu entry by position, so this
                    // branch depends on app_menu holding at least two entries in the expected
                    // order.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[1].data.realdata.Count; i++)
                    {
                        S_PlayType.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[1].data.realdata[i].app_methodname);
                    }
                }

                //分類字串清單轉字串陣列
                string[] S_SortArray = S_PlayType.ToArray();
                //設定玩法編排事件(清空清單也會引發選擇異動，故先移除)
                cboPlayType.SelectedIndexChanged -= new EventHandler(StartLayout);
                //清空玩法編排
                cboPlayType.Items.Clear();
                //加入玩法種類
                cboPlayType.Items.AddRange(S_SortArray);
                // StartLayout is detached while the list is cleared and refilled, so clearing,
                // which resets the selection, never runs it against an empty or half-filled list.
                // It is reattached before index 0 is set, so that assignment runs StartLayout once
                // for the new first item. If the menu supplied no names, setting index 0 fails
                // because the list is empty.
                cboPlayType.SelectedIndexChanged += new EventHandler(StartLayout);
                //設定玩法編排為第一項
                cboPlayType.SelectedIndex = 0;
            }

            //啟動配置
            private void StartLayout(object sender, EventArgs e)
            {
                //取得購買控制組(目前為止 Button)
                Button btnPayment = (m_oMainFormObject.Controls.Find("btnPayment", true).FirstOrDefault() as Button);
                //玩法編排物件(轉換為 ComboBox)
                ComboBox cboPlayType = sender as ComboBox;
                //取得玩法類別控制組(目前為止 ComboBox)
                ComboBox cboPlayTypes = (m_oMainFormObject.Controls.Find("PlayTypes", true).FirstOrDefault() as ComboBox);
                // Removal uses a fresh delegate for the stored strategy. It still matches the
                // earlier subscription because delegate equality compares target object and
                // method. This must happen before ChoiceStrategy overwrites the static field, or
                // the old strategy's Execute would stay on both buttons after every bet-type
                // change.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    //移除購買事件
                    btnPayment.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    //移除儲存方案設定時一起購買
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }
                // Cases match the displayed method-name text. A name outside these four changes no
                // layout and keeps the previous strategy, which PlayDenomination then hooks back
                // onto the buttons.
                switch (cboPlayType.SelectedItem.ToString())
                {
                    //三星直選
                    case "直選":
                        //排列三直選層版
                        ThreeStarsDuplexLayout();
                        //選擇三星直選策略
                        ChoiceStrategy(new P3RandNumberTheThreeDuplex(m_oMainFormObject));
                        break;
                    //三星直選和值
                    case "直選和值":
                        //排列三層版(新增數值)
                        ThreeStarsAddedLayout();
                        //判斷是否為單式
                        if (cboPlayTypes.SelectedItem.ToString() == "單式")
                        {
                            // Both branches use the same sum layout. Only the strategy depends on
                            // the play type: 單式 gets the direct-election sum strategy, and any
                            // other play type gets the group sum strategy.
                            ChoiceStrategy(new P3RandNumberTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        }
                        else
                        {
                            //選擇三星分組和值策略
                            ChoiceStrategy(new P3RandNumberTheThreeGroupAddesValue(m_oMainFormObject));
                        }
                        break;
                    //三星組選三
                    case "組選三":
                        //套組模式雙面版
                        ThreeStarsGroupDuplexLayout();
                        //選擇三星組選三策略
                        ChoiceStrategy(new P3RandNumberTheThreeGroupThree(m_oMainFormObject));
                        // Group three and group six share ThreeStarsGroupDuplexLayout and differ
                        // only in the strategy object installed.
                        break;
                    //三星組選六
                    case "組選六":
                        //套組模式雙面版
                        ThreeStarsGroupDuplexLayout();
                        //選擇三星組選六策略
                        ChoiceStrategy(new P3RandNumberTheThreeGroupSix(m_oMainFormObject));
                        break;
                }
                //換玩法清單
                ClearContent();
                //開始計算玩法點數並設定點數值
                PlayDenomination();
                //重設直接購買事件
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                // Removing and re-adding btnSaveProgramSet_Click moves it to the end of the
                // button's invocation list. On a save click, the strategy's Execute, hooked just
                // before by PlayDenomination, therefore runs first and the save handler after it.
                // The removal also keeps the save handler from piling up across bet-type changes.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }

            /// <summary>
            /// 排列三直選直版(遊戲主版面為16:9比寬度
            /// </summary>
            private void ThreeStarsDuplexLayout()
            {
                //CheckBox物件
                CheckBox chkNumber;
                //NumericUpDown物件
                NumericUpDown nupValue;

                //主程式位置輸入數值標籤
                Label lblMainNotice = (m_oMainFormObject.Controls.Find("lblMainNotice", true).FirstOrDefault() as Label);
                //G1顯示數值標籤
                Label lblG1Number = (m_oMainFormObject.Controls.Find("lblG1Number", true).FirstOrDefault() as Label);
                //G2顯示數值標籤
                Label lblG2Number = (m_oMainFormObject.Controls.Find("lblG2Number", true).FirstOrDefault() as Label);
                //投注確認按鈕
                Button btnPayment = (m_oMainFormObject.Controls.Find("btnPayment", true).FirstOrDefault() as Button);
                //顯示選號
                RichTextBox rtbLottyNumber = (m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox);
                //標籤 - 總注數
                Label lblTotalCount = (m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label);
                //標籤 - 總金額
                Label lblPriceTotal = (m_oMainFormObject.Controls.Find("lblPriceTotal", true).FirstOrDefault() as Label);

                //定位顯示訊息提示區塊
                lblTotalCount.Location = new System.Drawing.Point(8, 215);
                // Totals at y 215, price at 245 and preview at 270 sit below the three visible
                // digit rows. ThreeStarsGroupDuplexLayout moves the same controls up to 95, 120
                // and 145 because it shows one row, so each layout must set these positions
                // itself.
                lblPriceTotal.Location = new System.Drawing.Point(8, 245);
                rtbLottyNumber.Location = new System.Drawing.Point(8, 270);
                //定位投注按鈕
                btnPayment.Location = new System.Drawing.Point(215, 240);

                //設定位置文字
                lblMainNotice.Text = "百";
                // The three place labels get the texts 百, 十 and 個 and are shown. The group layout
                // hides all three, which is why they are made visible again here.
                lblG1Number.Text = "十";
                lblG2Number.Text = "個";
                //顯示位置區塊
                lblMainNotice.Visible = true;
                lblG1Number.Visible = true;
                lblG2Number.Visible = true;

                //取得號碼選項組
                chkNumber = (m_oMainFormObject.Controls.Find("chkNotOut", true).FirstOrDefault() as CheckBox);
                // chkNumber is reused for each lookup. Of the four option boxes, chkNotOut,
                // chkConsecutive and chkSingleAndDouble are shown and chkStage is hidden. The
                // group layout keeps only chkNotOut, so this layout has to restore the other two.
                chkNumber.Visible = true;
                chkNumber = (m_oMainFormObject.Controls.Find("chkConsecutive", true).FirstOrDefault() as CheckBox);
                chkNumber.Visible = true;
                chkNumber = (m_oMainFormObject.Controls.Find("chkSingleAndDouble", true).FirstOrDefault() as CheckBox);
                chkNumber.Visible = true;
                chkNumber = (m_oMainFormObject.Controls.Find("chkStage", true).FirstOrDefault() as CheckBox);
                chkNumber.Visible = false;

                //全數顯示選號
                for (int i = 0; i < 10; i++)
                {
                    // Each digit row is ten boxes named with a suffix 0 through 9. This layout
                    // shows the chkWeiAndStar, chkWanAndStar and chkQianAndStar rows, while the
                    // group layout leaves only the chkWeiAndStar row.
                    chkNumber = (m_oMainFormObject.Controls.Find("chkWeiAndStar" + i, true).FirstOrDefault() as CheckBox);
                    chkNumber.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkWanAndStar" + i, true).FirstOrDefault() as CheckBox);
                    chkNumber.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkQianAndStar" + i, true).FirstOrDefault() as CheckBox);
                    chkNumber.Visible = true;
                }
                #region 隱藏殘遺選號(已更新故已不使用殘遺)
                // The sum row chkTotalStar runs 0 through 27, 28 boxes; the sum layout shows it
                // and both duplex layouts hide it.
                for (int i = 0; i <= 27; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkTotalStar" + i, true).FirstOrDefault() as CheckBox);
                    chkNumber.Visible = false;
                }
                #endregion

                #region 數值單選
                //顯示數值選號
                for (int i = 1; i <= 3; i++)
                {
                    // All three NumericUpDown controls are shown. Only nudRandNumber1 is moved to
                    // (7, 58), and the other two keep their current locations.
                    nupValue = (m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                    if (i == 1)
                    {
                        nupValue.Location = new System.Drawing.Point(7, 58);
                    }
                    nupValue.Visible = true;
                }
                #endregion
            }

            /// <summary>
            /// 排列三組選直版(遊戲主版面為16:9比寬度
            /// </summary>
            private void ThreeStarsGroupDuplexLayout()
            {
                //CheckBox物件
                CheckBox chkNumber;
                //NumericUpDown物件
                NumericUpDown nupValue;

                //主程式位置輸入數值標籤
                Label lblMainNotice = (m_oMainFormObject.Controls.Find("lblMainNotice", true).FirstOrDefault() as Label);
                //G1顯示數值標籤
                Label lblG1Number = (m_oMainFormObject.Controls.Find("lblG1Number", true).FirstOrDefault() as Label);
                //G2顯示數值標籤
                Label lblG2Number = (m_oMainFormObject.Controls.Find("lblG2Number", true).FirstOrDefault() as Label);
                //投注確認按鈕
                Button btnPayment = (m_oMainFormObject.Controls.Find("btnPayment", true).FirstOrDefault() as Button);
                //顯示選號
                RichTextBox rtbLottyNumber = (m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox);
                //標籤 - 總注數
                Label lblTotalCount = (m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label);
                //標籤 - 總金額
                Label lblPriceTotal = (m_oMainFormObject.Controls.Find("lblPriceTotal", true).FirstOrDefault() as Label);

                //隱藏位置區塊
                lblMainNotice.Visible = false;
                // Hiding the place labels matches the single row of boxes shown below, which
                // carries no per-digit position.
                lblG1Number.Visible = false;
                lblG2Number.Visible = false;

                //定位顯示訊息提示區塊
                lblTotalCount.Location = new System.Drawing.Point(8, 95);
                // The info block moves up to y 95, 120 and 145 and the button to (215, 115),
                // filling the space left by the two hidden digit rows.
                lblPriceTotal.Location = new System.Drawing.Point(8, 120);
                rtbLottyNumber.Location = new System.Drawing.Point(8, 145);

                //定位投注按鈕
                btnPayment.Location = new System.Drawing.Point(215, 115);

                //顯示號碼選號
                chkNumber = (m_oMainFormObject.Controls.Find("chkNotOut", true).FirstOrDefault() as CheckBox);
                // Only chkNotOut stays visible. chkConsecutive and chkSingleAndDouble are hidden
                // along with chkStage, and they reappear only when ThreeStarsDuplexLayout runs
                // again.
                chkNumber.Visible = true;
                chkNumber = (m_oMainFormObject.Controls.Find("chkConsecutive", true).FirstOrDefault() as CheckBox);
                chkNumber.Visible = false;
                chkNumber = (m_oMainFormObject.Controls.Find("chkSingleAndDouble", true).FirstOrDefault() as CheckBox);
                chkNumber.Visible = false;
                chkNumber = (m_oMainFormObject.Controls.Find("chkStage", true).FirstOrDefault() as CheckBox);
                chkNumber.Visible = false;
                //全數顯示選號
                for (int i = 0; i < 10; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkWeiAndStar" + i, true).FirstOrDefault() as CheckBox);
                    chkNumber.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    // The chkWanAndStar and chkQianAndStar rows are hidden. The chkWeiAndStar row
                    // above is then the only picker row for both group three and group six.
                    chkNumber = (m_oMainFormObject.Controls.Find("chkWanAndStar" + i, true).FirstOrDefault() as CheckBox);
                    chkNumber.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkQianAndStar" + i, true).FirstOrDefault() as CheckBox);
                    chkNumber.Visible = false;
                }
                #region 隱藏殘遺選號(已更新故已不使用殘遺)
                // The sum row is hidden as in the direct layout, so switching away from a sum bet
                // leaves no sum boxes on screen.
                for (int i = 0; i <= 27; i++)
                {
                    chkNumber = (m_oMainFormObject.Controls.Find("chkTotalStar" + i, true).FirstOrDefault() as CheckBox);
                    chkNumber.Visible = false;
                }
                #endregion

                #region 數值單選
                //顯示數值選號
                for (int i = 1; i <= 3; i++)
                {
                    // Only nudRandNumber1 stays visible in group layouts, matching the single picker
                    // row.
                    nupValue = (m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                    // The first control is placed at the same (7, 58) as in the direct layout, so
                    // its position does not jump when the user switches between the two layouts.
                    if (i == 1)
                    {
                        //定位數值顯示
                        nupValue.Location = new System.Drawing.Point(7, 58);
                        //顯示1個數值選項
                        nupValue.Visible = true;
                    }
                    else
                    {
                        //隱藏其餘數值選項
                        nupValue.Visible = false;
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
