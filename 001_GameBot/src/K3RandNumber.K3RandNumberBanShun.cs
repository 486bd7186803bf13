/*
 * Sets up the K3RandNumberBanShun play on the main form. The constructor fills cboPlayMethod with
 * the app_methodname values of the app_menu entry that matches the header combo. It then hooks
 * StartLayout, keeping that handler in the static s_evPlayMethodLayout, which it shares with
 * K3RandNumberZaLiu. Each selection runs StartLayout, which unhooks the current
 * MainForm.m_I_PlayGameStrategy's Execute, picks the single or general play strategy and passes a
 * vertical offset to the layout helpers. PlayDenomination then hooks the new Execute onto btnABC
 * and btnSaveProgramSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CefSharp;
using System.Windows.Forms;
using System.Runtime.InteropServices;   // DLL support

namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        /// 包子順子
        /// </summary>
        public partial class K3RandNumberBanShun : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public K3RandNumberBanShun(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayType = this.m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayMethod = this.m_oMainFormObject.Controls.Find("cboPlayMethod", true).FirstOrDefault() as ComboBox;

                List<string> p_oList = new List<string>();
                // Find returns the first app_menu entry whose title contains the selected header
                // text as a substring, and the lookup is repeated for the loop bound and again for
                // each item. If no title matches, Find returns null and reading data throws
                // NullReferenceException.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {//この部分で導入遅くなる
                    p_oList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);//添加玩法
                }
                string[] strArray = p_oList.ToArray();

                cboPlayType.SelectedIndex = 0;
                cboPlayMethod.Items.Clear();
                cboPlayMethod.Items.AddRange(strArray);
                // 杂六 and 半顺 share this combo box: the previous play's layout handler leaves it first.
                cboPlayMethod.SelectedIndexChanged -= s_evPlayMethodLayout;
                // Keeping the delegate in the static field lets the next play's constructor remove
                // exactly this handler; -= on a null field does nothing.
                s_evPlayMethodLayout = new EventHandler(StartLayout);
                cboPlayMethod.SelectedIndexChanged += s_evPlayMethodLayout;
                // Selecting index 0 raises SelectedIndexChanged and lays out the first method;
                // with an empty realdata list this assignment throws.
                cboPlayMethod.SelectedIndex = 0;
            }



            public void PlayDenomination()
            {
                // 下注時禁止選擇投注玩法，需要下注後解禁狀態。
                Button btnPlay = this.m_oMainFormObject.Controls.Find("btnABC", true).FirstOrDefault() as Button;

                // 未下註不更改狀態
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    // With no strategy chosen yet, the single-play strategy is the default.
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberBanShunSinglePlay(m_oMainFormObject);
                }
                // StartLayout removes the current strategy's Execute before calling this, so each
                // click runs Execute once rather than once per earlier selection.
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
                Button btn_Own = this.m_oMainFormObject.Controls.Find("btnABC", true).FirstOrDefault() as Button;

                #region 選擇投注秘略後，投注按鈕刪掉

                // 下注時禁止選擇投注玩法，需要下注後解禁狀態。
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // This must come before ChoiceStrategy: -= only matches a delegate bound to
                    // the same strategy instance, and once the static reference is replaced the
                    // old Execute can no longer be unhooked.
                    btn_Own.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                #endregion

                int moveY = 0;

                string p_oStringID = cbo_PlayMethod.SelectedItem.ToString();
                // Any other item leaves moveY at 0 and keeps the current strategy, which
                // PlayDenomination then subscribes again.
                switch (p_oStringID)
                {
                    case "包子":
                        ShowAndHideBar(0);
                        moveY = 60;
                        ChoiceStrategy(new K3RandNumberBanShunSinglePlay(m_oMainFormObject));
                        break;
                    case "顺子":
                        ShowAndHideBar(1);
                        moveY = -15;
                        ChoiceStrategy(new K3RandNumberBanShunGeneralPlay(m_oMainFormObject));
                        break;
                }

                ShowAndModifyLabel(moveY);
                ShowAndHideNumericUpDown(moveY);
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();

                PlayDenomination();

                // 重讀秘略
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Removing and re-adding btnSaveProgramSet_Click places it after the Execute that
                // PlayDenomination just subscribed, and delegates run in subscription order, so a
                // save click runs the strategy's Execute first.
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
            #endregion
        }
    }
}
