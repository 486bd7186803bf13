/*
 * Arranges controls on the shared main form for one play type. ShowAndHideBar switches checkbox
 * groups and their captions between modes, MoveButton and MoveComboBox shift a button row and two
 * combo boxes by a vertical offset, ChangePanelSize fixes a panel's size, and ClearContent resets
 * selections, grid rows and check states. Every method finds its controls by resource-keyed name
 * through a recursive Controls.Find on m_oMainFormObject, the only state they share, and casts
 * with as, so a missing or differently typed control yields null and the next member access
 * throws. No call order is enforced; each method acts on the form as it currently stands.
 */
using CefSharp;
using CefSharp.WinForms;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace GameBot
{
    internal partial class K3CodeTransform //K3 程式碼轉換程式
    {

        public partial class K3CodeTransformErTong : iPlayClass
        {
            //二同號(複選/單選)

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideBar(int flag)
            {
                CheckBox CheckBox_Object;

                var BallGroup_Object = m_oMainFormObject.Controls.Find(StringResource.Get(4904), true).FirstOrDefault() as ComboBox;
                CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6024), true).FirstOrDefault() as CheckBox;
                // This common step runs for every flag: it hides two single checkboxes and the 6-
                // and 20-item series and shows the 6754 checkbox, and the switch then sets each
                // mode's own groups.
                CheckBox_Object.Visible = false;

                CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(486), true).FirstOrDefault() as CheckBox;
                CheckBox_Object.Visible = false;

                // Shown here so that it stays visible even when flag matches no case; single mode
                // and mode 2 keep it visible, and multi mode hides it.
                CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6754), true).FirstOrDefault() as CheckBox;
                CheckBox_Object.Visible = true;

                // Series members are named by appending the index to a prefix, so index 3 looks up
                // the prefix string followed by 3. The loop bound must match how many such
                // controls the form holds.
                for (int Cnt_Index = 0; Cnt_Index < 6; Cnt_Index++)
                {
                    CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6064) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                    CheckBox_Object.Visible = false;
                }


                // The 20-item series is hidden in every mode and is otherwise touched only by
                // ClearContent.
                for (int Cnt_Index = 0; Cnt_Index < 20; Cnt_Index++)
                {
                    CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(704) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                    CheckBox_Object.Visible = false;
                }

                // Fetches the same 6754 checkbox again for the switch. Any flag other than 0, 1 or
                // 2 leaves it visible from the common step and changes nothing further.
                CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6754), true).FirstOrDefault() as CheckBox;
                switch (flag)
                {
                    // Single mode hides the checkboxes 6972 and 7018 and the two six-item series
                    // keyed 7066 and 7094, then captions and shows all 30 members of series 6804.
                    case 0: //單選
                        CheckBox_Object.Visible = true;

                        CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6972), true).FirstOrDefault() as CheckBox;
                        CheckBox_Object.Visible = false;

                        CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7018), true).FirstOrDefault() as CheckBox;
                        CheckBox_Object.Visible = false;

                        for (int Cnt_Index = 0; Cnt_Index < 6; Cnt_Index++)
                        {
                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7066) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            CheckBox_Object.Visible = false;

                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7094) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            CheckBox_Object.Visible = false;
                        }

                        // Covers all 30 members; mode 2 uses the same series but captions and
                        // shows only its first 6.
                        for (int Cnt_Index = 0; Cnt_Index < 30; Cnt_Index++)
                        {

                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6804) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            // Each index from 0 to 29 takes its caption from its own resource key.
                            // An index without a matching case would keep its previous caption yet
                            // still be made visible below.
                            switch (Cnt_Index)
                            {
                                case 0:
                                    CheckBox_Object.Text = StringResource.Get(7682);
                                    break;
                                case 1:
                                    CheckBox_Object.Text = StringResource.Get(7726);
                                    break;
                                case 2:
                                    CheckBox_Object.Text = StringResource.Get(7770);
                                    break;
                                case 3:
                                    CheckBox_Object.Text = StringResource.Get(7814);
                                    break;
                                case 4:
                                    CheckBox_Object.Text = StringResource.Get(7858);
                                    break;
                                case 5:
                                    CheckBox_Object.Text = StringResource.Get(7902);
                                    break;
                                case 6:
                                    CheckBox_Object.Text = StringResource.Get(7946);
                                    break;
                                case 7:
                                    CheckBox_Object.Text = StringResource.Get(7990);
                                    break;
                                case 8:
                                    CheckBox_Object.Text = StringResource.Get(8034);
                                    break;
                                case 9:
                                    CheckBox_Object.Text = StringResource.Get(8078);
                                    break;
                                case 10:
                                    CheckBox_Object.Text = StringResource.Get(8124);
                                    break;
                                case 11:
                                    CheckBox_Object.Text = StringResource.Get(8170);
                                    break;
                                case 12:
                                    CheckBox_Object.Text = StringResource.Get(8216);
                                    break;
                                case 13:
                                    CheckBox_Object.Text = StringResource.Get(8262);
                                    break;
                                case 14:
                                    CheckBox_Object.Text = StringResource.Get(8308);
                                    break;
                                case 15:
                                    CheckBox_Object.Text = StringResource.Get(8354);
                                    break;
                                case 16:
                                    CheckBox_Object.Text = StringResource.Get(8400);
                                    break;
                                case 17:
                                    CheckBox_Object.Text = StringResource.Get(8446);
                                    break;
                                case 18:
                                    CheckBox_Object.Text = StringResource.Get(8492);
                                    break;
                                case 19:
                                    CheckBox_Object.Text = StringResource.Get(8538);
                                    break;
                                case 20:
                                    CheckBox_Object.Text = StringResource.Get(8584);
                                    break;
                                case 21:
                                    CheckBox_Object.Text = StringResource.Get(8630);
                                    break;
                                case 22:
                                    CheckBox_Object.Text = StringResource.Get(8676);
                                    break;
                                case 23:
                                    CheckBox_Object.Text = StringResource.Get(8722);
                                    break;
                                case 24:
                                    CheckBox_Object.Text = StringResource.Get(8768);
                                    break;
                                case 25:
                                    CheckBox_Object.Text = StringResource.Get(8814);
                                    break;
                                case 26:
                                    CheckBox_Object.Text = StringResource.Get(8860);
                                    break;
                                case 27:
                                    CheckBox_Object.Text = StringResource.Get(8906);
                                    break;
                                case 28:
                                    CheckBox_Object.Text = StringResource.Get(8952);
                                    break;
                                case 29:
                                    CheckBox_Object.Text = StringResource.Get(8998);
                                    break;
                            }
                            CheckBox_Object.Visible = true;
                        }
                        break;
                    // Multi mode hides the 6754 checkbox and every member of series 6804, shows
                    // the checkboxes 6972 and 7018, and shows both six-item series, setting
                    // captions only on the 7066 series.
                    case 1: //複選
                        CheckBox_Object.Visible = false;
                        for (int Cnt_Index = 0; Cnt_Index < 30; Cnt_Index++)
                        {
                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6804) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            CheckBox_Object.Visible = false;
                        }

                        CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6972), true).FirstOrDefault() as CheckBox;
                        CheckBox_Object.Visible = true;

                        CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7018), true).FirstOrDefault() as CheckBox;
                        CheckBox_Object.Visible = true;

                        // Each index captions its 7066 member and then shows the 7094 member with
                        // the same index, so the two series stay in step.
                        for (int Cnt_Index = 0; Cnt_Index < 6; Cnt_Index++)
                        {
                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7066) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            // These six caption keys are the same ones that mode 2 places on the
                            // first six members of series 6804.
                            switch (Cnt_Index)
                            {
                                case 0:
                                    CheckBox_Object.Text = StringResource.Get(5712);
                                    break;
                                case 1:
                                    CheckBox_Object.Text = StringResource.Get(5800);
                                    break;
                                case 2:
                                    CheckBox_Object.Text = StringResource.Get(9232);
                                    break;
                                case 3:
                                    CheckBox_Object.Text = StringResource.Get(9240);
                                    break;
                                case 4:
                                    CheckBox_Object.Text = StringResource.Get(9248);
                                    break;
                                case 5:
                                    CheckBox_Object.Text = StringResource.Get(9256);
                                    break;
                            }
                            CheckBox_Object.Visible = true;

                            // The paired 7094 member is shown with whatever caption it already
                            // has.
                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7094) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            CheckBox_Object.Visible = true;
                        }
                        break;
                    // Mode 2 matches single mode except that only members 0 to 5 of series 6804
                    // are shown, carrying the multi-mode captions, while members 6 to 29 are
                    // hidden.
                    case 2:
                        CheckBox_Object.Visible = true;

                        CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6972), true).FirstOrDefault() as CheckBox;
                        CheckBox_Object.Visible = false;

                        CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7018), true).FirstOrDefault() as CheckBox;
                        CheckBox_Object.Visible = false;

                        for (int Cnt_Index = 0; Cnt_Index < 6; Cnt_Index++)
                        {
                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7066) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            CheckBox_Object.Visible = false;

                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(7094) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            CheckBox_Object.Visible = false;
                        }

                        // These assignments overwrite the single-mode captions on members 0 to 5;
                        // switching back to mode 0 rewrites all 30.
                        for (int Cnt_Index = 0; Cnt_Index < 6; Cnt_Index++)
                        {
                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6804) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            switch (Cnt_Index)
                            {
                                case 0:
                                    CheckBox_Object.Text = StringResource.Get(5712);
                                    break;
                                case 1:
                                    CheckBox_Object.Text = StringResource.Get(5800);
                                    break;
                                case 2:
                                    CheckBox_Object.Text = StringResource.Get(9232);
                                    break;
                                case 3:
                                    CheckBox_Object.Text = StringResource.Get(9240);
                                    break;
                                case 4:
                                    CheckBox_Object.Text = StringResource.Get(9248);
                                    break;
                                case 5:
                                    CheckBox_Object.Text = StringResource.Get(9256);
                                    break;
                            }
                            CheckBox_Object.Visible = true;

                        }

                        // Starts at 6 so the members just captioned stay visible. Members left
                        // visible by an earlier single-mode call are hidden here.
                        for (int Cnt_Index = 6; Cnt_Index < 30; Cnt_Index++)
                        {
                            CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6804) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                            CheckBox_Object.Visible = false;
                        }

                        break;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton(int moveY_)
            {
                Button Button_Object;

                // The four buttons form one row at x 10, 75, 140 and 205, 65 pixels apart. moveY_
                // shifts the whole row from a base y of 220, so moveY_ 30 puts every button at y
                // 250, and a negative offset moves the row up.
                Button_Object = m_oMainFormObject.Controls.Find(StringResource.Get(2804), true).FirstOrDefault() as Button;
                Button_Object.Location = new Point(10, 220 + moveY_);

                Button_Object = m_oMainFormObject.Controls.Find(StringResource.Get(2856), true).FirstOrDefault() as Button;
                Button_Object.Location = new Point(75, 220 + moveY_);

                Button_Object = m_oMainFormObject.Controls.Find(StringResource.Get(2910), true).FirstOrDefault() as Button;
                Button_Object.Location = new Point(140, 220 + moveY_);

                Button_Object = m_oMainFormObject.Controls.Find(StringResource.Get(2968), true).FirstOrDefault() as Button;
                Button_Object.Location = new Point(205, 220 + moveY_);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveComboBox(int moveY_)
            {
                ComboBox ComboBox_Object;
                Label Label_Object;
                // The label serves only as an anchor: both combo boxes are placed 70 pixels to its
                // right and 303 and 333 pixels below it, which keeps them 30 pixels apart. With
                // the label at (10, 5) and moveY_ 0, they land at (80, 308) and (80, 338).
                Label_Object = m_oMainFormObject.Controls.Find(StringResource.Get(760), true).FirstOrDefault() as Label;

                ComboBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(112), true).FirstOrDefault() as ComboBox;
                // The label's position is read on each call, so moving the label also moves these
                // combos the next time this runs.
                ComboBox_Object.Location = new Point(Label_Object.Location.X + 70, Label_Object.Location.Y + 303 + moveY_);

                ComboBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(160), true).FirstOrDefault() as ComboBox;
                ComboBox_Object.Location = new Point(Label_Object.Location.X + 70, Label_Object.Location.Y + 333 + moveY_);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChangePanelSize()
            {
                Panel Panel_Object;
                // Sets an absolute size of 280 by 150 rather than a change relative to the current
                // size, so repeated calls give the same result.
                Panel_Object = m_oMainFormObject.Controls.Find(StringResource.Get(938), true).FirstOrDefault() as Panel;
                Panel_Object.Size = new System.Drawing.Size(280, 150);
            }


            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                CheckBox CheckBox_Object;

                #region 清空內容
                // These are the same two combo boxes that MoveComboBox positions.
                var ComboBoxCheckType_Object = m_oMainFormObject.Controls.Find(StringResource.Get(112), true).FirstOrDefault() as ComboBox;
                var ComboBoxBallType_Object = m_oMainFormObject.Controls.Find(StringResource.Get(160), true).FirstOrDefault() as ComboBox;
                var dataGridView1_Object = m_oMainFormObject.Controls.Find(StringResource.Get(196), true).FirstOrDefault() as DataGridView;

                // Each combo must hold at least one item, or setting index 0 throws. The change
                // can also raise the combos' SelectedIndexChanged handlers.
                ComboBoxCheckType_Object.SelectedIndex = 0;
                ComboBoxBallType_Object.SelectedIndex = 0;
                // Only unbound rows can be removed this way; a grid with a DataSource set throws
                // here.
                dataGridView1_Object.Rows.Clear();
                #endregion

                // Check states are reset for the groups that ShowAndHideBar toggles in its common
                // step and single mode: the 486 checkbox, the 20-item 704 series, the 6754
                // checkbox and all 30 members of series 6804.
                CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(486), true).FirstOrDefault() as CheckBox;
                CheckBox_Object.Checked = false;

                for (int Cnt_Index = 0; Cnt_Index < 20; Cnt_Index++)
                {
                    // Uses the same prefix-plus-index naming as ShowAndHideBar, so both methods
                    // must agree on the series size of 20.
                    CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(704) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                    CheckBox_Object.Checked = false;
                }
                CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6754), true).FirstOrDefault() as CheckBox;
                CheckBox_Object.Checked = false;

                // All 30 members are unchecked, including those hidden in mode 2, so no hidden
                // selection survives a clear.
                for (int Cnt_Index = 0; Cnt_Index < 30; Cnt_Index++)
                {
                    CheckBox_Object = m_oMainFormObject.Controls.Find(StringResource.Get(6804) + Cnt_Index, true).FirstOrDefault() as CheckBox;
                    CheckBox_Object.Checked = false;
                }
            }
        }
    }
}
