/*
 * Sets up the quick-three and dice play selection on the main form. The KauDu constructor fills
 * the play-type combo box from the menu data for the chosen header, then moves, shows and hides
 * controls. Each time a play type is chosen, it wires the bet buttons and the bet grid to fresh
 * K3CodeTransformKauDuPlay objects. Setting the play-type index inside the constructor fires
 * StartLayout at once, and StartLayout swaps handlers, clears the inputs and calls
 * PlayDenomination. Handlers sit in a static field here and a static MainForm field, so a later
 * set-up can unhook earlier ones. CaiYiMa gets a panel resize and an input reset, and
 * ErTongComplexPlay reads a clicked grid row back into checkboxes.
 */
using GameBot;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformCaiYiMa : iPlayClass
        {
            /// <summary>
            /// Changes the size of the panel.
            /// </summary>
            private void ChangePanelSize()
            {
                // Controls.Find with true searches every nested container of the form.
                // FirstOrDefault gives null when no control has the name, so the assignment below
                // throws NullReferenceException if the control is absent. The same holds for every
                // lookup in this file.
                Panel l_panel =
                                 ((Panel)(this.m_oMainFormObject.Controls.Find("panel4_LeftBottomChoice", true).FirstOrDefault()));

                // Fixed 280 by 250 pixels, the same size the KauDu layout gives this panel.
                l_panel.Size =
                   new System.Drawing.Size(280,(250));
            }

            /// <summary>
            /// Resets the selection inputs. Both combo boxes go back to their first entry, the rows
            /// of dgvCodeRotationNumberList are removed, and chkAllNumberArray and chkNumberArray0
            /// to chkNumberArray5 are unchecked. Both boxes need at least one item, since index 0
            /// on an empty ComboBox throws ArgumentOutOfRangeException.
            /// </summary>
            private void ClearContent()
            {
                ComboBox l_cboPlayDenomination =
                                                ((ComboBox)(this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()));

                ComboBox cboPlayType =
                                   ((ComboBox)(this.m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault()));

                DataGridView dgvCodeRotationNumberList =
                                                       ((DataGridView)(this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()));

                l_cboPlayDenomination.SelectedIndex = 0;

                // Play type is forced to its first entry here. When it was on another entry, this
                // raises SelectedIndexChanged, so any handler hooked to the box runs from inside
                // this reset.
                cboPlayType.SelectedIndex = 0;

                dgvCodeRotationNumberList.Rows.Clear();


                CheckBox l_chkAllNumberArray =
                                             ((CheckBox)(this.m_oMainFormObject.Controls.Find("chkAllNumberArray", true).FirstOrDefault()));

                l_chkAllNumberArray.Checked =
                                            false;

                // The count of 6 matches the names chkNumberArray0 to chkNumberArray5.
                for (int i = 0; i < 6; i++)
                {
                    CheckBox CheckArray =
                                         ((CheckBox)
                                         (this.m_oMainFormObject.Controls.Find
                                         ("chkNumberArray" + i.ToString(), true).
                                         FirstOrDefault()));

                    CheckArray.Checked =
                                        false;
                }
            }//ClearContent
        }//K3CodeTransformCaiYiMa


        //=========================================================================================


        /// <summary>
        /// 快三 & 骰子 產生下拉式選單初始化
        /// </summary>
        public class K3CodeTransformKauDu : iPlayClass
        {
            /// <summary>
            ///  MainFOrm 本體
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Static, so it is shared by every KauDu instance. It holds the StartLayout handler
            /// the last constructor hooked to cboPlayType, so the next constructor can unhook it
            /// before hooking its own. Without this, each new instance would add one more handler
            /// bound to itself, and every one of them would run on a play-type change.
            /// </summary>
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// Builds the layout for the header currently selected in cboPlayHeader. That box must
            /// have a selected item, since SelectedItem.ToString() on null throws.
            /// </summary>
            public K3CodeTransformKauDu(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader_ =
                                    (ComboBox)
                                    (this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault());

                ComboBox cboPlayDenomination_ =
                                    (ComboBox)
                                    (this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault());

                ComboBox cboPlayType_ =
                                    (ComboBox)
                                    (this.m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault());

                List<string> l_cPlayList =
                             new List<string>();

                int l_cIndex = 0;

                // Finds the first app_menu entry whose title contains the header text and copies
                // each realdata item's app_methodname into the list, in order. Find is run again
                // for the bound and for each item, so every pass reads the same entry. If no title
                // matches, Find returns null and the .data access throws. Example: a matching
                // entry with three realdata items yields three names, listed in that order as play
                // types.
                while(l_cIndex < (BetData.Instance.P_RW_T_LOTTERY_DETAIL.
                                    app_menu.Find
                                    (x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count))
                {
                    l_cPlayList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.
                                      app_menu.Find
                                      (x =>
                                       x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[l_cIndex].
                                      app_methodname);

                    


                    l_cIndex++;
                }

                string[] l_PlayArray =
                                    l_cPlayList.ToArray() ;
              
                // The denomination box goes to its first entry before the play-type list is
                // rebuilt.
                cboPlayDenomination_.SelectedIndex = 0;

                // Unhooking before Items.Clear keeps the previous instance's StartLayout from
                // reacting while the list is emptied and refilled. Removing a null handler does
                // nothing, so the first construction is unaffected.
                cboPlayType_.SelectedIndexChanged -= s_evStartLayout;
                cboPlayType_.Items.Clear();

                cboPlayType_.Items.AddRange(l_PlayArray);

                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayType_.SelectedIndexChanged += s_evStartLayout;
                // After Clear the index is -1, so setting 0 is a change: it raises
                // SelectedIndexChanged and runs StartLayout right away, before the layout calls
                // below. An empty name list makes this line throw ArgumentOutOfRangeException.
                cboPlayType_.SelectedIndex = 0;

                // These steps run after StartLayout has already wired handlers and cleared inputs.
                // They only set visibility, text, positions and size.
                this.ShowAndModifyLabel();

                this.ShowAndHideBar();

                this.MoveComboBox();

                this.MoveButton();

                this.ChangePanelSize();
            }

         
            /// <summary>
            /// 玩元角配置
            /// </summary>
            public void PlayDenomination()
            {
                // Hooks the current strategy's Execute to both btnRecord and btnAddNumber. Each
                // call adds one subscription per button and removes none, so calls rely on
                // StartLayout removing the old pair first.
                Button l_Button =
                       ((Button)(this.m_oMainFormObject.Controls.Find("btnRecord", true).FirstOrDefault()));

                Button btnAddNumber =
                       ((Button)(this.m_oMainFormObject.Controls.Find("btnAddNumber", true).FirstOrDefault()));
               
                // When reached from StartLayout, the strategy has just been set. This branch
                // creates one only if PlayDenomination runs before any play type was chosen.
                if(m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy =
                                    new K3CodeTransformKauDuPlay(m_oMainFormObject);

                }
                
              
                
                l_Button.Click +=
                       new System.EventHandler(m_I_PlayStrategy.Execute);

                btnAddNumber.Click +=
                                   new System.EventHandler(m_I_PlayStrategy.Execute);

            }


            /// <summary>
            /// Replaces the object whose Execute PlayDenomination hooks. The old object's button
            /// handlers must be unhooked before this line, since afterwards the field no longer
            /// refers to it.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {

                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Handler for a play-type change. It unhooks the old button handlers, swaps the grid's
            /// CellClick handler, installs a fresh strategy, resets the inputs and hooks the new
            /// strategy, in that order.
            /// </summary>
            private void StartLayout(Object sender, EventArgs e)
            {
                Button l_Button =
                      ((Button)(this.m_oMainFormObject.Controls.Find("btnRecord", true).FirstOrDefault()));
                Button l_btnAddNumber =
                                ((Button)(this.m_oMainFormObject.Controls.Find("btnAddNumber", true).FirstOrDefault()));

                DataGridView l_dgv =
                            ((DataGridView)(this.m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault()));

                // Removing with a newly built delegate works because delegates compare equal when
                // target and method match. This drops the subscription PlayDenomination added for
                // the same strategy object. The null check skips removal when no strategy exists
                // yet.
                if (m_I_PlayStrategy != null)
                {
                    l_Button.Click -= 
                                    new System.EventHandler(m_I_PlayStrategy.Execute);
                    l_btnAddNumber.Click -=
                                    new System.EventHandler(m_I_PlayStrategy.Execute);
                }

                // MainForm.m_I_CodeTransformCellClick is static, so the object last hooked to this
                // grid is unhooked here before a new one replaces it. Skipping this would leave
                // the old and new handlers both reacting to each click.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    l_dgv.CellClick -=
                                    MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // The grid handler object and the strategy built below are two separate
                // K3CodeTransformKauDuPlay instances on the same form.
                MainForm.m_I_CodeTransformCellClick =
                                      new K3CodeTransformKauDuPlay(m_oMainFormObject);
                l_dgv.CellClick +=
                                new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                this.ChoiceStrategy(new K3CodeTransformKauDuPlay(m_oMainFormObject));
                // Clearing sets the denomination box back to index 0 and keeps the chosen play
                // type.
                this.ClearContent();
                // Runs after ChoiceStrategy, so m_I_PlayStrategy is non-null and the new object's
                // Execute is hooked.
                this.PlayDenomination();

            }

            /// <summary>
            /// Shows the and modify label.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // Places the stop-win and stop-loss labels at offsets from lblSpace and shows the
                // title label. Example: with lblSpace at (10, 20), lblStopWin goes to (14, 328)
                // and lblStopLoss to (14, 358), 30 pixels apart.
                Label lblQuickThreeAndDice_ =
                                      ((Label)(this.m_oMainFormObject.Controls.Find("lblQuickThreeAndDice", true).FirstOrDefault()));

                Label l_lblFillNumber_ =
                                      ((Label)(this.m_oMainFormObject.Controls.Find("lblFillNumber", true).FirstOrDefault()));

                Label l_lblNumOfSelect_ =
                                      ((Label)(this.m_oMainFormObject.Controls.Find("lblNumOfSelect", true).FirstOrDefault()));

                Label l_lblSpace_ =
                                      ((Label)(this.m_oMainFormObject.Controls.Find("lblSpace", true).FirstOrDefault()));

                Label l_lblStopWin_ =
                                      ((Label)(this.m_oMainFormObject.Controls.Find("lblStopWin", true).FirstOrDefault()));

                Label l_lblStopLoss_ =
                                     ((Label)(this.m_oMainFormObject.Controls.Find("lblStopLoss", true).FirstOrDefault()));

                l_lblStopWin_.Location =
                              new System.Drawing.Point(l_lblSpace_.Location.X + 4, l_lblSpace_.Location.Y + ( 66 + 242));
                l_lblStopLoss_.Location =
                               new System.Drawing.Point(l_lblSpace_.Location.X + 4, l_lblSpace_.Location.Y + (96 + 242));

                lblQuickThreeAndDice_.Visible = true;
                // A Label shows && as a single & while UseMnemonic is on, which is the WinForms
                // default; a lone & would be read as a mnemonic marker.
                lblQuickThreeAndDice_.Text = "快三&&骰子";

                Label l_lblCrrGameTime_ =
                                        ((Label)(this.m_oMainFormObject.Controls.Find("lblCrrGameTime", true).FirstOrDefault())); ;

                Label l_lblLimitCode_ =
                                       ((Label)(this.m_oMainFormObject.Controls.Find("lblLimitCode", true).FirstOrDefault())); ;

                // The current-game-time and limit-code labels are hidden in this layout.
                l_lblCrrGameTime_.Visible = false;

                l_lblLimitCode_.Visible = false;
            }

            /// <summary>
            /// Shows the and hide bar.
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows only the six chkNumberArray boxes, captioned "0" to "5". It hides the
                // position, number, all-number-array, argument, switch, open-all and chkNakeNumber
                // boxes. chkAllNumber is only unchecked; its visibility is left as it was.
                CheckBox l_ChkNumberArray0 =
                                          ((CheckBox)(this.m_oMainFormObject.Controls.Find("chkNumberArray0", true).FirstOrDefault()));

                l_ChkNumberArray0.Visible = true;

                CheckBox l_ChkPosition =
                                      ((CheckBox)(this.m_oMainFormObject.Controls.Find("chkPosition", true).FirstOrDefault()));

                l_ChkPosition.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    CheckBox l_ChkNumberArray =
                                              ((CheckBox)
                                              (this.m_oMainFormObject.Controls.Find
                                              ("chkNumberArray" + i.ToString(), true).
                                              FirstOrDefault()));

                    l_ChkNumberArray.Visible =
                                              true;

                    l_ChkNumberArray.Text = i.ToString();
                }//          chkNumberArray

                // Hides chkNumber0 to chkNumber19.
                for (int i = 0; i < 20; i++)
                {
                    CheckBox l_ChkNumber =
                                         ((CheckBox)
                                         (this.m_oMainFormObject.Controls.Find
                                         ("chkNumber" + i.ToString(), true).
                                         FirstOrDefault()));

                    l_ChkNumber.Visible =
                                         false;
                }

                CheckBox l_chkAllNumber =
                                         ((CheckBox)
                                         (this.m_oMainFormObject.Controls.Find
                                         ("chkAllNumber", true).
                                         FirstOrDefault()));

                l_chkAllNumber.Checked =
                                         false;


                CheckBox l_chkAllNumberArray =
                                         ((CheckBox)
                                         (this.m_oMainFormObject.Controls.Find
                                         ("chkAllNumberArray", true).
                                         FirstOrDefault()));

                l_chkAllNumberArray.Visible =
                                         false;

                // chkArgument and chkArraySwitch both use the indexes 0 to 5, so one loop hides
                // both sets.
                for (int i = 0; i < 6; i++)
                {
                    CheckBox l_chkArgument_ =
                                            ((CheckBox)
                                            (this.m_oMainFormObject.Controls.Find
                                            ("chkArgument" + i.ToString(), true).
                                            FirstOrDefault()));

                    l_chkArgument_.Visible = false;

                    CheckBox l_chkArraySwitch_ =
                                            ((CheckBox)
                                            (this.m_oMainFormObject.Controls.Find
                                            ("chkArraySwitch" + i.ToString(), true).
                                            FirstOrDefault()));

                    l_chkArraySwitch_.Visible = false;
                }

                CheckBox l_chkopenAllFuc =
                                        ((CheckBox)
                                        (this.m_oMainFormObject.Controls.Find
                                        ("chkopenAllFuc", true).
                                        FirstOrDefault()));

                l_chkopenAllFuc.Visible =
                                       false;

                // Hides chkNakeNumber0 to chkNakeNumber29, including the first six that
                // ErTongComplexPlay's cell click checks.
                for (int i = 0; i < 30; i++)
                {
                    CheckBox l_chkNkaeNumber =
                                            ((CheckBox)
                                            (this.m_oMainFormObject.Controls.Find
                                            ("chkNakeNumber" + i.ToString(), true).
                                            FirstOrDefault()));

                    l_chkNkaeNumber.Visible =
                                            false;
                }
            }

            /// <summary>
            /// Moves the button.
            /// </summary>
            private void MoveButton()
            {
                // Puts the four buttons in one row at y = 220, with left edges at 10, 75, 140 and
                // 205, each 65 pixels after the previous.
                Button l_btnRecord =
                      ((Button)(this.m_oMainFormObject.Controls.Find("btnRecord", true).FirstOrDefault()));
                l_btnRecord.Location =
                               new System.Drawing.Point(10, (220));

                Button l_btnAddNumber =
                       ((Button)(this.m_oMainFormObject.Controls.Find("btnAddNumber", true).FirstOrDefault()));

                l_btnAddNumber.Location =
                              new System.Drawing.Point(75, (220));

                Button l_button2_Clear_ =
                       ((Button)(this.m_oMainFormObject.Controls.Find("button2_Clear", true).FirstOrDefault()));

                l_button2_Clear_.Location =
                               new System.Drawing.Point(140, (220));

                Button l_button4_Clear_ =
                        ((Button)(this.m_oMainFormObject.Controls.Find("button4_Clear", true).FirstOrDefault()));
                l_button4_Clear_.Location =
                                new System.Drawing.Point(205, (220));
            }

            /// <summary>
            /// Moves the combo box.
            /// </summary>
            private void MoveComboBox()
            {
                // Places the denomination and play-type boxes 70 pixels right of lblSpace at Y
                // offsets 303 and 333. Each box sits 66 pixels right of and 5 pixels above the
                // stop-win (308) or stop-loss (338) label placed in ShowAndModifyLabel.
                Label l_lblSpace_ =
                                 ((Label)(this.m_oMainFormObject.Controls.Find("lblSpace", true).FirstOrDefault()));

                ComboBox l_cboPlayDenomination =
                                               ((ComboBox)(this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()));

                l_cboPlayDenomination.Location =
                                               new System.Drawing.Point(l_lblSpace_.Location.X + 70, l_lblSpace_.Location.Y + (61 + 242));


                ComboBox cboPlayType =
                                     ((ComboBox)(this.m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault()));

                cboPlayType.Location =
                   new System.Drawing.Point(l_lblSpace_.Location.X + 70, l_lblSpace_.Location.Y + (91 + 242));
            }

            /// <summary>
            /// Changes the size of the panel.
            /// </summary>
            private void ChangePanelSize()
            {
                // The same 280 by 250 size the CaiYiMa version sets.
                Panel l_panel =
                                 ((Panel)(this.m_oMainFormObject.Controls.Find("panel4_LeftBottomChoice", true).FirstOrDefault()));

                l_panel.Size =
                   new System.Drawing.Size(280,(250));
            }

            /// <summary>
            /// Resets inputs after a play-type change. The denomination box goes to its first
            /// entry, grid rows are removed, and chkAllNumberArray and chkNumberArray0 to
            /// chkNumberArray5 are unchecked.
            /// </summary>
            private void ClearContent()
            {
                ComboBox l_cboPlayDenomination =
                                                ((ComboBox)(this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault()));

                ComboBox cboPlayType =
                                   ((ComboBox)(this.m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault()));

                DataGridView dgvCodeRotationNumberList =
                                                       ((DataGridView)(this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()));

                l_cboPlayDenomination.SelectedIndex = 0;

                // StartLayout calls this from the play-type box's own SelectedIndexChanged. Moving
                // the index to 0 there would raise the event again, re-run StartLayout and drop
                // the user's choice, so the index is only set when nothing is selected.
                if (cboPlayType.SelectedIndex < 0)
                    cboPlayType.SelectedIndex = 0;

                dgvCodeRotationNumberList.Rows.Clear();


                CheckBox l_chkAllNumberArray =
                                             ((CheckBox)(this.m_oMainFormObject.Controls.Find("chkAllNumberArray", true).FirstOrDefault()));

                l_chkAllNumberArray.Checked =
                                            false;

                for (int i = 0; i < 6; i++)
                {
                    CheckBox CheckArray =
                                         ((CheckBox)
                                         (this.m_oMainFormObject.Controls.Find
                                         ("chkNumberArray" + i.ToString(), true).
                                         FirstOrDefault()));

                    CheckArray.Checked =
                                        false;
                }
            }//ClearContent
        }//K3CodeTransformKauDu


        //=========================================================================================


        /// <summary>
        /// 二同復式 & 骰寶比大小
        /// </summary>
        public partial class K3CodeTransformErTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// MainFOrm 本體
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Only stores the form; controls are looked up on each click.
            /// </summary>
            public K3CodeTransformErTongComplexPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
             
            }

            /// <summary>
            /// Reads the current row's stored bet back into the chkNakeNumber boxes.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {

                DataGridView dgvCtl =
                                 sender as DataGridView;

                // Clicks on the column header row give RowIndex -1 and are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows left there is nothing to read back, and the boxes are only
                    // cleared.
                    if (dgvCtl.RowCount > 0)
                    {

                        String l_cstrSingleCode = "";

                        String l_cstrControlName = "";

                        // Holds a single split result; only its first element is read below.
                        List<string[]> l_cSingleCodeArray =
                                                     new List<string[]>();


                        // Column 1 holds the stored bet as text with its parts split by '|'; only
                        // the first part is read back into the boxes below. A cell with no value
                        // reads as empty text.
                        l_cstrSingleCode =
                                        Convert.ToString(dgvCtl.CurrentRow.Cells[1].Value);
                        l_cSingleCodeArray.
                                             Add(l_cstrSingleCode.Split(new Char[] {'|'}));


                        // Called before the loop below, so the boxes checked from this row come
                        // after it.
                        this.ClearCheckBoxValue();//分隔字元 不能使用字串
                        l_cstrControlName = "chkNakeNumber";

                        // An empty first part leaves every chkNakeNumber box as this reset left
                        // it.
                        if (!String.IsNullOrEmpty(l_cSingleCodeArray[0][0]))
                        {
                            String[] _cArray =
                                            l_cSingleCodeArray[0][0].Split(new Char[] { '&' });

                            for (int l_cIndex = 0; l_cIndex < _cArray.Length; l_cIndex++)
                            {
                                int l_cIndex2 = 0;
                                // Maps each '&'-separated token to a box index: "10" to 0, "20" to
                                // 1, and "xX1" to "xX4" to 2 through 5. Matching is exact, case
                                // included. Any other token leaves l_cIndex2 at 0 and checks
                                // chkNakeNumber0. Example: a first part "20&xX3" checks
                                // chkNakeNumber1 and chkNakeNumber4; a repeated token just checks
                                // the same box again.
                                switch (_cArray[l_cIndex].ToString())
                                {
                                    case "10":
                                        l_cIndex2 = 0;
                                        break;
                                    case "20":
                                        l_cIndex2 = 1;
                                        break;
                                    case "xX1":
                                        l_cIndex2 = 2;
                                        break;
                                    case "xX2":
                                        l_cIndex2 = 3;
                                        break;
                                    case "xX3":
                                        l_cIndex2 = 4;
                                        break;
                                    case "xX4":
                                        l_cIndex2 = 5;
                                        break;
                                }

                                // The name is built from chkNakeNumber plus the mapped index, so
                                // only boxes 0 to 5 are ever reached.
                                CheckBox l_chkArgument =
                                                        ((CheckBox)
                                                         (this.m_oMainFormObject.Controls.
                                                         Find(l_cstrControlName + l_cIndex2.ToString(), true).FirstOrDefault()));

                                l_chkArgument.Checked = true;
                            }

                        }

                    }
                    else
                    {
                        // With zero rows, nothing is read back.
                        this.ClearCheckBoxValue();
                    }
                }
            }//                    dgvCodeRotationNumberList_CellClick

        }//      K3CodeTransformErTongComplexPlay
    }
}
