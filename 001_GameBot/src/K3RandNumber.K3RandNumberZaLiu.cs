/*
 * Lays out the K3RandNumberZaLiu play's betting panel and switches its strategy whenever
 * cboPlayMethod's selection changes. The constructor loads the method names for the selected
 * header and hooks StartLayout through the shared static s_evPlayMethodLayout. StartLayout unhooks
 * the current MainForm.m_I_PlayGameStrategy from btnPlay and btnSaveProgramSet, then picks the
 * single or general play strategy. It shifts the labels, amount box, btnPlay and bet sheet by a
 * vertical offset, clears inputs and rehooks the strategy through PlayDenomination. Controls are
 * looked up by name, so a missing name yields null and the next property access throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CefSharp;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;   // DLL support

namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        /// The layout handler that the 杂六 or 半顺 play built last put on cboPlayMethod.
        /// </summary>
        private static EventHandler s_evPlayMethodLayout;

        /// <summary>
        /// 大小单双
        /// </summary>
        public partial class K3RandNumberZaLiu : iPlayClass
        {
            public K3RandNumberZaLiu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayType = this.m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayMethod = this.m_oMainFormObject.Controls.Find("cboPlayMethod", true).FirstOrDefault() as ComboBox;

                List<string> p_oList = new List<string>();
                // Find returns the first app_menu entry whose title contains the selected header
                // text, and it is evaluated again for the bound and for each item. When nothing
                // matches it returns null and reading data throws NullReferenceException.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {//この部分で導入遅くなる
                    p_oList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);//添加玩法
                }
                string[] strArray = p_oList.ToArray();

                cboPlayType.SelectedIndex = 0;
                cboPlayMethod.Items.Clear();
                cboPlayMethod.Items.AddRange(strArray);
                // The handler must be attached before SelectedIndex is set, so that selecting
                // index 0 runs StartLayout and the first method is laid out immediately. If
                // realdata is empty, setting index 0 on an empty list throws.
                // 杂六 and 半顺 share this combo box: the previous play's layout handler leaves it first.
                cboPlayMethod.SelectedIndexChanged -= s_evPlayMethodLayout;
                // Storing the new delegate lets the next constructor of either play remove exactly
                // this handler; -= with a null field does nothing.
                s_evPlayMethodLayout = new EventHandler(StartLayout);
                cboPlayMethod.SelectedIndexChanged += s_evPlayMethodLayout;
                cboPlayMethod.SelectedIndex = 0;
            }

            public void PlayDenomination()
            {
                // 下注時禁止選擇投注玩法，需要下注後解禁狀態。
                Button btnPlay = this.m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;

                // 未下註不更改狀態
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    // The single-play strategy is the default when none has been chosen yet.
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberZaLiuSinglePlay(m_oMainFormObject);
                }
                // Every call adds a subscription, so StartLayout must remove the current Execute
                // first, or one click would run it several times.
                btnPlay.Click += MainForm.m_I_PlayGameStrategy.Execute;
                this.m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            #region 選取投注投略
            /// <summary>
            /// 選取投注投略
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                /*
                 * 不用判斷是否為模仿策略，
                 * 由交由 ProgramForm 檢查並寫入。
                 */
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            #endregion

            #region 選擇投注玩法
            /// <summary>
            /// 選擇投注玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cbo_PlayMethod = sender as ComboBox;
                Button btn_Own = this.m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;

                #region 選擇投注秘略後，投注按鈕刪掉

                // 下注時禁止選擇投注玩法，需要下注後解禁狀態。
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // Removal must come before ChoiceStrategy: -= matches only a delegate bound to
                    // the same strategy instance, and after the static reference changes the old
                    // Execute would stay hooked.
                    btn_Own.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                #endregion

                int moveY = 0;

                string p_oStringID = cbo_PlayMethod.SelectedItem.ToString();
                // 包子 keeps the base positions (moveY 0) and shows the four-box layout, while 顺子
                // lifts everything 15 pixels and shows one box. Any other item leaves moveY at 0
                // and skips ShowAndHideBar, so checkbox visibility stays as before, and it also
                // keeps the current strategy.
                switch (p_oStringID)
                {
                    case "包子":
                        ShowAndHideBar(0);
                        moveY = 0;
                        ChoiceStrategy(new K3RandNumberZaLiuSinglePlay(m_oMainFormObject));
                        break;
                    case "顺子":
                        ShowAndHideBar(1);
                        moveY = -15;
                        ChoiceStrategy(new K3RandNumberZaLiuGeneralPlay(m_oMainFormObject));
                        break;
                }

                // Worked example for 顺子 (moveY -15): lbZonghe y 80, lbNumber 105, nudAmount 43,
                // btnPlay 100, rtbPrintBetSheet 130; for 包子 they stay at 95, 120, 58, 115 and 145.
                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                // This runs on every method change, so the checks and bet-sheet text from the
                // previous method are cleared before the new strategy is hooked.
                ClearContent();

                PlayDenomination();

                // 重讀秘略
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Re-adding puts btnSaveProgramSet_Click after the Execute that PlayDenomination
                // just subscribed, so on a save click the strategy's Execute runs first.
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 顯示與更換Label
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                // Label
                Label lbEachAmount = this.m_oMainFormObject.Controls.Find("lbEachAmount", true).FirstOrDefault() as Label;
                Label lbZonghe = this.m_oMainFormObject.Controls.Find("lbZonghe", true).FirstOrDefault() as Label;
                Label lbNumber = this.m_oMainFormObject.Controls.Find("lbNumber", true).FirstOrDefault() as Label;

                lbEachAmount.Visible = false;
                // lbZonghe and lbNumber stay 25 pixels apart at x 8; only their y follows moveY,
                // and their visibility is left as it was.
                lbZonghe.Location = new System.Drawing.Point(8, 95 + moveY);
                lbNumber.Location = new System.Drawing.Point(8, 120 + moveY);

                // Label
                Label lbMultiple = this.m_oMainFormObject.Controls.Find("lbMultiple", true).FirstOrDefault() as Label;
                Label lbHowDie = this.m_oMainFormObject.Controls.Find("lbHowDie", true).FirstOrDefault() as Label;

                // The multiple and lbHowDie labels are hidden for both methods, in line with
                // nUD_Beishu being hidden in ShowAndHideNumericUpDown.
                lbMultiple.Visible = false;
                lbHowDie.Visible = false;
            }

            /// <summary>
            /// 顯示號碼
            /// </summary>
            /// <param name="flag"></param>
            private void ShowAndHideBar(int flag)
            {
                // Checkbox
                CheckBox chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Type2", true).FirstOrDefault() as CheckBox;
                // Every checkbox group is hidden first, so each flag starts from an all-hidden
                // panel and shows only its own boxes; a flag other than 0 or 1 leaves them all
                // hidden.
                chk_Type2.Visible = false;

                chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_One", true).FirstOrDefault() as CheckBox;
                chk_Type2.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    // Names are built by appending the index, so i = 3 gives chk_Shishi_Type13.
                    // Controls.Find matches the whole name, so chk_Shishi_FuShi1 and
                    // chk_Shishi_FuShi10 stay distinct.
                    chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_Type1" + i, true).FirstOrDefault() as CheckBox;
                    chk_Type2.Visible = false;
                }

                for (int i = 0; i < 20; i++)
                {
                    chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_Quanqiu" + i, true).FirstOrDefault() as CheckBox;
                    chk_Type2.Visible = false;
                }


                // 復式類型設置為 false
                chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi", true).FirstOrDefault() as CheckBox;
                chk_Type2.Visible = false;
                for (int i = 0; i < 30; i++)
                {
                    chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi" + i, true).FirstOrDefault() as CheckBox;
                    chk_Type2.Visible = false;
                }

                chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_DanTuo", true).FirstOrDefault() as CheckBox;
                chk_Type2.Visible = false;

                chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_DanTuoType", true).FirstOrDefault() as CheckBox;
                chk_Type2.Visible = false;


                for (int i = 0; i < 6; i++)
                {
                    chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_Dan" + i, true).FirstOrDefault() as CheckBox;
                    chk_Type2.Visible = false;

                    chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_Tuo" + i, true).FirstOrDefault() as CheckBox;
                    chk_Type2.Visible = false;
                }

                // 復式類型
                chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi", true).FirstOrDefault() as CheckBox;

                switch (flag)
                {
                    case 0:
                        // Flag 0 shows the header plus FuShi0 to FuShi3. FuShi0 moves to (135, 35)
                        // and is labelled 组合杂六, while FuShi1 to FuShi3 are relabelled but keep
                        // their current positions.
                        chk_Type2.Visible = true;

                        // 復式類型顯示
                        for (int i = 0; i < 4; i++)
                        {
                            chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chk_Type2.Location = new System.Drawing.Point(135, 35 );
                                    chk_Type2.Text = "组合杂六";
                                    break;
                                case 1:
                                    chk_Type2.Text = "三军大1";
                                    break;
                                case 2:
                                    chk_Type2.Text = "三军大2";
                                    break;
                                case 3:
                                    chk_Type2.Text = "三军大3";
                                    break;
                            }
                            chk_Type2.Visible = true;
                        }

                        // 復式類型顯示
                        for (int i = 4; i < 30; i++)
                        {
                            chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi" + i, true).FirstOrDefault() as CheckBox;
                            chk_Type2.Visible = false;
                        }

                        break;
                    case 1:
                        // Flag 1 hides the header and shows only FuShi0, moved to (85, 35) and
                        // labelled 大小单双; the loop below runs just once, for i = 0.
                        chk_Type2.Visible = false;

                        // 復式類型顯示
                        for (int i = 0; i < 1; i++)
                        {
                            chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chk_Type2.Location = new System.Drawing.Point(85, 35 );
                                    chk_Type2.Text = "大小单双";
                                    break;
                            }
                            chk_Type2.Visible = true;
                        }

                        // 復式類型顯示
                        for (int i = 1; i < 30; i++)
                        {
                            chk_Type2 = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi" + i, true).FirstOrDefault() as CheckBox;
                            chk_Type2.Visible = false;
                        }
                        break;
                }


            }

            /// <summary>
            /// 選擇的玩法金額
            /// </summary>
            /// <param name="moveY"></param>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // NumericUpDown
                NumericUpDown nudAmount = this.m_oMainFormObject.Controls.Find("nudAmount", true).FirstOrDefault() as NumericUpDown;

                // The amount box follows moveY from a base y of 58, and nUD_Beishu is hidden, so
                // the amount is the only number entered.
                nudAmount.Location = new System.Drawing.Point(7, 58 + moveY);
                nudAmount.Visible = true;

                // NumericUpDown
                nudAmount = this.m_oMainFormObject.Controls.Find("nUD_Beishu", true).FirstOrDefault() as NumericUpDown;
                nudAmount.Visible = false;
            }

            /// <summary>
            /// 購買按鈕
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveButton(int moveY)
            {
                Button btnPlay = this.m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
                // Base position is (215, 115), and 顺子 lifts it to y 100.
                btnPlay.Location = new System.Drawing.Point(215, 115 + moveY);
            }

            /// <summary>
            /// 投注單子
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox rtbPrintBetSheet = this.m_oMainFormObject.Controls.Find("rtbPrintBetSheet", true).FirstOrDefault() as RichTextBox;
                // A base y of 145 keeps the bet sheet 25 pixels below lbNumber's base y of 120 for
                // any moveY.
                rtbPrintBetSheet.Location = new System.Drawing.Point(8, 145 + moveY); ;
            }


            /// <summary>
            /// 內容清空
            /// </summary>
            private void ClearContent()
            {
                Label lbZonghe = this.m_oMainFormObject.Controls.Find("lbZonghe", true).FirstOrDefault() as Label;
                RichTextBox rtbPrintBetSheet = this.m_oMainFormObject.Controls.Find("rtbPrintBetSheet", true).FirstOrDefault() as RichTextBox;


                // Only the total, the bet sheet, chk_One and the Quanqiu and FuShi boxes are reset
                // here; chk_Type2 and the Type1, Dan and Tuo boxes keep their checked state.
                lbZonghe.Text = "0";
                rtbPrintBetSheet.Text = "";

                // CheckBox
                CheckBox checkBox = this.m_oMainFormObject.Controls.Find("chk_One", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;


                for (int i = 0; i < 20; i++)
                {
                    checkBox = this.m_oMainFormObject.Controls.Find("chk_Shishi_Quanqiu" + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }


                checkBox = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi", true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                for (int i = 0; i < 30; i++)
                {
                    checkBox = this.m_oMainFormObject.Controls.Find("chk_Shishi_FuShi" + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }
               

            }

            #endregion
        }
    }
}
