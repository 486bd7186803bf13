/*
 * Lays out and resets the form's play-selection controls for two nested play classes, finding
 * every control on the main form by name with a recursive Controls.Find and FirstOrDefault. The
 * first class shows, hides and labels check box groups for one of three layouts picked by a flag,
 * moves a row of four buttons and two combo boxes by a vertical offset, resizes a panel and clears
 * all selections. The second class's constructor fills a combo box with method names from BetData
 * and wires its selection change to StartLayout, then fires it for the first entry.
 * PlayDenomination and ChoiceStrategy manage a static play strategy shared through
 * K3CodeTransform, whose Execute handles two buttons' clicks. Each looked-up control must exist
 * and have the cast type, or the `as` cast yields null and the next member access throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using LitJson;
namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformSanBuTong : iPlayClass
        {

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideBar(int flag)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("bWVudV8="), true).FirstOrDefault() as ComboBox;
                CheckBox checkBox = null;

                // Before the flag is read, two single check boxes are hidden and a third is
                // unchecked, so every layout starts from the same base state.
                checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("SHdkdTg4"), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("U3dkdTg4"), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("VHdkdTg4"), true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                // A six-box group is hidden; its names are the decoded prefix with the index
                // appended by string.Concat, so index 3 gives the prefix followed by "3".
                for (int i = 0; i < 6; ++i)
                {
                    checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXdked88"), i), true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                // The twenty-box group that ClearContent also unchecks is hidden here in every
                // layout.
                for (int i = 0; i < 20; ++i)
                {
                    checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("SHcyd3Y="), i), true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                // The master box of the thirty-box group is shown before the switch; cases 0 and 1
                // show it again and case 2 hides it. A flag other than 0, 1 or 2 matches no case
                // and leaves the form in this base state with the master box visible.
                checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("SHhkdTg4"), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = true;
                switch (flag)
                {
                    // Layout 0 uses the first 20 boxes of the thirty-box group, each given its own
                    // fixed label, and hides boxes 20 to 29 and both six-box groups.
                    case 0:
                        checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("SHhkdTg4"), true).FirstOrDefault() as CheckBox;
                        checkBox.Visible = true;

                        for (int i = 0; i < 20; ++i)
                        {
                            // The group's members share the master box's name as a prefix plus the
                            // index, so this group has 30 members, indices 0 to 29, all of which
                            // must exist.
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("SHhkdTg4"), i), true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    checkBox.Text = StringEncrypt.Base64Decode("M+WPtuWtkA==");
                                    break;
                                case 1:
                                    checkBox.Text = StringEncrypt.Base64Decode("NOWPtuWtkA==");
                                    break;
                                case 2:
                                    checkBox.Text = StringEncrypt.Base64Decode("NeWPtuWtkA==");
                                    break;
                                case 3:
                                    checkBox.Text = StringEncrypt.Base64Decode("NuWPtuWtkA==");
                                    break;
                                case 4:
                                    checkBox.Text = StringEncrypt.Base64Decode("N+WPtuWtkA==");
                                    break;
                                case 5:
                                    checkBox.Text = StringEncrypt.Base64Decode("OOWPtuWtkA==");
                                    break;
                                case 6:
                                    checkBox.Text = StringEncrypt.Base64Decode("T+WPtuWtkA==");
                                    break;
                                case 7:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTDlj7blrZA=");
                                    break;
                                case 8:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTHlj7blrZA=");
                                    break;
                                case 9:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTLlj7blrZA=");
                                    break;
                                case 10:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTPlj7blrZA=");
                                    break;
                                case 11:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTTlj7blrZA=");
                                    break;
                                case 12:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTXlj7blrZA=");
                                    break;
                                case 13:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTblj7blrZA=");
                                    break;
                                case 14:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTflj7blrZA=");
                                    break;
                                case 15:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTjlj7blrZA=");
                                    break;
                                case 16:
                                    checkBox.Text = StringEncrypt.Base64Decode("MTnlj7blrZA=");
                                    break;
                                case 17:
                                    checkBox.Text = StringEncrypt.Base64Decode("MjDlj7blrZA=");
                                    break;
                                case 18:
                                    checkBox.Text = StringEncrypt.Base64Decode("MjHlj7blrZA=");
                                    break;
                                case 19:
                                    checkBox.Text = StringEncrypt.Base64Decode("MjLlj7blrZA=");
                                    break;
                            }
                            // Every box from 0 to 19 is made visible even though only the label
                            // differs per index, so an index outside the case table would keep its
                            // old text.
                            checkBox.Visible = true;
                        }
                        // Boxes 20 to 29 are hidden here because an earlier layout may have left
                        // them visible.
                        for (int i = 20; i < 30; ++i)
                        {
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("SHhkdTg4"), i), true).FirstOrDefault() as CheckBox;
                            checkBox.Visible = false;
                        }

                        // The single box and the two six-box groups that layout 2 shows are hidden
                        // in layouts 0 and 1.
                        checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("S3hkdTg4"), true).FirstOrDefault() as CheckBox;
                        checkBox.Visible = false;
                        for (int i = 0; i < 6; ++i)
                        {
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXh3dzI4Og=="), i), true).FirstOrDefault() as CheckBox;
                            checkBox.Visible = false;
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXh1eTI4Og=="), i), true).FirstOrDefault() as CheckBox;
                            checkBox.Visible = false;
                        }
                        break;


                    // Layout 1 uses only the first six boxes of the thirty-box group, each with
                    // its own label, and hides the other 24.
                    case 1:
                        checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("SHhkdTg4"), true).FirstOrDefault() as CheckBox;
                        checkBox.Visible = true;
                        for (int i = 0; i < 6; ++i)
                        {
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("SHhkdTg4"), i), true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    checkBox.Text = StringEncrypt.Base64Decode("5LiJ5YaM5ZCM5Y+3");
                                    break;

                                case 1:
                                    checkBox.Text = StringEncrypt.Base64Decode("5LiJ5omA5pyJ5Y+357iy5ZCM");
                                    break;

                                case 2:
                                    checkBox.Text = StringEncrypt.Base64Decode("5LiJ6Zi25ZCI5Y+3");
                                    break;

                                case 3:
                                    checkBox.Text = StringEncrypt.Base64Decode("5LiJ5oCn5ZCI5Y+3");
                                    break;

                                case 4:
                                    checkBox.Text = StringEncrypt.Base64Decode("5LiJ6L+e5Y+3");
                                    break;

                                case 5:
                                    checkBox.Text = StringEncrypt.Base64Decode("5LiJ5LiN6L+e5Y+3");
                                    break;
                            }

                            checkBox.Visible = true;
                        }

                        // The loop starts at 6 so it hides exactly the boxes that layout 1 does
                        // not label, including any left visible by layout 0.
                        for (int i = 6; i < 30; ++i)
                        {
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("SHhkdTg4"), i), true).FirstOrDefault() as CheckBox;
                            checkBox.Visible = false;
                        }

                        checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("S3hkdTg4"), true).FirstOrDefault() as CheckBox;
                        checkBox.Visible = false;
                        for (int i = 0; i < 6; ++i)
                        {
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXh3dzI4Og=="), i), true).FirstOrDefault() as CheckBox;
                            checkBox.Visible = false;
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXh1eTI4Og=="), i), true).FirstOrDefault() as CheckBox;
                            checkBox.Visible = false;
                        }
                        break;



                    // Layout 2 hides the whole thirty-box group, master included, and also hides
                    // the box unchecked before the switch; it shows a different single box and
                    // both six-box groups.
                    case 2:
                        checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("SHhkdTg4"), true).FirstOrDefault() as CheckBox;
                        checkBox.Visible = false;
                        for (int i = 0; i < 30; ++i)
                        {
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("SHhkdTg4"), i), true).FirstOrDefault() as CheckBox;
                            checkBox.Visible = false;
                        }

                        checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("VHdkdTg4"), true).FirstOrDefault() as CheckBox;
                        checkBox.Visible = false;

                        checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("S3hkdTg4"), true).FirstOrDefault() as CheckBox;
                        checkBox.Visible = true;
                        for (int i = 0; i < 6; ++i)
                        {
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXh3dzI4Og=="), i), true).FirstOrDefault() as CheckBox;
                            // The first six-box group is labelled 1 to 6 from the index, so i = 0
                            // gives "1" and i = 5 gives "6"; the second group keeps its existing
                            // text.
                            checkBox.Text = (i + 1).ToString();
                            checkBox.Visible = true;
                            checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXh1eTI4Og=="), i), true).FirstOrDefault() as CheckBox;
                            checkBox.Visible = true;
                        }
                        break;
                }
            }


            /// <summary>
            /// Places four buttons in one row 65 pixels apart, at x = 10, 75, 140 and 205, with y =
            /// 220 + moveY_; for example, moveY_ = 30 puts every button at y = 250.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveButton(int moveY_)
            {
                Button btn_ = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("dHhidXNyMzg="), true).FirstOrDefault() as Button;
                btn_.Location = new Point(10, 220 + moveY_);
                btn_ = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("ZHhidXNyMzg="), true).FirstOrDefault() as Button;
                btn_.Location = new Point(75, 220 + moveY_);
                btn_ = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("cnhidXNyMzg="), true).FirstOrDefault() as Button;
                btn_.Location = new Point(140, 220 + moveY_);
                btn_ = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("a3hidXNyMzg="), true).FirstOrDefault() as Button;
                btn_.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// Positions the two combo boxes relative to the "menu_" label rather than at absolute
            /// coordinates, 70 pixels to its right. With the label at (10, 5) and moveY_ = 0,
            /// "play_" goes to (80, 308) and "number_" to (80, 338), always 30 pixels apart
            /// vertically.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveComboBox(int moveY_)
            {
                Label label = m_oMainFormObject.Controls.Find("menu_", true).FirstOrDefault() as Label;
                ComboBox cb = m_oMainFormObject.Controls.Find("play_", true).FirstOrDefault() as ComboBox;
                cb.Location = new Point(label.Location.X + 70, label.Location.Y + 303 + moveY_);
                cb = m_oMainFormObject.Controls.Find("number_", true).FirstOrDefault() as ComboBox;
                cb.Location = new Point(label.Location.X + 70, label.Location.Y + 333 + moveY_);
            }
            /// <summary>
            /// Sets the panel to a fixed 280 by 150 pixels whatever layout is showing.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ChangePanelSize()
            {
                Panel pan_ = m_oMainFormObject.Controls.Find("panel", true).FirstOrDefault() as Panel;
                pan_.Size = new Size(280, 150);
            }
            /// <summary>
            /// Resets selections without changing visibility: both combo boxes go back to their
            /// first item, the number grid is emptied and every check box that ShowAndHideBar
            /// manages is unchecked. Setting SelectedIndex to 0 requires each combo box to hold at
            /// least one item, or it throws ArgumentOutOfRangeException.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                ComboBox cb_;
                cb_ = m_oMainFormObject.Controls.Find("play_", true).FirstOrDefault() as ComboBox;
                cb_.SelectedIndex = 0;

                cb_ = m_oMainFormObject.Controls.Find("number_", true).FirstOrDefault() as ComboBox;
                cb_.SelectedIndex = 0;
                DataGridView dViewNumberList = m_oMainFormObject.Controls.Find("numberList_", true).FirstOrDefault() as DataGridView;
                dViewNumberList.Rows.Clear();

                CheckBox checkBox = null;
                // The same groups ShowAndHideBar toggles are unchecked here, including the
                // 30-member group and both six-box groups, so hidden boxes cannot keep a checked
                // state into the next layout.
                checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("U3dkdTg4"), true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                for (int i = 0; i < 20; ++i)
                {
                    checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("SHcyd3Y="), i), true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }

                checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("SHhkdTg4"), true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                for (int i = 0; i < 30; ++i)
                {
                    checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("SHhkdTg4"), i), true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }
                checkBox = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("S3hkdTg4"), true).FirstOrDefault() as CheckBox;
                checkBox.Checked = false;
                for (int i = 0; i < 6; ++i)
                {
                    checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXh3dzI4Og=="), i), true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                    checkBox = m_oMainFormObject.Controls.Find(string.Concat(StringEncrypt.Base64Decode("QXh1eTI4Og=="), i), true).FirstOrDefault() as CheckBox;
                    checkBox.Checked = false;
                }
            }
        }

        public partial class K3CodeTransformSanTong : iPlayClass
        {
            /// <summary>
            /// Main form whose control tree every lookup in this class searches; set once by the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Static so that each new instance can unsubscribe the handler a previous instance
            /// attached to the menu combo box; this way at most one StartLayout handler subscribed
            /// through this field stays attached. Removing a null delegate from an event does
            /// nothing, so the first construction is unaffected.
            /// </summary>
            private static EventHandler s_evStartLayout;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3CodeTransformSanTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The header combo box's selected text picks the menu entry, so it must have a
                // selection before this constructor runs; a null SelectedItem makes ToString
                // throw.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("Y2JvUGxheUhlYWRlcl8="), true).FirstOrDefault() as ComboBox;
                ComboBox cbo_ = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("cGxheV8="), true).FirstOrDefault() as ComboBox;
                ComboBox menu_ = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("bWVudV8="), true).FirstOrDefault() as ComboBox;
                List<string> playMethodNameList = new List<string>();
                // Finds the first app_menu entry whose title contains the header text and copies
                // its method names in order. For example, an entry with three realdata items
                // yields three names. If no title matches, Find returns null and reading data
                // throws. The Find runs again in the condition on each pass and once more in the
                // body.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; ++i)
                {
                    playMethodNameList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] playMethodNameArray = playMethodNameList.ToArray();

                // The "play_" combo box must already hold at least one item for index 0 to be
                // valid.
                cbo_.SelectedIndex = 0;
                // The old handler is detached before the items are replaced, so clearing and
                // refilling the list cannot run a previous instance's StartLayout.
                menu_.SelectedIndexChanged -= s_evStartLayout;
                menu_.Items.Clear();
                menu_.Items.AddRange(playMethodNameArray);

                // The handler is bound to this instance, so from now on menu selections run this
                // object's StartLayout.
                s_evStartLayout = new EventHandler(StartLayout);
                menu_.SelectedIndexChanged += s_evStartLayout;
                // After the list is cleared and refilled there is no selection, so setting index 0
                // is a change and raises SelectedIndexChanged. StartLayout therefore runs for the
                // first method name before the panel is resized.
                menu_.SelectedIndex = 0;
                this.ChangePanelSize();
            }

            /// <summary>
            /// Makes sure a strategy exists, defaulting to the single-play strategy for this form
            /// only when none is set, then subscribes its Execute to both buttons. Each call adds
            /// one more subscription, so after n calls one click runs Execute n times.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                Button btn_confirm = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("dHhidXNyMzg="), true).FirstOrDefault() as Button;
                Button btn_reset = m_oMainFormObject.Controls.Find(StringEncrypt.Base64Decode("ZHhidXNyMzg="), true).FirstOrDefault() as Button;

                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformSanTongSinglePlay(m_oMainFormObject);
                }
                // The delegate captures the strategy object held at this moment; replacing
                // m_I_PlayStrategy later, for example through ChoiceStrategy, does not change
                // handlers already attached to these buttons.
                btn_confirm.Click += m_I_PlayStrategy.Execute;
                btn_reset.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Replaces the strategy shared through K3CodeTransform, so it affects every play class
            /// that reads that field, not just this instance. Only subscriptions made after this
            /// call use the new object.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
        }
    }
}
