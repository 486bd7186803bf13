/*
 * Sets up the main form's bet-entry panel for two play families by choosing a strategy object and
 * arranging the shared form controls for each. Each constructor fills the subtype combo box with
 * method names from the bet data menu entry whose title contains the header combo's selected text.
 * It then selects index 0, which raises StartLayout. StartLayout detaches the current strategy's
 * Execute from the self-buy and save buttons, stores a new strategy in the static
 * MainForm.m_I_PlayGameStrategy, and resets controls; PlayDenomination then attaches the new
 * Execute. Controls are looked up by name on every use, so a missing name makes the next member
 * access throw NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Timers;

using System.Management;
using System.Security.Cryptography;

using CefSharp;
using CefSharp.WinForms;
using CefSharp.Internals;

using LitJson;

using System.Collections.Concurrent;
using System.Windows.Forms.DataVisualization.Charting;




namespace GameBot
{
    internal partial class K3RandNumber
    {
        public partial class K3RandNumberSanTong : iPlayClass
        {
            /// <summary>
            /// Static, so a later instance of this class can detach the handler an earlier instance
            /// attached before it attaches its own; without it, repeated construction would stack
            /// StartLayout calls on one selection change.
            /// </summary>
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// The order matters: the subtype items must be filled and the handler attached before
            /// SelectedIndex is set, because that assignment is what runs StartLayout for the first
            /// layout.
            /// </summary>
            public K3RandNumberSanTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                ComboBox cboPlayType = m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlaySubtype= m_oMainFormObject.Controls.Find("cboPlaySubtype", true).FirstOrDefault() as ComboBox;

                // Uses List.Find, which returns null when no menu title contains the header text,
                // so the .data access then throws. The lookup is also repeated for the bound and
                // for each item, so the header selection must not change while the loop runs.
                List<String> l = new List<String>();
                for(int i=0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                
                String[] array = l.ToArray();

                // Setting this may raise the type combo's own handlers before the subtype list is
                // rebuilt.
                cboPlayType.SelectedIndex = 0;
                // Detaching before Clear stops the old handler from running while the items are
                // cleared and replaced.
                cboPlaySubtype.SelectedIndexChanged -= s_evStartLayout;
                cboPlaySubtype.Items.Clear();
                cboPlaySubtype.Items.AddRange(array);
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlaySubtype.SelectedIndexChanged += s_evStartLayout;
                // Moving from -1 after Clear to 0 raises SelectedIndexChanged, which runs
                // StartLayout with the first method name. If realdata is empty, this throws
                // ArgumentOutOfRangeException.
                cboPlaySubtype.SelectedIndex = 0;
            }
            /// <summary>
            /// Falls back to the single-pick strategy only when no strategy is set. After
            /// StartLayout's ChoiceStrategy call the slot is already filled, so this only attaches
            /// that strategy's Execute to both buttons.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnSelfBuy= m_oMainFormObject.Controls.Find("btnSelfBuy", true).FirstOrDefault() as Button;
                
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberSanTongSinglePlay(m_oMainFormObject);
                }

                // Uses += with no matching -=, so each call adds another subscription; StartLayout
                // removes the previous one first so that a click runs Execute only once.
                btnSelfBuy.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            /// <summary>
            /// Writes the shared static slot, replacing whatever strategy any play class stored
            /// there before.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// Runs on each subtype change: detach the old strategy, pick a new one and a vertical
            /// offset, move and reset the controls, then reattach.
            /// </summary>
            private void StartLayout(object sender, System.EventArgs e)
            {
                ComboBox cbo = sender as ComboBox;

                Button btnSelfBuy = m_oMainFormObject.Controls.Find("btnSelfBuy", true).FirstOrDefault() as Button;

                // This must come before ChoiceStrategy because the removal delegate is rebuilt
                // from the current instance. Delegate equality compares the target and method, so
                // once the slot is overwritten the old handlers can no longer be matched and would
                // keep firing.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnSelfBuy.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                // Default offset: if the subtype text matches neither case, the layout stays at 0
                // and the previous strategy is kept and reattached by PlayDenomination.
                int moveY=0;

                switch (cbo.SelectedItem.ToString())
                {
                    case "三同号单选":

                        ShowAndHideBar(0);

                        moveY = 0;
                        
                        ChoiceStrategy(new K3RandNumberSanTongSinglePlay(m_oMainFormObject));
                        break;

                    case "三同号通选":

                        ShowAndHideBar(1);

                        // Shifts the rows below the number bar up by 15 pixels because only one
                        // option box is shown; for example, lblLotteryNumber moves from y 95 to 80
                        // and richTextBox3 from 145 to 130.
                        moveY = 0-15;

                        ChoiceStrategy(new K3RandNumberSanTongGeneralPlay(m_oMainFormObject));
                        break;
                }

                // The four move helpers each add moveY to a fixed base y, so every offset must be
                // applied through all of them to keep the rows aligned.
                ShowAndModifyLabel(moveY);

                ShowAndHideNumericUpDown(moveY);

                MoveButton(moveY);

                MoveRichtextBox(moveY);

                // Clears old picks and output so that a choice made under the previous subtype is
                // not submitted with the new strategy.
                ClearContent();

                PlayDenomination();

                // Removing before adding keeps exactly one subscription and places it after the
                // Execute added by PlayDenomination, so Execute is invoked first on a save click.
                m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }
            /// <summary>
            /// Hides the game information, period and lblNumberX labels, and places the lottery
            /// number label and lblNumber_ 25 pixels apart starting at y 95 plus the offset.
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                Label lblGameInformation= m_oMainFormObject.Controls.Find("lblGameInformation", true).FirstOrDefault() as Label;
                lblGameInformation.Visible = false;

                Label lblLotteryNumber = m_oMainFormObject.Controls.Find("lblLotteryNumber", true).FirstOrDefault() as Label;
                Label lblNumber_ = m_oMainFormObject.Controls.Find("lblNumber_", true).FirstOrDefault() as Label;
                lblLotteryNumber.Location = new Point(8, 95 + moveY);
                lblNumber_.Location = new Point(8, 120 + moveY);

                Label lblNumberX = m_oMainFormObject.Controls.Find("lblNumberX", true).FirstOrDefault() as Label;
                Label lblNumberPeriod = m_oMainFormObject.Controls.Find("lblNumberPeriod", true).FirstOrDefault() as Label;
                lblNumberX.Visible = false;
                lblNumberPeriod.Visible = false;
            }
            /// <summary>
            /// First hides every option control of all play layouts, then shows only the ones this
            /// subtype needs: flag 0 shows the select-all box and six option boxes, and flag 1
            /// shows one box. Any other flag leaves them all hidden.
            /// </summary>
            private void ShowAndHideBar(int flag)
            {
                CheckBox lottery= m_oMainFormObject.Controls.Find("chkNUM4", true).FirstOrDefault() as CheckBox;
                lottery.Visible = false;

                lottery = m_oMainFormObject.Controls.Find("chkNUM44", true).FirstOrDefault() as CheckBox;
                lottery.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    lottery = m_oMainFormObject.Controls.Find("lotterynumber" + i, true).FirstOrDefault() as CheckBox;
                    lottery.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    lottery = m_oMainFormObject.Controls.Find("chkNUM" + i, true).FirstOrDefault() as CheckBox;
                    lottery.Visible = false;
                }

                lottery = m_oMainFormObject.Controls.Find("chkselectltt", true).FirstOrDefault() as CheckBox;
                lottery.Visible = false;
                for (int i = 0; i < 30; i++)
                {
                    lottery = m_oMainFormObject.Controls.Find("ball" + i, true).FirstOrDefault() as CheckBox;
                    lottery.Visible = false;
                }


                lottery = m_oMainFormObject.Controls.Find("lotterynumberpk10", true).FirstOrDefault() as CheckBox;
                lottery.Visible = false;

                lottery = m_oMainFormObject.Controls.Find("lotterynumbercombination", true).FirstOrDefault() as CheckBox;
                lottery.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    lottery = m_oMainFormObject.Controls.Find("number" + i, true).FirstOrDefault() as CheckBox;
                    lottery.Visible = false;

                    lottery = m_oMainFormObject.Controls.Find("luckynumber" + i, true).FirstOrDefault() as CheckBox;
                    lottery.Visible = false;
                }

                // Fetched again because the variable was reused by the loops above; in case 0 this
                // refers to the select-all box.
                lottery = m_oMainFormObject.Controls.Find("chkselectltt", true).FirstOrDefault() as CheckBox;

                switch (flag)
                {
                    // Relabels ball0 to ball5 and moves only ball0. The others keep their designer
                    // positions, and ball6 to ball29, already hidden above, are hidden again.
                    case 0:

                        lottery.Visible = true;
                        for (int i = 0; i < 6; i++)
                        {
                            lottery = m_oMainFormObject.Controls.Find("ball" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    lottery.Location = new Point(135, 35);
                                    lottery.Text = "全匹配";
                                    break;
                                case 1:
                                    lottery.Text = "任三组六";
                                    break;
                                case 2:
                                    lottery.Text = "任二组选包胆";
                                    break;
                                case 3:
                                    lottery.Text = "二不同号包胆";
                                    break;
                                case 4:
                                    lottery.Text = "前二组选复式";
                                    break;
                                case 5:
                                    lottery.Text = "后二组选复式";
                                    break;
                            }
                            lottery.Visible = true;
                        }
                        for (int i = 6; i < 30; i++)
                        {
                            lottery = m_oMainFormObject.Controls.Find("ball" + i, true).FirstOrDefault() as CheckBox;
                            lottery.Visible = false;
                        }

                        break;
                    // Hides the select-all box and shows ball0 alone at x 85 instead of 135; ball1
                    // to ball29 stay hidden.
                    case 1:

                        lottery.Visible = false;
                        for (int i = 0; i < 1; i++)
                        {
                            lottery = m_oMainFormObject.Controls.Find("ball" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    lottery.Location = new Point(85, 35);
                                    lottery.Text = "三同号通选";
                                    break;
                            }
                            lottery.Visible = true;
                        }
                        for (int i = 1; i < 30; i++)
                        {
                            lottery = m_oMainFormObject.Controls.Find("ball" + i, true).FirstOrDefault() as CheckBox;
                            lottery.Visible = false;
                        }

                        break;
                }
            }
            /// <summary>
            /// Places the quantity spinner at y 58 plus the offset and hides
            /// luckynumbercombination, which other layouts use.
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                NumericUpDown lottery = m_oMainFormObject.Controls.Find("numQuantity", true).FirstOrDefault() as NumericUpDown;
                lottery.Location = new Point(7, 58 + moveY);
                lottery.Visible = true;

                lottery = m_oMainFormObject.Controls.Find("luckynumbercombination", true).FirstOrDefault() as NumericUpDown;
                lottery.Visible = false;
            }
            private void MoveButton(int moveY)
            {
                Button btnSelfBuy = m_oMainFormObject.Controls.Find("btnSelfBuy", true).FirstOrDefault() as Button;
                // The x stays 215 so the button sits to the right of the lblNumber_ row, which
                // starts at y 120.
                btnSelfBuy.Location = new Point(215, 115 + moveY);
            }
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox richTextBox3 = m_oMainFormObject.Controls.Find("richTextBox3", true).FirstOrDefault() as RichTextBox;
                // With offset 0, for example, the text box sits at y 145, 25 pixels below
                // lblNumber_ at 120.
                richTextBox3.Location = new Point(8, 145 + moveY);
            }
            /// <summary>
            /// Resets the result label to "--", empties richTextBox3 and unchecks every option box,
            /// but it does not hide them; visibility is left to ShowAndHideBar.
            /// </summary>
            private void ClearContent()
            {
                Label lblLotteryNumber = m_oMainFormObject.Controls.Find("lblLotteryNumber", true).FirstOrDefault() as Label;
                RichTextBox richTextBox3 = m_oMainFormObject.Controls.Find("richTextBox3", true).FirstOrDefault() as RichTextBox;

                lblLotteryNumber.Text = "--";
                richTextBox3.Text = "";
                
                CheckBox lottery = m_oMainFormObject.Controls.Find("chkNUM44", true).FirstOrDefault() as CheckBox;
                lottery.Checked = false;

                for (int i = 0; i < 20; i++)
                {
                    lottery = m_oMainFormObject.Controls.Find("chkNUM" + i, true).FirstOrDefault() as CheckBox;
                    lottery.Checked = false;
                }

                lottery = m_oMainFormObject.Controls.Find("chkselectltt", true).FirstOrDefault() as CheckBox;
                lottery.Checked = false;

                // Covers ball0 to ball29, the same range ShowAndHideBar hides.
                for (int i = 0; i < 30; i++)
                {
                    lottery = m_oMainFormObject.Controls.Find("ball" + i, true).FirstOrDefault() as CheckBox;
                    lottery.Checked = false;
                }
            }
        }
        public partial class K3RandNumberHeZhi : iPlayClass
        {
            /// <summary>
            /// The form whose controls are found by name for every layout step and whose buttons
            /// receive the strategy handlers.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// This static field belongs to this class only, separate from the SanTong class's
            /// field, so it tracks only the handler this class attached.
            /// </summary>
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// Unlike the SanTong class, this one applies its layout in the constructor with a
            /// fixed offset instead of in StartLayout.
            /// </summary>
            public K3RandNumberHeZhi(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                ComboBox cboPlayType = m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlaySubtype = m_oMainFormObject.Controls.Find("cboPlaySubtype", true).FirstOrDefault() as ComboBox;

                List<String> l = new List<String>();
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                String[] array = l.ToArray();

                // As in the SanTong constructor, setting SelectedIndex last raises StartLayout,
                // which chooses the strategy and clears content before the layout calls below run.
                cboPlayType.SelectedIndex = 0;
                cboPlaySubtype.SelectedIndexChanged -= s_evStartLayout;
                cboPlaySubtype.Items.Clear();
                cboPlaySubtype.Items.AddRange(array);
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlaySubtype.SelectedIndexChanged += s_evStartLayout;
                cboPlaySubtype.SelectedIndex = 0;

                // A single fixed offset of 95 is passed to every move helper, because StartLayout
                // here never changes the layout.
                int moveY = 95;

                ShowAndModifyLabel(moveY);

                ShowAndHideBar();

                ShowAndHideNumericUpDown(moveY);

                MoveButton(moveY);

                MoveRichtextBox(moveY);
            }

            public void PlayDenomination()
            {
                Button btnSelfBuy = m_oMainFormObject.Controls.Find("btnSelfBuy", true).FirstOrDefault() as Button;

                // Uses the sum-value strategy as the fallback when the shared slot is still empty.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberHeZhiPlay(m_oMainFormObject);
                }

                btnSelfBuy.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// Follows the same detach, choose and reattach order as the SanTong class's
            /// StartLayout, but it does not move any controls.
            /// </summary>
            private void StartLayout(object sender, System.EventArgs e)
            {
                ComboBox cbo = sender as ComboBox;

                Button btnSelfBuy = m_oMainFormObject.Controls.Find("btnSelfBuy", true).FirstOrDefault() as Button;

                // Must run before ChoiceStrategy replaces the shared slot; otherwise the old
                // Execute stays subscribed alongside the new one.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnSelfBuy.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                // Only "和值" changes the strategy; any other subtype name keeps the current
                // strategy and just reattaches it.
                switch (cbo.SelectedItem.ToString())
                {
                    case "和值":
                        ChoiceStrategy(new K3RandNumberHeZhiPlay(m_oMainFormObject));
                        break;
                }

                // Runs on every subtype change, including the one raised by the constructor, so
                // earlier picks are always cleared.
                ClearContent();

                PlayDenomination();

                // Same remove-then-add step as in the SanTong class: the save handler is kept
                // single and runs after the strategy's Execute.
                m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }
        }
    }
}
