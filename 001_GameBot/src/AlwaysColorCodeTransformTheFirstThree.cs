/*
 * Moves the three minus-sign spinners and the bet amount box to fixed offsets from the condition
 * label, and resets the play selectors, the code table and every pick checkbox. Each step finds
 * its controls by name with a recursive Controls.Find over the main form and takes the first
 * match, so nested containers are searched too. The reset changes the two combo boxes before it
 * clears the grid rows, so any SelectedIndexChanged work they start runs before the rows are
 * emptied.
 */
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 前三碼
        /// </summary>
        public partial class AlwaysColorCodeTransformTheFirstThree : iPlayClass
        {
            #region User Function
            /// <summary>
            /// -號移動
            /// </summary>
            private void MoveNumericUpDown()
            {
                // Find with searchAllChildren set to true walks every nested container, and
                // FirstOrDefault keeps the first control carrying that name.
                NumericUpDown oNumericUpDownFromNumber1 = this.m_oMainFormObject.Controls.Find(ComboBoxString.numericUpDownNumber1, true).FirstOrDefault() as NumericUpDown,
                    oNumericUpDownFromNumber2 = this.m_oMainFormObject.Controls.Find(ComboBoxString.numericUpDownNumber2, true).FirstOrDefault() as NumericUpDown,
                    oNumericUpDownFromNumber3 = this.m_oMainFormObject.Controls.Find(ComboBoxString.numericUpDownNumber3, true).FirstOrDefault() as NumericUpDown;//-數字

                Label oLabelFromCondition = this.m_oMainFormObject.Controls.Find(LabelName.labelPlayerCondition, true).FirstOrDefault() as Label;//條件label
                // Offsets are taken from the condition label's top-left corner: with the label at
                // (10, 20), spinner 1 lands at (330, 382), spinner 2 at (425, 382), and spinner 3
                // at (378, 413), one row lower and roughly midway between the other two.
                oNumericUpDownFromNumber1.Location = new System.Drawing.Point(oLabelFromCondition.Location.X + 320, oLabelFromCondition.Location.Y + 362);
                oNumericUpDownFromNumber2.Location = new System.Drawing.Point(oLabelFromCondition.Location.X + 415, oLabelFromCondition.Location.Y + 362);
                oNumericUpDownFromNumber3.Location = new System.Drawing.Point(oLabelFromCondition.Location.X + 368, oLabelFromCondition.Location.Y + 393);
            }

            /// <summary>
            /// 下注金額移動
            /// </summary>
            private void MoveTextBox()
            {
                TextBox oTextBoxToMoneyAmount = this.m_oMainFormObject.Controls.Find(TextBoxName.textBoxMoneyAmount, true).FirstOrDefault() as TextBox;//下注金額

                Label oLabelFromCondition = this.m_oMainFormObject.Controls.Find(LabelName.labelPlayerCondition, true).FirstOrDefault() as Label;//條件label
                // Uses the same X offset as the first spinner and one pixel lower (Y + 363 against
                // Y + 362), so both controls end up at almost the same point.
                oTextBoxToMoneyAmount.Location = new System.Drawing.Point(oLabelFromCondition.Location.X + 320, oLabelFromCondition.Location.Y + 363);
            }

            /// <summary>
            /// 清除頁面
            /// </summary>
            private void ClearContent()
            {

                ComboBox cboPlayHeader_, cboPlayTypes_;
                DataGridView dgvCodeList_;

                cboPlayHeader_ = this.m_oMainFormObject.Controls.Find(ComboBoxString.cboPlayHeader, true).FirstOrDefault() as ComboBox;//玩法大類
                cboPlayTypes_ = this.m_oMainFormObject.Controls.Find(ComboBoxString.cboPlayTypes, true).FirstOrDefault() as ComboBox;//玩法小類
                dgvCodeList_ = this.m_oMainFormObject.Controls.Find(DataGridViewName.dgvCodeList, true).FirstOrDefault() as DataGridView;//碼表

                // Index 0 is the first entry, and SelectedIndexChanged fires only if the index
                // actually changes.
                cboPlayHeader_.SelectedIndex = 0;
                cboPlayTypes_.SelectedIndex = 0;
                dgvCodeList_.Rows.Clear();

                CheckBox chkOne;

                // Each single checkbox is found by its own name and set to unchecked.
                chkOne = this.m_oMainFormObject.Controls.Find(CheckBoxButtonString.cbof200, true).FirstOrDefault() as CheckBox;//全
                chkOne.Checked = false;

                chkOne = this.m_oMainFormObject.Controls.Find(CheckBoxButtonString.full, true).FirstOrDefault() as CheckBox;//全
                chkOne.Checked = false;

                chkOne = this.m_oMainFormObject.Controls.Find(CheckBoxButtonString.big, true).FirstOrDefault() as CheckBox;//大
                chkOne.Checked = false;

                chkOne = this.m_oMainFormObject.Controls.Find(CheckBoxButtonString.small, true).FirstOrDefault() as CheckBox;//小
                chkOne.Checked = false;

                chkOne = this.m_oMainFormObject.Controls.Find(CheckBoxButtonString.odd, true).FirstOrDefault() as CheckBox;//單
                chkOne.Checked = false;

                // Numbered checkboxes are named as a prefix plus the loop index, from prefix + "0"
                // to prefix + "9", and every one of those names is expected to exist on the form.
                for (int i = 0; i < 10; i++)
                {
                    string sNumberCheckBoxName = CheckBoxButtonString.cboNumber + i;
                    chkOne = this.m_oMainFormObject.Controls.Find(sNumberCheckBoxName, true).FirstOrDefault() as CheckBox;//數字01-10
                    chkOne.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    string sColorCheckBoxName = CheckBoxButtonString.cboColor + i;
                    chkOne = this.m_oMainFormObject.Controls.Find(sColorCheckBoxName, true).FirstOrDefault() as CheckBox;//顏色
                    chkOne.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    string sBasketballCheckBoxName = CheckBoxButtonString.cboTail + i;
                    chkOne = this.m_oMainFormObject.Controls.Find(sBasketballCheckBoxName, true).FirstOrDefault() as CheckBox;//尾數
                    chkOne.Checked = false;
                }

                // Sum checkboxes run from suffix 0 to 27, one for each possible sum of three
                // digits (0+0+0 up to 9+9+9).
                for (int i = 0; i < 28; i++)
                {
                    string sSumCheckBoxName = CheckBoxButtonString.cboSum + i;
                    chkOne = this.m_oMainFormObject.Controls.Find(sSumCheckBoxName, true).FirstOrDefault() as CheckBox;//總和
                    chkOne.Checked = false;
                }

                // Only suffixes 0 to 2 exist for this group.
                for (int i = 0; i < 3; i++)
                {
                    string stagsCheckBoxName = CheckBoxButtonString.cboBalls + i;
                    chkOne = this.m_oMainFormObject.Controls.Find(stagsCheckBoxName, true).FirstOrDefault() as CheckBox;//龍虎和
                    chkOne.Checked = false;
                }

            }

            #endregion
        }
    }
}
