/*
 * Rearranges the main form's controls for this play mode by looking each control up by name and
 * then moving, showing or hiding it. Every lookup turns a byte array into a name, one character
 * per byte under code page 28591. It then searches m_oMainFormObject's whole control tree and
 * takes the first match. One method lays out fixed positions and picks which number checkboxes to
 * show from the betting-mode combo box. The other methods place controls at offsets from the
 * labelBaseGroup label and hide unused options. The methods share no state but the form's
 * controls, and several of them move the same control, so the method called last sets its final
 * position.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheFirstThree:iPlayClass
        {
            /// <summary>
            /// Lays out the fixed-position part of this mode. It hides three labels, moves the tip
            /// labels, result box and start button to fixed points, and hides three groups of ten
            /// numbered checkboxes. It shows the sum checkboxes that suit the selected betting mode
            /// and leaves only the first of three numeric inputs visible. NoInlining keeps the JIT
            /// from inlining this method into its callers.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TheFirstThreeAddesValueLayout()
            {
                // Reused for every checkbox lookup below, so it only ever holds the most recent
                // match.
                CheckBox checkBox;
                // Controls.Find with true also searches nested containers, and FirstOrDefault
                // keeps only the first match. If no control has this name, or the match is not a
                // Label, the "as" cast gives null. The Visible assignment further down then throws
                // NullReferenceException, so every name looked up here must exist with the cast
                // type.
                Label labelSmallCurrentAmount = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 83, 109, 97, 108, 108, 67, 117, 114, 114, 101, 110, 116, 65, 109, 111, 117, 110, 116 }), true).FirstOrDefault() as Label;
                Label labelbetpoint = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 66, 101, 116, 80, 111, 105, 110, 116 }), true).FirstOrDefault() as Label;
                Label labelpoint = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 111, 105, 110, 116 }), true).FirstOrDefault() as Label;
                Button buttonbegin = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 98, 117, 116, 116, 111, 110, 83, 116, 97, 114, 116 }), true).FirstOrDefault() as Button;
                RichTextBox richTextBoxresult = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 114, 105, 99, 104, 84, 101, 120, 116, 66, 111, 120, 82, 101, 115, 117, 108, 116 }), true).FirstOrDefault() as RichTextBox;
                Label labelpointTips = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 111, 105, 110, 116, 84, 105, 112, 115 }), true).FirstOrDefault() as Label;
                Label labelbetpointnumberTips = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 66, 101, 116, 80, 111, 105, 110, 116, 78, 117, 109, 98, 101, 114, 84, 105, 112, 115 }), true).FirstOrDefault() as Label;
                ComboBox comboBoxBettingMode = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 111, 109, 98, 111, 66, 111, 120, 66, 101, 116, 116, 105, 110, 103, 77, 111, 100, 101 }), true).FirstOrDefault() as ComboBox;
                // Only visibility changes here. ShowAndModifyLabel repositions the control built
                // from the same bytes as labelSmallCurrentAmount but never sets Visible, so it
                // stays hidden unless other code shows it.
                labelSmallCurrentAmount.Visible = false;
                labelbetpoint.Visible = false;
                labelpoint.Visible = false;
                // These points are fixed coordinates inside each control's parent and do not
                // follow labelBaseGroup. ShowAndModifyLabel moves these two tip labels (same name
                // bytes) to base-relative points instead, so whichever of the two methods runs
                // last decides where they appear.
                labelpointTips.Location = new System.Drawing.Point(8, 220);
                labelbetpointnumberTips.Location = new System.Drawing.Point(8, 250);
                richTextBoxresult.Location = new System.Drawing.Point(8, 275);
                buttonbegin.Location = new System.Drawing.Point(215, 245);
                // Each hide or show reads the name fresh and rebinds checkBox. The control looked
                // up with the bytes two lookups below is the one ShowAndHideBar places at base
                // offset (320, 338); of the four single checkboxes here, only that one is made
                // visible.
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 82, 97, 108, 107 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 105, 103, 83, 109, 97, 108, 108 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 80, 111, 105, 110, 116, 82, 97, 110, 103, 101 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 67, 104, 111, 111, 115, 101 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = true;
                // The loop index is appended to the name as text, so controls with suffixes 0
                // through 9 must all exist. For example, i = 3 searches for the decoded prefix
                // followed by "3".
                for (int i = 0; i < 10; i++)
                {
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 70, 105, 114, 115, 116, 78, 117, 109, 98, 101, 114 }) + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                // Same pattern as the previous loop with a different prefix: ten controls,
                // suffixes 0 to 9, all hidden.
                for (int i = 0; i < 10; i++)
                {
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 83, 101, 99, 111, 110, 100, 78, 117, 109, 98, 101, 114 }) + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                // Third group of ten, suffixes 0 to 9, hidden like the two before it.
                for (int i = 0; i < 10; i++)
                {
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 84, 104, 105, 114, 100, 78, 117, 109, 98, 101, 114 }) + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                //檢查下注模式后增加checkbox//
                string strSelectItem = comboBoxBettingMode.SelectedItem.ToString();
                // The selected item's text is compared with a six-byte string decoded the same
                // one-byte-per-character way. SelectedItem must not be null, or the ToString call
                // above throws. If the text matches neither string, the 28 sum checkboxes keep
                // whatever visibility and text they already had.
                if (strSelectItem == Encoding.GetEncoding(28591).GetString(new byte[] { 228, 184, 131, 232, 181, 183 }))
                {
                    // This shows all 28 controls, suffixes 0 to 27, each labelled with its own
                    // index: i = 0 shows "0" and i = 27 shows "27".
                    for (int i = 0; i < 28; i++)
                    {
                        checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 83, 117, 109 }) + i, true).FirstOrDefault() as CheckBox;
                        checkBox.Visible = true;
                        checkBox.Text = i.ToString();
                    }
                }
                else if (strSelectItem == Encoding.GetEncoding(28591).GetString(new byte[] { 229, 135, 143, 232, 181, 183 }))
                {
                    for (int i = 0; i < 28; i++)
                    {
                        checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 83, 117, 109 }) + i, true).FirstOrDefault() as CheckBox;
                        // In this mode the first 26 controls are shown with text one above their
                        // index: i = 0 shows "1" and i = 25 shows "26". Suffixes 26 and 27 are
                        // hidden explicitly, so none left visible by the other mode remains on
                        // screen.
                        if (i < 26)
                        {
                            checkBox.Visible = true;
                            checkBox.Text = (i + 1).ToString();
                        }
                        else
                        {
                            checkBox.Visible = false;
                        }
                    }
                }
                // Suffixes run from 1 to 3, not from 0. Only suffix 1 is moved to (7, 35) and
                // shown, while 2 and 3 are hidden. ShowAndHideNumericUpDown hides suffixes 4 and 5
                // of the same name bytes, so the two methods together cover suffixes 1 through 5.
                for (int i = 1; i <= 3; i++)
                {
                    NumericUpDown numericUpDown = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 101, 114, 105, 99, 85, 112, 68, 111, 119, 110, 79, 112, 101, 114, 97, 116, 105, 111, 110 }) + i, true).FirstOrDefault() as NumericUpDown;
                    if (i==1)
                    {
                        numericUpDown.Location = new System.Drawing.Point(7, 35);
                        numericUpDown.Visible = true;                        
                    }
                    else
                    {
                        numericUpDown.Visible = false;
                    }
                }
                //下注最大值輸入框決定
                for (int i = 0; i < 3; i++)
                {                    
                    // Suffixes 0 to 2 are hidden, and no branch in this method shows them again.
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 101, 116, 112, 111, 105, 110, 116 }) + i, true).FirstOrDefault() as CheckBox;                    
                    checkBox.Visible = false;
                }
            }

            /// <summary>
            /// 顯示和修改label物件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                
                //labelBaseGroup
                Label labelBaseGroup = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 66, 97, 115, 101, 71, 114, 111, 117, 112 }), true).FirstOrDefault() as Label;
                // labelBaseGroup, found just above, is the anchor for the offsets below. Its
                // Location is read again for each placement, so all of them use the value it has
                // when this method runs.
                Label labelsmallCurrentAmount = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 83, 109, 97, 108, 108, 67, 117, 114, 114, 101, 110, 116, 65, 109, 111, 117, 110, 116 }), true).FirstOrDefault() as Label;
                Label labelbetamount = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 66, 101, 116, 65, 109, 111, 117, 110, 116 }), true).FirstOrDefault() as Label;
                Label labelTextAmountType = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 65, 109, 111, 117, 110, 116, 84, 121, 112, 101 }), true).FirstOrDefault() as Label;
                Label labelTextBetType = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 66, 101, 116, 84, 121, 112, 101 }), true).FirstOrDefault() as Label;
                Label labelTextCash = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 67, 97, 115, 104 }), true).FirstOrDefault() as Label;
                Label labelTextCreditAmount = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 67, 114, 101, 100, 105, 116, 65, 109, 111, 117, 110, 116 }), true).FirstOrDefault() as Label;
                Label labelTextCreditBalance = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 67, 114, 101, 100, 105, 116, 66, 97, 108, 97, 110, 99, 101 }), true).FirstOrDefault() as Label;
                Label labelpointTips = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 111, 105, 110, 116, 84, 105, 112, 115 }), true).FirstOrDefault() as Label;
                Label labelbetpointnumberTips = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 66, 101, 116, 80, 111, 105, 110, 116, 78, 117, 109, 98, 101, 114, 84, 105, 112, 115 }), true).FirstOrDefault() as Label;               
                //定位重置
                labelsmallCurrentAmount.Location = new System.Drawing.Point(3,33);
                // Like the label above, this uses a fixed point inside its parent rather than an
                // offset from labelBaseGroup.
                labelbetamount.Location = new System.Drawing.Point(3, 93);
                // Offsets are added to labelBaseGroup's position in its parent. They only line up
                // if these labels share that parent, because each Location is relative to the
                // control's own container. With the base at (10, 20), labelTextCash lands at (385,
                // 383).
                labelTextCash.Location = new System.Drawing.Point((labelBaseGroup.Location.X) + 375, (labelBaseGroup.Location.Y) + 363);
                labelTextCreditAmount.Location = new System.Drawing.Point((labelBaseGroup.Location.X) + 320, (labelBaseGroup.Location.Y) + 398);
                labelTextCreditBalance.Location = new System.Drawing.Point((labelBaseGroup.Location.X) + 450, (labelBaseGroup.Location.Y) + 398);
                // The offset is (390, 316) from the base. This replaces the fixed (8, 220) set by
                // TheFirstThreeAddesValueLayout when it runs after that method.
                labelpointTips.Location = new System.Drawing.Point(((labelBaseGroup.Location.X) + 390),
                                                                   ((labelBaseGroup.Location.Y) + 316));
                // This uses the same (320, 398) offset as labelTextCreditAmount a few lines above,
                // so the two labels get the same anchor point.
                labelbetpointnumberTips.Location = new System.Drawing.Point((labelBaseGroup.Location.X) + 320,
                                                                   ((labelBaseGroup.Location.Y) + 398));
                //隱藏
                labelTextAmountType.Visible = false;
                // Both type labels are hidden, and nothing in this method shows them again.
                labelTextBetType.Visible = false;
            }

            /// <summary>
            /// 顯示開啟checkbox
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            {
                // Places three checkboxes against labelBaseGroup and hides the unused options.
                // With the base at (0, 0), the first lands at (320, 315), the second 140 px to its
                // right at (460, 315), and the third one row down at (320, 338).
                Label labelBaseGroup = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 66, 97, 115, 101, 71, 114, 111, 117, 112 }), true).FirstOrDefault() as Label;
                CheckBox checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 105, 103, 83, 109, 97, 108, 108 }), true).FirstOrDefault() as CheckBox;
                checkBox.Location = new System.Drawing.Point(labelBaseGroup.Location.X + 320, labelBaseGroup.Location.Y + 315);
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 76, 101, 110, 103, 116, 104 }), true).FirstOrDefault() as CheckBox;
                checkBox.Location = new System.Drawing.Point(labelBaseGroup.Location.X + 320 + 140, labelBaseGroup.Location.Y + 315);
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 67, 104, 111, 111, 115, 101 }), true).FirstOrDefault() as CheckBox;
                checkBox.Location = new System.Drawing.Point(labelBaseGroup.Location.X + 320, labelBaseGroup.Location.Y + 338);
                //Visible false
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 83, 101, 99, 111, 110, 100, 82, 97, 110, 103, 101 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 101, 114, 105, 111, 100, 78, 117, 109, 98, 101, 114, 119, 104, 101, 110, 119, 105, 110 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 101, 114, 105, 111, 100, 78, 117, 109, 98, 101, 114, 119, 104, 101, 110, 108, 111, 115, 115 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 101, 114, 105, 111, 100, 78, 117, 109, 98, 101, 114 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 73, 100, 101, 110, 116, 105, 116, 121, 78, 117, 109, 98, 101, 114 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 77, 97, 120, 80, 111, 105, 110, 116 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 87, 105, 110, 65, 102, 116, 101, 114, 80, 101, 114, 105, 111, 100 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 76, 111, 115, 101, 65, 102, 116, 101, 114, 80, 101, 114, 105, 111, 100 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                //Betting Rule
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 101, 116, 82, 117, 108, 101, 82, 97, 110, 100, 111, 109, 110, 117, 109, 98, 101, 114 }), true).FirstOrDefault() as CheckBox;
                checkBox.Visible = false;
                //random number
                for (int i = 0; i < 10; i++)
                {
                    // Ten numbered checkboxes, suffixes 0 to 9, are hidden.
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 82, 97, 110, 100, 111, 109, 110, 117, 109, 98, 101, 114 }) + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    // A second group of ten, suffixes 0 to 9, is hidden the same way.
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 85, 115, 101, 114, 68, 101, 102, 105, 110, 101, 100 }) + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                //多週期倍數
                for (int i = 1; i < 9; i++)
                {
                    // The loop starts at 1 and stops before 9, so only suffixes 1 to 8 are looked
                    // up; no name ending in 0 is searched.
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 84, 105, 109, 101, 115, 78, 117, 109, 98, 101, 114 }) + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                //一般號碼
                for (int i = 0; i < 28; i++)
                {
                    // These are the same 28 sum checkboxes (same name bytes) that
                    // TheFirstThreeAddesValueLayout shows. This loop hides all of them, so calling
                    // this method after that one clears the sum selection from view.
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 83, 117, 109 }) + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
                //跟號
                checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 70, 111, 108, 108, 111, 119, 67, 104, 111, 111, 115, 101 }), true).FirstOrDefault() as CheckBox;
                // The follow checkbox is hidden on its own here.
                checkBox.Visible = false;                
                //下注最大值輸入框決定
                for (int i = 0; i < 3; i++)
                {
                    // Suffixes 0 to 2 of a name built from a longer byte array than the one hidden
                    // in TheFirstThreeAddesValueLayout, so these are different controls.
                    checkBox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 101, 116, 112, 111, 105, 110, 116, 84, 104, 114, 101, 101, 78, 117, 109 }) + i, true).FirstOrDefault() as CheckBox;
                    checkBox.Visible = false;
                }
            }

            /// <summary>
            /// 開關numupdown物件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideNumericUpDown()
            {
                // Reused for the later NumericUpDown lookups and reassigned before each use.
                NumericUpDown numeric;                
                //定位置重新修改          
                NumericUpDown pointNumUD = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 80, 111, 105, 110, 116 }), true).FirstOrDefault() as NumericUpDown;
                NumericUpDown intervalNumUD = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 73, 110, 116, 101, 114, 118, 97, 108 }), true).FirstOrDefault() as NumericUpDown;
                NumericUpDown betpointNumUD = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 66, 101, 116, 80, 111, 105, 110, 116 }), true).FirstOrDefault() as NumericUpDown;
                Label labelBaseGroup = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 66, 97, 115, 101, 71, 114, 111, 117, 112 }), true).FirstOrDefault() as Label;
                // The three inputs sit at base offsets (320, 362), (415, 362) and (368, 393). With
                // the base at (10, 20), they land at (330, 382), (425, 382) and (378, 413). As
                // with the labels, this holds only if they share labelBaseGroup's parent.
                pointNumUD.Location = new System.Drawing.Point((labelBaseGroup.Location.X) + 320, (labelBaseGroup.Location.Y) + 362);
                intervalNumUD.Location = new System.Drawing.Point((labelBaseGroup.Location.X) + 415, (labelBaseGroup.Location.Y) + 362);
                betpointNumUD.Location = new System.Drawing.Point((labelBaseGroup.Location.X) + 368, ((labelBaseGroup.Location.Y) + 393));
                //不規則投注選出一定機率的選項裡面再選出中獎號碼
                numeric = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 117, 115, 101, 114, 68, 101, 102, 105, 110, 101, 100, 82, 97, 110, 100, 111, 109, 66, 101, 116, 78, 117, 109 }), true).FirstOrDefault() as NumericUpDown;
                // These two inputs get fixed points inside their parent, (7, 58) and (7, 118), and
                // their visibility is left unchanged.
                numeric.Location = new System.Drawing.Point(7, 58);
                numeric = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 117, 115, 101, 114, 68, 101, 102, 105, 110, 101, 100, 82, 97, 110, 100, 111, 109, 87, 105, 110, 78, 117, 109 }), true).FirstOrDefault() as NumericUpDown;
                numeric.Location = new System.Drawing.Point(7, 118);
                // Only suffixes 4 and 5 are looked up here; suffixes 1 to 3 of the same name are
                // handled in TheFirstThreeAddesValueLayout.
                for (int i = 4; i <= 5; i++)
                {
                    numeric = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 101, 114, 105, 99, 85, 112, 68, 111, 119, 110, 79, 112, 101, 114, 97, 116, 105, 111, 110 }) + i, true).FirstOrDefault() as NumericUpDown;
                    numeric.Visible = false;                    
                }
            }

            /// <summary>
            /// Moves one text box to offset (320, 363) from labelBaseGroup. That is the same X
            /// offset as pointNumUD and one pixel lower, and it is also the Y offset
            /// ShowAndModifyLabel gives labelTextCash.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveTextBox()
            {
                TextBox textbox = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 116, 101, 120, 116, 66, 111, 120, 80, 97, 115, 115 }), true).FirstOrDefault() as TextBox;
                Label labelBaseGroup = m_oMainFormObject.Controls.Find(Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 66, 97, 115, 101, 71, 114, 111, 117, 112 }), true).FirstOrDefault() as Label;
                textbox.Location = new System.Drawing.Point((labelBaseGroup.Location.X) + 320, (labelBaseGroup.Location.Y) + 363);
            }
        }
    }
}
