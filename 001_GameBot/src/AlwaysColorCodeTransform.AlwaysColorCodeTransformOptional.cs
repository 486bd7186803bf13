/*
 * Repositions, resizes and shows or hides controls on the main form. Each control is found by name
 * with a recursive Controls.Find search, and the first match is cast with "as". Most positions are
 * offsets from the current location of the "Map_Seed" label, so the result depends on where that
 * label sits when a method runs. OptionalGroupDuplexLayout sizes the layout panel and then runs
 * six placement helpers in turn. The OptionalDuplex methods place some of the same controls as
 * their OptionalGroupDuplex counterparts, but at other offsets. No state is kept between calls,
 * and a missing or differently typed control yields null, so the next property access throws
 * NullReferenceException.
 */
using System.Linq;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformOptional : iPlayClass
        {
            /// <summary>
            /// Places the message-type and delay combo boxes in one column, 70 pixels right of
            /// Map_Seed and 30 pixels apart vertically. With the label at (12, 8), they land at
            /// (82, 551) and (82, 581).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalDuplexComboBox()
            {
                Label _oMapSeedLabel = m_oMainFormObject.Controls.Find("Map_Seed", true).FirstOrDefault() as Label;
                ComboBox _oMesTypeComboBox = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_MesType", true).FirstOrDefault() as ComboBox;

                _oMesTypeComboBox.Location = new Point(_oMapSeedLabel.Location.X + 70, _oMapSeedLabel.Location.Y + 543);

                // The local is reused for the second combo box, and both positions are taken from
                // the same Map_Seed location read above.
                _oMesTypeComboBox = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_DuplexDelay", true).FirstOrDefault() as ComboBox;

                _oMesTypeComboBox.Location = new Point(_oMapSeedLabel.Location.X + 70, _oMapSeedLabel.Location.Y + 573);
            }

            /// <summary>
            /// Puts the min and max boxes on one row, 95 pixels apart. The third box goes one row
            /// lower (31 pixels), at an X offset of 368, midway between them. With Map_Seed at (0,
            /// 0), that gives (320, 362), (415, 362) and (368, 393).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalDuplexNumericUpDown()
            {
                Label _oMapSeedLabel = m_oMainFormObject.Controls.Find("Map_Seed", true).FirstOrDefault() as Label;
                NumericUpDown _oTileGridMinNumericUpDown = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_TileGridMin", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown _oTileGridMaxNumericUpDown = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_TileGridMax", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown _oTileGridRangeNumericUpDown = m_oMainFormObject.Controls.Find("ZenvetixRangemasdj12eqs_BombsOpened", true).FirstOrDefault() as NumericUpDown;

                _oTileGridMinNumericUpDown.Location = new Point(_oMapSeedLabel.Location.X + 320, _oMapSeedLabel.Location.Y + 362);
                _oTileGridMaxNumericUpDown.Location = new Point(_oMapSeedLabel.Location.X + 415, _oMapSeedLabel.Location.Y + 362);
                _oTileGridRangeNumericUpDown.Location = new Point(_oMapSeedLabel.Location.X + 368, _oMapSeedLabel.Location.Y + 393);
            }

            /// <summary>
            /// Moves the save-map text box to X offset 320 and Y offset 363, the same X offset the
            /// min box gets in OptionalDuplexNumericUpDown.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalDuplexTextBox()
            {
                TextBox _oSaveMapTextBox = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_SaveMap", true).FirstOrDefault() as TextBox;
                Label _oMapSeedLabel = m_oMainFormObject.Controls.Find("Map_Seed", true).FirstOrDefault() as Label;

                _oSaveMapTextBox.Location = new Point(_oMapSeedLabel.Location.X + 320, _oMapSeedLabel.Location.Y + 363);
            }

            /// <summary>
            /// Entry point of the grouped layout, which first fixes the layout panel to 298 by 250
            /// pixels. It then places labels, check boxes, buttons, combo boxes, numeric boxes and
            /// the text box, in that order.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalGroupDuplexLayout()
            {
                ComboBox _oLayoutComboBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutComboBox", true).FirstOrDefault() as ComboBox;
                Panel _oLayoutPanel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutPanel", true).FirstOrDefault() as Panel;
                // The panel size is absolute and does not follow Map_Seed, unlike most positions
                // set by the helpers below.
                _oLayoutPanel.Size = new Size(298, 250);

                OptionalGroupDuplexLabel();
                OptionalGroupDuplexCheckBox();
                OptionalGroupDuplexButton();
                OptionalGroupDuplexComboBox();
                OptionalGroupDuplexNumericUpDown();
                OptionalGroupDuplexTextBox();
            }

            /// <summary>
            /// Moves and hides labels of the layout group. Some labels are fetched here even though
            /// the code below neither moves nor hides them.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalGroupDuplexLabel()
            {
                Label _oLayoutItemsLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutItemsLabel", true).FirstOrDefault() as Label;
                Label _oLayoutItemSpacingLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutItemSpacingLabel", true).FirstOrDefault() as Label;
                Label _oLayoutItemSpacingXLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutItemSpacingXLabel", true).FirstOrDefault() as Label;
                Label _oLayoutColumnsLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutColumnsLabel", true).FirstOrDefault() as Label;
                Label _oLayoutRowsLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutRowsLabel", true).FirstOrDefault() as Label;
                Label _oLayoutContainerSpacingYLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutContainerSpacingYLabel", true).FirstOrDefault() as Label;
                Label _oLayoutContainerMarginXLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutContainerMarginXLabel", true).FirstOrDefault() as Label;
                Label _oLayoutContainerMarginYLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutContainerMarginYLabel", true).FirstOrDefault() as Label;
                Label _oLayoutContainerSizeLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutContainerSizeLabel", true).FirstOrDefault() as Label;
                Label _oLayoutContainerSizeXLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutContainerSizeXLabel", true).FirstOrDefault() as Label;
                Label _oLayoutContainerSizeYLabel = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LayoutContainerSizeYLabel", true).FirstOrDefault() as Label;
                Label _oMapSeedLabel = m_oMainFormObject.Controls.Find("Map_Seed", true).FirstOrDefault() as Label;

                // These two labels get fixed coordinates in their parent's client area rather than
                // Map_Seed offsets. They are hidden a few lines below, so the new positions only
                // matter if something later shows them again.
                _oLayoutItemsLabel.Location = new Point(3, 155);
                _oLayoutItemSpacingLabel.Location = new Point(3, 215);
                // The size labels form a small block: the Y label sits at (375, 386) relative to
                // Map_Seed, above a row at offset 424 holding the X label at 320 and the size
                // label at 450.
                _oLayoutContainerSizeYLabel.Location = new Point(_oMapSeedLabel.Location.X + 375, _oMapSeedLabel.Location.Y + 386);
                _oLayoutContainerSizeXLabel.Location = new Point(_oMapSeedLabel.Location.X + 320, _oMapSeedLabel.Location.Y + 424);
                _oLayoutContainerSizeLabel.Location = new Point(_oMapSeedLabel.Location.X + 450, _oMapSeedLabel.Location.Y + 424);
                _oLayoutContainerMarginXLabel.Location = new Point(_oMapSeedLabel.Location.X + 320, _oMapSeedLabel.Location.Y + 424);
                // Rows and columns labels stack at X offset 4, 30 pixels apart (315 and 345).
                _oLayoutRowsLabel.Location = new Point(_oMapSeedLabel.Location.X + 4, _oMapSeedLabel.Location.Y + 315);
                _oLayoutColumnsLabel.Location = new Point(_oMapSeedLabel.Location.X + 4, _oMapSeedLabel.Location.Y + 345);

                // Visibility is set after the moves, and hiding does not reset Location.
                _oLayoutItemsLabel.Visible = false;
                _oLayoutItemSpacingLabel.Visible = false;
                _oLayoutContainerMarginXLabel.Visible = false;
                _oLayoutContainerMarginYLabel.Visible = false;
                _oLayoutContainerSpacingYLabel.Visible = false;
                _oLayoutItemSpacingXLabel.Visible = false;
            }

            /// <summary>
            /// Places three check boxes relative to Map_Seed, then toggles visibility across single
            /// named check boxes and five numbered families. Later changes win if two steps touch
            /// the same name.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalGroupDuplexCheckBox()
            {
                Label _oMapSeedLabel = m_oMainFormObject.Controls.Find("Map_Seed", true).FirstOrDefault() as Label;
                CheckBox _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox6", true).FirstOrDefault() as CheckBox;

                // Check boxes 6 and 7 share a row 80 pixels apart. Check box 8 sits 23 pixels
                // below 6, at offset 358.
                _oOrCheckBox.Location = new Point(_oMapSeedLabel.Location.X + 320, _oMapSeedLabel.Location.Y + 335);

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox7", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Location = new Point(_oMapSeedLabel.Location.X + 400, _oMapSeedLabel.Location.Y + 335);

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox8", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Location = new Point(_oMapSeedLabel.Location.X + 320, _oMapSeedLabel.Location.Y + 358);

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox1", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = true;   

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox3", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = true;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox4", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = true;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox5", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = true;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox2", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = true;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox9", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = true;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox0", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = false;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox0A", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = false;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox1A", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = false;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox2A", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = false;

                // The suffix is appended as text, so "OrCheckBox1" + i covers OrCheckBox10 through
                // OrCheckBox19. These are different controls from OrCheckBox1, which was made
                // visible above.
                for (int i = 0; i < 10; i++)
                {
                    _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox1" + i, true).FirstOrDefault() as CheckBox;

                    _oOrCheckBox.Visible = true;
                }

                // OrCheckBox20 through OrCheckBox29 are hidden. OrCheckBox2 itself, shown earlier,
                // is not part of this family.
                for (int i = 0; i < 10; i++)
                {
                    _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox2" + i, true).FirstOrDefault() as CheckBox;
                    _oOrCheckBox.Visible = false;
                }

                // "OrCheckBox0" + i yields OrCheckBox00 to OrCheckBox09. The next loop's
                // "OrCheckBox01" + i yields OrCheckBox010 to OrCheckBox019, which are different
                // names.
                for (int i = 0; i < 10; i++)
                {
                    _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox0" + i, true).FirstOrDefault() as CheckBox;
                    _oOrCheckBox.Visible = false;
                }

                // Each loop expects all ten controls to exist. A missing index throws at that step
                // and leaves the rest of the method unrun.
                for (int i = 0; i < 10; i++)
                {
                    _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox01" + i, true).FirstOrDefault() as CheckBox;
                    _oOrCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox02" + i, true).FirstOrDefault() as CheckBox;
                    _oOrCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// Lays four helper buttons in one row at Y 220, starting at X 10 with a 65-pixel step,
            /// which gives X = 10, 75, 140 and 205. These are absolute coordinates in the parent,
            /// not Map_Seed offsets.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalGroupDuplexButton()
            {
                const int _iX = 10;
                const int _iY = 220;
                Button _oVarHelperButton = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_VarHelperButton", true).FirstOrDefault() as Button;

                _oVarHelperButton.Location = new Point(_iX, _iY);

                _oVarHelperButton = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_LobbyHelperButton", true).FirstOrDefault() as Button;

                _oVarHelperButton.Location = new Point(_iX + 65, _iY);

                _oVarHelperButton = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_HouseHelperButton", true).FirstOrDefault() as Button;

                _oVarHelperButton.Location = new Point(_iX + 130, _iY);

                _oVarHelperButton = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_RoomHelperButton", true).FirstOrDefault() as Button;

                _oVarHelperButton.Location = new Point(_iX + 195, _iY);
            }

            /// <summary>
            /// Places the same two combo boxes as OptionalDuplexComboBox, but with a base Y offset
            /// of 305 instead of 543, keeping the 30-pixel gap. With Map_Seed at (12, 8), they land
            /// at (82, 313) and (82, 343).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalGroupDuplexComboBox()
            {   
                Label _oMapSeedLabel = m_oMainFormObject.Controls.Find("Map_Seed", true).FirstOrDefault() as Label;
                const int _iY = 305;
                ComboBox _oComboBox = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_MesType", true).FirstOrDefault() as ComboBox;

                _oComboBox.Location = new Point(_oMapSeedLabel.Location.X + 70, _oMapSeedLabel.Location.Y + _iY);

                _oComboBox = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_DuplexDelay", true).FirstOrDefault() as ComboBox;

                // The second box's offset is derived from the constant, so changing _iY moves both
                // boxes together.
                _oComboBox.Location = new Point(_oMapSeedLabel.Location.X + 70, _oMapSeedLabel.Location.Y + _iY + 30);
            }

            /// <summary>
            /// Uses the same three boxes and X offsets as OptionalDuplexNumericUpDown, shifted 23
            /// pixels down: rows at 385 and 416 instead of 362 and 393.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalGroupDuplexNumericUpDown()
            {
                Label _oMapSeedLabel = m_oMainFormObject.Controls.Find("Map_Seed", true).FirstOrDefault() as Label;
                NumericUpDown _oTileGridMinNumericUpDown = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_TileGridMin", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown _oTileGridMaxNumericUpDown = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_TileGridMax", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown _oTileGridRangeNumericUpDown = m_oMainFormObject.Controls.Find("ZenvetixRangemasdj12eqs_BombsOpened", true).FirstOrDefault() as NumericUpDown;

                _oTileGridMinNumericUpDown.Location = new Point(_oMapSeedLabel.Location.X + 320, _oMapSeedLabel.Location.Y + 385);
                _oTileGridMaxNumericUpDown.Location = new Point(_oMapSeedLabel.Location.X + 415, _oMapSeedLabel.Location.Y + 385);
                _oTileGridRangeNumericUpDown.Location = new Point(_oMapSeedLabel.Location.X + 368, _oMapSeedLabel.Location.Y + 416);
            }

            /// <summary>
            /// Places the text box at Y offset 383, which is 20 pixels below its position in
            /// OptionalDuplexTextBox, with the same X offset of 320.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OptionalGroupDuplexTextBox()
            {
                TextBox _oSaveMapTextBox = m_oMainFormObject.Controls.Find("asbendarfasdfsdf_SaveMap", true).FirstOrDefault() as TextBox;
                Label _oMapSeedLabel = m_oMainFormObject.Controls.Find("Map_Seed", true).FirstOrDefault() as Label;

                _oSaveMapTextBox.Location = new Point(_oMapSeedLabel.Location.X + 320, _oMapSeedLabel.Location.Y + 383);
            }

            /// <summary>
            /// Only hides check boxes. Nothing here moves a control or makes one visible, so
            /// calling it again after other methods have shown some of these names hides them once
            /// more.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            {
                CheckBox _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox3X", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = false;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox4X", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = false;

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBoxS2", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = false;

                // The loop starts at 1 and stops before 9, so it hides OrCheckBoxS31 through
                // OrCheckBoxS38, and no S30 or S39 is looked up.
                for (int i = 1; i < 9; i ++)
                {
                    _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBoxS3" + i, true).FirstOrDefault() as CheckBox;

                    _oOrCheckBox.Visible = false;
                }

                // Twenty-eight controls, OrCheckBox2OpenCount0 through OrCheckBox2OpenCount27,
                // must all exist, or the lookup at the first missing index throws.
                for (int i = 0; i < 28; i++)
                {
                    _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBox2OpenCount" + i, true).FirstOrDefault() as CheckBox;

                    _oOrCheckBox.Visible = false;
                }

                _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBoxS1", true).FirstOrDefault() as CheckBox;

                _oOrCheckBox.Visible = false;

                // The appended index gives OrCheckBoxS000, OrCheckBoxS001 and OrCheckBoxS002,
                // three names distinct from OrCheckBoxS1 hidden just before.
                for (int i = 0; i < 3; i ++)
                {
                    _oOrCheckBox = m_oMainFormObject.Controls.Find("iLJGKdjsak21UViIulf_OrCheckBoxS00" + i, true).FirstOrDefault() as CheckBox;

                    _oOrCheckBox.Visible = false;
                }
            }
        }
    }
}
