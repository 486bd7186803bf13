/*
 * Rebuilds the shared main form whenever a sub-mode of this bet type is picked. StartLayout first
 * detaches the handlers that the previous sub-mode left in static fields. It then calls
 * ShowAndHideBar to reset checkbox visibility, shifts the bet buttons, combo boxes and total
 * labels by a vertical offset, stores new handler objects in those static fields, and passes a
 * strategy object to ChoiceStrategy. Every control is found by name with a recursive Controls.Find
 * on m_oMainFormObject, so each named control must exist and have the expected type, or the next
 * member access throws. Because MainForm's static handler fields are shared with the rest of the
 * form, the unbinding has to run before they are overwritten.
 */
using GameBot;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

#region DX Code

namespace GameBot
{
    internal partial class K3CodeTransform
    {
        #region K3CodeTransformErBuTong

        public partial class K3CodeTransformErBuTong : iPlayClass
        {
            /// <summary>
            /// Runs with the selecting combo box as sender. Its order matters: detach old handlers,
            /// apply the layout for the chosen mode, create and bind new handlers and the strategy,
            /// and only then call ClearContent and PlayDenomination.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                // If sender is not a ComboBox, objComboBox is null. A null SelectedItem likewise
                // makes the ToString call further down throw.
                ComboBox objComboBox = sender as ComboBox;

                // These three controls are looked up once per call. The two buttons are used here
                // only to detach the old strategy.
                Button objButtonBetPlus = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2804), true).FirstOrDefault() as Button;
                Button objButtonBetReduction = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2856), true).FirstOrDefault() as Button;
                DataGridView objDataGridViewlist = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(196), true).FirstOrDefault() as DataGridView;

                #region MainForm Unbind Event

                // The strategy field is static on K3CodeTransform. Removing its Execute from both
                // buttons before a new strategy is chosen stops the previous mode's strategy from
                // still answering clicks. This method never adds Execute back itself.
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    objButtonBetPlus.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    objButtonBetReduction.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    // Six pairs of dare checkboxes are named by appending the index 0 to 5 to two
                    // name prefixes; index 3, for example, gives prefix plus "3". Unbinding runs
                    // whichever mode is chosen next, but the field itself is never cleared, so
                    // later calls repeat the loop. Removing a handler that is not attached does
                    // nothing.
                    for (int index = 0; index < 6; ++index)
                    {
                        CheckBox chkDareRedCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7066) + index, true).FirstOrDefault() as CheckBox;
                        chkDareRedCode.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                        CheckBox chkDareBlueCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7094) + index, true).FirstOrDefault() as CheckBox;
                        chkDareBlueCode.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Detached with the previous object before any branch overwrites
                    // MainForm.m_I_CodeTransformCellClick, so at most one grid click handler of
                    // this kind stays attached.
                    objDataGridViewlist.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                #endregion MainForm Unbind Event

                // Compared against the same three lookup strings that ShowAndModifyLabel uses on
                // cbxDiff. An item matching none of them skips every branch below.
                string selectedPlay = objComboBox.SelectedItem.ToString();

                if (selectedPlay == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9118))
                {
                    // Flag 0 and an offset of 60 move the buttons to Y 280, the combo boxes to 363
                    // and 393, and the total labels to 368 and 398, measured from the shared
                    // anchor.
                    this.ShowAndHideBar(0);
                    this.MoveButton(60);
                    this.MoveComboBox(60);
                    this.ShowAndModifyLabel(60);

                    // The grid handler and the strategy are two separate
                    // K3CodeTransformErBuTongSinglePlay instances, so any state one holds is not
                    // seen by the other.
                    MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErBuTongSinglePlay(this.m_oMainFormObject);

                    this.ChoiceStrategy(new K3CodeTransformErBuTongSinglePlay(this.m_oMainFormObject));
                }
                else if (selectedPlay == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9186))
                {
                    // An offset of 0 keeps the controls at their base positions, for example the
                    // buttons at Y 220 instead of 280, because this mode shows only six number
                    // boxes.
                    this.ShowAndHideBar(1);
                    this.MoveButton(0);
                    this.MoveComboBox(0);
                    this.ShowAndModifyLabel(0);

                    MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErBuTongComplexPlay(this.m_oMainFormObject);

                    this.ChoiceStrategy(new K3CodeTransformErBuTongComplexPlay(this.m_oMainFormObject));
                }
                else if (selectedPlay == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9194))
                {
                    this.ShowAndHideBar(2);
                    this.MoveButton(60);
                    this.MoveComboBox(60);
                    this.ShowAndModifyLabel(60);

                    // Grid handler, checkbox handler and strategy each get their own
                    // K3CodeTransformErBuTongDarePlay instance.
                    MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErBuTongDarePlay(this.m_oMainFormObject);
                    MainForm.m_I_DareCodeCheckedChanged = new K3CodeTransformErBuTongDarePlay(this.m_oMainFormObject);

                    // Binds under exactly the names the unbind loop above uses, so the next call
                    // removes precisely these handlers.
                    for (int index = 0; index < 6; ++index)
                    {
                        CheckBox chkDareRedCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7066) + index, true).FirstOrDefault() as CheckBox;
                        chkDareRedCode.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                        CheckBox chkDareBlueCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7094) + index, true).FirstOrDefault() as CheckBox;
                        chkDareBlueCode.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }

                    this.ChoiceStrategy(new K3CodeTransformErBuTongDarePlay(this.m_oMainFormObject));
                }

                // Attached once after the branches so one line serves all three modes. When no
                // branch matched, this re-attaches the object left from an earlier selection,
                // if there is one.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    objDataGridViewlist.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Both run last, after the layout, the handlers and the strategy for the new mode
                // are in place.
                this.ClearContent();
                this.PlayDenomination();
            }

            /// <summary>
            /// Hides lblZuShu, places the two total labels relative to gbgg shifted by moveY_, and
            /// shows or hides two number labels based on cbxDiff. For example, gbgg at (10, 20)
            /// with moveY_ 60 puts lblbe at (14, 388) and lblmoneytotal at (14, 418).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel(int moveY_)
            {
                Label lblZuShu = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6320), true).FirstOrDefault() as Label;

                lblZuShu.Visible = false;

                Label lblNumberOfCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(864), true).FirstOrDefault() as Label;
                Label lblLosttotal = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4252), true).FirstOrDefault() as Label;
                Label gbgg = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(760), true).FirstOrDefault() as Label;
                Label lblbe = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1448), true).FirstOrDefault() as Label;
                Label lblmoneytotal = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1490), true).FirstOrDefault() as Label;

                // gbgg is looked up with the same name argument as lblbs in MoveComboBox, so
                // labels and combo boxes share one anchor. Each label sits 5 px below and 66 px
                // left of its combo box: Y offsets 308 against 303, 338 against 333, X offsets 4
                // against 70.
                lblbe.Location = new Point(gbgg.Location.X + 4, gbgg.Location.Y + 308 + moveY_);
                lblmoneytotal.Location = new Point(gbgg.Location.X + 4, gbgg.Location.Y + 338 + moveY_);

                ComboBox cbxDiff = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4904), true).FirstOrDefault() as ComboBox;

                Label lblHaomaTwo = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6914), true).FirstOrDefault() as Label;
                Label lblHaomaOne = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6942), true).FirstOrDefault() as Label;

                // Reads cbxDiff's own selection rather than the sender. The first two matches hide
                // both labels, the third shows them with fixed texts, and no match leaves their
                // visibility as it was.
                string selectedDiff = cbxDiff.SelectedItem.ToString();

                if (selectedDiff == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9118))
                {
                    lblHaomaTwo.Visible = false;
                    lblHaomaOne.Visible = false;
                }
                else if (selectedDiff == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9186))
                {
                    lblHaomaTwo.Visible = false;
                    lblHaomaOne.Visible = false;
                }
                else if (selectedDiff == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9194))
                {
                    lblHaomaTwo.Visible = true;
                    lblHaomaTwo.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(99992);
                    lblHaomaOne.Visible = true;
                    lblHaomaOne.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(100000);
                }
            }

            /// <summary>
            /// Applies a common reset to every call, then a flag-specific layout: 0 shows fifteen
            /// number boxes, 1 shows six, and 2 shows the dare boxes. Any other flag gets only the
            /// reset.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideBar(int flag)
            {
                ComboBox cbxDiff = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4904), true).FirstOrDefault() as ComboBox;

                CheckBox chkQuerenhaoma = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6024), true).FirstOrDefault() as CheckBox;
                chkQuerenhaoma.Visible = false;

                CheckBox chkMyandDifference = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(486), true).FirstOrDefault() as CheckBox;
                chkMyandDifference.Visible = false;

                CheckBox chkFuFeiHaoCaiCai = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6972), true).FirstOrDefault() as CheckBox;
                // Setting Checked to false raises CheckedChanged when the box was checked, so any
                // handler on it runs during the layout change.
                chkFuFeiHaoCaiCai.Checked = false;

                // Hides six boxes named by a prefix plus index 0 to 5, and the loop after it hides
                // twenty more, 0 to 19. The form must hold all of them.
                for (int index = 0; index < 6; ++index)
                {
                    CheckBox chkDareBlueCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6064) + index, true).FirstOrDefault() as CheckBox;
                    chkDareBlueCode.Visible = false;
                }

                for (int index = 0; index < 20; ++index)
                {
                    CheckBox chkSanFenKaiGuaCheck = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(704) + index, true).FirstOrDefault() as CheckBox;
                    chkSanFenKaiGuaCheck.Visible = false;
                }

                CheckBox chkFujiashuang = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6754), true).FirstOrDefault() as CheckBox;
                chkFujiashuang.Visible = true;

                // The number boxes form a pool of 30 checkboxes named by a prefix plus index 0 to
                // 29. Each case shows a leading slice and hides the rest so that nothing stays
                // visible from the previous mode: 15 boxes in case 0, 6 in case 1, none in case 2.
                switch (flag)
                {
                    case 0:

                        chkFujiashuang = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6754), true).FirstOrDefault() as CheckBox;
                        chkFujiashuang.Visible = true;

                        for (int index = 0; index < 15; ++index)
                        {
                            // Texts are reassigned on every call because case 1 gives the same
                            // first six boxes different texts.
                            CheckBox chkDiffCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6804) + index, true).FirstOrDefault() as CheckBox;
                            switch (index)
                            {
                                case 0:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5720);
                                    break;

                                case 1:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5728);
                                    break;

                                case 2:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5736);
                                    break;

                                case 3:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5744);
                                    break;

                                case 4:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5752);
                                    break;

                                case 5:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5808);
                                    break;

                                case 6:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5816);
                                    break;

                                case 7:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5824);
                                    break;

                                case 8:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(5832);
                                    break;

                                case 9:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9574);
                                    break;

                                case 10:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9582);
                                    break;

                                case 11:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9590);
                                    break;

                                case 12:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9598);
                                    break;

                                case 13:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9606);
                                    break;

                                case 14:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9614);
                                    break;
                            }
                            chkDiffCode.Visible = true;
                        }
                        // Hides indices 15 to 29, which case 0 never labels.
                        for (int index = 15; index < 30; ++index)
                        {
                            CheckBox chkDiffCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6804) + index, true).FirstOrDefault() as CheckBox;
                            chkDiffCode.Visible = false;
                        }

                        // chkShowAndHide is declared here, but its scope is the whole switch
                        // block. That is why cases 1 and 2 assign it without declaring it, and why
                        // deleting this case would stop them compiling.
                        CheckBox chkShowAndHide = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7018), true).FirstOrDefault() as CheckBox;
                        chkShowAndHide.Visible = false;

                        // The dare boxes are hidden outside the dare mode, and their handlers were
                        // already detached in StartLayout.
                        for (int index = 0; index < 6; ++index)
                        {
                            CheckBox chkDareRedCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7066) + index, true).FirstOrDefault() as CheckBox;
                            chkDareRedCode.Visible = false;

                            CheckBox chkDareBlueCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7094) + index, true).FirstOrDefault() as CheckBox;
                            chkDareBlueCode.Visible = false;
                        }
                        break;

                    case 1:

                        chkFujiashuang = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6754), true).FirstOrDefault() as CheckBox;
                        chkFujiashuang.Visible = true;

                        // Case 1 relabels only indices 0 to 5, and the loop below hides 6 to 29.
                        for (int index = 0; index < 6; ++index)
                        {
                            CheckBox chkDiffCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6804) + index, true).FirstOrDefault() as CheckBox;
                            switch (index)
                            {
                                case 0:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1008);
                                    break;

                                case 1:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1038);
                                    break;

                                case 2:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1076);
                                    break;

                                case 3:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1114);
                                    break;

                                case 4:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1156);
                                    break;

                                case 5:
                                    chkDiffCode.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1190);
                                    break;
                            }
                            chkDiffCode.Visible = true;
                        }

                        for (int index = 6; index < 30; ++index)
                        {
                            CheckBox chkDiffCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6804) + index, true).FirstOrDefault() as CheckBox;
                            chkDiffCode.Visible = false;
                        }

                        chkShowAndHide = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7018), true).FirstOrDefault() as CheckBox;
                        chkShowAndHide.Visible = false;

                        for (int index = 0; index < 6; ++index)
                        {
                            CheckBox chkDareRedCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7066) + index, true).FirstOrDefault() as CheckBox;
                            chkDareRedCode.Visible = false;

                            CheckBox chkDareBlueCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7094) + index, true).FirstOrDefault() as CheckBox;
                            chkDareBlueCode.Visible = false;
                        }
                        break;

                    case 2:

                        chkFujiashuang = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6754), true).FirstOrDefault() as CheckBox;
                        chkFujiashuang.Visible = false;

                        // The dare mode hides the whole pool of 30 because it picks numbers
                        // through the red and blue boxes instead.
                        for (int index = 0; index < 30; ++index)
                        {
                            CheckBox chkDiffCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6804) + index, true).FirstOrDefault() as CheckBox;
                            chkDiffCode.Visible = false;
                        }

                        // Same name argument as chkFuFeiHaoCaiCai. The box was unchecked in the
                        // reset and is also hidden here, but only in case 2.
                        CheckBox chkFuFeiHao = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(6972), true).FirstOrDefault() as CheckBox;
                        chkFuFeiHao.Visible = false;

                        chkShowAndHide = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7018), true).FirstOrDefault() as CheckBox;
                        chkShowAndHide.Visible = true;

                        for (int index = 0; index < 6; ++index)
                        {
                            CheckBox chkDareRedCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7066) + index, true).FirstOrDefault() as CheckBox;
                            // Red boxes are labelled from index plus one, so index 0 shows "1" and
                            // index 5 shows "6". The blue boxes keep whatever text they already
                            // had.
                            chkDareRedCode.Text = (index + 1).ToString();
                            chkDareRedCode.Visible = true;

                            CheckBox chkDareBlueCode = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(7094) + index, true).FirstOrDefault() as CheckBox;
                            chkDareBlueCode.Visible = true;
                        }
                        break;
                }
            }

            /// <summary>
            /// Places four buttons on one row at Y = 220 + moveY_ with X at 10, 75, 140 and 205,
            /// which are 65 px steps. With moveY_ 60 the row sits at Y 280. These are absolute
            /// coordinates within each button's parent, unlike the labels and combo boxes, which
            /// follow an anchor label.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton(int moveY_)
            {
                Button objButtonBetPlus = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2804), true).FirstOrDefault() as Button;
                objButtonBetPlus.Location = new Point(10, 220 + moveY_);

                Button objButtonBetReduction = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2856), true).FirstOrDefault() as Button;
                objButtonBetReduction.Location = new Point(75, 220 + moveY_);

                Button objButtonAdd = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2910), true).FirstOrDefault() as Button;
                objButtonAdd.Location = new Point(140, 220 + moveY_);

                Button objButtonDel = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2968), true).FirstOrDefault() as Button;
                objButtonDel.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// Places cmbBS and cmbBs 70 px right of lblbs, 30 px apart vertically. For example,
            /// lblbs at (10, 20) with moveY_ 0 gives (80, 323) and (80, 353).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveComboBox(int moveY_)
            {
                Label lblbs = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(760), true).FirstOrDefault() as Label;
                ComboBox cmbBS = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(112), true).FirstOrDefault() as ComboBox;
                cmbBS.Location = new Point(lblbs.Location.X + 70, lblbs.Location.Y + 303 + moveY_);
                ComboBox cmbBs = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(160), true).FirstOrDefault() as ComboBox;
                cmbBs.Location = new Point(lblbs.Location.X + 70, lblbs.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// Sets the number panel to a fixed 280 by 150 regardless of mode.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChangePanelSize()
            {
                Panel panelHaoMa = this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(938), true).FirstOrDefault() as Panel;
                panelHaoMa.Size = new Size(280, 150);
            }
        }

        #endregion K3CodeTransformErBuTong
    }
}

#endregion DX Code
