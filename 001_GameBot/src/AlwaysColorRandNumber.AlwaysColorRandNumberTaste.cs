/*
 * Rearranges and resets controls on the main form for this game mode: each method looks controls
 * up by name with Controls.Find, using names from Protection.StringTable, then moves, shows, hides
 * or unchecks them. All five methods share m_oMainFormObject and do not pass results to each
 * other. Most positions are offsets from the label found under key 760, read once when each method
 * runs, so that label has to be in its final place before these methods are called. A missing
 * control, or one of another type, leaves the variable null, and the next property access throws
 * NullReferenceException.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#pragma warning disable CS0649, CA1416

namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTaste : iPlayClass
        {
            /// <summary>
            /// Places the summary labels and hides five others. totalCountLabel and
            /// totalAmountLabel get fixed form coordinates, while label6 to label9 and
            /// drawMessageLabel are offset from skinLabel.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                // Every layout method uses this label as its anchor. Controls.Find with true
                // searches nested containers too, and FirstOrDefault takes the first control whose
                // name matches.
                Label skinLabel = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(760), true).FirstOrDefault() as Label;

                // These five labels are only hidden further down; they are never moved.
                Label label1 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17422), true).FirstOrDefault() as Label;
                Label label2 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17446), true).FirstOrDefault() as Label;
                Label label3 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17472), true).FirstOrDefault() as Label;
                Label label4 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(1360), true).FirstOrDefault() as Label;
                Label label5 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(1376), true).FirstOrDefault() as Label;

                // The same two keys are used by ClearContent, which resets the text of
                // totalCountLabel.
                Label totalCountLabel = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(1728), true).FirstOrDefault() as Label;
                Label totalAmountLabel = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(1768), true).FirstOrDefault() as Label;
                Label label6 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(1410), true).FirstOrDefault() as Label;
                Label label7 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(864), true).FirstOrDefault() as Label;
                Label label8 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(900), true).FirstOrDefault() as Label;
                Label label9 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(1592), true).FirstOrDefault() as Label;
                Label drawMessageLabel = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(284), true).FirstOrDefault() as Label;

                // These two are absolute positions, so they do not follow skinLabel when the skin
                // moves.
                totalCountLabel.Location = new System.Drawing.Point(5, 100);
                totalAmountLabel.Location = new System.Drawing.Point(5, 130);
                // Offsets are added to skinLabel's current Location. For example, with skinLabel
                // at (10, 20), label6 goes to (385, 383), label7 to (330, 418), label8 to (460,
                // 418) and label9 to (400, 336).
                label6.Location = new System.Drawing.Point(skinLabel.Location.X + 375, skinLabel.Location.Y + 363);
                label7.Location = new System.Drawing.Point(skinLabel.Location.X + 320, skinLabel.Location.Y + 398);
                label8.Location = new System.Drawing.Point(skinLabel.Location.X + 450, skinLabel.Location.Y + 398);
                label9.Location = new System.Drawing.Point(skinLabel.Location.X + 390, skinLabel.Location.Y + 316);
                // drawMessageLabel gets exactly the same offset as label7, (+320, +398), so both
                // labels sit at the same point.
                drawMessageLabel.Location = new System.Drawing.Point(skinLabel.Location.X + 320, skinLabel.Location.Y + 398);
                // Only Visible changes here; Location and Text stay as they were.
                label1.Visible = false;
                label2.Visible = false;
                label3.Visible = false;
                label4.Visible = false;
                label5.Visible = false;
            }

            /// <summary>
            /// Sets which check boxes this mode offers. Three are moved next to skinLabel, a fixed
            /// set is shown or hidden, and several numbered groups are switched by looping over a
            /// name prefix plus an index.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            {
                CheckBox zero;
                CheckBox one;
                CheckBox two;
                CheckBox three;
                CheckBox four;
                CheckBox five;
                CheckBox six;
                CheckBox seven;
                CheckBox nine;
                CheckBox grand;
                CheckBox major;
                CheckBox cat1;
                CheckBox cat2;
                CheckBox play2T365New;
                CheckBox cat4;
                CheckBox cat5;
                CheckBox cat6;
                CheckBox xxsEven;
                CheckBox neungYhak;
                CheckBox sipYhak;
                CheckBox bakYhak;
                CheckBox pyungyokYhak;
                CheckBox ganYhak;
                CheckBox wiYhak;
                int index;
                CheckBox tyYhak;

                // The skinLabel lookup is repeated in each method instead of being shared, so
                // every method reads the label's Location as it is at that moment.
                Label skinLabel = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(760), true).FirstOrDefault() as Label;

                // Only zero, one and two are repositioned. With skinLabel at (10, 20) they land at
                // (330, 335), (470, 335) and (330, 358).
                zero = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(534), true).FirstOrDefault() as CheckBox;
                zero.Location = new System.Drawing.Point(skinLabel.Location.X + 320, skinLabel.Location.Y + 315);
                one = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(566), true).FirstOrDefault() as CheckBox;
                one.Location = new System.Drawing.Point(skinLabel.Location.X + 460, skinLabel.Location.Y + 315);
                two = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(604), true).FirstOrDefault() as CheckBox;
                two.Location = new System.Drawing.Point(skinLabel.Location.X + 320, skinLabel.Location.Y + 338);
                // The boxes from three through cat5 are only shown or hidden, never moved. Of
                // these, only nine is made visible.
                three = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17496), true).FirstOrDefault() as CheckBox;
                three.Visible = false;
                four = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17536), true).FirstOrDefault() as CheckBox;
                four.Visible = false;
                five = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17578), true).FirstOrDefault() as CheckBox;
                five.Visible = false;
                six = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17618), true).FirstOrDefault() as CheckBox;
                six.Visible = false;
                seven = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17650), true).FirstOrDefault() as CheckBox;
                seven.Visible = false;
                nine = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16722), true).FirstOrDefault() as CheckBox;
                // nine is the single fixed box left visible. ClearContent unchecks it under the
                // name checkBoxZero, since both look it up with key 16722.
                nine.Visible = true;
                grand = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16762), true).FirstOrDefault() as CheckBox;
                grand.Visible = false;
                major = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(370), true).FirstOrDefault() as CheckBox;
                major.Visible = false;
                cat1 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(412), true).FirstOrDefault() as CheckBox;
                cat1.Visible = false;
                cat2 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(446), true).FirstOrDefault() as CheckBox;
                cat2.Visible = false;
                play2T365New = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16806), true).FirstOrDefault() as CheckBox;
                play2T365New.Visible = false;
                cat4 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16844), true).FirstOrDefault() as CheckBox;
                cat4.Visible = false;
                cat5 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(486), true).FirstOrDefault() as CheckBox;
                cat5.Visible = false;

                // The name is built as the string for key 16936 followed by the index, so this
                // covers ten controls suffixed 0 through 9. This is the only numbered group that
                // is made visible.
                for (int nameIndex = 0; nameIndex < 10; nameIndex++)
                {
                    cat6 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16936) + nameIndex, true).FirstOrDefault() as CheckBox;
                    cat6.Visible = true;
                }

                for (int nameIndex = 0; nameIndex < 10; nameIndex++)
                {
                    xxsEven = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16958) + nameIndex, true).FirstOrDefault() as CheckBox;
                    xxsEven.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    bakYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(642) + i, true).FirstOrDefault() as CheckBox;
                    bakYhak.Visible = false;
                }

                for (int nameIndex = 0; nameIndex < 10; nameIndex++)
                {
                    pyungyokYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(666) + nameIndex, true).FirstOrDefault() as CheckBox;
                    pyungyokYhak.Visible = false;
                }

                for (int nameIndex = 0; nameIndex < 10; nameIndex++)
                {
                    ganYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(682) + nameIndex, true).FirstOrDefault() as CheckBox;
                    ganYhak.Visible = false;
                }

                // This group is numbered 1 through 8 instead of starting at 0, giving eight
                // controls. ClearContent uses the same range.
                for (index = 1; index < 9; index++)
                {
                    wiYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16984) + index, true).FirstOrDefault() as CheckBox;
                    wiYhak.Visible = false;
                }

                // This group has 28 members, suffixed 0 through 27.
                for (int nameIndex = 0; nameIndex < 28; nameIndex++)
                {
                    tyYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(704) + nameIndex, true).FirstOrDefault() as CheckBox;
                    tyYhak.Visible = false;
                }

                // This box comes after the loops, and nothing else in the shown code refers to key
                // 16882.
                neungYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16882), true).FirstOrDefault() as CheckBox;
                neungYhak.Visible = false;

                // Three controls, suffixed 0 through 2, are hidden here. ClearContent does not
                // uncheck this group.
                for (int iii = 0; iii < 3; iii++)
                {
                    sipYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(17034) + iii, true).FirstOrDefault() as CheckBox;
                    sipYhak.Visible = false;
                }
            }

            /// <summary>
            /// Positions the three numeric inputs relative to skinLabel and keeps only the first of
            /// five numbered inputs on screen, at a fixed spot.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown onAndOffNumericUpDown;

                NumericUpDown num1 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(3024), true).FirstOrDefault() as NumericUpDown;
                NumericUpDown num2 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(3050), true).FirstOrDefault() as NumericUpDown;
                NumericUpDown num3 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(3096), true).FirstOrDefault() as NumericUpDown;

                // With skinLabel at (10, 20), num1 goes to (330, 382), num2 to (425, 382) and num3
                // to (378, 413).
                Label skinLabel = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(760), true).FirstOrDefault() as Label;// 양식그림
                num1.Location = new System.Drawing.Point(skinLabel.Location.X + 320, skinLabel.Location.Y + 362);
                num2.Location = new System.Drawing.Point(skinLabel.Location.X + 415, skinLabel.Location.Y + 362);
                num3.Location = new System.Drawing.Point(skinLabel.Location.X + 368, skinLabel.Location.Y + 393);

                // The names run from suffix 1 to 5, with no 0. Index 1 is moved to (7, 58) and
                // shown; indexes 2 through 5 are hidden and keep their Location.
                for (int onAndOffIndex = 1; onAndOffIndex <= 5; onAndOffIndex++)
                {
                    onAndOffNumericUpDown = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(3138) + onAndOffIndex, true).FirstOrDefault() as NumericUpDown;
                    // Visible is set to true explicitly, so the first input still appears if an
                    // earlier layout had hidden it.
                    if (onAndOffIndex == 1)
                    {
                        onAndOffNumericUpDown.Location = new System.Drawing.Point(7, 58);
                        onAndOffNumericUpDown.Visible = true;
                    }
                    else
                    {
                        onAndOffNumericUpDown.Visible = false;
                    }
                }
            }

            /// <summary>
            /// 숫자, 구매  버튼 위치 이동
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton()
            {
                // The button is placed at the absolute point (215, 125) and does not follow
                // skinLabel.
                Button numberAndPurchaseButton = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(2760), true).FirstOrDefault() as Button;
                numberAndPurchaseButton.Location = new System.Drawing.Point(215, 125);
            }

            /// <summary>
            /// Puts the rich text box found with key 76 at the fixed point (8, 155). ClearContent
            /// empties this same control.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveRichtextBox()
            {
                RichTextBox richTextBox = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(76), true).FirstOrDefault() as RichTextBox;
                richTextBox.Location = new System.Drawing.Point(8, 155);
            }

            /// <summary>
            /// Anchors the text box to skinLabel, the only control this method moves.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveTextBox()
            {
                TextBox textBox = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(250), true).FirstOrDefault() as TextBox;
                Label skinLabel = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(760), true).FirstOrDefault() as Label;// 양식그림
                // The offset (+320, +363) matches the one ShowAndModifyLabel gives label6
                // vertically, but with a different X offset. With skinLabel at (10, 20) the text
                // box lands at (330, 383).
                textBox.Location = new System.Drawing.Point(skinLabel.Location.X + 320, skinLabel.Location.Y + 363);
            }

            /// <summary>
            /// Resets the mode's inputs: the total-count label text, the rich text box contents,
            /// and the Checked state of the fixed and numbered check boxes. It changes no Location
            /// or Visible values.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                CheckBox checkBoxZero;
                CheckBox checkBoxOne;
                CheckBox checkBoxTwo;
                CheckBox checkBoxThree;
                CheckBox checkBoxFour;
                CheckBox checkBoxFive;
                CheckBox checkBoxSix;
                CheckBox checkBoxSeven;
                CheckBox checkBoxCat6;
                CheckBox checkBoxXXSEven;
                CheckBox checkBoxBakYhak;
                CheckBox checkBoxPyungyokYhak;
                CheckBox checkBoxGanYhak;
                CheckBox checkBoxWiYhak;
                CheckBox checkBoxTyYhak;

                // Uses the same keys, 1728 and 76, that ShowAndModifyLabel and MoveRichtextBox
                // use, so it clears the controls those methods place.
                Label totalCountLabel = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(1728), true).FirstOrDefault() as Label;
                RichTextBox autoTextBox = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(76), true).FirstOrDefault() as RichTextBox;

                // The label text comes from the string table under key 4814, not from a literal.
                totalCountLabel.Text = Protection.StringTable.Get(4814);
                autoTextBox.Text = "";

                // These eight keys are the ones ShowAndHideBar uses for nine through cat5,
                // although the local names here are checkBoxZero to checkBoxSeven. The boxes under
                // keys 534, 566 and 604, and the three-through-seven keys, are not unchecked.
                checkBoxZero = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16722), true).FirstOrDefault() as CheckBox;
                checkBoxZero.Checked = false;
                checkBoxOne = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16762), true).FirstOrDefault() as CheckBox;
                checkBoxOne.Checked = false;
                checkBoxTwo = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(370), true).FirstOrDefault() as CheckBox;
                checkBoxTwo.Checked = false;
                checkBoxThree = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(412), true).FirstOrDefault() as CheckBox;
                checkBoxThree.Checked = false;
                checkBoxFour = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(446), true).FirstOrDefault() as CheckBox;
                checkBoxFour.Checked = false;
                checkBoxFive = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16806), true).FirstOrDefault() as CheckBox;
                checkBoxFive.Checked = false;
                checkBoxSix = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16844), true).FirstOrDefault() as CheckBox;
                checkBoxSix.Checked = false;
                checkBoxSeven = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(486), true).FirstOrDefault() as CheckBox;
                checkBoxSeven.Checked = false;

                // The numbered groups use the same prefixes and index ranges as in ShowAndHideBar.
                // That way a box hidden there is also unchecked here, whether or not it is
                // visible.
                for (int nameIndex = 0; nameIndex < 10; nameIndex++)
                {
                    checkBoxCat6 = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16936) + nameIndex, true).FirstOrDefault() as CheckBox;
                    checkBoxCat6.Checked = false;
                }

                for (int nameIndex = 0; nameIndex < 10; nameIndex++)
                {
                    checkBoxXXSEven = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16958) + nameIndex, true).FirstOrDefault() as CheckBox;
                    checkBoxXXSEven.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    checkBoxBakYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(642) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxBakYhak.Checked = false;
                }

                for (int nameIndex = 0; nameIndex < 10; nameIndex++)
                {
                    checkBoxPyungyokYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(666) + nameIndex, true).FirstOrDefault() as CheckBox;
                    checkBoxPyungyokYhak.Checked = false;
                }

                for (int nameIndex = 0; nameIndex < 10; nameIndex++)
                {
                    checkBoxGanYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(682) + nameIndex, true).FirstOrDefault() as CheckBox;
                    checkBoxGanYhak.Checked = false;
                }

                // This starts at 1 and stops before 9, like the matching loop in ShowAndHideBar,
                // so the name with suffix 0 is never looked up.
                for (int nameIndex = 1; nameIndex < 9; nameIndex++)
                {
                    checkBoxWiYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(16984) + nameIndex, true).FirstOrDefault() as CheckBox;
                    checkBoxWiYhak.Checked = false;
                }

                // This covers all 28 numbered boxes, suffixes 0 through 27, matching the loop that
                // hides them.
                for (int i4 = 0; i4 < 28; i4++)
                {
                    checkBoxTyYhak = this.m_oMainFormObject.Controls.Find(Protection.StringTable.Get(704) + i4, true).FirstOrDefault() as CheckBox;
                    checkBoxTyYhak.Checked = false;
                }
            }
        }

        public partial class AlwaysColorRandNumberTastePlay : iPlayGameStrategy
        {
            /// <summary>
            /// This form reference belongs to the separate nested play-strategy class. The Taste
            /// methods above read their own m_oMainFormObject through this, not this field.
            /// </summary>
            private MainForm m_oMainFormObject;
        }
    }
}
