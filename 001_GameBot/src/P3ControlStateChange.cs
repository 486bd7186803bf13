/*
 * Rearranges and resets one block of WinForms controls on MainForm so that a single panel can
 * serve three modes: P3CodeTransform, P3RandNumber and P3OpenVote. Each public mode method finds
 * controls by name through m_oMainFormObject and shows or hides them. It moves each one either to
 * a fixed pixel position or to an offset from the anchor label looked up with iAGT7PZUW(760), then
 * hands the panel, labels, check boxes, buttons, combo boxes and numeric boxes to private helpers.
 * The class keeps no state apart from the form reference, so the most recent mode method decides
 * the layout. P3ClearControlsValue resets input values and hides a few controls without moving
 * anything. Every named control must exist on the form with the cast type, or the method stops
 * with an exception partway through.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln;
using static XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf;

namespace GameBot
{
    /// <summary>
    /// Each instance is bound to one MainForm. The four public methods return nothing, so their
    /// only result is the changed Visible, Location, Size, Text, Checked and row properties of that
    /// form's controls.
    /// </summary>
    public class P3ControlStateChange
    {
        /// <summary>
        /// The form whose control tree every method searches. No control references are cached
        /// between calls, so each call looks every control up again with Controls.Find(name, true).
        /// That search also descends into nested containers such as panels, so a control keeps
        /// working here after being moved into another container under the same name.
        /// </summary>
        private MainForm m_oMainFormObject;

        /// <summary>
        /// Calls r93MQCvzNwJxU before storing the form reference. After that the object does
        /// nothing until one of the public methods is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public P3ControlStateChange(MainForm p_oMainFormObject)
        {
            r93MQCvzNwJxU();
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// Resets values without changing positions. Both combo boxes go back to their first item,
        /// P3OpenVoteDataGrid loses all rows, the rich text box is emptied, and each check box in
        /// the fixed list and in the four numbered families is unchecked. Two check boxes, the
        /// P3Op2All text box and the P3Op2 label are also hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void P3ClearControlsValue()
        {
            CheckBox o_CheckBox;
            // Each lookup takes the first match of the recursive search and casts it with as. If
            // no control has that name, or the match is another type, the variable is null and the
            // first member access below throws NullReferenceException. Any control renamed in the
            // designer therefore fails here only at run time.
            var o_RichTextBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(76)}", true).FirstOrDefault() as RichTextBox;
            var o_ComboBox_P3Op1 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(112)}", true).FirstOrDefault() as ComboBox;
            var o_ComboBox_P3Op2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(160)}", true).FirstOrDefault() as ComboBox;
            var o_DataGridView_P3OpenVoteDataGrid = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(196)}", true).FirstOrDefault() as DataGridView;
            var o_TextBox_P3Op2All = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(250)}", true).FirstOrDefault() as TextBox;
            var o_Label_P3Op2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(284)}", true).FirstOrDefault() as Label;

            // Index 0 selects the first item. WinForms throws ArgumentOutOfRangeException when a
            // combo box has no items, so both lists must already be filled when this runs.
            o_ComboBox_P3Op1.SelectedIndex = 0;
            o_ComboBox_P3Op2.SelectedIndex = 0;

            // Removes every row. P3CodeTransform later shows this grid, but no method in this
            // class adds rows to it, so it stays empty until other code fills it.
            o_DataGridView_P3OpenVoteDataGrid.Rows.Clear();

            o_RichTextBox.Text = "";
            // One variable is reused for the whole list. Each lookup replaces the previous
            // reference and each box is handled on its own, so the order of these pairs does not
            // matter.
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(326)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Checked = false;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(370)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Checked = false;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(412)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Checked = false;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(446)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Checked = false;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(486)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Checked = false;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(534)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Checked = false;
            // These two check boxes are hidden as well as unchecked. No helper in this class sets
            // them visible again, so they stay hidden through any later mode switch.
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(566)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Visible = false;
            o_CheckBox.Checked = false;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(604)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Visible = false;
            o_CheckBox.Checked = false;

            // Only visibility changes here. The mode methods later reposition the label found
            // under key 284 but never set it visible, and the text box is not touched anywhere
            // else in this class.
            o_TextBox_P3Op2All.Visible = false;
            o_Label_P3Op2.Visible = false;

            // The families under keys 642, 666 and 682 each have ten members, named by appending
            // the index 0 to 9 to the looked-up prefix; index 3, for example, gives the prefix
            // followed by "3". A missing member throws at that index, and the boxes before it stay
            // unchecked-and-reset while those after it are left as they were.
            for (int i = 0; i < 10; i++)
            {
                o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(642)}{i}", true).FirstOrDefault() as CheckBox;
                o_CheckBox.Checked = false;
            }
            for (int i = 0; i < 10; i++)
            {
                o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(666)}{i}", true).FirstOrDefault() as CheckBox;
                o_CheckBox.Checked = false;
            }
            for (int i = 0; i < 10; i++)
            {
                o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(682)}{i}", true).FirstOrDefault() as CheckBox;
                o_CheckBox.Checked = false;
            }
            // The family under key 704 has 28 members, suffixes 0 to 27. This matches the 0-to-27
            // loops in all three check-box helpers, so that count must change in every one of
            // those places together.
            for (int i = 0; i < 28; i++)
            {
                o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(704)}{i}", true).FirstOrDefault() as CheckBox;
                o_CheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Switches the shared panel to the P3CodeTransform layout. It shows the type label and the
        /// numeric box, places three labels relative to the anchor, and shows P3OpenVoteDataGrid
        /// while hiding OvtOpDataGrid. It then resizes the panel, runs the layout helpers with the
        /// button and combo groups in their "true" state, and hides the rich text box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void P3CodeTransform()
        {
            // o_Label_OffSetX is the anchor for every relative position here and in the helpers.
            // Its Location is only read in this class, never written, so switching between modes
            // any number of times gives the same positions.
            var o_Label_P3CodeType = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(734)}", true).FirstOrDefault() as Label;
            var o_Label_OffSetX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(760)}", true).FirstOrDefault() as Label;
            var o_DataGridView_P3OpenVoteDataGrid = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(196)}", true).FirstOrDefault() as DataGridView;
            var o_DataGridView_OvtOpDataGrid = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(786)}", true).FirstOrDefault() as DataGridView;
            var o_NumericUpDown_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(838)}", true).FirstOrDefault() as NumericUpDown;

            o_Label_P3CodeType.Visible = true;
            o_NumericUpDown_P3Sec6recoCount.Visible = true;

            var o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(864)}", true).FirstOrDefault() as Label;
            // Worked example with the anchor at (10, 20): this label goes to (330, 418) and the
            // next to (460, 418). The third label gets the same offsets as the first, so both sit
            // at (330, 418). The label helpers then hide the first two, while the third keeps
            // whatever visibility it already had.
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 320, o_Label_OffSetX.Location.Y + 398);
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(900)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 450, o_Label_OffSetX.Location.Y + 398);
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(284)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 320, o_Label_OffSetX.Location.Y + 398);

            // Both grid visibilities are set in every mode method. That way a grid shown by the
            // previous mode cannot stay visible under the new layout.
            o_DataGridView_P3OpenVoteDataGrid.Visible = true;
            o_DataGridView_OvtOpDataGrid.Visible = false;

            #region 改變 Panel 位置 與 大小
            // Worked example with the anchor at (10, 20): the panel's top-left moves to (14, 68)
            // and its size becomes 280 by 250. P3RandNumber and P3OpenVote use Y offsets of 25 and
            // 20 with their own sizes.
            P3ChangePanelState(
                o_Label_OffSetX.Location.X + 4, //X
                o_Label_OffSetX.Location.Y + 48, //Y
                280,                    //Width
                250                     //Height
                );
            #endregion

            #region 改變 UI
            // None of these helpers reads anything another helper writes. The label helper changes
            // the anchor's Text but not its Location, and the combo helper reads only P3Op1's
            // position, so the order of these five calls does not change the result.
            P3ChangeCodeTransformLabelState();
            P3ChangeCodeTransformCheckBoxState();
            P3ChangeNumericUpDownState();
            // true shows the four buttons under keys 2804, 2856, 2910 and 2968 and hides the one
            // under 2760. P3RandNumber passes false to get the reverse.
            P3ChangeButtonState(true);
            // true shows combo box P3Op1. P3Op2 is hidden in every mode whatever the argument.
            P3ChangeComboBoxState(true);
            #endregion

            // The rich text box is hidden here and in P3OpenVote, and shown only by P3RandNumber.
            var o_RichTextBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(76)}", true).FirstOrDefault() as RichTextBox;
            o_RichTextBox.Visible = false;
        }

        /// <summary>
        /// Switches the panel to the P3RandNumber layout. The anchored labels are placed as in the
        /// other modes, but both grids are hidden and the panel is shorter. The check-box helper
        /// packs the rows more tightly, the button group is reversed, both combo boxes are hidden
        /// and the rich text box is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void P3RandNumber()
        {
            var o_Label_P3CodeType = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(734)}", true).FirstOrDefault() as Label;
            var o_Label_OffSetX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(760)}", true).FirstOrDefault() as Label;
            var o_DataGridView_P3OpenVoteDataGrid = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(196)}", true).FirstOrDefault() as DataGridView;
            var o_DataGridView_OvtOpDataGrid = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(786)}", true).FirstOrDefault() as DataGridView;
            var o_NumericUpDown_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(838)}", true).FirstOrDefault() as NumericUpDown;

            // The type label and the numeric box under key 838 are set visible in all three modes.
            // None of the helpers hides either of them afterwards.
            o_Label_P3CodeType.Visible = true;
            o_NumericUpDown_P3Sec6recoCount.Visible = true;

            var o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(864)}", true).FirstOrDefault() as Label;
            // Same three anchored placements and offsets as in P3CodeTransform.
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 320, o_Label_OffSetX.Location.Y + 398);
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(900)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 450, o_Label_OffSetX.Location.Y + 398);
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(284)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 320, o_Label_OffSetX.Location.Y + 398);

            // Neither grid is shown in this mode.
            o_DataGridView_P3OpenVoteDataGrid.Visible = false;
            o_DataGridView_OvtOpDataGrid.Visible = false;

            #region 改變 Panel 位置 與 大小
            // Worked example with the anchor at (10, 20): the panel moves to (14, 45) with a size
            // of 298 by 118, less than half the height used by P3CodeTransform.
            P3ChangePanelState(
                o_Label_OffSetX.Location.X + 4, //X
                o_Label_OffSetX.Location.Y + 25, //Y
                298,                    //Width
                118                     //Height                  
                );
            #endregion

            #region 改變 UI
            // These helpers place the three row labels and the three check-box families between y
            // = 31 and y = 185, with the anchor text changed to this mode's string.
            P3ChangeRandNumberLabelState();
            P3ChangeRandNumberCheckBoxState();
            P3ChangeNumericUpDownState();
            // false inverts P3ChangeButtonState, so the button under 2760 is shown and the other
            // four are hidden.
            P3ChangeButtonState(false);
            // false also hides combo box P3Op1, so no combo box is visible in this mode.
            P3ChangeComboBoxState(false);
            #endregion

            var o_RichTextBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(76)}", true).FirstOrDefault() as RichTextBox;
            // The only mode method that shows the rich text box.
            o_RichTextBox.Visible = true;
        }

        /// <summary>
        /// Switches the panel to the P3OpenVote layout. OvtOpDataGrid is refilled with its ten
        /// fixed rows and shown, and every numbered check box and row label is hidden. Combo box
        /// P3Op1 stays visible and all five buttons are hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void P3OpenVote()
        {
            var o_Label_P3CodeType = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(734)}", true).FirstOrDefault() as Label;
            var o_Label_OffSetX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(760)}", true).FirstOrDefault() as Label;
            var o_DataGridView_P3OpenVoteDataGrid = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(196)}", true).FirstOrDefault() as DataGridView;
            var o_DataGridView_OvtOpDataGrid = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(786)}", true).FirstOrDefault() as DataGridView;
            var o_NumericUpDown_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(838)}", true).FirstOrDefault() as NumericUpDown;
            o_Label_P3CodeType.Visible = true;
            o_NumericUpDown_P3Sec6recoCount.Visible = true;

            // Same three anchored placements as in the other two mode methods.
            var o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(864)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 320, o_Label_OffSetX.Location.Y + 398);
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(900)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 450, o_Label_OffSetX.Location.Y + 398);
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(284)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(o_Label_OffSetX.Location.X + 320, o_Label_OffSetX.Location.Y + 398);

            o_DataGridView_P3OpenVoteDataGrid.Visible = false;
            // OvtOpDataGrid is shown here and again by P3ChangeOpenVoteDataGridViewState below,
            // while P3OpenVoteDataGrid is hidden.
            o_DataGridView_OvtOpDataGrid.Visible = true;

            #region 改變 Panel 位置 與 大小
            // Worked example with the anchor at (10, 20): the panel moves to (14, 40) with a size
            // of 280 by 220.
            P3ChangePanelState(
                o_Label_OffSetX.Location.X + 4, //X
                o_Label_OffSetX.Location.Y + 20, //Y
                280,                    //Width
                220                     //Height
                );
            #endregion

            #region 改變 UI
            // Rebuilds the grid rows on every call. Any check marks the user set in OvtOpDataGrid
            // are lost when this mode is entered again, because each row comes back with false in
            // its first cell.
            P3ChangeOpenVoteDataGridViewState();
            P3ChangeOpenVoteLabelState();
            P3ChangeOpenVoteCheckBoxState();

            P3ChangeComboBoxState(true);
            // false hides all five buttons. P3ChangeButtonState, by contrast, always leaves either
            // the first button or the other four visible.
            P3ChangeOpenVoteButtonState(false);
            P3ChangeNumericUpDownState();
            #endregion

            // Hidden here as in P3CodeTransform; only P3RandNumber shows it.
            var o_RichTextBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(76)}", true).FirstOrDefault() as RichTextBox;
            o_RichTextBox.Visible = false;
        }

        #region Private
        /// <summary>
        /// Moves and resizes the panel under key 938, the one panel shared by all three modes.
        /// Location is in the client coordinates of the panel's parent, which is the same space the
        /// anchor-based arguments are computed in only if the anchor label and the panel share a
        /// parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            var o_Panel_P3Op1 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(938)}", true).FirstOrDefault() as Panel;
            o_Panel_P3Op1.Location = new Point(iXPoint, iYPoint);
            o_Panel_P3Op1.Size = new Size(iWidth, iHeight);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeOpenVoteDataGridViewState()
        {
            // Clears before adding, so each call leaves exactly ten rows instead of appending to
            // rows from an earlier call. Each row passes four values: false for the first cell and
            // three strings from iAGT7PZUW. The grid therefore needs at least four columns, with a
            // first column that accepts a bool.
            var o_OvtOpDataGrid = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(786)}", true).FirstOrDefault() as DataGridView;

            o_OvtOpDataGrid.Rows.Clear();
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(966)}", $@"{iAGT7PZUW(972)}", $@"{iAGT7PZUW(990)}");
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1008)}", $@"{iAGT7PZUW(1014)}", $@"{iAGT7PZUW(1028)}");
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1038)}", $@"{iAGT7PZUW(1044)}", $@"{iAGT7PZUW(1058)}");
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1076)}", $@"{iAGT7PZUW(1082)}", $@"{iAGT7PZUW(1096)}");
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1114)}", $@"{iAGT7PZUW(1120)}", $@"{iAGT7PZUW(1138)}");
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1156)}", $@"{iAGT7PZUW(1162)}", $@"{iAGT7PZUW(1176)}");
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1190)}", $@"{iAGT7PZUW(1196)}", $@"{iAGT7PZUW(1214)}");
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1232)}", $@"{iAGT7PZUW(1238)}", $@"{iAGT7PZUW(1256)}");
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1274)}", $@"{iAGT7PZUW(1280)}", $@"{iAGT7PZUW(1298)}");
            // The last row reuses key 990 for its fourth cell, the same key as the first row's
            // fourth cell, so those two cells show the same text.
            o_OvtOpDataGrid.Rows.Add(false, $@"{iAGT7PZUW(1316)}", $@"{iAGT7PZUW(1322)}", $@"{iAGT7PZUW(990)}");

            // The helper makes the grid visible itself, so it leaves the grid shown even if called
            // apart from P3OpenVote.
            o_OvtOpDataGrid.Visible = true;
        }

        /// <summary>
        /// 改變 Label 元件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeCodeTransformLabelState()
        {
            // Puts the three row labels at x = 3, 60 pixels apart (155, 215, 275). These are the
            // same y values at which P3ChangeCodeTransformCheckBoxState starts the three numbered
            // families, so each label lines up with the first row of its family.
            var o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1336)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(3, 155);
            o_Label.Visible = true;
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1360)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(3, 215);
            o_Label.Visible = true;
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1376)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(3, 275);
            o_Label.Visible = true;


            var o_Label_OffSetX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(760)}", true).FirstOrDefault() as Label;
            // Replaces the anchor's text with this mode's string. Its Location is unchanged, so
            // the offset-based positions elsewhere do not move.
            o_Label_OffSetX.Text = $@"{iAGT7PZUW(1398)}";

            // The two labels placed at anchor offsets by the mode methods are hidden in all three
            // label helpers. Their positions are still set each time, so showing them from other
            // code puts them at the mode's offsets.
            var o_Label_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(864)}", true).FirstOrDefault() as Label;
            o_Label_P3Sec6recoCount.Visible = false;
            var o_Label_OvtOp = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(900)}", true).FirstOrDefault() as Label;
            o_Label_OvtOp.Visible = false;

            // The label under key 1410 is hidden in all three modes.
            var o_Label_P3Run = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1410)}", true).FirstOrDefault() as Label;
            o_Label_P3Run.Visible = false;

            // In this mode the labels under keys 1448 and 1520 are shown and the rest of this
            // group is hidden. P3ChangeRandNumberLabelState shows the other five in the group
            // instead.
            var o_Label_P3Op2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1448)}", true).FirstOrDefault() as Label;
            o_Label_P3Op2.Visible = true;
            var o_Label_P3Op2All = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1490)}", true).FirstOrDefault() as Label;
            o_Label_P3Op2All.Visible = false;
            var o_Label_P3ClickX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1520)}", true).FirstOrDefault() as Label;
            o_Label_P3ClickX.Visible = true;
            var o_Label_P3ClickY = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1552)}", true).FirstOrDefault() as Label;
            o_Label_P3ClickY.Visible = false;
            // Found and cast as Label, so the control under this key must be a Label or the next
            // line throws. The same holds for the two lookups that follow.
            var o_DataGridView_OvtOp = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1592)}", true).FirstOrDefault() as Label;
            o_DataGridView_OvtOp.Visible = false;
            var o_CheckBox_OtHsWeb1 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1640)}", true).FirstOrDefault() as Label;
            o_CheckBox_OtHsWeb1.Visible = false;
            var o_CheckBox_OtHsWeb2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1682)}", true).FirstOrDefault() as Label;
            o_CheckBox_OtHsWeb2.Visible = false;
            var o_Label_P3AppCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1728)}", true).FirstOrDefault() as Label;
            o_Label_P3AppCount.Visible = false;
            var o_Label_P3AppName = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1768)}", true).FirstOrDefault() as Label;
            o_Label_P3AppName.Visible = false;
        }

        /// <summary>
        /// 改變 Label 元件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeRandNumberLabelState()
        {
            // Same three row labels as in P3ChangeCodeTransformLabelState, placed at y = 33, 93
            // and 153, 60 pixels apart. The check-box families in this mode start at y = 31, 94
            // and 157, 63 apart, so the labels sit close to their rows but not level with them.
            var o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1336)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(3, 33);
            o_Label.Visible = true;
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1360)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(3, 93);
            o_Label.Visible = true;
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1376)}", true).FirstOrDefault() as Label;
            o_Label.Location = new Point(3, 153);
            o_Label.Visible = true;


            var o_Label_OffSetX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(760)}", true).FirstOrDefault() as Label;
            // The anchor text is set to this mode's string; its Location stays as it was.
            o_Label_OffSetX.Text = $@"{iAGT7PZUW(1804)}";

            var o_Label_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(864)}", true).FirstOrDefault() as Label;
            o_Label_P3Sec6recoCount.Visible = false;
            var o_Label_OvtOp = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(900)}", true).FirstOrDefault() as Label;
            o_Label_OvtOp.Visible = false;

            var o_Label_P3Run = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1410)}", true).FirstOrDefault() as Label;
            o_Label_P3Run.Visible = false;

            // The visibility of this group mirrors P3ChangeCodeTransformLabelState. The exceptions
            // are keys 1490 and 1552, which are hidden in both modes.
            var o_Label_P3Op2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1448)}", true).FirstOrDefault() as Label;
            o_Label_P3Op2.Visible = false;
            var o_Label_P3Op2All = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1490)}", true).FirstOrDefault() as Label;
            o_Label_P3Op2All.Visible = false;
            var o_Label_P3ClickX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1520)}", true).FirstOrDefault() as Label;
            o_Label_P3ClickX.Visible = false;
            var o_Label_P3ClickY = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1552)}", true).FirstOrDefault() as Label;
            o_Label_P3ClickY.Visible = false;
            var o_DataGridView_OvtOp = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1592)}", true).FirstOrDefault() as Label;
            o_DataGridView_OvtOp.Visible = true;
            var o_CheckBox_OtHsWeb1 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1640)}", true).FirstOrDefault() as Label;
            o_CheckBox_OtHsWeb1.Visible = true;
            var o_CheckBox_OtHsWeb2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1682)}", true).FirstOrDefault() as Label;
            o_CheckBox_OtHsWeb2.Visible = true;
            var o_Label_P3AppCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1728)}", true).FirstOrDefault() as Label;
            o_Label_P3AppCount.Visible = true;
            var o_Label_P3AppName = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1768)}", true).FirstOrDefault() as Label;
            o_Label_P3AppName.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeOpenVoteLabelState()
        {
            // The anchor is looked up twice: once into o_Label_OffSetX for positions and once into
            // o_Label for the text. Both lookups use key 760, so they reach the same control.
            var o_Label_OffSetX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(760)}", true).FirstOrDefault() as Label;

            // Hides all three row labels, because the check-box families they head are hidden in
            // this mode too.
            var o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1336)}", true).FirstOrDefault() as Label;
            o_Label.Visible = false;
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1360)}", true).FirstOrDefault() as Label;
            o_Label.Visible = false;
            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1376)}", true).FirstOrDefault() as Label;
            o_Label.Visible = false;


            o_Label = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(760)}", true).FirstOrDefault() as Label;
            // The anchor text is set to this mode's string.
            o_Label.Text = $@"{iAGT7PZUW(1816)}";

            var o_Label_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(864)}", true).FirstOrDefault() as Label;
            o_Label_P3Sec6recoCount.Visible = false;
            var o_Label_OvtOp = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(900)}", true).FirstOrDefault() as Label;
            o_Label_OvtOp.Visible = false;

            var o_Label_P3Run = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1410)}", true).FirstOrDefault() as Label;
            o_Label_P3Run.Visible = false;

            var o_Label_P3Op2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1448)}", true).FirstOrDefault() as Label;
            // Worked example with the anchor at (10, 20): the P3Op2 label goes to (14, 328) and
            // the P3Op2All label to (14, 358), 30 pixels lower. Only the first one is shown.
            o_Label_P3Op2.Location = new Point(o_Label_OffSetX.Location.X + 4, o_Label_OffSetX.Location.Y + 308);
            o_Label_P3Op2.Visible = true;
            var o_Label_P3Op2All = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1490)}", true).FirstOrDefault() as Label;
            o_Label_P3Op2All.Location = new Point(o_Label_OffSetX.Location.X + 4, o_Label_OffSetX.Location.Y + 338);
            o_Label_P3Op2All.Visible = false;
            var o_Label_P3ClickX = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1520)}", true).FirstOrDefault() as Label;
            o_Label_P3ClickX.Visible = false;
            var o_Label_P3ClickY = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1552)}", true).FirstOrDefault() as Label;
            o_Label_P3ClickY.Visible = false;
            var o_DataGridView_OvtOp = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1592)}", true).FirstOrDefault() as Label;
            o_DataGridView_OvtOp.Visible = false;
            var o_CheckBox_OtHsWeb1 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1640)}", true).FirstOrDefault() as Label;
            o_CheckBox_OtHsWeb1.Visible = false;
            var o_CheckBox_OtHsWeb2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1682)}", true).FirstOrDefault() as Label;
            o_CheckBox_OtHsWeb2.Visible = false;
            var o_Label_P3AppCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1728)}", true).FirstOrDefault() as Label;
            o_Label_P3AppCount.Visible = false;
            var o_Label_P3AppName = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1768)}", true).FirstOrDefault() as Label;
            o_Label_P3AppName.Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeCodeTransformCheckBoxState()
        {
            // Places three single check boxes at x = 65, one on each family's first row (155, 215,
            // 275), just left of where each family starts at x = 105.
            var o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(370)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(65, 155);
            o_CheckBox.Visible = true;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(412)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(65, 215);
            o_CheckBox.Visible = true;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(446)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(65, 275);
            o_CheckBox.Visible = true;

            // Each family of ten is laid out as two rows of five. x starts at 105 and grows by 40
            // per box, and at j = 5 x goes back to 105 and y grows by 30. For family 0, boxes 0 to
            // 4 sit at y = 155 with x = 105, 145, 185, 225, 265, and boxes 5 to 9 sit at y = 185
            // with the same x values.
            int iStartX = 105;
            int iStartY = 155;

            string strCheckBoxName = "";

            for (int i = 0; i < 3; i++)
            {
                // Each family's first row comes from this switch rather than from where the
                // previous family ended, so the families start 60 pixels apart whatever the wrap
                // step adds.
                switch (i)
                {
                    case 0:
                        iStartY = 155;
                        strCheckBoxName = $@"{iAGT7PZUW(642)}";
                        break;
                    case 1:
                        iStartY = 215;
                        strCheckBoxName = $@"{iAGT7PZUW(666)}";
                        break;
                    case 2:
                        iStartY = 275;
                        strCheckBoxName = $@"{iAGT7PZUW(682)}";
                        break;
                }
                // x has to restart at 105 for every family. After j = 9 the inner loop leaves it
                // at 265 + 40 = 305.
                iStartX = 105;

                for (int j = 0; j <= 9; j++)
                {
                    if (j == 5)
                    {
                        iStartX = 105;
                        iStartY += 30;
                    }
                    o_CheckBox = m_oMainFormObject.Controls.Find($@"{strCheckBoxName}{j}", true).FirstOrDefault() as CheckBox;
                    o_CheckBox.Location = new Point(iStartX, iStartY);
                    o_CheckBox.Visible = true;
                    iStartX += 40;
                }
            }

            // The check box under key 486 is hidden in this mode. It and the 28 boxes under keys
            // 1828 to 2726 are still moved into five columns (x = 20, 80, 140, 200, 260) on rows
            // 30 apart from y = 155 to 305, with four boxes in the last row. Only the first one's
            // visibility changes here.
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(486)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(20, 155);
            o_CheckBox.Visible = false;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1828)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(80, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1860)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(140, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1892)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(200, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1924)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(260, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1956)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(20, 185);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1988)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(80, 185);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2020)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(140, 185);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2052)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(200, 185);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2084)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(260, 185);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2116)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(20, 215);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2148)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(80, 215);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2182)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(140, 215);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2216)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(200, 215);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2250)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(260, 215);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2284)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(20, 245);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2318)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(80, 245);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2352)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(140, 245);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2386)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(200, 245);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2420)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(260, 245);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2454)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(20, 275);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2488)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(80, 275);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2522)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(140, 275);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2556)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(200, 275);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2590)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(260, 275);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2624)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(20, 305);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2658)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(80, 305);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2692)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(140, 305);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2726)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(200, 305);

            // Hides the 28-member family under key 704. Only P3RandNumber shows this family.
            for (int i = 0; i <= 27; i++)
            {
                o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(704)}{i}", true).FirstOrDefault() as CheckBox;
                o_CheckBox.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeRandNumberCheckBoxState()
        {
            // Same structure as P3ChangeCodeTransformCheckBoxState but tighter. The single boxes
            // and the family rows start at y = 31, 94 and 157, 63 pixels apart.
            var o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(370)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(65, 31);
            o_CheckBox.Visible = true;

            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(412)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(65, 94);
            o_CheckBox.Visible = true;

            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(446)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(65, 157);
            o_CheckBox.Visible = true;

            // Here the wrap step is 28 instead of 30. For family 1, boxes 0 to 4 sit at y = 94
            // with x = 105 to 265 in steps of 40, and boxes 5 to 9 sit at y = 122.
            int iStartX = 105;
            int iStartY = 31;

            string strCheckBoxName = "";

            for (int i = 0; i < 3; i++)
            {
                switch (i)
                {
                    case 0:
                        iStartY = 31;
                        strCheckBoxName = $@"{iAGT7PZUW(642)}";
                        break;
                    case 1:
                        iStartY = 94;
                        strCheckBoxName = $@"{iAGT7PZUW(666)}";
                        break;
                    case 2:
                        iStartY = 157;
                        strCheckBoxName = $@"{iAGT7PZUW(682)}";
                        break;
                }
                iStartX = 105;

                for (int j = 0; j <= 9; j++)
                {
                    if (j == 5)
                    {
                        iStartX = 105;
                        iStartY += 28;
                    }
                    o_CheckBox = m_oMainFormObject.Controls.Find($@"{strCheckBoxName}{j}", true).FirstOrDefault() as CheckBox;
                    o_CheckBox.Location = new Point(iStartX, iStartY);
                    o_CheckBox.Visible = true;
                    iStartX += 40;
                }
            }

            // In this mode the box under key 486 is shown. The 29 boxes are laid out at x = 85,
            // 130, 175, 220, 265 (45 apart) on rows 30 apart from y = 35 to 185, with four boxes
            // in the last row.
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(486)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(85, 35);
            o_CheckBox.Visible = true;
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1828)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(130, 35);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1860)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(175, 35);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1892)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(220, 35);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1924)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(265, 35);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1956)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(85, 65);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1988)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(130, 65);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2020)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(175, 65);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2052)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(220, 65);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2084)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(265, 65);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2116)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(85, 95);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2148)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(130, 95);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2182)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(175, 95);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2216)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(220, 95);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2250)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(265, 95);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2284)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(85, 125);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2318)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(130, 125);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2352)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(175, 125);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2386)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(220, 125);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2420)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(265, 125);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2454)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(85, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2488)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(130, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2522)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(175, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2556)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(220, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2590)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(265, 155);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2624)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(85, 185);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2658)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(130, 185);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2692)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(175, 185);
            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2726)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Location = new Point(220, 185);

            // Shows all 28 members of the family under key 704, the only place in this class that
            // does.
            for (int i = 0; i <= 27; i++)
            {
                o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(704)}{i}", true).FirstOrDefault() as CheckBox;
                o_CheckBox.Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeOpenVoteCheckBoxState()
        {
            // Hides each check box whose visibility the other two check-box helpers set: the three
            // single boxes, all 30 family members, the box under key 486 and the 28 under key 704.
            // Positions are left as the previous mode placed them.
            var o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(370)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Visible = false;

            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(412)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Visible = false;

            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(446)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Visible = false;

            string strCheckBoxName = "";

            for (int i = 0; i < 3; i++)
            {
                switch (i)
                {
                    case 0:
                        strCheckBoxName = $@"{iAGT7PZUW(642)}";
                        break;
                    case 1:
                        strCheckBoxName = $@"{iAGT7PZUW(666)}";
                        break;
                    case 2:
                        strCheckBoxName = $@"{iAGT7PZUW(682)}";
                        break;
                }

                // Only visibility changes here, so this inner loop has no wrap logic and no
                // coordinates.
                for (int j = 0; j <= 9; j++)
                {
                    o_CheckBox = m_oMainFormObject.Controls.Find($@"{strCheckBoxName}{j}", true).FirstOrDefault() as CheckBox;
                    o_CheckBox.Visible = false;
                }
            }

            o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(486)}", true).FirstOrDefault() as CheckBox;
            o_CheckBox.Visible = false;

            for (int i = 0; i <= 27; i++)
            {
                o_CheckBox = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(704)}{i}", true).FirstOrDefault() as CheckBox;
                o_CheckBox.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeButtonState(bool isDisplay)
        {
            // The button under key 2760 always gets the opposite visibility of the other four.
            // Whichever value is passed, exactly one side of the group is shown.
            var o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2760)}", true).FirstOrDefault() as Button;
            o_Button.Visible = !isDisplay;
            o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2804)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
            o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2856)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
            o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2910)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
            o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2968)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeOpenVoteButtonState(bool isDisplay)
        {
            // Gives all five buttons the same visibility. P3OpenVote passes false, which hides the
            // whole group.
            var o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2760)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
            o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2804)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
            o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2856)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
            o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2910)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
            o_Button = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(2968)}", true).FirstOrDefault() as Button;
            o_Button.Visible = isDisplay;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeComboBoxState(bool isDisplay)
        {
            // Only P3Op1 follows isDisplay. P3Op2 is always hidden and then moved 30 pixels below
            // P3Op1, so P3Op1 must already be where it belongs; P3Op1 at (50, 100), for example,
            // puts P3Op2 at (50, 130).
            var o_ComboBox_P3Op1 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(112)}", true).FirstOrDefault() as ComboBox;
            o_ComboBox_P3Op1.Visible = isDisplay;
            var o_ComboBox_P3Op2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(160)}", true).FirstOrDefault() as ComboBox;
            o_ComboBox_P3Op2.Visible = false;
            o_ComboBox_P3Op2.Location = new Point(o_ComboBox_P3Op1.Location.X, o_ComboBox_P3Op1.Location.Y + 30);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3ChangeNumericUpDownState()
        {
            // The label found under key 760 is the anchor used by the mode methods, and every
            // position below is an offset from it. With the anchor at (10, 20), the box under key
            // 838 goes to (330, 305), the one under 3024 to (330, 382), the one under 3050 to
            // (425, 382) and the one under 3096 to (378, 413).
            NumericUpDown o_NumericUpDown_P3Sec6recoCount;
            var o_Label_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(760)}", true).FirstOrDefault() as Label;
            o_NumericUpDown_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(838)}", true).FirstOrDefault() as NumericUpDown;
            // This line does not set the visibility of the box under key 838. All three mode
            // methods set it visible before calling this helper.
            o_NumericUpDown_P3Sec6recoCount.Location = new Point(o_Label_P3Sec6recoCount.Location.X + 320, o_Label_P3Sec6recoCount.Location.Y + 285);
            o_NumericUpDown_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(3024)}", true).FirstOrDefault() as NumericUpDown;
            o_NumericUpDown_P3Sec6recoCount.Location = new Point(o_Label_P3Sec6recoCount.Location.X + 320, o_Label_P3Sec6recoCount.Location.Y + 362);
            // The boxes under keys 3024, 3050 and 3096 are moved and then hidden in every mode, so
            // their positions only take effect if other code shows them.
            o_NumericUpDown_P3Sec6recoCount.Visible = false;
            o_NumericUpDown_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(3050)}", true).FirstOrDefault() as NumericUpDown;
            o_NumericUpDown_P3Sec6recoCount.Location = new Point(o_Label_P3Sec6recoCount.Location.X + 415, o_Label_P3Sec6recoCount.Location.Y + 362);
            o_NumericUpDown_P3Sec6recoCount.Visible = false;

            o_NumericUpDown_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(3096)}", true).FirstOrDefault() as NumericUpDown;
            o_NumericUpDown_P3Sec6recoCount.Location = new Point(o_Label_P3Sec6recoCount.Location.X + 368, o_Label_P3Sec6recoCount.Location.Y + 393);
            o_NumericUpDown_P3Sec6recoCount.Visible = false;
            // Hides the three boxes named by key 3138 with suffixes 1 to 3, without moving them.
            // The loop starts at 1, so no control with suffix 0 is needed.
            for (int i = 1; i <= 3; i++)
            {
                o_NumericUpDown_P3Sec6recoCount = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(3138)}{i}", true).FirstOrDefault() as NumericUpDown;
                o_NumericUpDown_P3Sec6recoCount.Visible = false;
            }
        }
        #endregion
    }
}
