/*
 * Builds the run-time controls of the 3D (P3) play panel: one panel on the program-detail panel
 * holding every control that the 3D play classes, P3ControlStateChange and P3LoadTextFile look
 * up by name; the panel is built anew for each play class, so no handler of an earlier play class
 * stays on its controls. Names given by hidden-string ids are built through the same look-up, so
 * a control created under an id and looked up under that id meet. A name with a number suffix is
 * built for the suffixes the 3D plays loop over (0 to 9, or 0 to 27 for the sum rows); a check box
 * shows its suffix as its number.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln;

namespace GameBot
{
    public class P3DynamicControl
    {
        private MainForm m_oMainFormObject;

        private DynamicControlExec m_oDynamicControlExec;

        /// <summary>
        /// 下一個控制項的位置
        /// </summary>
        private int m_iXPoint;
        private int m_iYPoint;
        private int m_iTabIndex;

        private static readonly string[] s_nAstLabel = { "BC_TXT_BET_NUM_SHOW_LABEL", "DrawNote", "DrawWay", "DrawWayNote", "Label_ClearButton", "Label_NoteCount", "label_1", "label_2", "label_3", "lblCalculateResult", "lblChose", "lblChoseNote", "lblContinueBuildAlter", "lblContinueBuildNum", "lblContinueFixedNum", "lblDownLimit", "lblDuplex", "lblG1Number", "lblG2Number", "lblInstantDouble", "lblInstantDoubleNum", "lblMainNotice", "lblBetCountAndAmount", "lblNoteAmountLabel", "lblPlayExampleExplain", "lblPlayMethod", "lblPlayRuleExplain", "lblPlay_NoteCounter", "lblPriceTotal", "lblTotalCount", GameConstant.GROUP20_LABEL_NAME, GameConstant.GROUP50_LABEL_NAME, GameConstant.GROUP150_LABEL_NAME };
        private static readonly int[] s_nAiLabel = { 284, 734, 760, 864, 900, 1336, 1360, 1376, 1410, 1448, 1490, 1520, 1552, 1592, 1640, 1682, 1728, 1768 };
        private static readonly string[] s_nAstCheckBox = { "BC_CKB_MARK_COLOR", "QuInterface_CheckBox_EndAverageValue", "QuInterface_CheckBox_EndSumUp", "QuInterface_CheckBox_StartAverageValue", "QuInterface_CheckBox_StartSumUp", "chkConsecutive", "chkDealPair", "chkDealSplit", "chkDeleteDuplicateData", "chkDeleteUndoOut", "chkGewei", "chkIsContinue", "chkIsFloat", "chkIsRandom", "chkJustOneStar", "chkNotOut", "chkShiwei", "chkSingleAndDouble", "chkStage", "chkWeishu", "十位", "形態過濾", "百位", "龍" };
        private static readonly int[] s_nAiCheckBox = { 326, 370, 412, 446, 486, 534, 566, 604, 1828, 1860, 1892, 1924, 1956, 1988, 2020, 2052, 2084, 2116, 2148, 2182, 2216, 2250, 2284, 2318, 2352, 2386, 2420, 2454, 2488, 2522, 2556, 2590, 2624, 2658, 2692, 2726 };
        private static readonly string[] s_nAstCheckBoxRow = { "P3_BaiList", "P3_ShiList", "P3_GeList", "QuInterface_CheckBox_EndSumUP_", "QuInterface_CheckBox_Group_Sum_", "QuInterface_CheckBox_StartAverageValue_", "QuInterface_CheckBox_Sum_", "SComFilter_cbx", "chkDelete", "chkAddItemNumber", "chkRemoveItemNumber", "chkAddValue", "chkA", "chkB", "chkC", "chkD", "chkQianAndStar", "chkTotalStar", "chkWanAndStar", "chkWeiAndStar", "cbxNumber0_", "cbxNumber1_", "cbxNumber2_", "cbxNumber3_", "chkPlayP3RandNumberGroupHundred", "chkPlayP3RandNumberGroupTen", "chkPlayP3RandNumberGroupDigit", "SP3" };
        private static readonly int[] s_nAiCheckBoxRow = { 642, 666, 682, 704 };
        /// <summary>
        /// 有 0-27 的號碼列(和值、跨度)；其餘為 0-9
        /// </summary>
        private static readonly string[] s_nAstCheckBoxRow28 = { "QuInterface_CheckBox_Group_Sum_", "SComFilter_cbx", "chkAddValue", "chkD", "chkTotalStar", "cbxNumber0_" };
        private static readonly string[] s_nAstComboBox = { "BC_CBX_METHODNAME", "BC_CBX_METHODTITLE", "BC_CBX_METHODTYPE", "QuInterface_ComboBox_PlayLimitKindName", "cboPlayHeader", "cboPlayNumerAssayData", "cboSelectPlay" };
        private static readonly string[] s_nAstNumericUpDown = { "Police_cboChongHao", "Police_cboZUSanKey", "cboConDouble", "nmudSingleGroup", "nudLimitChoiceCount", "udcNumberAmount", "updConDubAdd", "updConDubFixedAdd", "updConDubLimit", GameConstant.NUMERIC_UP_DOWN_SELECT_NUMBER_COUNT };
        private static readonly int[] s_nAiNumericUpDown = { 838, 3024, 3050, 3096 };
        private static readonly string[] s_nAstNumericUpDownRow = { "Police_cboNum", "QuInterface_NumericUpDown_", "nudRandNumber", "nudLimitChoiceCount", "numericUpDown", "nupValue" };
        private static readonly string[] s_nAstButton = { "Button_Bet", "btnAddToTicket", "btnPayment", "btnPlay", "btnPlaySure", GameConstant.EXECUTE_BUTTON_PROGRAM_SET_NAME };
        private static readonly int[] s_nAiButton = { 2760, 2804, 2856, 2910, 2968 };
        private static readonly string[] s_nAstRichTextBox = { "BC_TXTBOX_NUMBER", "QuInterface_RichTextBox_Balls", "rtbLottyNumber", "rtbPreviewNumber" };
        private static readonly string[] s_nAstDataGridView = { "dgvBetNumber", "splVotePoll" };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public P3DynamicControl(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
            m_oDynamicControlExec = new DynamicControlExec();
        }

        /// <summary>
        /// 建立 3D 盤面；回傳承載所有控制項的 Panel
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Panel P3Controls()
        {
            m_iXPoint = 0;
            m_iYPoint = 0;
            Panel pnlP3 = (Panel)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 4, 48, iAGT7PZUW(938), 280, 250, 0, BorderStyle.None, m_oMainFormObject.pnlProgramDetail });
            pnlP3.AutoSize = false;
            pnlP3.AutoScroll = true;
            Color tColor = UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"];

            foreach (string stName in s_nAstLabel.Concat(s_nAiLabel.Select(iId => iAGT7PZUW(iId))))
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, tColor, Next(72), m_iYPoint, stName, 72, 20, m_iTabIndex++, "", pnlP3 });
            }
            foreach (string stName in s_nAstCheckBox.Concat(s_nAiCheckBox.Select(iId => iAGT7PZUW(iId))))
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9.0F, Next(72), m_iYPoint, stName, 72, 20, m_iTabIndex++, stName, pnlP3 });
            }
            foreach (string stPrefix in s_nAstCheckBoxRow.Concat(s_nAiCheckBoxRow.Select(iId => iAGT7PZUW(iId))))
            {
                for (int i = 0; i < (s_nAstCheckBoxRow28.Contains(stPrefix) || stPrefix == iAGT7PZUW(704) ? 28 : 10); i++)
                {
                    m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9.0F, Next(40), m_iYPoint, stPrefix + i, 40, 20, m_iTabIndex++, i.ToString(), pnlP3 });
                }
            }
            foreach (string stName in s_nAstComboBox)
            {
                ComboBox(pnlP3, stName);
            }
            // 有選項的選單；玩法建構時才選第一項的(PlayTypes、cboPlayTypes)先不選，選第一項才會引發其選擇事件
            ComboBox(pnlP3, iAGT7PZUW(112), 0, iAGT7PZUW(112));
            ComboBox(pnlP3, iAGT7PZUW(160), 0, iAGT7PZUW(160));
            ComboBox(pnlP3, "PlayTypes", -1, "單式", "複式");
            ComboBox(pnlP3, "cbbCurBetType");
            ComboBox(pnlP3, "cboPlayType", 0, "定位", "不定位");
            ComboBox(pnlP3, "cboPlayTypes", -1, "直选玩法", "组选玩法");
            ComboBox(pnlP3, "cboPlayGameCategory", 0, "P3");
            ComboBox(pnlP3, "cboThreeStars", 0, "单选激活", "和值");
            ComboBox(pnlP3, "QuInterface_ComboBox_PlayLimitName", 0, "P3");
            ComboBox(pnlP3, "QuInterface_ComboBox_HeaderPlayTypeName");
            // 載入方案的投注單位 (iBetMode 1 起)、倍投方式與號碼變更方式 (iDoubleType、iChangeNumberRule 0 起)
            ComboBox(pnlP3, "BC_CBX_BETMODE", -1, "元", "角", "分");
            ComboBox(pnlP3, "BC_CBX_DO_TYPE", -1, "倍数", "元");
            ComboBox(pnlP3, "BC_CBX_CHANGE_NUMBER_RULE", -1, "不换号", "中奖换号", "不中换号");

            foreach (string stName in s_nAstNumericUpDown.Concat(s_nAiNumericUpDown.Select(iId => iAGT7PZUW(iId))))
            {
                // 倍投的倍數與上限 (載入方案時讀入，最大倍投預設 1000)
                decimal dMaximum = stName == "cboConDouble" || stName.StartsWith("updConDub") ? 99999m : 100m;
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { Next(60), m_iYPoint, dMaximum, 0m, stName, 60, 20, m_iTabIndex++, pnlP3 });
            }
            foreach (string stPrefix in s_nAstNumericUpDownRow.Append(iAGT7PZUW(3138)))
            {
                for (int i = 0; i < 10; i++)
                {
                    NumericUpDown nudCount = (NumericUpDown)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { Next(60), m_iYPoint, 100m, 0m, stPrefix + i, 60, 20, m_iTabIndex++, pnlP3 });
                    // 二星只有百、十兩個號碼盤，其版面只顯示前兩個個數框
                    nudCount.Visible = !(stPrefix == "Police_cboNum" && i == 3);
                }
            }
            // 號碼轉換的新增與修改(轉換玩法依按鈕文字決定動作)
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, Next(72), m_iYPoint, "btnAdd", 72, 23, m_iTabIndex++, "新增", pnlP3 });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, Next(72), m_iYPoint, "btnBuy", 72, 23, m_iTabIndex++, "修改", pnlP3 });
            foreach (string stName in s_nAstButton.Concat(s_nAiButton.Select(iId => iAGT7PZUW(iId))))
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, Next(72), m_iYPoint, stName, 72, 23, m_iTabIndex++, stName, pnlP3 });
            }
            foreach (string stName in s_nAstRichTextBox.Append(iAGT7PZUW(76)))
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), new object[] { 9.0F, Next(280), m_iYPoint, stName, 270, 60, m_iTabIndex++, "", true, pnlP3 });
            }
            foreach (string stName in new[] { "BC_TXT_MULTIPLE", iAGT7PZUW(250) })
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), new object[] { 9.0F, Next(100), m_iYPoint, stName, 100, 20, m_iTabIndex++, pnlP3 });
            }
            foreach (string stName in s_nAstDataGridView.Concat(new[] { iAGT7PZUW(196), iAGT7PZUW(786) }))
            {
                DataGridView dgvGrid = new DataGridView { Name = stName, Location = new Point(Next(280), m_iYPoint), Size = new Size(270, 120), AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
                dgvGrid.Columns.Add(new DataGridViewCheckBoxColumn());
                dgvGrid.Columns.Add("Code", "");
                dgvGrid.Columns.Add("Note", "");
                dgvGrid.Columns.Add("Mark", "");
                pnlP3.Controls.Add(dgvGrid);
            }
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { Next(280), m_iYPoint, "pnlData", 280, 250, m_iTabIndex++, BorderStyle.None, pnlP3 });
            return pnlP3;
        }

        /// <summary>
        /// 隨機號碼的選單群組(在 3D 盤面之外，換玩法重建盤面時保留)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComboBox P3PlayHeaderComboBox()
        {
            return (ComboBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 4, 24, "cboPlayHeader_", 120, 20, 0, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail });
        }

        private void ComboBox(Panel p_pnlContainer, string p_stName, int p_iSelectIndex = -1, params string[] p_nAstItem)
        {
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, Next(120), m_iYPoint, p_stName, 120, 20, m_iTabIndex++, ComboBoxStyle.DropDownList, p_iSelectIndex, p_pnlContainer, p_nAstItem.Length > 0 ? p_nAstItem : null });
        }

        /// <summary>
        /// 由左至右、由上至下排放，回傳這個控制項的 X
        /// </summary>
        private int Next(int p_iWidth)
        {
            if (m_iXPoint + p_iWidth > 290)
            {
                m_iXPoint = 0;
                m_iYPoint += 25;
            }
            int iXPoint = m_iXPoint;
            m_iXPoint += p_iWidth + 4;
            return iXPoint;
        }
    }
}
