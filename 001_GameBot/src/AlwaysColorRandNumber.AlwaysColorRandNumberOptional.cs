/*
 * Positions and shows or hides the WinForms controls whose names come from the StrCons Optional
 * constants, for two arrangements: the one set by the OptionalDuplex methods and the one set by
 * the OptionalGroupDuplex methods. Each method finds its controls by name with a recursive search
 * of the form held in m_oMainFormObject, so that form and every named control must exist before
 * any method runs. Most positions are offsets from the location of the label named
 * StrCons.Optional, so moving that label moves these controls with it, while a few controls get
 * fixed coordinates instead. OptionalGroupDuplexLayout is the entry for the group arrangement: it
 * adjusts a button, a prompt box and a panel, then calls the group label, check box, numeric and
 * text box methods in that order. Both arrangements set visibility on the same check boxes and
 * numeric boxes, so applying one fully replaces whatever visibility the other left behind.
 */
using System.Linq;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberOptional : iPlayClass
        {
            /// <summary>
            /// Form searched by every lookup in this class. It is only read here, so it must be
            /// assigned before any of these methods is called, or the first Controls.Find call
            /// throws NullReferenceException.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Duplex arrangement of the check boxes: moves three of them relative to the Optional
            /// label, hides the five numbered boxes, shows the rest and shows all five ranges of
            /// ten indexed boxes. The group version sets visibility on exactly the same controls,
            /// so switching between the two never leaves a stale visible box.
            /// </summary>
            void OptionalDuplexCheckBox()
            {
                // Anchor for the relative positions below. Controls.Find(name, true) searches all
                // nested child controls, and FirstOrDefault takes the first match. If nothing
                // matches, the as-cast yields null and reading Location throws, so the label must
                // exist under this name.
                System.Windows.Forms.Label LabelOptional = m_oMainFormObject.Controls.Find(StrCons.Optional, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.CheckBox CheckBox1Left = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Left, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // With the label at (10, 20), this box goes to (330, 335) and the next one to
                // (470, 335). The left column is X+320 and the right column X+460.
                CheckBox1Left.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 315);
                System.Windows.Forms.CheckBox CheckBox1Right = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Right, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1Right.Location = new System.Drawing.Point(LabelOptional.Location.X + 460, LabelOptional.Location.Y + 315);
                System.Windows.Forms.CheckBox CheckBox2Left = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional2Left, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // Second row, 23 pixels below the first (Y+338 against Y+315). The group
                // arrangement uses the same columns but starts 20 pixels lower.
                CheckBox2Left.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 338);

                // The numbered boxes 1 to 5 belong only to the group arrangement and are hidden
                // here.
                System.Windows.Forms.CheckBox CheckBox1 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1.Visible = false;

                System.Windows.Forms.CheckBox CheckBox2 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional2, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox2.Visible = false;

                System.Windows.Forms.CheckBox CheckBox3 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional3, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox3.Visible = false;

                System.Windows.Forms.CheckBox CheckBox4 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional4, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox4.Visible = false;

                System.Windows.Forms.CheckBox CheckBox5 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional5, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox5.Visible = false;

                // These five single boxes are shown in this arrangement. The group arrangement
                // hides all of them except 0Left.
                System.Windows.Forms.CheckBox CheckBox0Left = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional0Left, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox0Left.Visible = true;
                System.Windows.Forms.CheckBox CheckBox0Right = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional0Right, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox0Right.Visible = true;
                System.Windows.Forms.CheckBox CheckBox1Left2 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Left2, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1Left2.Visible = true;
                System.Windows.Forms.CheckBox CheckBox1Right2 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Right2, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1Right2.Visible = true;
                System.Windows.Forms.CheckBox CheckBox1Left3 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Left3, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1Left3.Visible = true;


                // Each range is ten controls whose names are the constant followed by the digit 0
                // through 9, produced by string + int concatenation. If any one of the ten is
                // missing, the lookup returns null and the loop throws partway, leaving the
                // earlier boxes already changed.
                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional0Left3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = true;
                }

                // Like the next three ranges, this one is shown here and hidden in the group
                // arrangement. Only the 0Left3 range stays visible in both.
                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional0Right3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = true;
                }

                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Right3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = true;
                }

                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional2Right3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = true;
                }

                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional3Right3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = true;
                }
            }
            /// <summary>
            /// Duplex arrangement of the numeric boxes: three boxes go to offsets from the Optional
            /// label, and the five indexed boxes are all made visible.
            /// </summary>
            void OptionalDuplexNumericUpDown()
            {
                System.Windows.Forms.Label LabelOptional = m_oMainFormObject.Controls.Find(StrCons.Optional, true).FirstOrDefault() as System.Windows.Forms.Label;

                // Same row as NumericUpDownOptionalMiddle (Y+362) but 95 pixels to its left. The
                // MiddleMiddle box sits 31 pixels lower, between the two columns at X+368.
                System.Windows.Forms.NumericUpDown NumericLeftLeft = m_oMainFormObject.Controls.Find(StrCons.NumericUpDownOptionalLeftLeft, true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                NumericLeftLeft.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 362);

                System.Windows.Forms.NumericUpDown NumericUpDown4 = m_oMainFormObject.Controls.Find(StrCons.NumericUpDownOptionalMiddle, true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                NumericUpDown4.Location = new System.Drawing.Point(LabelOptional.Location.X + 415, LabelOptional.Location.Y + 362);

                System.Windows.Forms.NumericUpDown NumericUpDown3 = m_oMainFormObject.Controls.Find(StrCons.NumericUpDownOptionalMiddleMiddle, true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                NumericUpDown3.Location = new System.Drawing.Point(LabelOptional.Location.X + 368, LabelOptional.Location.Y + 393);

                // Indexes 1 to 5 are appended to NumericUpDownOptionalLeft, giving names that end
                // in the digit 1 through 5. Only the first two get new positions, and those are
                // fixed coordinates, not offsets from the label.
                for (int i = 1; i <= 5; ++i)
                {
                    System.Windows.Forms.NumericUpDown TempNumericUpDown = m_oMainFormObject.Controls.Find(StrCons.NumericUpDownOptionalLeft + i, true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                    // The two coordinates are 60 pixels apart vertically: (7, 58) and (7, 118).
                    // Boxes 3 to 5 keep whatever location they already had.
                    if (i == 1)
                    {
                        TempNumericUpDown.Location = new System.Drawing.Point(7, 58);
                    }
                    if (i == 2)
                    {
                        TempNumericUpDown.Location = new System.Drawing.Point(7, 118);
                    }
                    // In this arrangement all five are shown. The group arrangement shows only
                    // index 1.
                    TempNumericUpDown.Visible = true;
                }
            }
            /// <summary>
            /// Places the text box at the left column, 363 pixels below the Optional label.
            /// </summary>
            void OptionalDuplexTextBox()
            {
                System.Windows.Forms.TextBox TextBox1 = m_oMainFormObject.Controls.Find(StrCons.TextBoxOptional, true).FirstOrDefault() as System.Windows.Forms.TextBox;

                System.Windows.Forms.Label LabelOptional = m_oMainFormObject.Controls.Find(StrCons.Optional, true).FirstOrDefault() as System.Windows.Forms.Label;

                // Same offset pattern as the other controls: with the label at (0, 0) the box
                // lands at (320, 363).
                TextBox1.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 363);
            }
            /// <summary>
            /// Entry point for the group arrangement. It fixes the button, prompt box and panel at
            /// absolute coordinates first, then delegates the remaining controls to the four group
            /// methods.
            /// </summary>
            void OptionalGroupDuplexLayout()
            {
                System.Windows.Forms.Button buttonOptionalSec = m_oMainFormObject.Controls.Find(StrCons.ButtonOptional, true).FirstOrDefault() as System.Windows.Forms.Button;
                System.Windows.Forms.RichTextBox richTextBoxPrompt = m_oMainFormObject.Controls.Find(StrCons.RichTextBoxPrompt, true).FirstOrDefault() as System.Windows.Forms.RichTextBox;
                System.Windows.Forms.Panel panelOptional = m_oMainFormObject.Controls.Find(StrCons.PanelOptional, true).FirstOrDefault() as System.Windows.Forms.Panel;

                // These are fixed coordinates inside their parent containers, not offsets from the
                // Optional label. The prompt box sits 30 pixels below the button's top edge.
                buttonOptionalSec.Location = new System.Drawing.Point(215, 125);
                richTextBoxPrompt.Location = new System.Drawing.Point(8, 155);
                // The panel is resized to 298 by 210. Its child controls that fall outside this
                // area are clipped unless the panel scrolls.
                panelOptional.Size = new System.Drawing.Size(298, 210);

                // Each of these calls does its own lookup of the Optional label and reads its
                // current location.
                OptionalGroupDuplexLabel();
                OptionalGroupDuplexCheckBox();
                OptionalGroupDuplexNumericUpDown();
                OptionalGroupDuplexTextBox();
            }
            /// <summary>
            /// Group arrangement of the labels: some get absolute coordinates, some get offsets
            /// from the Optional label, and five are hidden.
            /// </summary>
            void OptionalGroupDuplexLabel()
            {
                // Every relative placement in this method adds its offset to this label's current
                // Location, so this label must be positioned before the call.
                System.Windows.Forms.Label LabelOptional = m_oMainFormObject.Controls.Find(StrCons.Optional, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalMiddleLeftForLastAddLabel = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalMiddleLeftForLastAdd, true).FirstOrDefault() as System.Windows.Forms.Label;
                System.Windows.Forms.Label LabelOptionalMiddleRightForLastAddLabel = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalMiddleRightForLastAdd, true).FirstOrDefault() as System.Windows.Forms.Label;
                System.Windows.Forms.Label LabelOptionalMiddleLeftLabel = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalMiddleLeft, true).FirstOrDefault() as System.Windows.Forms.Label;
                System.Windows.Forms.Label LabelOptionalMiddleRightLabel = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalMiddleRight, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalLeftLeftLeft = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalLeftLeftLeft, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalLeftLeftRight = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalLeftLeftRight, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalRightLeft = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalRightLeftMore, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalMiddle = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalMiddle, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalRightRight = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalRightRight, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalLeftLeftRightForLastAdd = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalLeftLeftRightForLastAdd, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalLeftLeftLeftForLastAdd = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalLeftLeftLeftForLastAdd, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.Label LabelOptionalLeftMiddle = m_oMainFormObject.Controls.Find(StrCons.LabelOptionalLeftMiddle, true).FirstOrDefault() as System.Windows.Forms.Label;


                // These four use fixed coordinates inside their container. The first two are 60
                // pixels apart, matching the fixed positions given to numeric boxes 1 and 2.
                LabelOptionalMiddleLeftForLastAddLabel.Location = new System.Drawing.Point(3, 33);
                LabelOptionalMiddleRightForLastAddLabel.Location = new System.Drawing.Point(3, 93);
                LabelOptionalLeftLeftRight.Location = new System.Drawing.Point(5, 100);
                // The control found under LabelOptionalRightLeftMore is stored in the variable
                // named LabelOptionalRightLeft and placed at (5, 130).
                LabelOptionalRightLeft.Location = new System.Drawing.Point(5, 130);
                // These five are offsets from the Optional label. For example, with the label at
                // (0, 0), LabelOptionalMiddle goes to (375, 386), just below the MiddleMiddle
                // numeric box at Y+416 less 30.
                LabelOptionalMiddle.Location = new System.Drawing.Point(LabelOptional.Location.X + 375, LabelOptional.Location.Y + 386);
                LabelOptionalRightRight.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 424);
                LabelOptionalLeftLeftRightForLastAdd.Location = new System.Drawing.Point(LabelOptional.Location.X + 450, LabelOptional.Location.Y + 424);
                LabelOptionalLeftLeftLeftForLastAdd.Location = new System.Drawing.Point(LabelOptional.Location.X + 390, LabelOptional.Location.Y + 336);
                LabelOptionalLeftMiddle.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 418);

                // The two ForLastAdd labels are positioned above and then hidden, so they keep
                // those positions for whenever they are shown again.
                LabelOptionalMiddleLeftForLastAddLabel.Visible = false;
                LabelOptionalMiddleRightForLastAddLabel.Visible = false;
                LabelOptionalMiddleLeftLabel.Visible = false;
                LabelOptionalMiddleRightLabel.Visible = false;
                LabelOptionalLeftLeftLeft.Visible = false;
            }
            /// <summary>
            /// Group arrangement of the check boxes. It is the mirror of OptionalDuplexCheckBox:
            /// the same three boxes are repositioned 20 pixels lower, the numbered boxes 1 to 5 are
            /// shown, and only one of the five indexed ranges stays visible.
            /// </summary>
            void OptionalGroupDuplexCheckBox()
            {
                System.Windows.Forms.Label LabelOptional = m_oMainFormObject.Controls.Find(StrCons.Optional, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.CheckBox CheckBox1Left = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Left, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // Group rows sit at Y+335 and Y+358, 20 pixels lower than the duplex rows at Y+315
                // and Y+338. The columns are unchanged at X+320 and X+460.
                CheckBox1Left.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 335);
                System.Windows.Forms.CheckBox CheckBox1Right = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Right, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1Right.Location = new System.Drawing.Point(LabelOptional.Location.X + 460, LabelOptional.Location.Y + 335);
                System.Windows.Forms.CheckBox CheckBox2Left = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional2Left, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox2Left.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 358);

                // Hides the three boxes that only the duplex arrangement shows.
                // CheckBoxOptional0Left is the one single box visible in both arrangements, while
                // 0Right is hidden here.
                System.Windows.Forms.CheckBox CheckBox1Left2 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Left2, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1Left2.Visible = false;
                System.Windows.Forms.CheckBox CheckBox1Right2 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Right2, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1Right2.Visible = false;
                System.Windows.Forms.CheckBox CheckBox1Left3 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Left3, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1Left3.Visible = false;
                System.Windows.Forms.CheckBox CheckBox1 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox1.Visible = true;
                System.Windows.Forms.CheckBox CheckBox2 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional2, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox2.Visible = true;
                System.Windows.Forms.CheckBox CheckBox0Left = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional0Left, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox0Left.Visible = true;

                System.Windows.Forms.CheckBox CheckBox0Right = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional0Right, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox0Right.Visible = false;
                System.Windows.Forms.CheckBox CheckBox3 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional3, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox3.Visible = true;
                System.Windows.Forms.CheckBox CheckBox4 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional4, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox4.Visible = true;
                System.Windows.Forms.CheckBox CheckBox5 = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional5, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                CheckBox5.Visible = true;

                // The 0Left3 range (names ending in 0 through 9) is the only indexed range kept
                // visible in this arrangement.
                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional0Left3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = true;
                }

                // The other four ranges are hidden. As in the duplex method, a missing name in any
                // range throws and stops the method partway.
                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional0Right3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = false;
                }

                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional1Right3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = false;
                }

                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional2Right3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = false;
                }

                for (int i = 0; i < 10; ++i)
                {
                    System.Windows.Forms.CheckBox BoxTemp = m_oMainFormObject.Controls.Find(StrCons.CheckBoxOptional3Right3 + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    BoxTemp.Visible = false;
                }
            }
            /// <summary>
            /// Group arrangement of the numeric boxes: the same three relative placements as the
            /// duplex version but 23 pixels lower, and only the first indexed box is left visible.
            /// </summary>
            void OptionalGroupDuplexNumericUpDown()
            {
                System.Windows.Forms.Label LabelOptional = m_oMainFormObject.Controls.Find(StrCons.Optional, true).FirstOrDefault() as System.Windows.Forms.Label;

                System.Windows.Forms.NumericUpDown NumericLeftLeft = m_oMainFormObject.Controls.Find(StrCons.NumericUpDownOptionalLeftLeft, true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                // With the label at (0, 0), this box is at (320, 385), NumericUpDownOptionalMiddle
                // at (415, 385) and MiddleMiddle at (368, 416). Each is 23 pixels below its duplex
                // position.
                NumericLeftLeft.Location = new System.Drawing.Point(LabelOptional.Location.X + 320, LabelOptional.Location.Y + 385);

                System.Windows.Forms.NumericUpDown NumericUpDown4 = m_oMainFormObject.Controls.Find(StrCons.NumericUpDownOptionalMiddle, true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                NumericUpDown4.Location = new System.Drawing.Point(LabelOptional.Location.X + 415, LabelOptional.Location.Y + 385);

                System.Windows.Forms.NumericUpDown NumericUpDown3 = m_oMainFormObject.Controls.Find(StrCons.NumericUpDownOptionalMiddleMiddle, true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                NumericUpDown3.Location = new System.Drawing.Point(LabelOptional.Location.X + 368, LabelOptional.Location.Y + 416);



                // Same name pattern and fixed positions for indexes 1 and 2 as in the duplex
                // version. Box 2 is still moved to (7, 118) even though it is hidden just below.
                for (int i = 1; i <= 5; ++i)
                {
                    System.Windows.Forms.NumericUpDown TempNumericUpDown = m_oMainFormObject.Controls.Find(StrCons.NumericUpDownOptionalLeft + i, true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                    if (i == 1)
                    {
                        TempNumericUpDown.Location = new System.Drawing.Point(7, 58);
                    }
                    if (i == 2)
                    {
                        TempNumericUpDown.Location = new System.Drawing.Point(7, 118);
                    }
                    // Only index 1 stays visible, and indexes 2 to 5 are hidden. Because the
                    // duplex version shows all five, switching arrangements always rewrites the
                    // visibility of every box in the range.
                    if (1 == i)
                    {
                        TempNumericUpDown.Visible = true;
                    }
                    else
                    {
                        TempNumericUpDown.Visible = false;
                    }
                }

            }
        }
    }
}
