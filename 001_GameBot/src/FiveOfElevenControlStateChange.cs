/*
 * Switches the shared main window between three layouts of the same controls: code transform, open
 * vote and random number. It also resets those controls' values. Each public layout method looks
 * up controls by name on the stored MainForm, places them at offsets from the lblPointLabel
 * anchor, and toggles their visibility. It then calls private helpers for the pnlSetPlay panel,
 * labels, combo boxes, check boxes, buttons and numeric boxes. Positions are recomputed from the
 * anchor's current location on every call, so calling a layout twice gives the same result if the
 * anchor has not moved. Every named control must exist with the cast type, or the next member
 * access on the null reference throws NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace GameBot
{
    /// <summary>
    /// Holds no state of its own beyond the form reference. Every control is reached through
    /// Controls.Find with searchAllChildren set to true, so controls nested inside panels or tab
    /// pages are found as well as direct children of the form.
    /// </summary>
    public class FiveOfElevenControlStateChange
    {
        // 主窗口实例对象
        private MainForm m_oMainFormObject = null;

        #region 自动魔改
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="p_oMainFormObject">主窗口类</param>
        public FiveOfElevenControlStateChange(MainForm p_oMainFormObject)
        {
            // The reference is kept for the object's lifetime and used by every method. A null
            // form makes the first Controls lookup in any method throw.
            this.m_oMainFormObject = p_oMainFormObject;
        }
        #endregion

        #region 【F62-511】清除控件数值
        /// <summary>
        /// 清除控件数值 清除代码转换选项卡控件数值(文本框、选项框、列表框)
        /// </summary>
        public void FiveOfElevenClearControlsValue()
        {
            // One variable is reused for each check box in turn, because each one is only set and
            // then dropped.
            CheckBox oCheckBox;
            // Controls.Find returns every control with that name anywhere under the form.
            // FirstOrDefault takes the first match, so duplicate names resolve to whichever comes
            // first in the search. No match gives null, and the as-cast also gives null when the
            // found control has another type.
            RichTextBox oRichTextBox = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
            ComboBox oFirstComboBox = m_oMainFormObject.Controls.Find("cboRangeOfChange", true).FirstOrDefault() as ComboBox;
            ComboBox oSecondComboBox = m_oMainFormObject.Controls.Find("cboNumberVariation", true).FirstOrDefault() as ComboBox;
            DataGridView oCodeDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            TextBox oTextBox = m_oMainFormObject.Controls.Find("txtFreeDouble", true).FirstOrDefault() as TextBox;
            Label oHintLabel = m_oMainFormObject.Controls.Find("lblFreeDoubleName", true).FirstOrDefault() as Label;

            // Index 0 selects the first item, so each combo box must hold at least one item. On an
            // empty list WinForms rejects the index with ArgumentOutOfRangeException. When the
            // index actually changes, SelectedIndexChanged is raised and any attached handler runs
            // during the reset.
            oFirstComboBox.SelectedIndex = 0;
            oSecondComboBox.SelectedIndex = 0;
            // Empties the code list grid so its rows do not carry over into the next use.
            oCodeDataGridView.Rows.Clear();
            // The preview text is emptied here; whether it is shown is decided later by the layout
            // methods.
            oRichTextBox.Text = "";

            // Unchecking raises CheckedChanged only for boxes that were checked, so handlers tied
            // to these boxes may run as part of the reset.
            oCheckBox = m_oMainFormObject.Controls.Find("ckbContiuneDouble", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = m_oMainFormObject.Controls.Find("ckbContiuneDistory", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = m_oMainFormObject.Controls.Find("chkTheFirstPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = m_oMainFormObject.Controls.Find("chkTheSecondPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = m_oMainFormObject.Controls.Find("chkTheThirdPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = m_oMainFormObject.Controls.Find("ckbAllBet", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            // The free-double check box is both hidden and unchecked. Its text box and hint label
            // are hidden right after, so the three disappear together.
            oCheckBox = m_oMainFormObject.Controls.Find("ckbFreeDouble", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox.Checked = false;

            oTextBox.Visible = false;
            oHintLabel.Visible = false;

            // Three groups of eleven check boxes share one naming pattern, a prefix plus a suffix
            // from 1 to 11. Each loop must match that range exactly, or the missing name returns
            // null and the assignment throws.
            for (int iNumber = 1; iNumber <= 11; iNumber++)
            {
                oCheckBox = m_oMainFormObject.Controls.Find("chkDareCode" + iNumber, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }
            for (int iNumber = 1; iNumber <= 11; iNumber++)
            {
                oCheckBox = m_oMainFormObject.Controls.Find("chkGutCode" + iNumber, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }
            for (int iNumber = 1; iNumber <= 11; iNumber++)
            {
                oCheckBox = m_oMainFormObject.Controls.Find("chkDanNumber" + iNumber, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }
            // The random-number panel's number boxes, counts, previews and group count are cleared
            // too, so a program added or opened does not show the previous program's numbers.
            Panel oRandPanel = m_oMainFormObject.Controls.Find("pnlMainContent", true).FirstOrDefault() as Panel;
            // OfType on the panel's Controls sees only its direct children, so check boxes nested
            // in a further container inside pnlMainContent are not reached by this loop.
            foreach (CheckBox oRandCheckBox in oRandPanel.Controls.OfType<CheckBox>())
            {
                oRandCheckBox.Checked = false;
            }
            foreach (NumericUpDown oRandNumericUpDown in oRandPanel.Controls.OfType<NumericUpDown>())
            {
                // Each box goes back to its own Minimum, which is always inside its allowed range.
                // Assigning a value outside Minimum to Maximum would throw.
                oRandNumericUpDown.Value = oRandNumericUpDown.Minimum;
            }
            foreach (RichTextBox oRandRichTextBox in oRandPanel.Controls.OfType<RichTextBox>())
            {
                oRandRichTextBox.Text = "";
            }
            (m_oMainFormObject.Controls.Find("lblAwardText", true).FirstOrDefault() as Label).Text = "";
        }
        #endregion

        #region 【F62-512】代码转换
        /// <summary>
        /// 代码转换
        /// </summary>
        public void FiveOfElevenCodeTransform()
        {
            // Builds the code transform layout. Every control in the right-hand column is placed
            // at 290 px to the right of the anchor label. For example, with the anchor at (10, 20)
            // the first combo box lands at (300, 70) and the tip label at (355, 383).
            RichTextBox oRichTextBox;
            TextBox oTextBox = m_oMainFormObject.Controls.Find("txtFreeDouble", true).FirstOrDefault() as TextBox;
            Label oRowFiveLabel = m_oMainFormObject.Controls.Find("lblBartimes", true).FirstOrDefault() as Label;
            Label oTitleLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;
            Label oTipLabel = m_oMainFormObject.Controls.Find("lblContiuneDoubleNum", true).FirstOrDefault() as Label;
            Label oLeftLabel = m_oMainFormObject.Controls.Find("lblContiuneBet", true).FirstOrDefault() as Label;
            Label oRightLabel = m_oMainFormObject.Controls.Find("lblContiuneBartimes", true).FirstOrDefault() as Label;
            Label oHintLabel = m_oMainFormObject.Controls.Find("lblFreeDoubleName", true).FirstOrDefault() as Label;
            DataGridView oCodeDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView oOpenVoteDataGridView = m_oMainFormObject.Controls.Find("dgvPrize", true).FirstOrDefault() as DataGridView;
            CheckBox oLeftCheckBox = m_oMainFormObject.Controls.Find("ckbContiuneDouble", true).FirstOrDefault() as CheckBox;
            CheckBox oRightCheckBox = m_oMainFormObject.Controls.Find("ckbContiuneDistory", true).FirstOrDefault() as CheckBox;
            CheckBox oBottomCheckBox = m_oMainFormObject.Controls.Find("ckbFreeDouble", true).FirstOrDefault() as CheckBox;
            ComboBox oRowFourComboBox = m_oMainFormObject.Controls.Find("cboKindTypeList", true).FirstOrDefault() as ComboBox;
            ComboBox oRowOneComboBox = m_oMainFormObject.Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox;
            ComboBox oRowTwoComboBox = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            ComboBox oRowThreeComboBox = m_oMainFormObject.Controls.Find("cboBetMode", true).FirstOrDefault() as ComboBox;
            NumericUpDown oNumericUpDown = m_oMainFormObject.Controls.Find("nudBetSet", true).FirstOrDefault() as NumericUpDown;

            // The fifth-row label and the bet numeric box are made visible here. The helper called
            // later only moves the numeric box.
            oRowFiveLabel.Visible = true;
            oNumericUpDown.Visible = true;

            // The anchor's coordinates are read once, so all offsets below refer to the same point
            // even if the anchor moves while the method runs.
            int iXPoint = oTitleLabel.Location.X;
            int iYPoint = oTitleLabel.Location.Y;
            // The continuation labels sit 363 and 398 px below the anchor. The left label and the
            // free-double hint share the same point, so which one the user sees depends on their
            // Visible state.
            oTipLabel.Location = new Point(iXPoint + 345, iYPoint + 363);
            oLeftLabel.Location = new Point(iXPoint + 290, iYPoint + 398);
            oRightLabel.Location = new Point(iXPoint + 420, iYPoint + 398);
            oHintLabel.Location = new Point(iXPoint + 290, iYPoint + 398);
            // The two continuation check boxes share one row, 140 px apart. The free-double box
            // sits 20 px below them, and its text box 30 px lower.
            oLeftCheckBox.Location = new Point(iXPoint + 290, iYPoint + 315);
            oRightCheckBox.Location = new Point(iXPoint + 430, iYPoint + 315);
            oBottomCheckBox.Location = new Point(iXPoint + 290, iYPoint + 335);
            oTextBox.Location = new Point(iXPoint + 290, iYPoint + 365);
            // The four combo boxes are spaced 59 px apart, at 50, 109, 168 and 227 below the
            // anchor. Each sits 23 px under the label that the label helper places for it.
            oRowOneComboBox.Location = new Point(iXPoint + 290, iYPoint + 50);
            oRowTwoComboBox.Location = new Point(iXPoint + 290, iYPoint + 109);
            oRowThreeComboBox.Location = new Point(iXPoint + 290, iYPoint + 168);
            oRowFourComboBox.Location = new Point(iXPoint + 290, iYPoint + 227);

            // This layout shows the code list grid and hides the prize grid; the open vote layout
            // does the reverse.
            oCodeDataGridView.Visible = true;
            oOpenVoteDataGridView.Visible = false;

            // pnlSetPlay is moved to 4 px right of and 48 px below the anchor, and resized to 280
            // by 250.
            FiveOfElevenChangePanelState(iXPoint + 4, iYPoint + 48, 280, 250);
            // The helpers set the label, combo box, check box, button and numeric box states.
            // Passing true shows the range combo box and the four code list buttons, and hides the
            // random button.
            FiveOfElevenChangeCodeTransformLabelState();
            FiveOfElevenChangeComboBoxState(true);
            FiveOfElevenChangeCodeTransformCheckBoxState();
            FiveOfElevenChangeButtonState(true);
            // The numeric box helper reads the form's selection string to choose its column. As a
            // result nudBetSet can land 30 px to the right of the 290 px column used above.
            FiveOfElevenChangeNumericUpDownState();

            // The preview text box is hidden in this layout and shown only by the random number
            // layout.
            oRichTextBox = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
            oRichTextBox.Visible = false;
        }
        #endregion

        #region 【F62-513】修改控件位置状态 代码转换
        /// <summary>
        /// 修改控件位置状态 --> 1.【转换代码】选项卡控件位置状态
        /// </summary>
        private void FiveOfElevenChangeCodeTransformLabelState()
        {
            // Places the five row labels in the 290 px column, 59 px apart starting 27 px below
            // the anchor. It hides the labels not used in this layout and shows the three position
            // labels beside the check box rows.
            Label oLabel;
            Label oTitleLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;

            oLabel = m_oMainFormObject.Controls.Find("lblMethodTitle", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 290, oTitleLabel.Location.Y + 27);
            oLabel = m_oMainFormObject.Controls.Find("lblMethodName", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 290, oTitleLabel.Location.Y + 86);
            oLabel = m_oMainFormObject.Controls.Find("lblBetMode", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 290, oTitleLabel.Location.Y + 145);
            oLabel = m_oMainFormObject.Controls.Find("lblKindTypeList", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 290, oTitleLabel.Location.Y + 204);
            oLabel = m_oMainFormObject.Controls.Find("lblBartimes", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 290, oTitleLabel.Location.Y + 263);

            // These four labels are hidden in all three layouts; none of the layout helpers here
            // shows them.
            oLabel = m_oMainFormObject.Controls.Find("lblLabeler", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblDescription", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblMaximumBonus", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblMaximum", true).FirstOrDefault() as Label;
            oLabel.Visible = false;

            // The position labels use fixed points in their parent, not anchor offsets. Their rows
            // at 155, 225 and 295 are 5 px below the check box rows at 150, 220 and 290, and 70 px
            // apart like them.
            oLabel = m_oMainFormObject.Controls.Find("lblFirstPosition", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(10, 155);
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("lblSecondPosition", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(10, 225);
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("lblThirdPosition", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(10, 295);
            oLabel.Visible = true;

            // The random count label's text is emptied so no count from an earlier use is shown.
            oLabel = m_oMainFormObject.Controls.Find("lblRandCountNumber", true).FirstOrDefault() as Label;
            oLabel.Text = "";

            // The buy count label sits 308 px below the anchor and is shown. The winnings label is
            // placed 30 px below it but kept hidden.
            oLabel = m_oMainFormObject.Controls.Find("textCodeTransformBuyCount", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 4, oTitleLabel.Location.Y + 308);
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("textCodeTransformSumOfWinnings", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 4, oTitleLabel.Location.Y + 338);
            oLabel.Visible = false;
            // label_text_1 is shown here, while the open vote and random number label helpers hide
            // it.
            oLabel = m_oMainFormObject.Controls.Find("label_text_1", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            // The message, first click, numbers, preview and award labels belong to the random
            // number layout, so they are hidden here.
            oLabel = m_oMainFormObject.Controls.Find("lblShowMessage", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblShowFirstClick", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblNumbers", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblPreview", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblAwardText", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblSelectACode", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
        }
        #endregion

        #region 【F62-514】修改选择框控件位置状态
        /// <summary>
        /// 修改选择框控件位置状态 --> 8.【转换代码】选项卡复选框
        /// </summary>
        private void FiveOfElevenChangeCodeTransformCheckBoxState()
        {
            // The three row head check boxes go at x = 100 in rows 150, 220 and 290. The numbered
            // boxes of the first line start at 145 so they clear the head box.
            CheckBox oCheckBox = m_oMainFormObject.Controls.Find("chkTheFirstPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 150);
            oCheckBox.Visible = true;
            oCheckBox = m_oMainFormObject.Controls.Find("chkTheSecondPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 220);
            oCheckBox.Visible = true;
            oCheckBox = m_oMainFormObject.Controls.Find("chkTheThirdPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 290);
            oCheckBox.Visible = true;

            int iXPoint = 145;
            int iYPoint = 150;
            string strPrefix = "";
            // The switch picks each row's starting y and name prefix. Row 0 is the chkDareCode
            // boxes at 150, row 1 chkGutCode at 220, row 2 chkDanNumber at 290.
            for (int iRow = 0; iRow < 3; iRow++)
            {
                switch (iRow)
                {
                    case 0:
                        iYPoint = 150;
                        strPrefix = "chkDareCode";
                        break;
                    case 1:
                        iYPoint = 220;
                        strPrefix = "chkGutCode";
                        break;
                    case 2:
                        iYPoint = 290;
                        strPrefix = "chkDanNumber";
                        break;
                }
                // x goes back to 145 for every row, so the rows do not keep drifting right.
                iXPoint = 145;
                // The eleven boxes wrap into lines of 3, 4 and 4. For row 0, numbers 1 to 3 sit at
                // x 145, 190, 235 and y 150. Number 4 resets x to 100 and y to 170, so 4 to 7 sit
                // at 100 to 235. Number 8 resets again to y 190 for 8 to 11.
                for (int iNumber = 1; iNumber <= 11; iNumber++)
                {
                    if (iNumber == 4)
                    {
                        iXPoint = 100;
                        iYPoint += 20;
                    }
                    if (iNumber == 8)
                    {
                        iXPoint = 100;
                        iYPoint += 20;
                    }
                    oCheckBox = m_oMainFormObject.Controls.Find(strPrefix + iNumber, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Location = new Point(iXPoint, iYPoint);
                    // Each box is 45 px to the right of the previous one. The step is added after
                    // placing, so the reset values at 4 and 8 are used as-is.
                    iXPoint += 45;
                    oCheckBox.Visible = true;
                }
            }

            // The chkNxD_ head box sits at (10, 160). Its six numbered boxes, suffixes 0 to 5,
            // form two lines of three at x 50, 120 and 190, on y 160 and then 185.
            oCheckBox = m_oMainFormObject.Controls.Find("chkNxD_", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(10, 160);
            oCheckBox.Visible = true;
            iXPoint = 50;
            iYPoint = 160;
            for (int iIndex = 0; iIndex <= 5; iIndex++)
            {
                if (iIndex == 3)
                {
                    iXPoint = 50;
                    iYPoint = 185;
                }
                oCheckBox = m_oMainFormObject.Controls.Find("chkNxD_" + iIndex, true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new Point(iXPoint, iYPoint);
                iXPoint += 70;
                oCheckBox.Visible = true;
            }

            // The chkNxD_Null head box takes the same point as chkNxD_, (10, 160). Their
            // coordinates overlap, so only their containers or visibility keep them apart.
            oCheckBox = m_oMainFormObject.Controls.Find("chkNxD_Null", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(10, 160);
            oCheckBox.Visible = true;
            iXPoint = 70;
            iYPoint = 160;
            // The seven controls named lblNxD_1 to lblNxD_7 are looked up as check boxes. Suffixes
            // 1 to 3 go at x 70, 130, 190 on y 160. Suffix 4 resets x to 10 and y to 185, so 4 to
            // 7 sit at 10, 70, 130 and 190.
            for (int iIndex = 1; iIndex <= 7; iIndex++)
            {
                if (iIndex == 4)
                {
                    iXPoint = 10;
                    iYPoint = 185;
                }
                oCheckBox = m_oMainFormObject.Controls.Find("lblNxD_" + iIndex, true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new Point(iXPoint, iYPoint);
                iXPoint += 60;
                oCheckBox.Visible = true;
            }
        } 
        #endregion

        #region 【F62-515】修改按钮控件位置状态
        /// <summary>
        /// 修改按钮控件位置状态 --> 【转换代码】等多个按钮控件状态
        /// </summary>
        /// <param name="isDisplay">是否显示</param>
        private void FiveOfElevenChangeButtonState(Boolean isDisplay)
        {
            // The random button always takes the opposite of the flag, while the other four
            // buttons follow it. Code transform passes true, which shows the four and hides the
            // random button; random number passes false for the reverse.
            Button oButton = m_oMainFormObject.Controls.Find("btnClickRand", true).FirstOrDefault() as Button;
            oButton.Visible = !isDisplay;
            oButton = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            oButton = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            oButton = m_oMainFormObject.Controls.Find("btnMoveUpCodeRotationDager", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            oButton = m_oMainFormObject.Controls.Find("btnMoveDownCodeRotationDager", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
        } 
        #endregion

        #region 【F62-516】
        /// <summary>
        /// 修改下拉列表控件位置状态 --> 【转换代码】等下拉列表控件
        /// </summary>
        /// <param name="isDisplay">是否显示</param>
        private void FiveOfElevenChangeComboBoxState(Boolean isDisplay)
        {
            // Only the range combo box follows the flag. cboNumberVariation is set hidden whatever
            // the argument is.
            ComboBox oComboBox = m_oMainFormObject.Controls.Find("cboRangeOfChange", true).FirstOrDefault() as ComboBox;
            oComboBox.Visible = isDisplay;
            oComboBox = m_oMainFormObject.Controls.Find("cboNumberVariation", true).FirstOrDefault() as ComboBox;
            oComboBox.Visible = false;
        } 
        #endregion

        #region 【F62-517】修改数值控件位置状态 代码转换
        /// <summary>
        /// 修改数值控件位置状态
        /// </summary>
        private void FiveOfElevenChangeNumericUpDownState()
        {
            // Places the numeric boxes in a column 320 px right of the anchor, or 290 px when the
            // form's selection string equals the empty string. A null string does not equal "", so
            // it also gives 320.
            NumericUpDown oNumericUpDown;
            Label oTitleLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;
            int iXOffset = 320;
            string strSelectClass = m_oMainFormObject.m_stIsSelectClass;
            if (strSelectClass == "")
            {
                iXOffset = 290;
            }

            // The example anchor (10, 20) with an empty selection string puts nudBetSet at (300,
            // 305). Its visibility is left to the caller, which makes it visible beforehand.
            oNumericUpDown = m_oMainFormObject.Controls.Find("nudBetSet", true).FirstOrDefault() as NumericUpDown;
            oNumericUpDown.Location = new Point(oTitleLabel.Location.X + iXOffset, oTitleLabel.Location.Y + 285);
            // The continuation numeric boxes are placed 362 px below the anchor, the second one 95
            // px further right. Both are hidden, so their position matters only once other code
            // shows them.
            oNumericUpDown = m_oMainFormObject.Controls.Find("nudContiuneDoubleNum", true).FirstOrDefault() as NumericUpDown;
            oNumericUpDown.Location = new Point(oTitleLabel.Location.X + iXOffset, oTitleLabel.Location.Y + 362);
            oNumericUpDown.Visible = false;
            oNumericUpDown = m_oMainFormObject.Controls.Find("nudContiuneAddNum", true).FirstOrDefault() as NumericUpDown;
            oNumericUpDown.Location = new Point(oTitleLabel.Location.X + iXOffset + 95, oTitleLabel.Location.Y + 362);
            oNumericUpDown.Visible = false;
            // nudDoubleUp is placed 48 px right of the column and 393 px below the anchor, then
            // hidden.
            oNumericUpDown = m_oMainFormObject.Controls.Find("nudDoubleUp", true).FirstOrDefault() as NumericUpDown;
            oNumericUpDown.Location = new Point(oTitleLabel.Location.X + iXOffset + 48, oTitleLabel.Location.Y + 393);
            oNumericUpDown.Visible = false;

            // The three random number boxes, suffixes 1 to 3, are hidden here in every layout that
            // calls this helper.
            for (int iIndex = 1; iIndex <= 3; iIndex++)
            {
                oNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + iIndex, true).FirstOrDefault() as NumericUpDown;
                oNumericUpDown.Visible = false;
            }
        } 
        #endregion

        #region 来源是否打开活动投票
        /// <summary>
        /// 打开活动投票
        /// </summary>
        public void FiveOfElevenOpenVote()
        {
            // Builds the open vote layout. It uses the same controls as code transform, but the
            // right-hand column sits at 320 px from the anchor instead of 290, so every column
            // control is 30 px further right.
            RichTextBox oRichTextBox;
            TextBox oTextBox = m_oMainFormObject.Controls.Find("txtFreeDouble", true).FirstOrDefault() as TextBox;
            Label oRowFiveLabel = m_oMainFormObject.Controls.Find("lblBartimes", true).FirstOrDefault() as Label;
            Label oTitleLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;
            Label oTipLabel = m_oMainFormObject.Controls.Find("lblContiuneDoubleNum", true).FirstOrDefault() as Label;
            Label oLeftLabel = m_oMainFormObject.Controls.Find("lblContiuneBet", true).FirstOrDefault() as Label;
            Label oRightLabel = m_oMainFormObject.Controls.Find("lblContiuneBartimes", true).FirstOrDefault() as Label;
            Label oHintLabel = m_oMainFormObject.Controls.Find("lblFreeDoubleName", true).FirstOrDefault() as Label;
            DataGridView oCodeDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView oOpenVoteDataGridView = m_oMainFormObject.Controls.Find("dgvPrize", true).FirstOrDefault() as DataGridView;
            CheckBox oLeftCheckBox = m_oMainFormObject.Controls.Find("ckbContiuneDouble", true).FirstOrDefault() as CheckBox;
            CheckBox oRightCheckBox = m_oMainFormObject.Controls.Find("ckbContiuneDistory", true).FirstOrDefault() as CheckBox;
            CheckBox oBottomCheckBox = m_oMainFormObject.Controls.Find("ckbFreeDouble", true).FirstOrDefault() as CheckBox;
            ComboBox oRowFourComboBox = m_oMainFormObject.Controls.Find("cboKindTypeList", true).FirstOrDefault() as ComboBox;
            ComboBox oRowOneComboBox = m_oMainFormObject.Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox;
            ComboBox oRowTwoComboBox = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            ComboBox oRowThreeComboBox = m_oMainFormObject.Controls.Find("cboBetMode", true).FirstOrDefault() as ComboBox;
            ComboBox oSecondComboBox = m_oMainFormObject.Controls.Find("cboNumberVariation", true).FirstOrDefault() as ComboBox;
            ComboBox oFirstComboBox = m_oMainFormObject.Controls.Find("cboRangeOfChange", true).FirstOrDefault() as ComboBox;
            NumericUpDown oNumericUpDown = m_oMainFormObject.Controls.Find("nudBetSet", true).FirstOrDefault() as NumericUpDown;

            oRowFiveLabel.Visible = true;
            oNumericUpDown.Visible = true;

            int iXPoint = oTitleLabel.Location.X;
            int iYPoint = oTitleLabel.Location.Y;
            // With the anchor at (10, 20) the tip label goes to (385, 383) and the left label and
            // free-double hint to (330, 418). The hint and left label share one point, as in the
            // other layouts.
            oTipLabel.Location = new Point(iXPoint + 375, iYPoint + 363);
            oLeftLabel.Location = new Point(iXPoint + 320, iYPoint + 398);
            oRightLabel.Location = new Point(iXPoint + 450, iYPoint + 398);
            oHintLabel.Location = new Point(iXPoint + 320, iYPoint + 398);
            oLeftCheckBox.Location = new Point(iXPoint + 320, iYPoint + 315);
            oRightCheckBox.Location = new Point(iXPoint + 460, iYPoint + 315);
            oBottomCheckBox.Location = new Point(iXPoint + 320, iYPoint + 335);
            oTextBox.Location = new Point(iXPoint + 320, iYPoint + 365);
            oRowOneComboBox.Location = new Point(iXPoint + 320, iYPoint + 50);
            oRowTwoComboBox.Location = new Point(iXPoint + 320, iYPoint + 109);
            oRowThreeComboBox.Location = new Point(iXPoint + 320, iYPoint + 168);
            oRowFourComboBox.Location = new Point(iXPoint + 320, iYPoint + 227);
            // cboNumberVariation is placed 30 px under wherever cboRangeOfChange currently is, by
            // reading that combo's location at this moment. The combo box helper called below
            // hides it, so the position takes effect only if other code shows it.
            oSecondComboBox.Location = new Point(oFirstComboBox.Location.X, oFirstComboBox.Location.Y + 30);

            // The prize grid replaces the code list grid in this layout.
            oCodeDataGridView.Visible = false;
            oOpenVoteDataGridView.Visible = true;

            // The panel rises to 20 px below the anchor, 28 px higher than in code transform, and
            // keeps the same 280 by 250 size.
            FiveOfElevenChangePanelState(iXPoint + 4, iYPoint + 20, 280, 250);
            // The prize grid is refilled before the label, check box, combo box, button and
            // numeric box helpers run. None of those helpers touch the grid.
            FiveOfElevenChangeOpenVoteDataGridViewState();
            FiveOfElevenChangeOpenVoteLabelState();
            FiveOfElevenChangeOpenVoteCheckBoxState();
            FiveOfElevenChangeComboBoxState(true);
            // Passing false hides the five open vote buttons. The code list button helper is not
            // called here, so the random and code list buttons keep whatever visibility the
            // previous layout left.
            FiveOfElevenChangeOpenVoteButtonState(false);
            FiveOfElevenChangeNumericUpDownState();

            oRichTextBox = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
            oRichTextBox.Visible = false;
        }
        #endregion

        #region 【F62-518】修改【活动执行】选项卡面板控件状态
        /// <summary>
        /// 修改拖动选项卡面板控件状态
        /// </summary>
        /// <param name="iXPoint">X坐标点</param>
        /// <param name="iYPoint">Y坐标点</param>
        /// <param name="iWidth">宽度</param>
        /// <param name="iHeight">高度</param>
        private void FiveOfElevenChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            // Moves and resizes pnlSetPlay in one step. The callers pass 280 by 250 for code
            // transform and open vote, and 298 by 118 for random number.
            Panel oPanel = m_oMainFormObject.Controls.Find("pnlSetPlay", true).FirstOrDefault() as Panel;
            oPanel.Location = new Point(iXPoint, iYPoint);
            oPanel.Size = new Size(iWidth, iHeight);
        } 
        #endregion

        #region 【F62-519】来源是否打开活动投票
        /// <summary>
        /// 拖动选项卡状态修改 --> 1.【活动执行】选项卡表格
        /// </summary>
        private void FiveOfElevenChangeOpenVoteDataGridViewState()
        {
            // Clearing first means repeated calls leave exactly eleven rows instead of adding more
            // each time.
            DataGridView oDataGridView = m_oMainFormObject.Controls.Find("dgvPrize", true).FirstOrDefault() as DataGridView;
            oDataGridView.Rows.Clear();
            // Each of the eleven rows has four cells: false followed by three empty strings. The
            // grid needs columns that accept these values in that order.
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Rows.Add(new object[] { false, "", "", "" });
            oDataGridView.Visible = true;
        }
        #endregion

        #region 【F62-520】来源是否打开活动投票
        /// <summary>
        /// 拖动选项卡状态修改 --> 3.【活动执行】选项面板标签
        /// </summary>
        private void FiveOfElevenChangeOpenVoteLabelState()
        {
            // Uses the same five label rows as code transform, 59 px apart from 27 below the
            // anchor, but in the 320 px column. The three position labels are hidden because the
            // numbered check box rows are not shown in this layout.
            Label oLabel;
            Label oTitleLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;

            oLabel = m_oMainFormObject.Controls.Find("lblMethodTitle", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 27);
            oLabel = m_oMainFormObject.Controls.Find("lblMethodName", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 86);
            oLabel = m_oMainFormObject.Controls.Find("lblBetMode", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 145);
            oLabel = m_oMainFormObject.Controls.Find("lblKindTypeList", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 204);
            oLabel = m_oMainFormObject.Controls.Find("lblBartimes", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 263);

            oLabel = m_oMainFormObject.Controls.Find("lblLabeler", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblDescription", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblMaximumBonus", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblMaximum", true).FirstOrDefault() as Label;
            oLabel.Visible = false;

            oLabel = m_oMainFormObject.Controls.Find("lblFirstPosition", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblSecondPosition", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblThirdPosition", true).FirstOrDefault() as Label;
            oLabel.Visible = false;

            // The random count text is emptied in this layout too, so a count from the random
            // number layout does not linger.
            oLabel = m_oMainFormObject.Controls.Find("lblRandCountNumber", true).FirstOrDefault() as Label;
            oLabel.Text = "";

            // The buy count label gets the same point as in code transform and stays shown. The
            // winnings label is placed but stays hidden.
            oLabel = m_oMainFormObject.Controls.Find("textCodeTransformBuyCount", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 4, oTitleLabel.Location.Y + 308);
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("textCodeTransformSumOfWinnings", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 4, oTitleLabel.Location.Y + 338);
            oLabel.Visible = false;
            // label_text_1 is hidden here, unlike in code transform.
            oLabel = m_oMainFormObject.Controls.Find("label_text_1", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblShowMessage", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblShowFirstClick", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblNumbers", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblPreview", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblAwardText", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblSelectACode", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
        }
        #endregion

        #region 【F62-521】来源是否打开活动投票
        /// <summary>
        /// 拖动选项卡状态修改 --> 3.【活动执行】选项面板复选框
        /// </summary>
        private void FiveOfElevenChangeOpenVoteCheckBoxState()
        {
            // The row head check boxes get the same points as in code transform but are hidden.
            // Switching back to code transform then moves and shows them again.
            CheckBox oCheckBox = m_oMainFormObject.Controls.Find("chkTheFirstPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 150);
            oCheckBox.Visible = false;
            oCheckBox = m_oMainFormObject.Controls.Find("chkTheSecondPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 220);
            oCheckBox.Visible = false;
            oCheckBox = m_oMainFormObject.Controls.Find("chkTheThirdPosition", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 290);
            oCheckBox.Visible = false;

            string strPrefix = "";
            // This walks the same three prefixes and eleven suffixes as the code transform helper,
            // but only hides each box without moving it.
            for (int iRow = 0; iRow < 3; iRow++)
            {
                switch (iRow)
                {
                    case 0:
                        strPrefix = "chkDareCode";
                        break;
                    case 1:
                        strPrefix = "chkGutCode";
                        break;
                    case 2:
                        strPrefix = "chkDanNumber";
                        break;
                }
                for (int iNumber = 1; iNumber <= 11; iNumber++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find(strPrefix + iNumber, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
            }

            // The chkNxD_ group, its head box and suffixes 0 to 5, is hidden without being moved.
            oCheckBox = m_oMainFormObject.Controls.Find("chkNxD_", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            for (int iIndex = 0; iIndex <= 5; iIndex++)
            {
                oCheckBox = m_oMainFormObject.Controls.Find("chkNxD_" + iIndex, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            // The chkNxD_Null head and the seven lblNxD_ controls are hidden. This covers the same
            // names the code transform helper shows.
            oCheckBox = m_oMainFormObject.Controls.Find("chkNxD_Null", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            for (int iIndex = 1; iIndex <= 7; iIndex++)
            {
                oCheckBox = m_oMainFormObject.Controls.Find("lblNxD_" + iIndex, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }
        } 
        #endregion

        #region 【F62-510】来源是否打开活动投票
        /// <summary>
        /// 拖动选项卡状态修改 --> 4.【活动执行】选项面板按钮
        /// </summary>
        /// <param name="isDisplay">控价是否显示</param>
        private void FiveOfElevenChangeOpenVoteButtonState(Boolean isDisplay)
        {
            // All five open vote buttons follow the single flag. The only shown caller passes
            // false, which hides them in this layout.
            Button oButton = m_oMainFormObject.Controls.Find("btnOpenVoteAllBet", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            oButton = m_oMainFormObject.Controls.Find("btnOpenVoteSelect", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            oButton = m_oMainFormObject.Controls.Find("btnOpenVoteClear", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            oButton = m_oMainFormObject.Controls.Find("btnOpenVoteRefresh", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            oButton = m_oMainFormObject.Controls.Find("btnOpenVoteSave", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
        }
        #endregion

        #region 【F62-522】验证码输入 - 随机数字符
        /// <summary>
        /// 随机数字符
        /// </summary>
        public void FiveOfElevenRandNumber()
        {
            // Builds the random number layout. It uses the 320 px column like open vote, hides
            // both grids, and shows the preview text box that the other two layouts hide.
            RichTextBox oRichTextBox;
            TextBox oTextBox = m_oMainFormObject.Controls.Find("txtFreeDouble", true).FirstOrDefault() as TextBox;
            Label oRowFiveLabel = m_oMainFormObject.Controls.Find("lblBartimes", true).FirstOrDefault() as Label;
            Label oTitleLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;
            Label oTipLabel = m_oMainFormObject.Controls.Find("lblContiuneDoubleNum", true).FirstOrDefault() as Label;
            Label oLeftLabel = m_oMainFormObject.Controls.Find("lblContiuneBet", true).FirstOrDefault() as Label;
            Label oRightLabel = m_oMainFormObject.Controls.Find("lblContiuneBartimes", true).FirstOrDefault() as Label;
            Label oHintLabel = m_oMainFormObject.Controls.Find("lblFreeDoubleName", true).FirstOrDefault() as Label;
            DataGridView oCodeDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridView oOpenVoteDataGridView = m_oMainFormObject.Controls.Find("dgvPrize", true).FirstOrDefault() as DataGridView;
            CheckBox oLeftCheckBox = m_oMainFormObject.Controls.Find("ckbContiuneDouble", true).FirstOrDefault() as CheckBox;
            CheckBox oRightCheckBox = m_oMainFormObject.Controls.Find("ckbContiuneDistory", true).FirstOrDefault() as CheckBox;
            CheckBox oBottomCheckBox = m_oMainFormObject.Controls.Find("ckbFreeDouble", true).FirstOrDefault() as CheckBox;
            ComboBox oRowFourComboBox = m_oMainFormObject.Controls.Find("cboKindTypeList", true).FirstOrDefault() as ComboBox;
            ComboBox oRowOneComboBox = m_oMainFormObject.Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox;
            ComboBox oRowTwoComboBox = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            ComboBox oRowThreeComboBox = m_oMainFormObject.Controls.Find("cboBetMode", true).FirstOrDefault() as ComboBox;
            NumericUpDown oNumericUpDown = m_oMainFormObject.Controls.Find("nudBetSet", true).FirstOrDefault() as NumericUpDown;

            oRowFiveLabel.Visible = true;
            oNumericUpDown.Visible = true;

            int iXPoint = oTitleLabel.Location.X;
            int iYPoint = oTitleLabel.Location.Y;
            // These offsets match the open vote layout exactly. The continuation and free-double
            // controls therefore stay in the same place when switching between these two layouts.
            oTipLabel.Location = new Point(iXPoint + 375, iYPoint + 363);
            oLeftLabel.Location = new Point(iXPoint + 320, iYPoint + 398);
            oRightLabel.Location = new Point(iXPoint + 450, iYPoint + 398);
            oHintLabel.Location = new Point(iXPoint + 320, iYPoint + 398);
            oLeftCheckBox.Location = new Point(iXPoint + 320, iYPoint + 315);
            oRightCheckBox.Location = new Point(iXPoint + 460, iYPoint + 315);
            oBottomCheckBox.Location = new Point(iXPoint + 320, iYPoint + 335);
            oTextBox.Location = new Point(iXPoint + 320, iYPoint + 365);
            oRowOneComboBox.Location = new Point(iXPoint + 320, iYPoint + 50);
            oRowTwoComboBox.Location = new Point(iXPoint + 320, iYPoint + 109);
            oRowThreeComboBox.Location = new Point(iXPoint + 320, iYPoint + 168);
            oRowFourComboBox.Location = new Point(iXPoint + 320, iYPoint + 227);

            // Both grids are hidden, because this layout uses neither the code list nor the prize
            // list.
            oCodeDataGridView.Visible = false;
            oOpenVoteDataGridView.Visible = false;

            // The panel moves to 27 px below the anchor and shrinks to 298 by 118, much shorter
            // than the 250 px height of the other two layouts.
            FiveOfElevenChangePanelState(iXPoint + 4, iYPoint + 27, 298, 118);
            FiveOfElevenChangeRandnumberLabelState();
            // False hides the range combo box as well, and the helper hides the second combo box
            // in every case, so no combo box from this pair remains. False also shows the random
            // button and hides the four code list buttons.
            FiveOfElevenChangeComboBoxState(false);
            FiveOfElevenChangeRandNumberCheckBoxState();
            FiveOfElevenChangeButtonState(false);
            FiveOfElevenChangeNumericUpDownState();

            // The preview text box is shown only in this layout.
            oRichTextBox = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
            oRichTextBox.Visible = true;
        } 
        #endregion

        #region 【F62-523】验证码输入 - 随机数字符 - 修改控件位置状态
        /// <summary>
        /// 修改控件位置状态 --> 1.【随机字符】选项卡控件位置状态
        /// </summary>
        private void FiveOfElevenChangeRandnumberLabelState()
        {
            // The five row labels use the 320 px column, as in open vote. The position labels sit
            // at x = 3 in rows 28, 85 and 142, roughly level with the check box rows at 27, 83 and
            // 139. The message and preview labels are shown here.
            Label oLabel;
            Label oTitleLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;

            oLabel = m_oMainFormObject.Controls.Find("lblMethodTitle", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 27);
            oLabel = m_oMainFormObject.Controls.Find("lblMethodName", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 86);
            oLabel = m_oMainFormObject.Controls.Find("lblBetMode", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 145);
            oLabel = m_oMainFormObject.Controls.Find("lblKindTypeList", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 204);
            oLabel = m_oMainFormObject.Controls.Find("lblBartimes", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oTitleLabel.Location.X + 320, oTitleLabel.Location.Y + 263);

            oLabel = m_oMainFormObject.Controls.Find("lblLabeler", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblDescription", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblMaximumBonus", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblMaximum", true).FirstOrDefault() as Label;
            oLabel.Visible = false;

            oLabel = m_oMainFormObject.Controls.Find("lblFirstPosition", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(3, 28);
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("lblSecondPosition", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(3, 85);
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("lblThirdPosition", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(3, 142);
            oLabel.Visible = true;

            // The random count label's text is emptied, like in the other layouts. Its visibility
            // is not changed here.
            oLabel = m_oMainFormObject.Controls.Find("lblRandCountNumber", true).FirstOrDefault() as Label;
            oLabel.Text = "";

            // The buy count, winnings, label_text_1 and select labels are hidden, since they
            // belong to the code transform and open vote layouts.
            oLabel = m_oMainFormObject.Controls.Find("textCodeTransformBuyCount", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("textCodeTransformSumOfWinnings", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("label_text_1", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = m_oMainFormObject.Controls.Find("lblSelectACode", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            // The message, first click, numbers, preview and award labels are shown only in this
            // layout and hidden by the other two label helpers.
            oLabel = m_oMainFormObject.Controls.Find("lblShowMessage", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("lblShowFirstClick", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("lblNumbers", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("lblPreview", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            oLabel = m_oMainFormObject.Controls.Find("lblAwardText", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
        }
        #endregion

        #region 【F62-524】验证码输入 - 随机数字符 - 修改复选框控件位置状态
        /// <summary>
        /// 修改选择框控件位置状态 --> 7.【随机字符】选项卡复选框
        /// </summary>
        private void FiveOfElevenChangeRandNumberCheckBoxState()
        {
            // The three select-all boxes go at x = 60 in rows 27, 83 and 139, 56 px apart. Each
            // one sits at the start of its row of numbered boxes.
            CheckBox oCheckBox = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareHeaderSelectAll", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 27);
            oCheckBox.Visible = true;
            oCheckBox = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTailSelectAll", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 83);
            oCheckBox.Visible = true;
            oCheckBox = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareOneFarLeftSelectAll", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 139);
            oCheckBox.Visible = true;

            int iXPoint = 105;
            int iYPoint = 27;
            string strPrefix = "";
            // The switch gives each row its starting y and name prefix: header at 27, tail at 83,
            // far left at 139.
            for (int iRow = 0; iRow < 3; iRow++)
            {
                switch (iRow)
                {
                    case 0:
                        iYPoint = 27;
                        strPrefix = "chkFiveOfElevenRandNumberDareHeader";
                        break;
                    case 1:
                        iYPoint = 83;
                        strPrefix = "chkFiveOfElevenRandNumberDareTail";
                        break;
                    case 2:
                        iYPoint = 139;
                        strPrefix = "chkFiveOfElevenRandNumberDareOneFarLeft";
                        break;
                }
                // Every row starts again at x = 100, just right of the select-all box at 60.
                iXPoint = 100;
                // The eleven boxes wrap into lines of 5 and 6. For the header row, numbers 1 to 5
                // sit at x 100, 140, 180, 220, 260 on y 27. Number 6 resets x to 60 and moves down
                // 25 to y 52, so 6 to 11 sit at 60 to 260.
                for (int iNumber = 1; iNumber <= 11; iNumber++)
                {
                    if (iNumber == 6)
                    {
                        iXPoint = 60;
                        iYPoint += 25;
                    }
                    oCheckBox = m_oMainFormObject.Controls.Find(strPrefix + iNumber, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Location = new Point(iXPoint, iYPoint);
                    // The 40 px step is added after each box is placed, so the reset at number 6
                    // is used as-is.
                    iXPoint += 40;
                    oCheckBox.Visible = true;
                }
            }

            // This select-all box takes the same point, (60, 27), as the header select-all box
            // above. The numbered boxes, suffixes 0 to 5, form two lines of three at x 100, 170,
            // 240, on y 27 and then 50.
            oCheckBox = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareOneFarRightSelectAll", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 27);
            oCheckBox.Visible = true;
            iXPoint = 100;
            iYPoint = 27;
            for (int iIndex = 0; iIndex <= 5; iIndex++)
            {
                if (iIndex == 3)
                {
                    iXPoint = 100;
                    iYPoint = 50;
                }
                oCheckBox = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareOneFarRightNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new Point(iXPoint, iYPoint);
                iXPoint += 70;
                oCheckBox.Visible = true;
            }

            // This select-all box is also placed at (60, 27). Its seven boxes, suffixes 1 to 7, go
            // at x 110, 160, 210 on y 27. Suffix 4 resets to x 60 and y 50, so 4 to 7 sit at 60,
            // 110, 160 and 210.
            oCheckBox = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTwoFarLeftSelectAll", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 27);
            oCheckBox.Visible = true;
            iXPoint = 110;
            iYPoint = 27;
            for (int iIndex = 1; iIndex <= 7; iIndex++)
            {
                if (iIndex == 4)
                {
                    iXPoint = 60;
                    iYPoint = 50;
                }
                oCheckBox = m_oMainFormObject.Controls.Find("chkFiveOfElevenRandNumberDareTwoFarLeft" + iIndex, true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new Point(iXPoint, iYPoint);
                // Each box is 50 px right of the previous one, narrower than the 70 px step of the
                // group above.
                iXPoint += 50;
                oCheckBox.Visible = true;
            }
        } 
        #endregion
    }
}
