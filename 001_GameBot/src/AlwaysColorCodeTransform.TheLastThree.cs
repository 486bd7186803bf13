/*
 * Rearranges the main form for this play. Each helper finds controls anywhere in the form's
 * control tree by name, takes the first match, and then hides it, moves it or clears its value.
 * Most positions are offsets from one anchor label (string id 760), so that label must already be
 * in place before ShowAndModifyLabel, ShowAndHideBar, MoveNumericUpDown or MoveTextBox run, and
 * moving it shifts everything placed relative to it. Every lookup is cast with as and used without
 * a null check, so each named control must exist with the expected type; otherwise the helper
 * stops with a NullReferenceException partway through.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformTheLastThree : iPlayClass
        {
            /// <summary>
            /// 你可以在这里面设置你需要常驻的控件，样式，属性
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void AddesValueLabel(int p_iXPoint, int p_iYPoint)
            {
                // Hides four labels, then places two more at the caller's point and 30 pixels
                // below it. Nothing here is placed relative to the anchor label.
                Label l_oBallOptionErrorMessageLabel = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17422), true).FirstOrDefault() as Label;
                Label l_oPlayOptionErrorMessageLabel = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17446), true).FirstOrDefault() as Label;
                Label l_oActivityCodeHintTextBox1 = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17472), true).FirstOrDefault() as Label;
                Label l_oUniquePrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(1552), true).FirstOrDefault() as Label;
                Label l_oMaintainPrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(1448), true).FirstOrDefault() as Label;
                Label l_oMaxWinPrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(1490), true).FirstOrDefault() as Label;
                l_oBallOptionErrorMessageLabel.Visible = false;
                l_oPlayOptionErrorMessageLabel.Visible = false;
                l_oActivityCodeHintTextBox1.Visible = false;

                l_oUniquePrizeDecTextBox.Visible = false;
                // The text is replaced even though the label is now hidden, so the new text is
                // already there if other code shows the label again.
                l_oUniquePrizeDecTextBox.Text = StringTable.Strings.Get(102554);

                // For example, a call with (10, 50) puts the first label at (10, 50) and the
                // second at (10, 80).
                l_oMaintainPrizeDecTextBox.Location = new Point(p_iXPoint, p_iYPoint);
                l_oMaxWinPrizeDecTextBox.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                // Two labels get fixed form coordinates. The rest are offsets from the anchor
                // label fetched last, which this method reads but never moves.
                Label l_oBallOptionErrorMessageLabel = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17422), true).FirstOrDefault() as Label;
                Label l_oPlayOptionErrorMessageLabel = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17446), true).FirstOrDefault() as Label;

                Label l_oActivityCodeHintTextBox1 = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(1360), true).FirstOrDefault() as Label;
                Label l_oActivityCodeHintTextBox2 = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(1376), true).FirstOrDefault() as Label;

                Label l_oUniquePrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(1410), true).FirstOrDefault() as Label;
                Label l_oUniquePrizeLabel = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(864), true).FirstOrDefault() as Label;
                Label l_oUniquePrizeContentLabel = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(900), true).FirstOrDefault() as Label;

                Label l_oMaintainPrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(284), true).FirstOrDefault() as Label;
                Label l_oMaxWinPrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(760), true).FirstOrDefault() as Label;

                // These two positions are absolute and do not follow the anchor label.
                l_oBallOptionErrorMessageLabel.Location = new Point(3, 155);
                l_oPlayOptionErrorMessageLabel.Location = new Point(3, 215);
                
                // With the anchor at (10, 20), this label lands at (385, 383), and the next three
                // go on the row Y = 418, at X = 330, 460 and 330.
                l_oUniquePrizeDecTextBox.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 375, l_oMaxWinPrizeDecTextBox.Location.Y + 363);
                l_oUniquePrizeLabel.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 320, l_oMaxWinPrizeDecTextBox.Location.Y + 398);
                l_oUniquePrizeContentLabel.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 450, l_oMaxWinPrizeDecTextBox.Location.Y + 398);
                l_oMaintainPrizeDecTextBox.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 320, l_oMaxWinPrizeDecTextBox.Location.Y + 398);

                // Only these two are hidden; the labels moved above keep their current visibility.
                l_oActivityCodeHintTextBox1.Visible = false;
                l_oActivityCodeHintTextBox2.Visible = false;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            { 
                // Places three check boxes at offsets from the anchor and hides the other option
                // boxes that this play does not use.
                Label l_oMaxWinPrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(760), true).FirstOrDefault() as Label;

                CheckBox l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(534), true).FirstOrDefault() as CheckBox;
                // With the anchor at (10, 20), the three boxes go to (330, 335), (470, 335) and
                // (330, 358): two on one row and one 23 pixels below.
                l_oBarA.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 320, l_oMaxWinPrizeDecTextBox.Location.Y + 315);


                // One variable is reused for every lookup. Each assignment only swaps which box it
                // refers to, so each earlier box keeps the position or visibility already set on
                // it.
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(566), true).FirstOrDefault() as CheckBox;
                l_oBarA.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 460, l_oMaxWinPrizeDecTextBox.Location.Y + 315);


                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(604), true).FirstOrDefault() as CheckBox;
                l_oBarA.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 320, l_oMaxWinPrizeDecTextBox.Location.Y + 338);

                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17496), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17536), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17578), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17618), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17650), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(412), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(446), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16806), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;
                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16844), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;

                // Box names in a group are a prefix plus a decimal index, so index 3 looks up the
                // prefix followed by 3. Each loop bound must match how many such boxes the form
                // holds, because a missing name throws.
                for (int index = 0; index < 10; index++)
                { 
                    l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(666) + index, true).FirstOrDefault() as CheckBox;
                    l_oBarA.Visible = false;
                }

                for (int index = 0; index < 10; index++)
                {
                    l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(682) + index, true).FirstOrDefault() as CheckBox;
                    l_oBarA.Visible = false;
                }

                // This group starts at 1, so it covers suffixes 1 through 8 and leaves any box
                // with suffix 0 as it is.
                for (int index = 1; index < 9; index++)
                {
                    l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16984) + index, true).FirstOrDefault() as CheckBox;
                    l_oBarA.Visible = false;
                }

                // ClearContent also unchecks this 28-box group, the single box after it and the
                // three-box group below, so after both calls those boxes are hidden and empty.
                for (int index = 0; index < 28; index++)
                {
                    l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(704) + index, true).FirstOrDefault() as CheckBox;
                    l_oBarA.Visible = false;
                }

                l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16882), true).FirstOrDefault() as CheckBox;
                l_oBarA.Visible = false;

                for (int index = 0; index < 3; index++)
                {
                    l_oBarA = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17034) + index, true).FirstOrDefault() as CheckBox;
                    l_oBarA.Visible = false;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton(int p_iYPoint)
            {
                // Moves four buttons onto one row at the given Y while each keeps its X, so their
                // horizontal spacing stays as it was.
                Button l_oConfirmTouZhuButton = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(2804), true).FirstOrDefault() as Button;
                Button l_oClearCodeButton = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(2856), true).FirstOrDefault() as Button;
                Button l_oAddCodeButton = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(2910), true).FirstOrDefault() as Button;
                Button l_oOpenPrizeGroupButton = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(2968), true).FirstOrDefault() as Button;
                l_oConfirmTouZhuButton.Location = new Point(l_oConfirmTouZhuButton.Location.X, p_iYPoint);
                l_oClearCodeButton.Location = new Point(l_oClearCodeButton.Location.X, p_iYPoint);
                l_oAddCodeButton.Location = new Point(l_oAddCodeButton.Location.X, p_iYPoint);
                l_oOpenPrizeGroupButton.Location = new Point(l_oOpenPrizeGroupButton.Location.X, p_iYPoint);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveComboBox(int p_iXPoint, int p_iYPoint)
            {
                // Stacks the two combo boxes at the given point, with the second 30 pixels lower,
                // the same spacing AddesValueLabel uses for its two labels.
                ComboBox l_oCboPlay = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(112), true).FirstOrDefault() as ComboBox;
                ComboBox l_oCboBonusNumber = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(160), true).FirstOrDefault() as ComboBox;
                
                l_oCboPlay.Location = new Point(p_iXPoint, p_iYPoint);
                l_oCboBonusNumber.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveNumericUpDown()
            {
                // With the anchor at (10, 20), the first two controls share the row Y = 382 at X =
                // 330 and 425, and the third sits below them at (378, 413).
                NumericUpDown l_oNudMultiple = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(3024), true).FirstOrDefault() as NumericUpDown;
                NumericUpDown l_oNudSeries = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(3050), true).FirstOrDefault() as NumericUpDown;
                NumericUpDown l_oNumericUpDown2 = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(3096), true).FirstOrDefault() as NumericUpDown;
                Label l_oMaxWinPrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(760), true).FirstOrDefault() as Label;
                l_oNudMultiple.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 320, l_oMaxWinPrizeDecTextBox.Location.Y + 362);
                l_oNudSeries.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 415, l_oMaxWinPrizeDecTextBox.Location.Y + 362);
                l_oNumericUpDown2.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 368, l_oMaxWinPrizeDecTextBox.Location.Y + 393);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveTextBox()
            {
                // The text box lands at X + 320, Y + 363 from the anchor. That is the same row
                // ShowAndModifyLabel uses for the label it places at X + 375.
                TextBox l_oTxtBonusNumber = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(250), true).FirstOrDefault() as TextBox;
                Label l_oMaxWinPrizeDecTextBox = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(760), true).FirstOrDefault() as Label;
                l_oTxtBonusNumber.Location = new Point(l_oMaxWinPrizeDecTextBox.Location.X + 320, l_oMaxWinPrizeDecTextBox.Location.Y + 363);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                // Resets the play's selections: both combo boxes return to their first item, the
                // grid loses all its rows and every pick box is unchecked.
                ComboBox l_oCboPlay = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(112), true).FirstOrDefault() as ComboBox;
                ComboBox l_oCboBonusNumber = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(160), true).FirstOrDefault() as ComboBox;
                DataGridView dgvBallGroup = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(196), true).FirstOrDefault() as DataGridView;
                CheckBox l_oCheckboxLeft = null;
                // Setting SelectedIndex to 0 needs at least one item in each combo box, or it
                // throws ArgumentOutOfRangeException. A change of index also raises
                // SelectedIndexChanged, so any attached handler runs here, before the grid is
                // cleared.
                l_oCboPlay.SelectedIndex = 0;
                l_oCboBonusNumber.SelectedIndex = 0;
                // Rows.Clear removes every row, so no group entered earlier survives into the new
                // layout.
                dgvBallGroup.Rows.Clear();

                // Setting Checked to false raises CheckedChanged only for boxes that were ticked,
                // so handlers on those boxes run during this reset.
                l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16722), true).FirstOrDefault() as CheckBox;
                l_oCheckboxLeft.Checked = false;
                l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16762), true).FirstOrDefault() as CheckBox;
                l_oCheckboxLeft.Checked = false;
   
                l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(370), true).FirstOrDefault() as CheckBox;
                l_oCheckboxLeft.Checked = false;
                l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(486), true).FirstOrDefault() as CheckBox;
                l_oCheckboxLeft.Checked = false;
                l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16882), true).FirstOrDefault() as CheckBox;
                l_oCheckboxLeft.Checked = false;

                // The boxes named by this prefix plus 0 to 9 are the ones the sum-tail play's row
                // click ticks by suffix, so clearing them here removes picks carried over from a
                // clicked row.
                for (int index = 0; index < 10; index++)
                {
                    l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16936) + index, true).FirstOrDefault() as CheckBox;
                    l_oCheckboxLeft.Checked = false;
                }

                for (int index = 0; index < 10; index++)
                {
                    l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16958) + index, true).FirstOrDefault() as CheckBox;
                    l_oCheckboxLeft.Checked = false;
                }

                for (int index = 0; index < 10; index++)
                {
                    l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(642) + index, true).FirstOrDefault() as CheckBox;
                    l_oCheckboxLeft.Checked = false;
                }

                for (int index = 0; index < 28; index++)
                {
                    l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(704) + index, true).FirstOrDefault() as CheckBox;
                    l_oCheckboxLeft.Checked = false;
                }

                for (int index = 0; index < 3; index++)
                {
                    l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(17034) + index, true).FirstOrDefault() as CheckBox;
                    l_oCheckboxLeft.Checked = false;
                }
            }
        }
    }
}
