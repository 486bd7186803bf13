/*
 * Rearranges one shared Windows Forms main form for two K3 dice play modes by finding controls by
 * name anywhere in its control tree. It then toggles their visibility, moves them to fixed
 * coordinates and clears their contents. The HeZhi part shifts its rows by a vertical offset,
 * while the CaiBuChu part lays out at fixed positions and also chooses which betting strategy
 * handles clicks. CaiBuChu's constructor fills the play-method combo from BetData, then hooks
 * StartLayout and sets the first index, so a strategy is chosen before the layout helpers run.
 * StartLayout replaces the static MainForm.m_I_PlayGameStrategy and moves its Execute handler onto
 * the buy and save buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    internal partial class K3RandNumber
    {
        public partial class K3RandNumberHeZhi : iPlayClass
        {
            /// <summary>
            /// Hides the three labels this mode does not use and stacks diceDigital and
            /// selectedDigit 25 pixels apart at x = 8, shifted down by moveY; with moveY = 20 they
            /// land at (8,115) and (8,140).
            /// </summary>
            private void ShowAndModifyLabel(int moveY)
            {
                // Controls.Find with true searches nested containers too, and the 'as' cast yields
                // null when the name is missing or the control is another type, so each later
                // property access needs every named control to exist with that type.
                Label label_anWeiHe = m_oMainFormObject.Controls.Find("AnWeiHe", true).FirstOrDefault() as Label;
                Label label_dicedigital = m_oMainFormObject.Controls.Find("diceDigital", true).FirstOrDefault() as Label;
                Label label_selectedirgit = m_oMainFormObject.Controls.Find("selectedDigit", true).FirstOrDefault() as Label;
                Label label_hezhidigit = m_oMainFormObject.Controls.Find("hezhiDigit", true).FirstOrDefault() as Label;
                Label label_randomnumber = m_oMainFormObject.Controls.Find("randomNumber", true).FirstOrDefault() as Label;

                label_hezhidigit.Visible = false;
                label_randomnumber.Visible = false;
                label_anWeiHe.Visible = false;

                label_dicedigital.Location = new Point(8, 95 + moveY);
                label_selectedirgit.Location = new Point(8, 120 + moveY);
            }

            /// <summary>
            /// Shows ForXuanHaoMa and the twenty selectedhaoma boxes and hides the rest, the
            /// reverse of the CaiBuChu version. The loop bounds fix how many numbered controls the
            /// form must hold: daxiao_dx0–5, selectedhaoma0–19, denomination0–29, randehezhi_ds0–5
            /// and randdaxiao_ds0–5.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox cb_hezhiall = m_oMainFormObject.Controls.Find("hezhiall", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = false;

                cb_hezhiall = m_oMainFormObject.Controls.Find("ForXuanHaoMa", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = true;

                for (int i = 0; i < 6; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("daxiao_dx" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = false;
                }

                for (int i = 0; i < 20; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("selectedhaoma" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = true;
                }

                cb_hezhiall = m_oMainFormObject.Controls.Find("kuadu", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = false;

                for (int i = 0; i < 30; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("denomination" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = false;
                }

                cb_hezhiall = m_oMainFormObject.Controls.Find("randomNumberCheckBox", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = false;
                cb_hezhiall = m_oMainFormObject.Controls.Find("AnWeiHeCheckBox", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("randehezhi_ds" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = false;
                    cb_hezhiall = m_oMainFormObject.Controls.Find("randdaxiao_ds" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = false;
                }
            }

            /// <summary>
            /// Only one amount box stays visible: amount is placed at (7, 58 + moveY) and shown,
            /// and hezhiAmount is hidden.
            /// </summary>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                NumericUpDown nud_amount = m_oMainFormObject.Controls.Find("amount", true).FirstOrDefault() as NumericUpDown;
                nud_amount.Location = new Point(7, 58 + moveY);
                nud_amount.Visible = true;

                nud_amount = m_oMainFormObject.Controls.Find("hezhiAmount", true).FirstOrDefault() as NumericUpDown;
                nud_amount.Visible = false;
            }

            /// <summary>
            /// This layout moves btnSelfBuy, not the btnBuy that CaiBuChu positions and wires to a
            /// strategy.
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button btn_buy = m_oMainFormObject.Controls.Find("btnSelfBuy", true).FirstOrDefault() as Button;
                btn_buy.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// The rich text box sits 25 pixels below the selectedDigit row, so it moves with the
            /// same offset as the labels.
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox richTextBox_playContent = m_oMainFormObject.Controls.Find("playContent", true).FirstOrDefault() as RichTextBox;
                richTextBox_playContent.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// Resets the selected-number label to its placeholder, empties the play text, and
            /// unchecks only the boxes this mode shows: ForXuanHaoMa and selectedhaoma0–19.
            /// </summary>
            private void ClearContent()
            {
                Label label_selectedirgit = m_oMainFormObject.Controls.Find("selectedDigit", true).FirstOrDefault() as Label;
                RichTextBox richTextBox_playContent = m_oMainFormObject.Controls.Find("playContent", true).FirstOrDefault() as RichTextBox;

                label_selectedirgit.Text = "hao ma";
                richTextBox_playContent.Text = "";

                CheckBox cb_hezhiall = m_oMainFormObject.Controls.Find("ForXuanHaoMa", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Checked = false;

                for (int i = 0; i < 20; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("selectedhaoma" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Checked = false;
                }

            }
        }

        public partial class K3RandNumberCaiBuChu : iPlayClass
        {
            /// <summary>
            /// Form whose controls every method here finds and changes; it is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Static, so a new instance can remove the delegate added by the previous instance,
            /// because that delegate targets the older instance's StartLayout. On first use it is
            /// null, and removing null leaves the event unchanged.
            /// </summary>
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// Requires cboPlayHeader_ to have a selected item and cboPlayType to have at least one
            /// item. Fills cboPlayMethod_ with the method names of the matching menu entry and
            /// selects the first one, which wires a strategy through StartLayout. Then it lays out
            /// the controls at their unshifted positions.
            /// </summary>
            public K3RandNumberCaiBuChu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader_", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayType = m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayMethod_ = m_oMainFormObject.Controls.Find("cboPlayMethod_", true).FirstOrDefault() as ComboBox;

                List<string> listDetail = new List<string>();

                // Finds the first app_menu entry whose title contains the selected header text;
                // the lookup runs again on each pass and on each Add, so the list follows that one
                // entry's realdata in order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    listDetail.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                var arr = listDetail.ToArray();

                cboPlayType.SelectedIndex = 0;

                // Detaching before Clear and AddRange means no StartLayout runs while the items
                // are replaced, since the handler reads SelectedItem and would fail while no item
                // is selected.
                cboPlayMethod_.SelectedIndexChanged -= s_evStartLayout;
                cboPlayMethod_.Items.Clear();
                cboPlayMethod_.Items.AddRange(arr);
                // The handler is attached before SelectedIndex is set to 0, so that assignment
                // runs StartLayout once and the first strategy is wired at once. Each new instance
                // replaces the previous one's handler.
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayMethod_.SelectedIndexChanged += s_evStartLayout;
                // Clear leaves the combo with no selection, so setting index 0 is always a change
                // and raises SelectedIndexChanged; it needs at least one method name in arr.
                cboPlayMethod_.SelectedIndex = 0;
                cboPlayMethod_.Visible = true;

                // These run after StartLayout, so the control layout is set after the strategy has
                // been chosen and its content cleared.
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
            }

            /// <summary>
            /// Falls back to the one-number strategy when none is set, then adds its Execute to the
            /// Click events of btnBuy and btnSaveProgramSet. Each call adds one more subscription,
            /// so callers detach the previous ones first, as StartLayout does, or a click would run
            /// Execute twice.
            /// </summary>
            public void PlayDenomination()
            {
                Button btn_buy = m_oMainFormObject.Controls.Find("btnBuy", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberCaiOneBuChuPlay(m_oMainFormObject);
                }

                btn_buy.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Writes the static strategy on MainForm, so the choice is shared by every object that
            /// reads MainForm.m_I_PlayGameStrategy, not kept in this instance.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs on each play-method change. It detaches the current strategy, picks a new one
            /// from the item text, clears the inputs, attaches the strategy again and re-adds the
            /// save handler. The detach must come before ChoiceStrategy, because afterwards the old
            /// instance is no longer referenced here and its handlers would stay on both buttons.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is the play-method combo; SelectedItem must not be null here, which is
                // why the constructor removes this handler before clearing its items.
                ComboBox combo = sender as ComboBox;
                Button btn_buy = m_oMainFormObject.Controls.Find("btnBuy", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btn_buy.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // Any text other than these cases leaves the strategy as it was.
                // PlayDenomination below then attaches it again, because it was just detached.
                switch (combo.SelectedItem.ToString())
                {
                    // Each strategy is reached by two menu labels, so both spellings of a method
                    // choose the same class.
                    case "猜一不出":
                    case "1码":
                        ChoiceStrategy(new K3RandNumberCaiOneBuChuPlay(m_oMainFormObject));
                        break;
                    case "猜二不出":
                    case "2码":
                        ChoiceStrategy(new K3RandNumberCaiTwoBuChuPlay(m_oMainFormObject));
                        break;
                    case "猜三不出":
                    case "3码":
                        ChoiceStrategy(new K3RandNumberCaiThreeBuChuPlay(m_oMainFormObject));
                        break;
                }

                // Clears the inputs before the new strategy is attached, so its first click does
                // not see choices left from the previous method.
                ClearContent();
                PlayDenomination();
                // Remove-then-add stops one more copy of the handler from piling up on each call
                // and places it after the strategy's Execute in invocation order, so on a save
                // click Execute runs first.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Same label setup as the HeZhi version with a zero offset: diceDigital at (8,95) and
            /// selectedDigit at (8,120).
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label label_anWeiHe = m_oMainFormObject.Controls.Find("AnWeiHe", true).FirstOrDefault() as Label;
                Label label_dicedigital = m_oMainFormObject.Controls.Find("diceDigital", true).FirstOrDefault() as Label;
                Label label_selectedirgit = m_oMainFormObject.Controls.Find("selectedDigit", true).FirstOrDefault() as Label;
                Label label_hezhidigit = m_oMainFormObject.Controls.Find("hezhiDigit", true).FirstOrDefault() as Label;
                Label label_randomnumber = m_oMainFormObject.Controls.Find("randomNumber", true).FirstOrDefault() as Label;

                label_hezhidigit.Visible = false;
                label_randomnumber.Visible = false;
                label_anWeiHe.Visible = false;

                label_dicedigital.Location = new Point(8, 95);
                label_selectedirgit.Location = new Point(8, 120);
            }

            /// <summary>
            /// Shows hezhiall and the six daxiao_dx boxes, and hides ForXuanHaoMa and the
            /// selectedhaoma boxes; the other groups are hidden as in HeZhi.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox cb_hezhiall = m_oMainFormObject.Controls.Find("hezhiall", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = true;

                cb_hezhiall = m_oMainFormObject.Controls.Find("ForXuanHaoMa", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("daxiao_dx" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = true;
                    // Relabels the boxes with dice faces: i = 0 gives "1" and i = 5 gives "6".
                    cb_hezhiall.Text = (i + 1).ToString();
                }

                for (int i = 0; i < 20; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("selectedhaoma" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = false;
                }

                cb_hezhiall = m_oMainFormObject.Controls.Find("kuadu", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = false;

                for (int i = 0; i < 30; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("denomination" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = false;
                }

                cb_hezhiall = m_oMainFormObject.Controls.Find("randomNumberCheckBox", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = false;
                cb_hezhiall = m_oMainFormObject.Controls.Find("AnWeiHeCheckBox", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("randehezhi_ds" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = false;
                    cb_hezhiall = m_oMainFormObject.Controls.Find("randdaxiao_ds" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Visible = false;
                }
            }

            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nud_amount = m_oMainFormObject.Controls.Find("amount", true).FirstOrDefault() as NumericUpDown;
                nud_amount.Location = new Point(7, 58);
                nud_amount.Visible = true;

                nud_amount = m_oMainFormObject.Controls.Find("hezhiAmount", true).FirstOrDefault() as NumericUpDown;
                nud_amount.Visible = false;
            }

            /// <summary>
            /// Positions btnBuy, the button whose Click event StartLayout and PlayDenomination wire
            /// to the strategy.
            /// </summary>
            private void MoveButton()
            {
                Button btn_buy = m_oMainFormObject.Controls.Find("btnBuy", true).FirstOrDefault() as Button;
                btn_buy.Location = new Point(215, 115);
            }

            private void MoveRichtextBox()
            {
                RichTextBox richTextBox_playContent = m_oMainFormObject.Controls.Find("playContent", true).FirstOrDefault() as RichTextBox;
                richTextBox_playContent.Location = new Point(8, 145);
            }

            /// <summary>
            /// Runs on every method change through StartLayout. It resets the label and text and
            /// unchecks hezhiall and daxiao_dx0–5, the boxes this mode shows.
            /// </summary>
            private void ClearContent()
            {
                Label label_selectedirgit = m_oMainFormObject.Controls.Find("selectedDigit", true).FirstOrDefault() as Label;
                RichTextBox richTextBox_playContent = m_oMainFormObject.Controls.Find("playContent", true).FirstOrDefault() as RichTextBox;

                label_selectedirgit.Text = "hao ma";
                richTextBox_playContent.Text = "";

                CheckBox cb_hezhiall = m_oMainFormObject.Controls.Find("hezhiall", true).FirstOrDefault() as CheckBox;
                cb_hezhiall.Checked = false;

                for (int i = 0; i < 6; i++)
                {
                    cb_hezhiall = m_oMainFormObject.Controls.Find("daxiao_dx" + i, true).FirstOrDefault() as CheckBox;
                    cb_hezhiall.Checked = false;
                }

            }
        }
    }
}
