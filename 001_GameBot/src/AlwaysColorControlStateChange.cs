/*
 * Switches a WinForms settings tab among three layouts, each entered through one public method:
 * AlwaysColorCodeTransform, AlwaysColorRandNumber or AlwaysColorOpenVote. Each mode method picks
 * which of two grids is shown, moves and resizes the shared panel relative to the tab label, then
 * calls private helpers for labels, checkboxes, numeric boxes, buttons and combo boxes, and last
 * sets the bone rich text box. The only state kept is the form reference from the constructor;
 * every control is looked up again by name on each call through a recursive Controls.Find.
 * AlwaysColorControlsClearContent resets checked values, selections and some visibility apart from
 * any layout. A control missing under its expected name, or of another type, gives null and the
 * next property access throws NullReferenceException, leaving the tab half changed.
 */
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Management;
using System.Security.Cryptography;

namespace GameBot
{
    /// <summary>
    /// No field records the current mode, so after a switch any control the new mode leaves alone
    /// keeps its old position and visibility; for example, the RandNumber mode never touches the
    /// OpenVoteStatus or MuteType checkboxes that the code transform mode places and shows.
    /// </summary>
    public class AlwaysColorControlStateChange
    {
        /// <summary>
        /// Form whose whole control tree every lookup searches; it is set once in the constructor
        /// and never replaced, so all methods act on the same form.
        /// </summary>
        MainForm m_oMainFormObject;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlwaysColorControlStateChange(MainForm p_oMainFormObject)
        {
            // Nothing checks the argument; a null form shows up later as a NullReferenceException
            // at the first Controls.Find in whichever method runs first.
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// 설정 탭의 설정 초기화
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AlwaysColorControlsClearContent()
        {
            // Controls.Find with true searches nested containers as well; FirstOrDefault takes the
            // first match when names repeat and gives null when none match, and the as cast gives
            // null for a control of another type, so each line below depends on its control
            // existing with that exact name and type.
            Label labelSellingStoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreLabel", true).FirstOrDefault() as Label;
            Label labelStoreSearchLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreSearchLabel", true).FirstOrDefault() as Label;
            Label labelCloseTabLabel = m_oMainFormObject.Controls.Find("AlwaysColorCloseTabLabel", true).FirstOrDefault() as Label;
            Label labelLogDeleteLabel = m_oMainFormObject.Controls.Find("AlwaysColorLogDeleteLabel", true).FirstOrDefault() as Label;
            Label labelOpenVoteStatusLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteStatusLabel", true).FirstOrDefault() as Label;
            NumericUpDown numericOpenVoteHourRepeat = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteHourNumeric", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown numericOpenVoteMinuteRepeat = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteMinuteNumeric", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown numericLogCountDelete = m_oMainFormObject.Controls.Find("AlwaysColorLogDeleteCountNumeric", true).FirstOrDefault() as NumericUpDown;
            DataGridView datagridOpenVoteLogData = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteDataGridView", true).FirstOrDefault() as DataGridView;
            TextBox textOpenVote = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteText", true).FirstOrDefault() as TextBox;

            // The log delete label and the log delete count numeric end up visible after a reset.
            // The mode methods move that numeric but never change its visibility, and they never
            // touch this label, so both stay as set here in every mode.
            labelLogDeleteLabel.Visible = true;

            labelSellingStoreLabel.Visible = false;
            labelStoreSearchLabel.Visible = false;
            labelOpenVoteStatusLabel.Visible = false;
            numericOpenVoteHourRepeat.Visible = false;
            numericOpenVoteMinuteRepeat.Visible = false;
            numericLogCountDelete.Visible = true;
            textOpenVote.Visible = false;

            // Every row of the open vote log grid is removed; no method in this class adds rows to
            // it, unlike the code transform grid, which AlwaysColorChangeOpenVoteDataGridViewState
            // clears and refills each time the open vote mode is entered.
            datagridOpenVoteLogData.Rows.Clear();

            ComboBox comboBuyWait = m_oMainFormObject.Controls.Find("AlwaysColorBuyWaitCombo", true).FirstOrDefault() as ComboBox;
            // Setting SelectedIndex to 0 selects the first item, so the combo needs at least one
            // item or WinForms throws ArgumentOutOfRangeException; the change also raises
            // SelectedIndexChanged when the index was not already 0.
            comboBuyWait.SelectedIndex = 0;
            // The same variable is reused for the IpForce combo, which follows the same one-item
            // rule; the mode methods keep this combo hidden in every mode.
            comboBuyWait = m_oMainFormObject.Controls.Find("AlwaysColorIpForceCombo", true).FirstOrDefault() as ComboBox;
            comboBuyWait.SelectedIndex = 0;

            CheckBox checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyOneCheckBox", true).FirstOrDefault() as CheckBox;
            // Setting Checked to false raises CheckedChanged only for a box that was checked, so
            // any handlers on these boxes run during the reset in the order the lines appear here.
            checkboxBuyOneCheckBox.Checked = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyOnePerProductCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyFailCloseOtherProductHuntCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;
            // After a reset this checkbox stays unchecked and hidden; none of the mode methods
            // here show it again.
            checkboxBuyOneCheckBox.Visible = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorStoreSearchCheckBox", true).FirstOrDefault() as CheckBox;
            // Like the checkbox above, the store search checkbox is hidden as well as cleared, and
            // no mode method here makes it visible again.
            checkboxBuyOneCheckBox.Visible = false;
            checkboxBuyOneCheckBox.Checked = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorLogCountDeleteCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;

            // The buy mute checkbox is one of the five row-header checkboxes the mode methods
            // later move to x 65; here it is only cleared.
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;

            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllStoreKeywordCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;
            // The open vote status checkbox is cleared here but only positioned and shown by the
            // code transform mode.
            checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteStatusCheckBox", true).FirstOrDefault() as CheckBox;
            checkboxBuyOneCheckBox.Checked = false;

            // The numbered checkbox families use fixed name ranges. Five families run 0 to 9,
            // OpenVoteTab runs 1 to 8, MyStoreFilter runs 1 to 28 and MuteType runs 0 to 2. Any
            // name in a range that is missing on the form stops the reset partway, with a
            // NullReferenceException.
            for (int iForCount = 0; iForCount < 10; iForCount++)
            {
                // Each name is the prefix plus the index with no padding, so index 3 looks up
                // AlwaysColorBuyIgnoreCheckBox3; the same five prefixes and 0 to 9 range are used
                // by the three checkbox layout methods.
                checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyIgnoreCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkboxBuyOneCheckBox.Checked = false;
            }

            for (int iForCount = 0; iForCount < 10; iForCount++)
            {
                checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorIpChangeCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkboxBuyOneCheckBox.Checked = false;
            }

            for (int iForCount = 0; iForCount < 10; iForCount++)
            {
                checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyTimeCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkboxBuyOneCheckBox.Checked = false;
            }

            for (int iForCount = 0; iForCount < 10; iForCount++)
            {
                checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyTimeMuteCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkboxBuyOneCheckBox.Checked = false;
            }

            for (int iForCount = 0; iForCount < 10; iForCount++)
            {
                checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorStoreIpChangeCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkboxBuyOneCheckBox.Checked = false;
            }

            // This family starts at 1, not 0, and the bound is inclusive, so names 1 through 8 are
            // cleared, matching the 1 to 4 and 5 to 8 rows the layout methods place.
            for (int iForCount = 1; iForCount <= 8; iForCount++)
            {
                checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteTabCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkboxBuyOneCheckBox.Checked = false;
            }

            // Names 1 through 28 are cleared, the same range the layout methods position one by
            // one and then show in a loop.
            for (int iForCount = 1; iForCount <= 28; iForCount++)
            {
                checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkboxBuyOneCheckBox.Checked = false;
            }

            // Only three mute type checkboxes, names 0 to 2, exist in the range; the code
            // transform layout places them 60 pixels apart.
            for (int iForCount = 0; iForCount < 3; iForCount++)
            {
                checkboxBuyOneCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMuteTypeCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkboxBuyOneCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Enters the code transform mode: shows the open vote log grid and hides the code
        /// transform grid, then lays out rows from y 155. Buttons get true, so the OK, add, Excel
        /// download and modify buttons show and the buy ignore button hides; the combo call with
        /// true shows the buy wait combo. The bone rich text box is hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AlwaysColorCodeTransform()
        {
            Label labelCodeTransformLabel = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformLabel", true).FirstOrDefault() as Label;
            DataGridView datagridOpenVoteLogData = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteDataGridView", true).FirstOrDefault() as DataGridView;
            DataGridView datagridCodeTransformData = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformDatagridView", true).FirstOrDefault() as DataGridView;

            datagridOpenVoteLogData.Visible = true;
            datagridCodeTransformData.Visible = false;

            // The panel is anchored to the tab label, not placed absolutely: with the label at 10,
            // 20 the panel goes to 14, 68 and is sized 280 by 250. Moving the label in the
            // designer therefore moves the panel and the numeric boxes together.
            AlwaysColorChangePanelState((labelCodeTransformLabel.Location.X) + 4, labelCodeTransformLabel.Location.Y + 48, 280, 250);
            // Each helper below sets a different group of controls, and none of them moves the tab
            // label whose location the panel and numeric positions are computed from, so their
            // relative order does not change the end state.
            AlwaysColorChangeCodeTransformLabelState();
            AlwaysColorChangeCodeTransformCheckBoxState();
            AlwaysColorChangeNumericUpDownState();
            AlwaysColorChangeButtonState(true);
            AlwaysColorChangeComboBoxState(true);

            RichTextBox textBoneColor = m_oMainFormObject.Controls.Find("AlwaysColorBoneText", true).FirstOrDefault() as RichTextBox;
            textBoneColor.Visible = false;
        }

        /// <summary>
        /// Enters the RandNumber mode: both grids are hidden, the layout is packed near the top
        /// with rows from about y 31, buttons get false so only the buy ignore button shows, and
        /// the buy wait combo is hidden. It is the only mode that shows the bone rich text box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AlwaysColorRandNumber()
        {
            Label labelCodeTransformLabel = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformLabel", true).FirstOrDefault() as Label;
            DataGridView datagridOpenVoteLogData = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteDataGridView", true).FirstOrDefault() as DataGridView;
            DataGridView datagridCodeTransformData = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformDatagridView", true).FirstOrDefault() as DataGridView;

            datagridOpenVoteLogData.Visible = false;
            datagridCodeTransformData.Visible = false;

            // With the tab label at 10, 20 the panel goes to 14, 45 and is sized 298 by 118,
            // shorter than in the other two modes.
            AlwaysColorChangePanelState((labelCodeTransformLabel.Location.X) + 4, labelCodeTransformLabel.Location.Y + 25, 298, 118);
            AlwaysColorChangeRandNumberLabelState();
            AlwaysColorChangeRandNumberCheckBoxState();
            AlwaysColorChangeNumericUpDownState();
            AlwaysColorChangeButtonState(false);
            AlwaysColorChangeComboBoxState(false);

            RichTextBox textBoneColor = m_oMainFormObject.Controls.Find("AlwaysColorBoneText", true).FirstOrDefault() as RichTextBox;
            textBoneColor.Visible = true;
        }



        /// <summary>
        /// Enters the open vote mode: the code transform grid is shown and refilled with its fixed
        /// rows, the checkbox families are hidden rather than placed, all five buttons are hidden
        /// and the buy wait combo is shown. The bone rich text box is hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AlwaysColorOpenVote()
        {
            Label labelCodeTransformLabel = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformLabel", true).FirstOrDefault() as Label;
            DataGridView datagridOpenVoteLogData = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteDataGridView", true).FirstOrDefault() as DataGridView;
            DataGridView datagridCodeTransformData = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformDatagridView", true).FirstOrDefault() as DataGridView;

            ComboBox openVoteComboBox = m_oMainFormObject.Controls.Find("AlwaysColorIpForceCombo", true).FirstOrDefault() as ComboBox;
            ComboBox openVoteDecideCountCombobox = m_oMainFormObject.Controls.Find("AlwaysColorBuyWaitCombo", true).FirstOrDefault() as ComboBox;
            // The IpForce combo takes the buy wait combo's X and sits 30 pixels below it, so with
            // buy wait at 200, 100 it lands at 200, 130. AlwaysColorChangeComboBoxState sets this
            // combo's Visible to false in every mode, so the new position only shows once
            // something makes it visible.
            openVoteComboBox.Location = new System.Drawing.Point(openVoteDecideCountCombobox.Location.X, openVoteDecideCountCombobox.Location.Y + 30);

            datagridOpenVoteLogData.Visible = false;
            datagridCodeTransformData.Visible = true;

            // With the tab label at 10, 20 the panel goes to 14, 40 and is sized 280 by 220.
            AlwaysColorChangePanelState((labelCodeTransformLabel.Location.X) + 4, labelCodeTransformLabel.Location.Y + 20, 280, 220);
            // The grid is refilled before the other helpers run; it shares no controls with them,
            // so the order only affects which step throws first if a control is missing.
            AlwaysColorChangeOpenVoteDataGridViewState();
            AlwaysColorChangeOpenvoteLabelState();
            AlwaysColorChangeOpenVoteCheckBoxState();
            AlwaysColorChangeNumericUpDownState();
            AlwaysColorChangeOpenVoteButtonState(false);
            AlwaysColorChangeComboBoxState(true);

            RichTextBox textBoneColor = m_oMainFormObject.Controls.Find("AlwaysColorBoneText", true).FirstOrDefault() as RichTextBox;
            textBoneColor.Visible = false;
        }

        /// <summary>
        /// Shared by all three modes to place and size the one tab panel. Location is in the
        /// panel's parent's coordinates, while the callers derive it from the tab label's location,
        /// so the offsets line up only when both controls sit in the same container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            Panel panelTab = m_oMainFormObject.Controls.Find("AlwaysColorTabPanel", true).FirstOrDefault() as Panel;
            panelTab.Location = new System.Drawing.Point(iXPoint, iYPoint);
            panelTab.Size = new System.Drawing.Size(iWidth, iHeight);
        }

        /// <summary>
        /// Rebuilds the code transform grid from scratch each time the open vote mode is entered.
        /// Clearing first keeps repeated entries from stacking duplicate rows, but it also throws
        /// away any value a user set in the rows before. Each of the ten rows gets four values in
        /// column order: false for the first cell, then a task name and two action texts that are
        /// the same on every row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeOpenVoteDataGridViewState()
        {
            DataGridView dataGridCodeTransform = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformDatagridView", true).FirstOrDefault() as DataGridView;
            dataGridCodeTransform.Rows.Clear();
            dataGridCodeTransform.Rows.Add(false, "계속 실행 중인 작업", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "메인 화면 상품(상점) 구매 중", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "자동 생성 중", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "등록 예약 중", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "시장 사냥 실행 중", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "상품 사냥 실행", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "지정 계정 검색", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "본좌체 재설정 실행 중", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "본좌체 하트 받기 중", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Rows.Add(false, "본좌체 초기화 중", "우회 재실행", "당첨 후 강제 종료");
            dataGridCodeTransform.Visible = true;
        }

        /// <summary>
        /// Row labels go at x 3, spaced 60 apart from y 155, so they line up with the row
        /// checkboxes and checkbox groups placed by AlwaysColorChangeCodeTransformCheckBoxState.
        /// Besides the row labels, only the product search and product keyword labels are shown in this mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeCodeTransformLabelState()
        {
            // The row labels sit at y 155, 215, 275, 335 and 395; with the label at x 3 and the
            // row checkboxes at x 65, each row reads label, header checkbox, then its ten-checkbox
            // group from x 105.
            Label labelBuyWait = m_oMainFormObject.Controls.Find("AlwaysColorBuyWaitLabel", true).FirstOrDefault() as Label;
            labelBuyWait.Location = new System.Drawing.Point(3, 155);
            labelBuyWait.Visible = true;
            Label labelIpChange = m_oMainFormObject.Controls.Find("AlwaysColorIpForceLabel", true).FirstOrDefault() as Label;
            labelIpChange.Location = new System.Drawing.Point(3, 215);
            labelIpChange.Visible = true;
            Label labelAppRestartTime = m_oMainFormObject.Controls.Find("AlwaysColorAppRestartLabel", true).FirstOrDefault() as Label;
            labelAppRestartTime.Location = new System.Drawing.Point(3, 275);
            labelAppRestartTime.Visible = true;
            Label labelBuyIgnoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorBuyIgnoreingLabel", true).FirstOrDefault() as Label;
            labelBuyIgnoreLabel.Location = new System.Drawing.Point(3, 335);
            labelBuyIgnoreLabel.Visible = true;
            Label labelIpChangeTimeLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreIpChangeLabel", true).FirstOrDefault() as Label;
            labelIpChangeTimeLabel.Location = new System.Drawing.Point(3, 395);
            labelIpChangeTimeLabel.Visible = true;
            // Only the text of the tab label changes per mode; no method here sets its location,
            // which the panel and numeric positions are all computed from.
            Label labelTabLabel = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformLabel", true).FirstOrDefault() as Label;
            labelTabLabel.Text = "보라체 바코드 설정";
            Label labelSellingStoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreLabel", true).FirstOrDefault() as Label;
            labelSellingStoreLabel.Visible = false;
            Label labelMyStoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreLabel", true).FirstOrDefault() as Label;
            labelMyStoreLabel.Visible = false;
            Label labelStoreSearchLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreSearchLabel", true).FirstOrDefault() as Label;
            labelStoreSearchLabel.Visible = false;
            Label labelProductSearchLabel = m_oMainFormObject.Controls.Find("AlwaysColorProductSearchLabel", true).FirstOrDefault() as Label;
            // The product search label is shown in this mode and in the open vote mode, but only
            // the open vote mode moves it, so here it appears wherever it was last placed.
            labelProductSearchLabel.Visible = true;
            Label labelStoreSearchKeywordLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreKeywordLabel", true).FirstOrDefault() as Label;
            labelStoreSearchKeywordLabel.Visible = false;
            Label labelProductKeywordLabel = m_oMainFormObject.Controls.Find("AlwaysColorProductKeywordLabel", true).FirstOrDefault() as Label;
            // The product keyword label is shown only in this mode; the other two label methods
            // hide it.
            labelProductKeywordLabel.Visible = true;
            Label labelCodeTransformLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteLabel", true).FirstOrDefault() as Label;
            labelCodeTransformLabel.Visible = false;
            Label labelOpenVoteHourLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteHourLabel", true).FirstOrDefault() as Label;
            labelOpenVoteHourLabel.Visible = false;
            Label labelOpenVoteMinuteLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteMinuteLabel", true).FirstOrDefault() as Label;
            labelOpenVoteMinuteLabel.Visible = false;
            Label labelOpenVoteDcStoreCountLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteDcStoreCountLabel", true).FirstOrDefault() as Label;
            labelOpenVoteDcStoreCountLabel.Visible = false;
            Label labelBuyMuteLabel = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteLabel", true).FirstOrDefault() as Label;
            labelBuyMuteLabel.Visible = false;
            Label labelBuyMuteHourLabel = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteHourLabel", true).FirstOrDefault() as Label;
            labelBuyMuteHourLabel.Visible = false;
        }

        /// <summary>
        /// Places the five row labels at y 33, 93, 153, 213 and 273, 122 pixels higher than in the
        /// code transform mode. The matching header checkboxes sit at 31, 94, 157, 215 and 273,
        /// which are not evenly spaced, so a label and its checkbox differ by 0 to 4 pixels from
        /// row to row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeRandNumberLabelState()
        {
            Label labelBuyWait = m_oMainFormObject.Controls.Find("AlwaysColorBuyWaitLabel", true).FirstOrDefault() as Label;
            labelBuyWait.Location = new System.Drawing.Point(3, 33);
            labelBuyWait.Visible = true;
            Label labelIpChange = m_oMainFormObject.Controls.Find("AlwaysColorIpForceLabel", true).FirstOrDefault() as Label;
            labelIpChange.Location = new System.Drawing.Point(3, 93);
            labelIpChange.Visible = true;
            Label labelAppRestartTime = m_oMainFormObject.Controls.Find("AlwaysColorAppRestartLabel", true).FirstOrDefault() as Label;
            labelAppRestartTime.Location = new System.Drawing.Point(3, 153);
            labelAppRestartTime.Visible = true;
            Label labelBuyIgnoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorBuyIgnoreingLabel", true).FirstOrDefault() as Label;
            labelBuyIgnoreLabel.Location = new System.Drawing.Point(3, 213);
            labelBuyIgnoreLabel.Visible = true;
            Label labelIpChangeTimeLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreIpChangeLabel", true).FirstOrDefault() as Label;
            labelIpChangeTimeLabel.Location = new System.Drawing.Point(3, 273);
            labelIpChangeTimeLabel.Visible = true;
            Label labelTabLabel = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformLabel", true).FirstOrDefault() as Label;
            // As in the other modes, the text changes but the label stays where it is, so the
            // panel and numeric anchors do not move.
            labelTabLabel.Text = "본좌 연산 정보";
            Label labelSellingStoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreLabel", true).FirstOrDefault() as Label;
            labelSellingStoreLabel.Visible = false;
            Label labelMyStoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreLabel", true).FirstOrDefault() as Label;
            labelMyStoreLabel.Visible = false;
            Label labelStoreSearchLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreSearchLabel", true).FirstOrDefault() as Label;
            labelStoreSearchLabel.Visible = false;
            Label labelProductSearchLabel = m_oMainFormObject.Controls.Find("AlwaysColorProductSearchLabel", true).FirstOrDefault() as Label;
            labelProductSearchLabel.Visible = false;
            Label labelStoreSearchKeywordLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreKeywordLabel", true).FirstOrDefault() as Label;
            labelStoreSearchKeywordLabel.Visible = false;
            Label labelProductKeywordLabel = m_oMainFormObject.Controls.Find("AlwaysColorProductKeywordLabel", true).FirstOrDefault() as Label;
            labelProductKeywordLabel.Visible = false;
            Label labelCodeTransformLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteLabel", true).FirstOrDefault() as Label;
            labelCodeTransformLabel.Visible = false;
            Label labelOpenVoteHourLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteHourLabel", true).FirstOrDefault() as Label;
            // The open vote hour, minute, DC store count, buy mute and buy mute hour labels are
            // shown only in this mode. AlwaysColorChangeNumericUpDownState, which runs after this
            // in every mode, hides the hour, minute and store max count numerics and the buy mute
            // detail numerics.
            labelOpenVoteHourLabel.Visible = true;
            Label labelOpenVoteMinuteLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteMinuteLabel", true).FirstOrDefault() as Label;
            labelOpenVoteMinuteLabel.Visible = true;
            Label labelOpenVoteDcStoreCountLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteDcStoreCountLabel", true).FirstOrDefault() as Label;
            labelOpenVoteDcStoreCountLabel.Visible = true;
            Label labelBuyMuteLabel = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteLabel", true).FirstOrDefault() as Label;
            labelBuyMuteLabel.Visible = true;
            Label labelBuyMuteHourLabel = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteHourLabel", true).FirstOrDefault() as Label;
            labelBuyMuteHourLabel.Visible = true;
        }

        /// <summary>
        /// Hides the five row labels, which the other two modes move and show again.
        /// Two labels are placed relative to the tab label: the product-search label at +4, +308,
        /// which is shown, and the store-keyword label at +4, +338, which stays hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeOpenvoteLabelState()
        {
            // The tab label is fetched first because it anchors the two labels placed later in
            // this method.
            Label labelTabLabel = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformLabel", true).FirstOrDefault() as Label;
            Label labelStoreSearchKeywordLabel2 = m_oMainFormObject.Controls.Find("AlwaysColorBuyWaitLabel", true).FirstOrDefault() as Label;
            labelStoreSearchKeywordLabel2.Visible = false;
            Label labelStoreSearchKeywordLabel3 = m_oMainFormObject.Controls.Find("AlwaysColorIpForceLabel", true).FirstOrDefault() as Label;
            labelStoreSearchKeywordLabel3.Visible = false;
            Label labelStoreSearchKeywordLabel4 = m_oMainFormObject.Controls.Find("AlwaysColorAppRestartLabel", true).FirstOrDefault() as Label;
            labelStoreSearchKeywordLabel4.Visible = false;
            Label labelStoreSearchKeywordLabel6 = m_oMainFormObject.Controls.Find("AlwaysColorBuyIgnoreingLabel", true).FirstOrDefault() as Label;
            labelStoreSearchKeywordLabel6.Visible = false;
            Label labelStoreSearchKeywordLabel5 = m_oMainFormObject.Controls.Find("AlwaysColorStoreIpChangeLabel", true).FirstOrDefault() as Label;
            labelStoreSearchKeywordLabel5.Visible = false;
            labelTabLabel.Text = "분홍 강제 개입 조건 설정";
            Label labelSellingStoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreLabel", true).FirstOrDefault() as Label;
            labelSellingStoreLabel.Visible = false;
            Label labelMyStoreLabel = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreLabel", true).FirstOrDefault() as Label;
            labelMyStoreLabel.Visible = false;
            Label labelStoreSearchLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreSearchLabel", true).FirstOrDefault() as Label;
            labelStoreSearchLabel.Visible = false;

            Label labelProductSearchLabel = m_oMainFormObject.Controls.Find("AlwaysColorProductSearchLabel", true).FirstOrDefault() as Label;
            // With the tab label at 10, 20 the product search label lands at 14, 328 and the store
            // keyword label at 14, 358; these are the only labels any mode places relative to the
            // tab label.
            labelProductSearchLabel.Location = new System.Drawing.Point(labelTabLabel.Location.X + 4, labelTabLabel.Location.Y + 308);
            labelProductSearchLabel.Visible = true;
            Label labelStoreSearchKeywordLabel = m_oMainFormObject.Controls.Find("AlwaysColorStoreKeywordLabel", true).FirstOrDefault() as Label;
            labelStoreSearchKeywordLabel.Location = new System.Drawing.Point(labelTabLabel.Location.X + 4, labelTabLabel.Location.Y + 338);
            labelStoreSearchKeywordLabel.Visible = false;
            Label labelOpenVoteHourLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteHourLabel", true).FirstOrDefault() as Label;
            labelOpenVoteHourLabel.Visible = false;
            Label labelProductKeywordLabel = m_oMainFormObject.Controls.Find("AlwaysColorProductKeywordLabel", true).FirstOrDefault() as Label;
            labelProductKeywordLabel.Visible = false;
            Label labelOpenVoteCodeTransformLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteLabel", true).FirstOrDefault() as Label;
            labelOpenVoteCodeTransformLabel.Visible = false;
            Label labelOpenVoteMinuteLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteMinuteLabel", true).FirstOrDefault() as Label;
            labelOpenVoteMinuteLabel.Visible = false;
            Label labelOpenVoteDcStoreCountLabel = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteDcStoreCountLabel", true).FirstOrDefault() as Label;
            labelOpenVoteDcStoreCountLabel.Visible = false;
            Label labelBuyMuteLabel = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteLabel", true).FirstOrDefault() as Label;
            labelBuyMuteLabel.Visible = false;
            Label labelBuyMuteHourLabel = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteHourLabel", true).FirstOrDefault() as Label;
            labelBuyMuteHourLabel.Visible = false;
        }

        /// <summary>
        /// Places and shows every checkbox family for the code transform mode. Several families
        /// share coordinates, for example SelectAll and OpenVoteStatus both at 65, 155 and
        /// BuyIgnoreCheckBox0 and MuteTypeCheckBox0 both at 105, 155; because Location is relative
        /// to each control's parent, they coincide on screen only if they share a container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeCodeTransformCheckBoxState()
        {
            // The five row-header checkboxes go at x 65 on the same y values as the row labels,
            // 155 through 395 in steps of 60, with the variable reused for each lookup.
            CheckBox checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 155);
            checkSelectAllCheckBox.Visible = true;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 215);
            checkSelectAllCheckBox.Visible = true;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 275);
            checkSelectAllCheckBox.Visible = true;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorLogCountDeleteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 335);
            checkSelectAllCheckBox.Visible = true;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 395);
            checkSelectAllCheckBox.Visible = true;

            // iStartPoint carries the X and iEndPoint the Y of the next checkbox; both are
            // overwritten before first use, so these starting values only matter as defaults.
            int iStartPoint = 105;
            int iEndPoint = 155;
            string sColumnName = "";

            for (int iForFirstNumber = 0; iForFirstNumber < 5; iForFirstNumber++)
            {
                // The switch picks the base Y and the name prefix of one family per pass; the
                // default branch is never reached because the loop index stays within 0 to 4.
                switch (iForFirstNumber)
                {
                    case 0:
                        iEndPoint = 155;
                        sColumnName = "AlwaysColorBuyIgnoreCheckBox";
                        break;
                    case 1:
                        iEndPoint = 215;
                        sColumnName = "AlwaysColorIpChangeCheckBox";
                        break;
                    case 2:
                        iEndPoint = 275;
                        sColumnName = "AlwaysColorBuyTimeCheckBox";
                        break;
                    case 3:
                        iEndPoint = 335;
                        sColumnName = "AlwaysColorBuyTimeMuteCheckBox";
                        break;
                    case 4:
                        iEndPoint = 395;
                        sColumnName = "AlwaysColorStoreIpChangeCheckBox";
                        break;
                    default:
                        break;
                }

                // X restarts at 105 for every family, so each family's first checkbox lines up in
                // the same column.
                iStartPoint = 105;
                for (int iForSecondNumber = 0; iForSecondNumber <= 9; iForSecondNumber++)
                {
                    // Each family of ten is two rows of five: indexes 0 to 4 at x 105, 145, 185,
                    // 225, 265, then X resets and Y drops 30. For IpChangeCheckBox7, Y goes from
                    // 215 to 245 at index 5 and X becomes 105 plus 2 times 40, so it lands at 185,
                    // 245, still 30 above the next family at 275.
                    if (iForSecondNumber == 5)
                    {
                        iStartPoint = 105;
                        iEndPoint = iEndPoint + 30;
                    }
                    checkSelectAllCheckBox = m_oMainFormObject.Controls.Find(sColumnName + iForSecondNumber, true).FirstOrDefault() as CheckBox;
                    checkSelectAllCheckBox.Location = new System.Drawing.Point(iStartPoint, iEndPoint);
                    checkSelectAllCheckBox.Visible = true;
                    iStartPoint = iStartPoint + 40;
                }
            }

            // The two store select-all checkboxes stack at x 75 on y 155 and 185, the same two Y
            // values used by the two rows of open vote tab checkboxes placed next.
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(75, 155);
            checkSelectAllCheckBox.Visible = true;

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllStoreKeywordCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(75, 185);
            checkSelectAllCheckBox.Visible = true;

            // Open vote tab checkboxes 1 to 4 go at x 125, 165, 205 and 245 on y 155; the loop for
            // 5 to 8 below repeats those X values on y 185, giving a 2 by 4 block.
            iStartPoint = 125;
            iEndPoint = 155;

            for (int iForCount = 1; iForCount <= 4; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteTabCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Location = new System.Drawing.Point(iStartPoint, iEndPoint);
                iStartPoint = iStartPoint + 40;
                checkSelectAllCheckBox.Visible = true;
            }

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteStatusCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 155);
            checkSelectAllCheckBox.Visible = true;

            // The three mute type checkboxes are spaced 60 apart, at x 105, 165 and 225, all on y
            // 155.
            iStartPoint = 105;
            iEndPoint = 155;

            for (int iForCount = 0; iForCount < 3; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMuteTypeCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Location = new System.Drawing.Point(iStartPoint, iEndPoint);
                iStartPoint = iStartPoint + 60;
                checkSelectAllCheckBox.Visible = true;
            }

            iStartPoint = 125;
            iEndPoint = 185;

            for (int iForCount = 5; iForCount <= 8; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteTabCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Location = new System.Drawing.Point(iStartPoint, iEndPoint);
                iStartPoint = iStartPoint + 40;
                checkSelectAllCheckBox.Visible = true;
            }

            // The my store checkbox fills slot 0 of a five-column grid and filter k fills slot k:
            // X is 20 plus 60 times k mod 5 and Y is 155 plus 30 times k divided by 5. Filter 14
            // lands at 260, 215 and filter 28 at 200, 305, leaving the sixth row with four
            // checkboxes.
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(20, 155);
            checkSelectAllCheckBox.Visible = true;

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox1", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(80, 155);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox2", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(140, 155);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox3", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(200, 155);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox4", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(260, 155);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox5", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(20, 185);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox6", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(80, 185);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox7", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(140, 185);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox8", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(200, 185);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox9", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(260, 185);

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox10", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(20, 215);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox11", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(80, 215);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox12", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(140, 215);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox13", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(200, 215);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox14", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(260, 215);

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox15", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(20, 245);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox16", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(80, 245);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox17", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(140, 245);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox18", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(200, 245);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox19", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(260, 245);

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox20", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(20, 275);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox21", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(80, 275);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox22", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(140, 275);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox23", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(200, 275);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox24", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(260, 275);

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox25", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(20, 305);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox26", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(80, 305);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox27", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(140, 305);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox28", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(200, 305);

            // Visibility for the filter family is set in a loop over names 1 through 28,
            // separately from the positions above.
            for (int iForCount = 1; iForCount <= 28; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Visible = true;
            }
        }

        /// <summary>
        /// Places and shows the same checkbox families as the code transform layout, packed into
        /// less height. It does not touch the OpenVoteStatus or MuteType checkboxes, so they keep
        /// whatever position and visibility the previous mode left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeRandNumberCheckBoxState()
        {
            CheckBox checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllCheckBox", true).FirstOrDefault() as CheckBox;
            // Row-header checkboxes sit at y 31, 94, 157, 215 and 273, the same Y values the
            // switch below uses as each family's base row.
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 31);
            checkSelectAllCheckBox.Visible = true;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 94);
            checkSelectAllCheckBox.Visible = true;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 157);
            checkSelectAllCheckBox.Visible = true;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorLogCountDeleteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 215);
            checkSelectAllCheckBox.Visible = true;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(65, 273);
            checkSelectAllCheckBox.Visible = true;

            // As in the code transform layout, iStartPoint holds the X and iEndPoint the Y, and
            // both are set again before first use.
            int iStartPoint = 105;
            int iEndPoint = 31;
            string sColumnName = "";

            for (int iForFirstNumber = 0; iForFirstNumber < 5; iForFirstNumber++)
            {
                switch (iForFirstNumber)
                {
                    case 0:
                        iEndPoint = 31;
                        sColumnName = "AlwaysColorBuyIgnoreCheckBox";
                        break;
                    case 1:
                        iEndPoint = 94;
                        sColumnName = "AlwaysColorIpChangeCheckBox";
                        break;
                    case 2:
                        iEndPoint = 157;
                        sColumnName = "AlwaysColorBuyTimeCheckBox";
                        break;
                    case 3:
                        iEndPoint = 215;
                        sColumnName = "AlwaysColorBuyTimeMuteCheckBox";
                        break;
                    case 4:
                        iEndPoint = 273;
                        sColumnName = "AlwaysColorStoreIpChangeCheckBox";
                        break;
                    default:
                        break;
                }

                iStartPoint = 105;
                for (int iForSecondNumber = 0; iForSecondNumber <= 9; iForSecondNumber++)
                {
                    // Here the second row of each family drops 28 rather than 30: for
                    // BuyTimeCheckBox6, Y goes from 157 to 185 at index 5 and X becomes 105 plus
                    // 40, so it lands at 145, 185.
                    if (iForSecondNumber == 5)
                    {
                        iStartPoint = 105;
                        iEndPoint = iEndPoint + 28;
                    }
                    checkSelectAllCheckBox = m_oMainFormObject.Controls.Find(sColumnName + iForSecondNumber, true).FirstOrDefault() as CheckBox;
                    checkSelectAllCheckBox.Location = new System.Drawing.Point(iStartPoint, iEndPoint);
                    checkSelectAllCheckBox.Visible = true;
                    iStartPoint = iStartPoint + 40;
                }
            }

            // The two store select-all checkboxes go at x 75 on y 35 and 105, and the two rows of
            // open vote tab checkboxes below use those same Y values, 70 apart instead of 30.
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(75, 35);
            checkSelectAllCheckBox.Visible = true;

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllStoreKeywordCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(75, 105);
            checkSelectAllCheckBox.Visible = true;

            iStartPoint = 125;
            iEndPoint = 35;
            for (int iForCount = 1; iForCount <= 4; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteTabCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Location = new System.Drawing.Point(iStartPoint, iEndPoint);
                iStartPoint = iStartPoint + 40;
                checkSelectAllCheckBox.Visible = true;
            }

            iStartPoint = 125;
            iEndPoint = 105;
            for (int iForCount = 5; iForCount <= 8; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteTabCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Location = new System.Drawing.Point(iStartPoint, iEndPoint);
                iStartPoint = iStartPoint + 40;
                checkSelectAllCheckBox.Visible = true;
            }

            // The my store checkbox fills slot 0 and filter k fills slot k of a five-column grid
            // with X at 85 plus 45 times k mod 5 and Y at 35 plus 30 times k divided by 5; filter
            // 12 lands at 175, 95 and filter 28 at 220, 185.
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(85, 35);
            checkSelectAllCheckBox.Visible = true;

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox1", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(130, 35);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox2", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(175, 35);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox3", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(220, 35);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox4", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(265, 35);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox5", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(85, 65);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox6", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(130, 65);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox7", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(175, 65);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox8", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(220, 65);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox9", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(265, 65);

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox10", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(85, 95);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox11", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(130, 95);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox12", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(175, 95);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox13", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(220, 95);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox14", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(265, 95);

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox15", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(85, 125);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox16", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(130, 125);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox17", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(175, 125);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox18", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(220, 125);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox19", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(265, 125);

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox20", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(85, 155);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox21", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(130, 155);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox22", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(175, 155);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox23", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(220, 155);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox24", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(265, 155);

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox25", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(85, 185);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox26", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(130, 185);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox27", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(175, 185);
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox28", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Location = new System.Drawing.Point(220, 185);

            // As in the code transform layout, visibility for filters 1 to 28 is set in one pass
            // after every position has been assigned.
            for (int iForCount = 1; iForCount <= 28; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Visible = true;
            }
        }

        /// <summary>
        /// Hides every checkbox family the other two modes place and show, plus five key checkboxes
        /// that no method here shows. Positions are left unchanged; each family the other modes
        /// show is placed again when those modes are entered. The OpenVoteStatus and MuteType
        /// checkboxes are not hidden here, so they stay visible if the code transform mode showed
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeOpenVoteCheckBoxState()
        {
            CheckBox checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenvoteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorLogCountDeleteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            string sColumnName = "";

            // The switch only picks the name prefix here, since hidden checkboxes need no
            // position.
            for (int iForFirstNumber = 0; iForFirstNumber < 5; iForFirstNumber++)
            {
                switch (iForFirstNumber)
                {
                    case 0:
                        sColumnName = "AlwaysColorBuyIgnoreCheckBox";
                        break;
                    case 1:
                        sColumnName = "AlwaysColorIpChangeCheckBox";
                        break;
                    case 2:
                        sColumnName = "AlwaysColorBuyTimeCheckBox";
                        break;
                    case 3:
                        sColumnName = "AlwaysColorBuyTimeMuteCheckBox";
                        break;
                    case 4:
                        sColumnName = "AlwaysColorStoreIpChangeCheckBox";
                        break;
                    default:
                        break;
                }

                for (int iForSecondNumber = 0; iForSecondNumber <= 9; iForSecondNumber++)
                {
                    checkSelectAllCheckBox = m_oMainFormObject.Controls.Find(sColumnName + iForSecondNumber, true).FirstOrDefault() as CheckBox;
                    checkSelectAllCheckBox.Visible = false;
                }
            }

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSelectAllStoreKeywordCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;

            // The two loops together hide open vote tab checkboxes 1 through 8.
            for (int iForCount = 1; iForCount <= 4; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteTabCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Visible = false;
            }

            for (int iForCount = 5; iForCount <= 8; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteTabCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Visible = false;
            }

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;

            // All 28 filter checkboxes are hidden, but the my store checkbox above holds its own
            // slot in the layouts and is hidden separately.
            for (int iForCount = 1; iForCount <= 28; iForCount++)
            {
                checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreFilterCheckBox" + iForCount, true).FirstOrDefault() as CheckBox;
                checkSelectAllCheckBox.Visible = false;
            }

            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteExcludingKeywordCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorMyStoreKeyCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorStoreSearchKeyCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorProductSearchKeyCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
            checkSelectAllCheckBox = m_oMainFormObject.Controls.Find("AlwaysColorSellingStoreKeyCheckBox", true).FirstOrDefault() as CheckBox;
            checkSelectAllCheckBox.Visible = false;
        }

        /// <summary>
        /// The buy ignore button always takes the opposite of the flag while the four other buttons
        /// follow it: the code transform mode passes true, giving four buttons and no buy ignore
        /// button, and the RandNumber mode passes false, giving only the buy ignore button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeButtonState(bool isDisplay)
        {
            Button buyIgnoreButton = m_oMainFormObject.Controls.Find("AlwaysColorBuyIgnoreButton", true).FirstOrDefault() as Button;
            buyIgnoreButton.Visible = !isDisplay;
            buyIgnoreButton = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformOkButton", true).FirstOrDefault() as Button;
            buyIgnoreButton.Visible = isDisplay;
            buyIgnoreButton = m_oMainFormObject.Controls.Find("AlwaysColorCodeHunterAddButton", true).FirstOrDefault() as Button;
            buyIgnoreButton.Visible = isDisplay;
            buyIgnoreButton = m_oMainFormObject.Controls.Find("AlwaysColorCodeHunterExcelDownloadButton", true).FirstOrDefault() as Button;
            buyIgnoreButton.Visible = isDisplay;
            buyIgnoreButton = m_oMainFormObject.Controls.Find("AlwaysColorCodeHunterModifyButton", true).FirstOrDefault() as Button;
            buyIgnoreButton.Visible = isDisplay;
        }

        /// <summary>
        /// Unlike the method above, all five buttons follow the flag; the open vote mode passes
        /// false, so none of them shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeOpenVoteButtonState(bool isDisplay)
        {
            Button openVoteButton = m_oMainFormObject.Controls.Find("AlwaysColorBuyIgnoreButton", true).FirstOrDefault() as Button;
            openVoteButton.Visible = isDisplay;
            openVoteButton = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformOkButton", true).FirstOrDefault() as Button;
            openVoteButton.Visible = isDisplay;
            openVoteButton = m_oMainFormObject.Controls.Find("AlwaysColorCodeHunterAddButton", true).FirstOrDefault() as Button;
            openVoteButton.Visible = isDisplay;
            openVoteButton = m_oMainFormObject.Controls.Find("AlwaysColorCodeHunterExcelDownloadButton", true).FirstOrDefault() as Button;
            openVoteButton.Visible = isDisplay;
            openVoteButton = m_oMainFormObject.Controls.Find("AlwaysColorCodeHunterModifyButton", true).FirstOrDefault() as Button;
            openVoteButton.Visible = isDisplay;
        }

        /// <summary>
        /// The buy wait combo follows the flag, true in the code transform and open vote modes and
        /// false in RandNumber, while the IpForce combo is hidden whatever the flag is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeComboBoxState(bool isDisplay)
        {
            ComboBox comboBuyIgnore = m_oMainFormObject.Controls.Find("AlwaysColorBuyWaitCombo", true).FirstOrDefault() as ComboBox;
            comboBuyIgnore.Visible = isDisplay;
            comboBuyIgnore = m_oMainFormObject.Controls.Find("AlwaysColorIpForceCombo", true).FirstOrDefault() as ComboBox;
            comboBuyIgnore.Visible = false;
        }

        /// <summary>
        /// Runs the same way in all three modes and places the numerics relative to the tab label
        /// rather than the panel, so their positions do not follow the panel's per-mode offsets.
        /// With the label at 10, 20 the log delete count goes to 330, 305, hour to 330, 382, minute
        /// to 425, 382 and store max count to 378, 413.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AlwaysColorChangeNumericUpDownState()
        {
            NumericUpDown numericBuyIgnore;
            Label labelTabLabel = m_oMainFormObject.Controls.Find("AlwaysColorCodeTransformLabel", true).FirstOrDefault() as Label;
            numericBuyIgnore = m_oMainFormObject.Controls.Find("AlwaysColorLogDeleteCountNumeric", true).FirstOrDefault() as NumericUpDown;
            // Only the log delete count numeric is moved without a visibility change, so it stays
            // as AlwaysColorControlsClearContent or other code left it.
            numericBuyIgnore.Location = new System.Drawing.Point(labelTabLabel.Location.X + 320, labelTabLabel.Location.Y + 285);
            numericBuyIgnore = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteHourNumeric", true).FirstOrDefault() as NumericUpDown;
            numericBuyIgnore.Location = new System.Drawing.Point(labelTabLabel.Location.X + 320, labelTabLabel.Location.Y + 362);
            numericBuyIgnore.Visible = false;
            numericBuyIgnore = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteMinuteNumeric", true).FirstOrDefault() as NumericUpDown;
            numericBuyIgnore.Location = new System.Drawing.Point(labelTabLabel.Location.X + 415, labelTabLabel.Location.Y + 362);
            numericBuyIgnore.Visible = false;
            numericBuyIgnore = m_oMainFormObject.Controls.Find("AlwaysColorOpenVoteStoreMaxCountNumeric", true).FirstOrDefault() as NumericUpDown;
            numericBuyIgnore.Location = new System.Drawing.Point(labelTabLabel.Location.X + 368, labelTabLabel.Location.Y + 393);
            numericBuyIgnore.Visible = false;

            // The five buy mute detail numerics, names 1 to 5, are hidden but never positioned
            // here.
            for (int iForCount = 1; iForCount <= 5; iForCount++)
            {
                numericBuyIgnore = m_oMainFormObject.Controls.Find("AlwaysColorBuyMuteDetailNumeric" + iForCount, true).FirstOrDefault() as NumericUpDown;
                numericBuyIgnore.Visible = false;
            }
        }
    }
}
