/*
 * Sets up the main form's play list and layout for this group of plays and switches the active bet
 * strategy whenever the selected play changes. The constructor fills cboPlayGame from the lottery
 * detail menu, hooks StartLayout to it and then moves, shows and hides controls. StartLayout
 * unhooks the current strategy's Execute from btnPlay and btnSaveProgramSet, updates the
 * description labels and installs a new AlwaysColorRandNumberSizeOrSingleOrDoublePlay. It then
 * rebinds that strategy through PlayDenomination. The strategy lives in a static field of
 * MainForm, so it is shared with any other code that reads or replaces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 大小色球專用
        /// </summary>
        public partial class AlwaysColorRandNumberSizeOrSingleOrDouble : iPlayClass
        {

            /// <summary>
            /// Form whose controls every method here looks up by name; set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 初始化大小球畫面
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public AlwaysColorRandNumberSizeOrSingleOrDouble(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox l_cboPlayGameHead = m_oMainFormObject.Controls.Find("cboPlayGameHead", true).FirstOrDefault() as ComboBox;

                ComboBox l_cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                ComboBox l_cboPlayGame = m_oMainFormObject.Controls.Find("cboPlayGame", true).FirstOrDefault() as ComboBox;

                List<string> l_nLstPlayGameItem = new List<string>();

                string[] l_sPlayGameItem;

                // Play names are the app_methodname of each realdata entry under the app_menu item
                // whose prop_no is "1". Find runs again in the condition and the body on every
                // pass, so that item must exist or the lookup throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x=>x.prop_no=="1").data.realdata.Count; i++)
                {
                    l_nLstPlayGameItem.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.prop_no == "1").data.realdata[i].app_methodname);
                }
                l_sPlayGameItem = l_nLstPlayGameItem.ToArray();

                l_cboPlayHeader.SelectedIndex = 0;
                l_cboPlayGame.Items.Clear();
                l_cboPlayGame.Items.AddRange(l_sPlayGameItem);
                // Three entries are removed by value after the list is filled; Remove does nothing
                // for an entry that is absent.
                l_cboPlayGame.Items.Remove(DicDefine.cSource.EA_PK10.AcceptC10);
                l_cboPlayGame.Items.Remove(DicDefine.cSource.EFC10.AcceptC10);
                l_cboPlayGame.Items.Remove(DicDefine.cSource.CQC10.AcceptC10);
                // The handler is attached before SelectedIndex is set. Clear leaves the index at
                // -1, so setting it to 0 raises SelectedIndexChanged, and StartLayout lays out and
                // binds the first play at start-up.
                l_cboPlayGame.SelectedIndexChanged += new EventHandler(StartLayout);
                l_cboPlayGame.SelectedIndex = 0;

                // These layout steps run after StartLayout has already fired once for the first
                // play.
                ShowAndModifyLabel();

                ShowAndHideBar();

                ShowAndHideNumericUpDown();

                MoveButton();

                MoveRichtextBox();

                MoveTextBox();
            }

            /// <summary>
            /// 綁定彩種投注
            /// </summary>
            public void PlayDenomination()
            {
                Button l_btTmp1 = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;

                // A strategy is created only when none is installed. StartLayout installs one just
                // before calling here, so this branch covers calls made while the field is still
                // null.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberSizeOrSingleOrDoublePlay(m_oMainFormObject);
                }

                // Each call adds another subscription. Earlier ones must be removed first, as
                // StartLayout does, or one click would run Execute once per subscription.
                l_btTmp1.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);

                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                Button l_btTmp1 = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;

                ComboBox l_cbTmpObject = sender as ComboBox;

                Label l_lblTmpObject = m_oMainFormObject.Controls.Find("lblStrategyDescription", true).FirstOrDefault() as Label;

                Label l_lblTmpObject2 = m_oMainFormObject.Controls.Find("lblLastNumberArea", true).FirstOrDefault() as Label;

                Panel l_pnOpenNumberArea = m_oMainFormObject.Controls.Find("pnOpenNumberArea", true).FirstOrDefault() as Panel;

                // The panel is reset to this size on every play change.
                l_pnOpenNumberArea.Size = new System.Drawing.Size(298, 210);

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // A new delegate over the same target and method compares equal to the
                    // subscribed one, so this unhooks the strategy that is about to be replaced.
                    l_btTmp1.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);

                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                // Only the two listed plays change the description labels; any other selection
                // keeps their previous text.
                switch (l_cbTmpObject.SelectedItem.ToString())
                {
                    case DicDefine.cSource.PCEGG.A1To6:
                        l_lblTmpObject.Text = DicDefine.cSource.AlwaysColorRandNumber.PlayGameStrategyC3;

                        l_lblTmpObject2.Text = DicDefine.cSource.AlwaysColorRandNumber.PlayGameStrategyC4;
                        break;
                    case DicDefine.cSource.CQSSC.A1To6:
                        l_lblTmpObject.Text = DicDefine.cSource.AlwaysColorRandNumber.PlayGameStrategyC5;

                        l_lblTmpObject2.Text = DicDefine.cSource.AlwaysColorRandNumber.PlayGameStrategyC6;
                        break;
                }

                ClearContent();

                // Order matters here. The old handlers are already gone, the new strategy is
                // installed, and PlayDenomination then finds it non-null and binds its Execute.
                ChoiceStrategy(new AlwaysColorRandNumberSizeOrSingleOrDoublePlay(m_oMainFormObject));

                // Handlers run in subscription order. Removing and re-adding
                // btnSaveProgramSet_Click keeps it to one subscription and places it after the
                // strategy's Execute on the save button.
                PlayDenomination();

                //需要先去除原先的事件
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);

                //再重新添加
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }

            private void ShowAndModifyLabel()
            {
                Label l_lblPlayHead = m_oMainFormObject.Controls.Find("lblPlayHead", true).FirstOrDefault() as Label;

                Label l_lblStrategyDescription = m_oMainFormObject.Controls.Find("lblStrategyDescription", true).FirstOrDefault() as Label;

                Label l_lblLastNumberArea = m_oMainFormObject.Controls.Find("lblLastNumberArea", true).FirstOrDefault() as Label;

                Label l_lblHits = m_oMainFormObject.Controls.Find("label6", true).FirstOrDefault() as Label;

                Label l_lblMultiple = m_oMainFormObject.Controls.Find("label8", true).FirstOrDefault() as Label;

                Label l_lbletee = m_oMainFormObject.Controls.Find("label15", true).FirstOrDefault() as Label;

                Label l_lblNoteCount = m_oMainFormObject.Controls.Find("lblnoteCount", true).FirstOrDefault() as Label;

                Label l_lblPlayGameHead = m_oMainFormObject.Controls.Find("lblPlayGameHead", true).FirstOrDefault() as Label;

                Label l_lblInteg = m_oMainFormObject.Controls.Find("label10", true).FirstOrDefault() as Label;

                Label l_lblrtb = m_oMainFormObject.Controls.Find("label1", true).FirstOrDefault() as Label;

                Label l_lblnte = m_oMainFormObject.Controls.Find("label3", true).FirstOrDefault() as Label;

                Label l_lblIntegration = m_oMainFormObject.Controls.Find("label4", true).FirstOrDefault() as Label;

                Label l_lblYuan = m_oMainFormObject.Controls.Find("lblYuan", true).FirstOrDefault() as Label;

                // Four labels get fixed positions, and the next five are placed relative to
                // lblPlayHead, so moving that label moves them with it.
                l_lblStrategyDescription.Location = new System.Drawing.Point(3, 35);

                l_lblLastNumberArea.Location = new System.Drawing.Point(3, 105);

                l_lblNoteCount.Location = new System.Drawing.Point(5, 170);

                l_lblPlayGameHead.Location = new System.Drawing.Point(5, 200);

                // Example: with lblPlayHead at (10, 20), label10 goes to (385, 363) and label1
                // goes to (330, 398).
                l_lblInteg.Location = new System.Drawing.Point(l_lblPlayHead.Location.X + 375, l_lblPlayHead.Location.Y + 343);

                l_lblrtb.Location = new System.Drawing.Point(l_lblPlayHead.Location.X + 320, l_lblPlayHead.Location.Y + 378);

                l_lblnte.Location = new System.Drawing.Point(l_lblPlayHead.Location.X + 450, l_lblPlayHead.Location.Y + 378);

                l_lblIntegration.Location = new System.Drawing.Point(l_lblPlayHead.Location.X + 390, l_lblPlayHead.Location.Y + 316);

                l_lblYuan.Location = new System.Drawing.Point(l_lblPlayHead.Location.X + 320, l_lblPlayHead.Location.Y + 398);

                // Shows the two labels that StartLayout fills and hides label6, label8 and
                // label15.
                l_lblStrategyDescription.Visible = true;

                l_lblLastNumberArea.Visible = true;

                l_lblHits.Visible = false;

                l_lblMultiple.Visible = false;

                l_lbletee.Visible = false;
            }
        }
    }
}
