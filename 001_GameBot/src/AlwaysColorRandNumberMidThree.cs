/*
 * Rearranges the main form's controls for three number-picking layouts and places the chip labels.
 * Each layout method looks up controls by name anywhere in the form's control tree. It moves a few
 * shared controls (the two lottery labels, the rich text box, the R10 button and the first
 * NumericUpDown) to coordinates for its mode. It then sets Visible on each checkbox family it
 * touches, so running one layout after another replaces the previous mode's visibility. The
 * layouts share no state besides the form itself; only the added-value layout also reads input,
 * the combo box's current selection. ShowAndModifyLabel places chip labels by offsets from
 * Main39Group_label and hides the chip recycling pair.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using LitJson;
using System.Security.Cryptography;
using CefSharp.WinForms;
using System.Management;
using System.Runtime.CompilerServices;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberMidThree : iPlayClass
        {
            /// <summary>
            /// Duplex layout: shows and sets the texts of the three title labels, shows the Tow,
            /// Three and One1CheckBox rows of ten boxes each and all three NumericUpDown controls,
            /// and hides the 28 Odds10Num and three Odds10Name boxes. Every lookup ends in
            /// FirstOrDefault with an as cast, so a control that is missing or has another type
            /// comes back null and the first member access on it throws NullReferenceException;
            /// each named control must exist with the expected type.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TheFirstThreeDuplexLayout()
            {
                // Controls.Find with true also searches nested containers, so these controls may
                // sit inside any panel or group box; only the first control with the matching name
                // is used.
                Label _TopTitleLabelControl = this.m_oMainFormObject.Controls.Find("title1_label", true).FirstOrDefault() as Label;
                Label _BottomTitleLabelControl = this.m_oMainFormObject.Controls.Find("title2_label", true).FirstOrDefault() as Label;
                Label _One1LabelControl = this.m_oMainFormObject.Controls.Find("One1_label", true).FirstOrDefault() as Label;
                Button _Btn10ControlControl = this.m_oMainFormObject.Controls.Find("R10_btn", true).FirstOrDefault() as Button;
                RichTextBox _PrintTextBoxControl = this.m_oMainFormObject.Controls.Find("richTextBox1", true).FirstOrDefault() as RichTextBox;
                Label _LoteryTowControl = this.m_oMainFormObject.Controls.Find("loteryTow", true).FirstOrDefault() as Label;
                Label _LoteryThreeControl = this.m_oMainFormObject.Controls.Find("loteryThree", true).FirstOrDefault() as Label;

                // The lottery labels, text box and button sit lower here (y from 215 to 270) than
                // in the group layout, which leaves room for the visible title labels and three
                // check rows above them.
                _LoteryTowControl.Location = new Point(8, 215);
                _LoteryThreeControl.Location = new Point(8, 245);
                _PrintTextBoxControl.Location = new Point(8, 270);
                _Btn10ControlControl.Location = new Point(215, 240);
                _TopTitleLabelControl.Text = "選號程式(模擬)";
                _One1LabelControl.Text = "賠率10號";
                _BottomTitleLabelControl.Text = "賠率10號";
                _TopTitleLabelControl.Visible = true;
                _One1LabelControl.Visible = true;
                _BottomTitleLabelControl.Visible = true;

                // One variable is reused for every checkbox below; each Find replaces the
                // reference before Visible is set, so nothing here keeps earlier boxes.
                CheckBox _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds3to1_7Name", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = true;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds3to1_8Name", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = true;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Set8Num2CheckBox", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = true;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Set8Num3CheckBox", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = false;

                // Names are built by appending the index, Tow0 through Tow9; if one of them is
                // absent the method throws partway, and the controls already changed keep their
                // new state.
                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Tow" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = true;
                }

                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Three" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = true;
                }

                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("One1CheckBox" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = true;
                }

                // The Odds10Num boxes are hidden, but their Text keeps whatever the added-value
                // layout last wrote.
                for (int iLoopCount = 0; iLoopCount < 28; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds10Num" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }

                NumericUpDown _NumericUpDownControl;
                // The loop runs 1 to 3 rather than 0 to 9. Only NumericUpDown1 is moved; the other
                // two keep their designer positions and are just made visible.
                for (int iLoopCount = 1; iLoopCount <= 3; iLoopCount++)
                {
                    _NumericUpDownControl = this.m_oMainFormObject.Controls.Find("NumericUpDown" + iLoopCount, true).FirstOrDefault() as NumericUpDown;
                    if (iLoopCount == 1)
                    {
                        _NumericUpDownControl.Location = new Point(7, 58);
                    }
                    _NumericUpDownControl.Visible = true;
                }

                for (int iLoopCount = 0; iLoopCount < 3; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds10Name" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }
            }
            /// <summary>
            /// Group duplex layout: hides the three title labels and moves the shared controls up.
            /// Among the option boxes it shows only Odds3to1_7Name, among the rows only Tow, and
            /// among the NumericUpDown controls only the first. Because every other family is set
            /// hidden explicitly, switching from the duplex or added-value layout leaves none of
            /// their rows showing.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TheFirstThreeGroupDuplexLayout()
            {
                Label _TopTitleLabelControl = this.m_oMainFormObject.Controls.Find("title1_label", true).FirstOrDefault() as Label;
                Label _BottomTitleLabelControl = this.m_oMainFormObject.Controls.Find("title2_label", true).FirstOrDefault() as Label;
                Label _One1LabelControl = this.m_oMainFormObject.Controls.Find("One1_label", true).FirstOrDefault() as Label;
                Button _Btn10ControlControl = this.m_oMainFormObject.Controls.Find("R10_btn", true).FirstOrDefault() as Button;
                RichTextBox _PrintTextBoxControl = this.m_oMainFormObject.Controls.Find("richTextBox1", true).FirstOrDefault() as RichTextBox;
                Label _LoteryTowControl = this.m_oMainFormObject.Controls.Find("loteryTow", true).FirstOrDefault() as Label;
                Label _LoteryThreeControl = this.m_oMainFormObject.Controls.Find("loteryThree", true).FirstOrDefault() as Label;

                _TopTitleLabelControl.Visible = false;
                _One1LabelControl.Visible = false;
                _BottomTitleLabelControl.Visible = false;

                // These positions are 120 to 125 pixels higher than in the duplex layout (215 to
                // 95, 270 to 145), filling the space freed by the hidden titles and the hidden
                // Three and One1 rows.
                _LoteryTowControl.Location = new Point(8, 95);
                _LoteryThreeControl.Location = new Point(8, 120);
                _PrintTextBoxControl.Location = new Point(8, 145);
                _Btn10ControlControl.Location = new Point(215, 115);

                CheckBox _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds3to1_7Name", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = true;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds3to1_8Name", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = false;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Set8Num2CheckBox", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = false;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Set8Num3CheckBox", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = false;

                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Tow" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = true;
                }

                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Three" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }

                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("One1CheckBox" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }

                for (int iLoopCount = 0; iLoopCount < 28; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds10Num" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }

                NumericUpDown _NumericUpDownControl;
                for (int iLoopCount = 1; iLoopCount <= 3; iLoopCount++)
                {
                    _NumericUpDownControl = this.m_oMainFormObject.Controls.Find("NumericUpDown" + iLoopCount, true).FirstOrDefault() as NumericUpDown;
                    // Unlike the duplex layout, the else branch hides NumericUpDown2 and 3, so
                    // after this method only the first one is visible, at (7, 58).
                    if (iLoopCount == 1)
                    {
                        _NumericUpDownControl.Location = new Point(7, 58);
                        _NumericUpDownControl.Visible = true;
                    }
                    else
                    {
                        _NumericUpDownControl.Visible = false;
                    }
                }

                for (int iLoopCount = 0; iLoopCount < 3; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds10Name" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }
            }
            /// <summary>
            /// Added-value layout: hides the titles, all three ten-box rows and three of the four
            /// option boxes. It shows Set8Num3CheckBox and fills the Odds10Num boxes according to
            /// the text chosen in comboBox1. It places NumericUpDown1 higher than the other layouts
            /// and hides the other two.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TheFirstThreeAddesValueLayout()
            {
                Label _TopTitleLabelControl = this.m_oMainFormObject.Controls.Find("title1_label", true).FirstOrDefault() as Label;
                Label _BottomTitleLabelControl = this.m_oMainFormObject.Controls.Find("title2_label", true).FirstOrDefault() as Label;
                Label _One1LabelControl = this.m_oMainFormObject.Controls.Find("One1_label", true).FirstOrDefault() as Label;
                Button _Btn10ControlControl = this.m_oMainFormObject.Controls.Find("R10_btn", true).FirstOrDefault() as Button;
                RichTextBox _PrintTextBoxControl = this.m_oMainFormObject.Controls.Find("richTextBox1", true).FirstOrDefault() as RichTextBox;
                Label _LoteryTowControl = this.m_oMainFormObject.Controls.Find("loteryTow", true).FirstOrDefault() as Label;
                Label _LoteryThreeControl = this.m_oMainFormObject.Controls.Find("loteryThree", true).FirstOrDefault() as Label;
                // comboBox1 is used only for its selected text, which picks how many Odds10Num
                // boxes appear and how they are labelled.
                ComboBox _ComboBoxControl = this.m_oMainFormObject.Controls.Find("comboBox1", true).FirstOrDefault() as ComboBox;

                _TopTitleLabelControl.Visible = false;
                _One1LabelControl.Visible = false;
                _BottomTitleLabelControl.Visible = false;

                _LoteryTowControl.Location = new Point(8, 220);
                _LoteryThreeControl.Location = new Point(8, 250);
                _PrintTextBoxControl.Location = new Point(8, 275);
                _Btn10ControlControl.Location = new Point(215, 245);

                // Set8Num3CheckBox is the only one of these four option boxes this layout shows;
                // the duplex and group layouts hide it.
                CheckBox _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds3to1_7Name", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = false;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds3to1_8Name", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = false;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Set8Num2CheckBox", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = false;
                _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Set8Num3CheckBox", true).FirstOrDefault() as CheckBox;
                _CheckBoxOdds3to1_7NameControl.Visible = true;

                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Tow" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }

                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Three" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }

                for (int iLoopCount = 0; iLoopCount < 10; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("One1CheckBox" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }
                // SelectedItem must be non-null; with no selection, ToString is called on null and
                // throws before any Odds10Num box or NumericUpDown is updated.
                string strText = _ComboBoxControl.SelectedItem.ToString();
                // For any text other than the two cases, neither branch runs and the Odds10Num
                // boxes keep their earlier visibility and text; after the duplex or group layout
                // that means they stay hidden.
                switch (strText)
                {
                    case "三星跨度":
                        // All 28 boxes are shown, each labelled with its own index, so Odds10Num0
                        // reads "0" and Odds10Num27 reads "27".
                        for (int iLoopCount = 0; iLoopCount < 28; iLoopCount++)
                        {
                            _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds10Num" + iLoopCount, true).FirstOrDefault() as CheckBox;
                            _CheckBoxOdds3to1_7NameControl.Visible = true;
                            _CheckBoxOdds3to1_7NameControl.Text = "" + iLoopCount;
                        }
                        break;
                    case "三星跨度組態":
                        for (int iLoopCount = 0; iLoopCount < 28; iLoopCount++)
                        {
                            _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds10Num" + iLoopCount, true).FirstOrDefault() as CheckBox;
                            // Only the first 26 boxes are used, labelled one above their index:
                            // Odds10Num0 reads "1" and Odds10Num25 reads "26".
                            if (iLoopCount < 26)
                            {
                                _CheckBoxOdds3to1_7NameControl.Visible = true;
                                _CheckBoxOdds3to1_7NameControl.Text = "" + (iLoopCount + 1);
                            }
                            else
                            {
                                // Boxes 26 and 27 are hidden explicitly so that, after the 28-box
                                // case, they do not stay visible with their old labels "26" and
                                // "27".
                                _CheckBoxOdds3to1_7NameControl.Visible = false;
                            }
                        }
                        break;
                }
                NumericUpDown _NumericUpDownControl;
                for (int iLoopCount = 1; iLoopCount <= 3; iLoopCount++)
                {
                    _NumericUpDownControl = this.m_oMainFormObject.Controls.Find("NumericUpDown" + iLoopCount, true).FirstOrDefault() as NumericUpDown;
                    if (iLoopCount == 1)
                    {
                        // NumericUpDown1 goes to y 35 here, 23 pixels above the y 58 used by the
                        // other two layouts.
                        _NumericUpDownControl.Location = new Point(7, 35);
                        _NumericUpDownControl.Visible = true;
                    }
                    else
                    {
                        _NumericUpDownControl.Visible = false;
                    }
                }

                // All three layouts hide the three Odds10Name boxes.
                for (int iLoopCount = 0; iLoopCount < 3; iLoopCount++)
                {
                    _CheckBoxOdds3to1_7NameControl = this.m_oMainFormObject.Controls.Find("Odds10Name" + iLoopCount, true).FirstOrDefault() as CheckBox;
                    _CheckBoxOdds3to1_7NameControl.Visible = false;
                }
            }
            /// <summary>
            /// Places the two title labels at fixed points and four chip-related labels at fixed
            /// offsets from Main39Group_label, then hides the chip recycling label and its value
            /// label. The title positions set here hold across layout changes because the layout
            /// methods change only the titles' Visible and Text.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                Label _Main39GroupLabelControl = this.m_oMainFormObject.Controls.Find("Main39Group_label", true).FirstOrDefault() as Label;
                Label _TopTitleLabelControl = this.m_oMainFormObject.Controls.Find("title1_label", true).FirstOrDefault() as Label;
                Label _BottomTitleLabelControl = this.m_oMainFormObject.Controls.Find("title2_label", true).FirstOrDefault() as Label;
                Label _ChipRecyclingLableControl = this.m_oMainFormObject.Controls.Find("chipRecyclingLable", true).FirstOrDefault() as Label;
                Label _ChipRecyclingShowLableControl = this.m_oMainFormObject.Controls.Find("chipRecycling", true).FirstOrDefault() as Label;
                Label _ChipMaxCountLableControl = this.m_oMainFormObject.Controls.Find("chipMaxCountLable", true).FirstOrDefault() as Label;
                Label _ChipMaxCountShowLableControl = this.m_oMainFormObject.Controls.Find("chipMaxCount", true).FirstOrDefault() as Label;
                Label _ChipLableControl = this.m_oMainFormObject.Controls.Find("chipLable", true).FirstOrDefault() as Label;
                Label _ChipShowLableControl = this.m_oMainFormObject.Controls.Find("chip", true).FirstOrDefault() as Label;
                Label _SetBettingLastNumberCountLableControl = this.m_oMainFormObject.Controls.Find("setBettingLastNumberCountLable", true).FirstOrDefault() as Label;
                // These are fixed coordinates, not relative to Main39Group_label like the labels
                // below.
                _TopTitleLabelControl.Location = new Point(3, 33);
                _BottomTitleLabelControl.Location = new Point(3, 93);
                // Each new point adds an offset to Main39Group_label's Location: if that label sat
                // at (10, 20), chipMaxCountLable would go to (385, 383), chipMaxCount to (330,
                // 418), chipLable to (460, 418) and chip to (400, 336). Location is relative to
                // each control's own parent, so the offsets line up only when these labels share
                // Main39Group_label's container.
                _ChipMaxCountLableControl.Location = new Point(_Main39GroupLabelControl.Location.X + 375, _Main39GroupLabelControl.Location.Y + 363);
                _ChipMaxCountShowLableControl.Location = new Point(_Main39GroupLabelControl.Location.X + 320, _Main39GroupLabelControl.Location.Y + 398);
                _ChipLableControl.Location = new Point(_Main39GroupLabelControl.Location.X + 450, _Main39GroupLabelControl.Location.Y + 398);
                _ChipShowLableControl.Location = new Point(_Main39GroupLabelControl.Location.X + 390, _Main39GroupLabelControl.Location.Y + 316);
                // This label gets the same offset as chipMaxCount, (320, 398), so the two share
                // one location.
                _SetBettingLastNumberCountLableControl.Location = new Point(_Main39GroupLabelControl.Location.X + 320, _Main39GroupLabelControl.Location.Y + 398);
                // The chip recycling label and its value label are only hidden here; no other
                // method in this code touches them.
                _ChipRecyclingLableControl.Visible = false;
                _ChipRecyclingShowLableControl.Visible = false;
            }
        }
    }
}
