/*
 * Switches one shared set of form controls between three panel layouts by finding each control by
 * name on the main form and setting its position, visibility and, in one layout, label text. All
 * three methods work on the same controls: three choice labels, an add button, a rich text box,
 * two status labels, four single check boxes, three rows of ten indexed check boxes, a row of 28,
 * up to three numbered spinners and a row of three check boxes. Anything a call leaves untouched
 * keeps the state from the previous call. Lookups are used without null checks, so a missing or
 * mistyped control throws part way through.
 */
namespace GameBot
{
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Drawing;
    using System.Linq;

    internal partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Compact layout: the status controls move up by emiMoveY, all check box rows and
            /// choice labels are hidden, and only spinner 1 and the three-box row are shown at the
            /// top. NoInlining keeps the JIT from inlining this method into its caller.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            void TheFirstThreeSpecialNumberLayout()
            {
                // Controls.Find with true also searches nested containers. FirstOrDefault gives
                // null when no control has the name, and the as cast gives null when the control
                // is another type, so the property set below would throw.
                Label labelChoiceBlue = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17422), true).FirstOrDefault() as Label;
                Label labelChoiceRed = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17446), true).FirstOrDefault() as Label;
                Label labelChoiceDuplexHappen = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17472), true).FirstOrDefault() as Label;
                Button buttonAddChoiceTable = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(2760), true).FirstOrDefault() as Button;
                RichTextBox richTextBoxCodeSet = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(76), true).FirstOrDefault() as RichTextBox;
                Label labelMissingSpecialNumber = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(1728), true).FirstOrDefault() as Label;
                Label labelCurrentMissingData2 = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(1768), true).FirstOrDefault() as Label;
                // Shift applied to the unshifted coordinates used in TheFirstThreeDuplexLayout:
                // 215 becomes 70 for the first status label, 245 becomes 100, the text box goes
                // from 270 to 125 and the button from 240 to 95.
                int emiMoveY = 145;

                labelMissingSpecialNumber.Location = new Point(8, 215 - emiMoveY);
                labelCurrentMissingData2.Location = new Point(8, 245 - emiMoveY);
                richTextBoxCodeSet.Location = new Point(8, 270 - emiMoveY);
                buttonAddChoiceTable.Location = new Point(215, 240 - emiMoveY);
                // The choice labels are only hidden here. Their text stays whatever
                // TheFirstThreeDuplexLayout last assigned.
                labelChoiceBlue.Visible = false;
                labelChoiceRed.Visible = false;
                labelChoiceDuplexHappen.Visible = false;
                // One variable is reused for every single and indexed check box, because only its
                // Visible flag is set after each lookup.
                CheckBox checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16722), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = false;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16762), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = false;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(370), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = false;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(486), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = false;

                // Each indexed row is found by a name prefix plus the decimal index, so prefix0
                // through prefix9. If a row has fewer controls, the loop throws at the first
                // missing name.
                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16936) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16958) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(642) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
                // The row of 28 is hidden in this layout and in both of the others.
                for (int i = 0; i < 28; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(704) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
                // Runs once, for spinner 1 only. Spinners 2 and 3 are not touched, so if
                // TheFirstThreeDuplexLayout ran before, they stay visible here.
                for (int i = 1; i <= 1; i++)
                {
                    NumericUpDown numericUpDownMarquee = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(3138) + i, true).FirstOrDefault() as NumericUpDown;
                    numericUpDownMarquee.Location = new Point(7, 35);
                    numericUpDownMarquee.Visible = true;
                }
                // The three-box row sits at y 35 beside spinner 1, with x at 85, 145 and 205 for i
                // = 0, 1, 2. This is the only layout that shows this row.
                for(int i = 0; i < 3; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17034) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Location = new Point(85 + 60 * i, 35);
                    checkBoxCheckChoice.Visible = true;
                }
            }

            /// <summary>
            /// Full layout: the status controls return to their unshifted positions, the choice
            /// labels get text and are shown, all three ten-box rows and all three spinners are
            /// visible, and the three-box row is hidden.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            void TheFirstThreeDuplexLayout()
            {
                CheckBox checkBoxCheckChoice;
                NumericUpDown numericUpDownMarquee;
                Label labelChoiceBlue = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17422), true).FirstOrDefault() as Label;
                Label labelChoiceRed = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17446), true).FirstOrDefault() as Label;
                Label labelChoiceDuplexHappen = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17472), true).FirstOrDefault() as Label;
                Button buttonAddChoiceTable = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(2760), true).FirstOrDefault() as Button;
                RichTextBox richTextBoxCodeSet = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(76), true).FirstOrDefault() as RichTextBox;
                Label labelMissingSpecialNumber = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(1728), true).FirstOrDefault() as Label;
                Label labelCurrentMissingData2 = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(1768), true).FirstOrDefault() as Label;
                labelMissingSpecialNumber.Location = new Point(8, 215);
                labelCurrentMissingData2.Location = new Point(8, 245);
                richTextBoxCodeSet.Location = new Point(8, 270);
                buttonAddChoiceTable.Location = new Point(215, 240);
                // Only this layout assigns the label text. The other two layouts just hide the
                // labels, so this text stays in place until this method runs again.
                labelChoiceBlue.Text = EncodedStrings.Reader.Get(17756);
                labelChoiceRed.Text = EncodedStrings.Reader.Get(17768);
                labelChoiceDuplexHappen.Text = EncodedStrings.Reader.Get(4614);
                labelChoiceBlue.Visible = true;
                labelChoiceRed.Visible = true;
                labelChoiceDuplexHappen.Visible = true;
                // The first three single check boxes are shown.
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16722), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = true;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16762), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = true;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(370), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = true;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(486), true).FirstOrDefault() as CheckBox;
                // The fourth single check box stays hidden, as it does in every layout.
                checkBoxCheckChoice.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16936) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16958) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(642) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = true;
                }
                // The row of 28 stays hidden even in the full layout.
                for (int i = 0; i < 28; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(704) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
                // All three spinners are shown, but only spinner 1 is moved, to y 58, which is 23
                // below its y 35 in the compact layout. Spinners 2 and 3 keep whatever position
                // they already had.
                for (int i = 1; i <= 3; i++)
                {
                    numericUpDownMarquee = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(3138) + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                        numericUpDownMarquee.Location = new Point(7, 58);
                    numericUpDownMarquee.Visible = true;
                }
                // Hides the row that the compact layout shows, so the two layouts do not overlap
                // at the top of the panel.
                for (int i = 0; i < 3; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17034) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
            }

            /// <summary>
            /// Middle layout: one ten-box row, spinner 1 and the first single check box are shown,
            /// and the status controls sit at y 95 to 145. That places them between the compact
            /// positions (70 to 125) and the full ones (215 to 270).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            void TheFirstThreeGroupDuplexLayout()
            {
                CheckBox checkBoxCheckChoice;
                NumericUpDown numericUpDownMarquee;
                Label labelChoiceBlue = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17422), true).FirstOrDefault() as Label;
                Label labelChoiceRed = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17446), true).FirstOrDefault() as Label;
                Label labelChoiceDuplexHappen = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17472), true).FirstOrDefault() as Label;
                Button buttonAddChoiceTable = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(2760), true).FirstOrDefault() as Button;
                RichTextBox richTextBoxCodeSet = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(76), true).FirstOrDefault() as RichTextBox;
                Label labelMissingSpecialNumber = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(1728), true).FirstOrDefault() as Label;
                Label labelCurrentMissingData2 = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(1768), true).FirstOrDefault() as Label;
                // As in the compact layout, the labels are hidden but their text is not cleared.
                labelChoiceBlue.Visible = false;
                labelChoiceRed.Visible = false;
                labelChoiceDuplexHappen.Visible = false;
                // These are fixed positions, not derived from an offset. The first status label at
                // 95 is 25 below its compact y of 70, and the button at 115 is 20 below its
                // compact y of 95.
                labelMissingSpecialNumber.Location = new Point(8, 95);
                labelCurrentMissingData2.Location = new Point(8, 120);
                richTextBoxCodeSet.Location = new Point(8, 145);
                buttonAddChoiceTable.Location = new Point(215, 115);
                // Only the first single check box is shown. Unlike TheFirstThreeDuplexLayout, the
                // second and third are hidden too.
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16722), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = true;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16762), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = false;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(370), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = false;
                checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(486), true).FirstOrDefault() as CheckBox;
                checkBoxCheckChoice.Visible = false;

                // Only the first ten-box row is shown. The second and third rows are hidden by the
                // next two loops.
                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16936) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(16958) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(642) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
                for (int i = 0; i < 28; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(704) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }

                // Unlike the compact layout, spinners 2 and 3 are hidden explicitly, so their
                // visibility here does not depend on which layout ran before.
                for (int i = 1; i <= 3; i++)
                {
                    numericUpDownMarquee = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(3138) + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        numericUpDownMarquee.Location = new Point(7, 58);
                        numericUpDownMarquee.Visible = true;
                    }
                    else
                    {
                        numericUpDownMarquee.Visible = false;
                    }
                }
                // The three-box row is hidden, as in TheFirstThreeDuplexLayout.
                for (int i = 0; i < 3; i++)
                {
                    checkBoxCheckChoice = m_oMainFormObject.Controls.Find(EncodedStrings.Reader.Get(17034) + i, true).FirstOrDefault() as CheckBox;
                    checkBoxCheckChoice.Visible = false;
                }
            }
        }
    }
}
