/*
 * Builds the run-time controls of the 3D (P3) play panel: one panel on the program-detail panel
 * holding every control that the 3D play classes, P3ControlStateChange and P3LoadTextFile look
 * up by name; the panel is built anew for each play class, so no handler of an earlier play class
 * stays on its controls. Names given by hidden-string ids are built through the same look-up, so
 * a control created under an id and looked up under that id meet. A name with a number suffix is
 * built for the suffixes the 3D plays loop over (0 to 9, or 0 to 27 for the sum rows); a check box
 * shows its suffix as its number. Every control starts hidden: the chosen play's layout shows
 * what it uses, at the places its layout code gives or, for rows, captions and count boxes it
 * shows without placing, at fixed places (one number row of two lines of five per position). The
 * controls P3ControlStateChange names by hidden ids stay in the hidden pnlData, as do the doubling
 * controls P3LoadTextFile shows or hides on opening a program; the anchor label of
 * P3ControlStateChange sits on the program-detail panel, where it places this panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln;

namespace GameBot
{
    /// <summary>
    /// Holds one form, one control factory and a tab counter that is never reset, so each call to
    /// P3Controls continues the tab numbering from where the last build stopped.
    /// </summary>
    public class P3DynamicControl
    {
        /// <summary>
        /// Supplies pnlProgramDetail, the parent of the panel, of the anchor label and of the
        /// play-header combo box.
        /// </summary>
        private MainForm m_oMainFormObject;

        /// <summary>
        /// Creates every control except the grids; Exec returns an object that each caller casts to
        /// the control type it requested.
        /// </summary>
        private DynamicControlExec m_oDynamicControlExec;

        /// <summary>
        /// Takes one step for each control that P3Controls or the ComboBox helper creates; the
        /// panel, the anchor label and the play-header combo box are given 0 instead.
        /// </summary>
        private int m_iTabIndex;

        /// <summary>
        /// Each of these names becomes an empty label directly on the 3D panel.
        /// </summary>
        private static readonly string[] s_nAstLabel = { "BC_TXT_BET_NUM_SHOW_LABEL", "DrawNote", "DrawWay", "DrawWayNote", "Label_ClearButton", "Label_NoteCount", "label_1", "label_2", "label_3", "lblChose", "lblChoseNote", "lblContinueBuildAlter", "lblContinueBuildNum", "lblContinueFixedNum", "lblDownLimit", "lblDuplex", "lblG1Number", "lblG2Number", "lblInstantDouble", "lblInstantDoubleNum", "lblMainNotice", "lblBetCountAndAmount", "lblNoteAmountLabel", "lblPlayExampleExplain", "lblPlayMethod", "lblPlayRuleExplain", "lblPriceTotal", "lblTotalCount", GameConstant.GROUP20_LABEL_NAME, GameConstant.GROUP50_LABEL_NAME, GameConstant.GROUP150_LABEL_NAME };
        /// <summary>
        /// Each id except 760 becomes a label inside pnlData; 760 is the anchor label that is built
        /// on the program-detail panel instead.
        /// </summary>
        private static readonly int[] s_nAiLabel = { 284, 734, 760, 864, 900, 1336, 1360, 1376, 1410, 1448, 1490, 1520, 1552, 1592, 1640, 1682, 1728, 1768 };
        /// <summary>
        /// A single check box is placed on the 3D panel if its name is in this list and in pnlData
        /// otherwise, and it gets its own name as its text.
        /// </summary>
        private static readonly string[] s_nAstCheckBox = { "BC_CKB_MARK_COLOR", "QuInterface_CheckBox_EndAverageValue", "QuInterface_CheckBox_EndSumUp", "QuInterface_CheckBox_StartAverageValue", "QuInterface_CheckBox_StartSumUp", "chkConsecutive", "chkDealPair", "chkDealSplit", "chkDeleteDuplicateData", "chkDeleteUndoOut", "chkGewei", "chkIsContinue", "chkIsFloat", "chkIsRandom", "chkJustOneStar", "chkNotOut", "chkShiwei", "chkSingleAndDouble", "chkStage", "chkWeishu", "十位", "形態過濾", "百位", "龍" };
        private static readonly int[] s_nAiCheckBox = { 326, 370, 412, 446, 486, 534, 566, 604, 1828, 1860, 1892, 1924, 1956, 1988, 2020, 2052, 2084, 2116, 2148, 2182, 2216, 2250, 2284, 2318, 2352, 2386, 2420, 2454, 2488, 2522, 2556, 2590, 2624, 2658, 2692, 2726 };
        /// <summary>
        /// Each prefix is expanded to prefix+0 upward; for example, chkDelete gives chkDelete0 to
        /// chkDelete9 and chkAddValue gives chkAddValue0 to chkAddValue27.
        /// </summary>
        private static readonly string[] s_nAstCheckBoxRow = { "QuInterface_CheckBox_Group_Sum_", "SComFilter_cbx", "chkDelete", "chkAddItemNumber", "chkRemoveItemNumber", "chkAddValue", "chkQianAndStar", "chkTotalStar", "chkWanAndStar", "chkWeiAndStar", "SP3" };
        /// <summary>
        /// Row prefixes from these ids go to pnlData; only id 704 gets 28 suffixes, and the others
        /// get 10.
        /// </summary>
        private static readonly int[] s_nAiCheckBoxRow = { 642, 666, 682, 704 };
        /// <summary>
        /// 有 0-27 的號碼列(和值、跨度)；其餘為 0-9
        /// </summary>
        private static readonly string[] s_nAstCheckBoxRow28 = { "QuInterface_CheckBox_Group_Sum_", "SComFilter_cbx", "chkAddValue", "chkTotalStar" };
        /// <summary>
        /// These combo boxes are created empty, with no item selected.
        /// </summary>
        private static readonly string[] s_nAstComboBox = { "BC_CBX_METHODNAME", "BC_CBX_METHODTITLE", "BC_CBX_METHODTYPE", "QuInterface_ComboBox_PlayLimitKindName", "cboPlayHeader", "cboPlayNumerAssayData", "cboSelectPlay" };
        /// <summary>
        /// cboConDouble and the updConDub boxes get a maximum of 99999, and every other box gets
        /// 100.
        /// </summary>
        private static readonly string[] s_nAstNumericUpDown = { "Police_cboChongHao", "Police_cboZUSanKey", "cboConDouble", "nudLimitChoiceCount", "updConDubAdd", "updConDubFixedAdd", "updConDubLimit", GameConstant.NUMERIC_UP_DOWN_SELECT_NUMBER_COUNT };
        private static readonly int[] s_nAiNumericUpDown = { 838, 3024, 3050, 3096 };
        /// <summary>
        /// Creates nudRandNumber0 to nudRandNumber9, but the layout places only 1 to 3, one under
        /// each row caption.
        /// </summary>
        private static readonly string[] s_nAstNumericUpDownRow = { "nudRandNumber" };
        /// <summary>
        /// Every button here except btnAddToTicket shows 隨 機 as its text; btnAddToTicket and the
        /// buttons built from ids show their own names.
        /// </summary>
        private static readonly string[] s_nAstButton = { "btnAddToTicket", "btnPayment", "btnPlay", "btnPlaySure", GameConstant.EXECUTE_BUTTON_PROGRAM_SET_NAME };
        private static readonly int[] s_nAiButton = { 2760, 2804, 2856, 2910, 2968 };
        /// <summary>
        /// These are built 270 by 60 on the 3D panel, and id 76 gets the same size inside pnlData.
        /// </summary>
        private static readonly string[] s_nAstRichTextBox = { "BC_TXTBOX_NUMBER", "QuInterface_RichTextBox_Balls", "rtbLottyNumber", "rtbPreviewNumber" };
        /// <summary>
        /// Both grids stay on the 3D panel, while the two id grids go to pnlData; all four get the
        /// same four columns.
        /// </summary>
        private static readonly string[] s_nAstDataGridView = { "dgvBetNumber", "splVotePoll" };
        /// <summary>
        /// 載入方案時顯示或隱藏的倍投控制項(沒有玩法版面擺放)
        /// </summary>
        private static readonly string[] s_nAstProgramSet = { "chkIsRandom", "chkIsFloat", "lblContinueFixedNum", "lblDownLimit", "lblContinueBuildAlter", "lblInstantDouble", "lblInstantDoubleNum", "lblContinueBuildNum", "cboConDouble", "updConDubFixedAdd", "updConDubAdd", "updConDubLimit", "BC_TXT_MULTIPLE", "BC_CBX_DO_TYPE" };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public P3DynamicControl(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
            // One factory is reused for every build of the panel.
            m_oDynamicControlExec = new DynamicControlExec();
        }

        /// <summary>
        /// 各列號碼：百、十、個三列(隨機號碼與號碼轉換的三列號碼)
        /// </summary>
        private static readonly string[][] s_nAnAstRow = { new[] { "chkWeiAndStar", "chkDelete" }, new[] { "chkWanAndStar", "chkAddItemNumber" }, new[] { "chkQianAndStar", "chkRemoveItemNumber" } };
        /// <summary>
        /// 各列的標題，與標題旁的勾選框，依列排放
        /// </summary>
        private static readonly string[][] s_nAnAstRowCaption = { new[] { "lblMainNotice", "label_1", "百位" }, new[] { "lblG1Number", "label_2", "十位" }, new[] { "lblG2Number", "label_3" } };
        /// <summary>
        /// These header boxes sit at x 60 beside each row's caption, and the layout clears their
        /// text so only the box shows.
        /// </summary>
        private static readonly string[][] s_nAnAstRowHeader = { new[] { "chkNotOut", "QuInterface_CheckBox_StartSumUp" }, new[] { "chkConsecutive", "QuInterface_CheckBox_StartAverageValue" }, new[] { "chkSingleAndDouble", "QuInterface_CheckBox_EndSumUp" } };
        /// <summary>
        /// 各玩法的選單(第一、第二個)
        /// </summary>
        private static readonly string[] s_nAstFirstComboBox = { "PlayTypes", "cboPlayHeader", "cboPlayNumerAssayData", "QuInterface_ComboBox_PlayLimitKindName", "cboPlayTypes" };
        /// <summary>
        /// All second combo boxes share the point (130, 4) and overlap; only the ones the play
        /// lists become visible.
        /// </summary>
        private static readonly string[] s_nAstSecondComboBox = { "cbbCurBetType", "cboSelectPlay" };
        /// <summary>
        /// 玩法用到而其版面不顯示的控制項：選單、執行按鈕、注數與預覽(號碼轉換為注單列表)
        /// </summary>
        private static readonly Dictionary<string, string[]> s_ndPlayControls = new Dictionary<string, string[]>
        {
            { "三星", new[] { "PlayTypes", "cbbCurBetType", "btnPayment", "lblBetCountAndAmount", "rtbPreviewNumber" } },
            { "二星", new[] { "cboPlayHeader", "btnPlay", "lblChose", "lblChoseNote", "rtbPreviewNumber" } },
            { "定位膽", new[] { "cboPlayNumerAssayData", "btnPlaySure", "Label_NoteCount", "QuInterface_RichTextBox_Balls" } },
            { "不定位", new[] { "QuInterface_ComboBox_PlayLimitKindName", GameConstant.EXECUTE_BUTTON_PROGRAM_SET_NAME, "lblTotalCount", "rtbLottyNumber" } },
            { "號碼轉換", new[] { "cboPlayTypes", "cboSelectPlay", "btnAdd", "btnBuy", "dgvBetNumber" } },
        };

        /// <summary>
        /// 建立 3D 盤面；回傳承載所有控制項的 Panel。p_stPlay 為玩法(隨機號碼的選單群組，或號碼轉換)，
        /// 盤面只顯示其版面擺放的控制項；P3ControlStateChange 以隱藏字串命名的控制項放在隱藏的 pnlData，
        /// 其定位標籤在盤面之外
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Panel P3Controls(string p_stPlay)
        {
            // Each call adds a new panel, named by an id, to pnlProgramDetail. With GrowOnly, the
            // panel can grow to fit the controls placed on it but never shrinks below its starting
            // size.
            Panel pnlP3 = (Panel)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 4, 48, iAGT7PZUW(938), 280, 250, 0, BorderStyle.None, m_oMainFormObject.pnlProgramDetail });
            pnlP3.AutoSize = true;
            pnlP3.AutoSizeMode = AutoSizeMode.GrowOnly;
            // The controls placed under pnlData never show while it is hidden, whatever their own
            // Visible value is.
            Panel pnlData = (Panel)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 0, 0, "pnlData", 280, 250, m_iTabIndex++, BorderStyle.None, pnlP3 });
            pnlData.Visible = false;
            // This single colour is shared by every label built below, including the anchor.
            Color tColor = UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"];
            // 盤面位置的定位標籤(P3ControlStateChange 依其位置擺放盤面)
            if (m_oMainFormObject.pnlProgramDetail.Controls.Find(iAGT7PZUW(760), false).Length == 0)
            {
                // Find is not recursive, so this only checks direct children of the program-detail
                // panel. The anchor from the first build is then found, and later builds do not
                // add a second one.
                Label lblOffSet = (Label)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, tColor, 0, 24, iAGT7PZUW(760), 72, 20, 0, "", m_oMainFormObject.pnlProgramDetail });
                lblOffSet.Visible = false;
            }

            foreach (string stName in s_nAstLabel)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, tColor, 0, 0, stName, 72, 20, m_iTabIndex++, "", pnlP3 });
            }
            // Skipping 760 keeps a second control with the anchor's name out of pnlData, so a
            // search by that name finds only the anchor.
            foreach (int iId in s_nAiLabel.Where(iId => iId != 760))
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, tColor, 0, 0, iAGT7PZUW(iId), 72, 20, m_iTabIndex++, "", pnlData });
            }
            foreach (string stName in s_nAstCheckBox.Concat(s_nAiCheckBox.Select(iId => iAGT7PZUW(iId))))
            {
                // Row check boxes pass their digit in this slot, so a single box shows its own
                // name until the layout replaces it.
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9.0F, 0, 0, stName, 72, 20, m_iTabIndex++, stName, s_nAstCheckBox.Contains(stName) ? pnlP3 : pnlData });
            }
            foreach (string stPrefix in s_nAstCheckBoxRow.Concat(s_nAiCheckBoxRow.Select(iId => iAGT7PZUW(iId))))
            {
                // For example, chkAddValue is in the 28 list and gives 28 boxes, while chkDelete
                // gives 10.
                for (int i = 0; i < (s_nAstCheckBoxRow28.Contains(stPrefix) || stPrefix == iAGT7PZUW(704) ? 28 : 10); i++)
                {
                    // The layout later narrows the placed row boxes to 36 wide; the rows it does
                    // not place keep this size at (0, 0).
                    m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9.0F, 0, 0, stPrefix + i, 40, 20, m_iTabIndex++, i.ToString(), s_nAstCheckBoxRow.Contains(stPrefix) ? pnlP3 : pnlData });
                }
            }
            foreach (string stName in s_nAstComboBox)
            {
                ComboBox(pnlP3, stName);
            }
            // 有選項的選單；玩法建構時才選第一項的(PlayTypes、cboPlayTypes)先不選，選第一項才會引發其選擇事件
            ComboBox(pnlData, iAGT7PZUW(112), 0, iAGT7PZUW(112));
            ComboBox(pnlData, iAGT7PZUW(160), 0, iAGT7PZUW(160));
            ComboBox(pnlP3, "PlayTypes", -1, "單式", "複式");
            ComboBox(pnlP3, "cbbCurBetType");
            ComboBox(pnlP3, "cboPlayType", 0, "定位", "不定位");
            ComboBox(pnlP3, "cboPlayTypes", -1, "直选玩法", "组选玩法");
            // P3RandNumberPositioningBile sets SelectedIndex to 0 on this box, so it needs the
            // item added here.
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
                // As with the check boxes, the parent depends on membership in the plain list, so
                // boxes named by ids land in pnlData.
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 0, 0, dMaximum, 0m, stName, 60, 20, m_iTabIndex++, s_nAstNumericUpDown.Contains(stName) ? pnlP3 : pnlData });
            }
            // Enumerable.Append adds the id prefix after nudRandNumber, and each prefix gets the
            // suffixes 0 to 9.
            foreach (string stPrefix in s_nAstNumericUpDownRow.Append(iAGT7PZUW(3138)))
            {
                for (int i = 0; i < 10; i++)
                {
                    m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 0, 0, 100m, 0m, stPrefix + i, 50, 20, m_iTabIndex++, s_nAstNumericUpDownRow.Contains(stPrefix) ? pnlP3 : pnlData });
                }
            }
            // 號碼轉換的新增與修改(轉換玩法依按鈕文字決定動作)
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, 0, 0, "btnAdd", 72, 23, m_iTabIndex++, "新增", pnlP3 });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, 0, 0, "btnBuy", 72, 23, m_iTabIndex++, "修改", pnlP3 });
            // 隨機號碼各玩法的執行按鈕 (隨 機)：與新增、修改同高，字才顯示得出
            foreach (string stName in s_nAstButton.Concat(s_nAiButton.Select(iId => iAGT7PZUW(iId))))
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, 0, 0, stName, 72, 28, m_iTabIndex++, s_nAstButton.Contains(stName) && stName != "btnAddToTicket" ? "隨 機" : stName, s_nAstButton.Contains(stName) ? pnlP3 : pnlData });
            }
            foreach (string stName in s_nAstRichTextBox.Append(iAGT7PZUW(76)))
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), new object[] { 9.0F, 0, 0, stName, 270, 60, m_iTabIndex++, "", true, s_nAstRichTextBox.Contains(stName) ? pnlP3 : pnlData });
            }
            // BC_TXT_MULTIPLE starts on the 3D panel only so that the doubling move below can find
            // it there.
            foreach (string stName in new[] { "BC_TXT_MULTIPLE", iAGT7PZUW(250) })
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), new object[] { 9.0F, 0, 0, stName, 100, 20, m_iTabIndex++, stName == "BC_TXT_MULTIPLE" ? pnlP3 : pnlData });
            }
            foreach (string stName in s_nAstDataGridView.Concat(new[] { iAGT7PZUW(196), iAGT7PZUW(786) }))
            {
                // The grids are built directly rather than through Exec, so they take no tab
                // index. With AllowUserToAddRows off, no blank new-row line appears.
                DataGridView dgvGrid = new DataGridView { Name = stName, Location = new Point(0, 0), Size = new Size(270, 120), AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
                // 注單列表的第一欄是序號，其餘列表的是勾選
                dgvGrid.Columns.Add(stName == "dgvBetNumber" ? new DataGridViewTextBoxColumn() : new DataGridViewCheckBoxColumn());
                // The first column is added without a name, so it can only be reached by index;
                // Code, Note and Mark follow it.
                dgvGrid.Columns.Add("Code", "");
                dgvGrid.Columns.Add("Note", "");
                dgvGrid.Columns.Add("Mark", "");
                (s_nAstDataGridView.Contains(stName) ? pnlP3 : pnlData).Controls.Add(dgvGrid);
            }
            foreach (string stName in s_nAstProgramSet)
            {
                // Adding a control to pnlData moves it out of the 3D panel. This has to happen
                // before P3PlayLayout so that the layout's hide-all loop and its direct lookups no
                // longer see these controls.
                pnlData.Controls.Add(pnlP3.Controls[stName]);
            }
            // The layout runs before the mirroring is wired, and both look up their controls among
            // the 3D panel's direct children.
            P3PlayLayout(pnlP3, p_stPlay);
            P3SaveControls(pnlP3);
            return pnlP3;
        }

        /// <summary>
        /// 儲存方案 (ProgramAction) 讀取的玩法 (cbbCurBetType) 與注數 (lblBetCountAndAmount)：二星、定位膽與
        /// 不定位的玩法選單與注數隨時抄過去(三星直接使用這兩個控制項)
        /// </summary>
        private void P3SaveControls(Panel p_pnlP3)
        {
            // The lookup is not recursive, so this finds the copy on the 3D panel, not anything
            // moved into pnlData.
            ComboBox cbbCurBetType = p_pnlP3.Controls["cbbCurBetType"] as ComboBox;
            foreach (string stName in new[] { "cboPlayHeader", "cboPlayNumerAssayData", "QuInterface_ComboBox_PlayLimitKindName" })
            {
                ComboBox cboPlay = p_pnlP3.Controls[stName] as ComboBox;
                // Each pick rebuilds the list as one item and selects it. If the source has no
                // selection, Convert.ToString gives an empty string, and that empty item is still
                // added and selected.
                cboPlay.SelectedIndexChanged += (sender, e) =>
                {
                    cbbCurBetType.Items.Clear();
                    cbbCurBetType.Items.Add(Convert.ToString(cboPlay.SelectedItem));
                    // Clearing the items first resets the index to -1, so setting it to 0 raises
                    // cbbCurBetType's own change event on every pick.
                    cbbCurBetType.SelectedIndex = 0;
                };
            }
            Label lblBetCountAndAmount = p_pnlP3.Controls["lblBetCountAndAmount"] as Label;
            foreach (string stName in new[] { "lblChose", "Label_NoteCount", GameConstant.PREVIEW_NUMBER_LABEL_NAME })
            {
                Label lblCount = p_pnlP3.Controls[stName] as Label;
                // Each foreach iteration captures a fresh lblCount, so each handler copies the
                // text of its own label.
                lblCount.TextChanged += (sender, e) => lblBetCountAndAmount.Text = lblCount.Text;
            }
        }

        /// <summary>
        /// 盤面的控制項先隱藏，玩法版面顯示的才看得到；版面顯示而不擺放的(號碼列、列標題、個數框、選單)
        /// 放在固定位置：每列號碼兩行各五個，個數框在列標題下；p_stPlay 的選單、按鈕、注數與預覽顯示
        /// </summary>
        private void P3PlayLayout(Panel p_pnlP3, string p_stPlay)
        {
            // Only direct children are hidden; the controls in pnlData stay out of sight because
            // pnlData itself is hidden.
            foreach (Control oControl in p_pnlP3.Controls)
            {
                oControl.Visible = false;
            }
            for (int iRow = 0; iRow < 3; iRow++)
            {
                // Both prefixes of a row get the same places, so they overlap and only the one the
                // play shows is visible.
                foreach (string stPrefix in s_nAnAstRow[iRow])
                {
                    for (int i = 0; i < 10; i++)
                    {
                        // For example, the tens row (iRow 1) with digit 7 lands at x 100+38×2 =
                        // 176 and y 31+63+28×1 = 122. Its two lines span 48 of the row's 63
                        // pixels.
                        p_pnlP3.Controls[stPrefix + i].SetBounds(100 + 38 * (i % 5), 31 + 63 * iRow + 28 * (i / 5), 36, 20);
                    }
                }
                foreach (string stName in s_nAnAstRowCaption[iRow])
                {
                    // All captions of a row share one spot at x 3.
                    p_pnlP3.Controls[stName].SetBounds(3, 33 + 63 * iRow, 55, 20);
                }
                foreach (string stName in s_nAnAstRowHeader[iRow])
                {
                    p_pnlP3.Controls[stName].SetBounds(60, 31 + 63 * iRow, 36, 20);
                    p_pnlP3.Controls[stName].Text = "";
                }
                // Setting only Location keeps the box at 50 by 20; row 0 is placed at y 58, just
                // under its caption.
                p_pnlP3.Controls["nudRandNumber" + (iRow + 1)].Location = new Point(7, 58 + 63 * iRow);
            }
            // 和值的 28 個號碼：號碼轉換的一行七個，三星的在號碼列的位置一行五個
            for (int i = 0; i < 28; i++)
            {
                // chkAddValue27 lands at (60+34×6, 31+25×3) = (264, 106), and chkTotalStar27 lands
                // at (100+38×2, 31+25×5) = (176, 156).
                p_pnlP3.Controls["chkAddValue" + i].SetBounds(60 + 34 * (i % 7), 31 + 25 * (i / 7), 34, 20);
                p_pnlP3.Controls["chkTotalStar" + i].SetBounds(100 + 38 * (i % 5), 31 + 25 * (i / 5), 36, 20);
            }
            foreach (string stName in s_nAstFirstComboBox)
            {
                // Every first combo box shares (4, 4); the play's list decides which one becomes
                // visible.
                p_pnlP3.Controls[stName].Location = new Point(4, 4);
            }
            foreach (string stName in s_nAstSecondComboBox)
            {
                p_pnlP3.Controls[stName].Location = new Point(130, 4);
            }
            p_pnlP3.Controls["chkJustOneStar"].Location = new Point(254, 4);
            foreach (string stName in new[] { "DrawWay", "DrawWayNote" })
            {
                // Each label keeps its own font family and drops to 8 pt, so two lines fit in 28
                // pixels beside the second combo box.
                p_pnlP3.Controls[stName].Font = new Font(p_pnlP3.Controls[stName].Font.FontFamily, 8.0F);
            }
            p_pnlP3.Controls["DrawWay"].SetBounds(130, 0, 165, 14);
            p_pnlP3.Controls["DrawWayNote"].SetBounds(130, 14, 165, 14);
            p_pnlP3.Controls["btnPayment"].Location = new Point(215, 240);
            // 號碼轉換：選項兩列，其下新增、修改與注單列表
            string[] nAstOption = { "chkDeleteDuplicateData", "chkDealPair", "chkDealSplit", "chkDeleteUndoOut" };
            // The captions are paired with nAstOption by index, so the two arrays must keep the
            // same length and order.
            string[] nAstOptionCaption = { "刪除重複", "處理對子", "處理拆分", "刪除未出" };
            for (int i = 0; i < nAstOption.Length; i++)
            {
                // The options form two columns of two; for example, i = 3 lands at (150, 232).
                p_pnlP3.Controls[nAstOption[i]].SetBounds(4 + 146 * (i % 2), 210 + 22 * (i / 2), 144, 20);
                p_pnlP3.Controls[nAstOption[i]].Text = nAstOptionCaption[i];
            }
            p_pnlP3.Controls["btnAdd"].SetBounds(4, 254, 72, 28);
            p_pnlP3.Controls["btnBuy"].SetBounds(80, 254, 72, 28);
            // The grid starts at y 284, just below the 28-tall Add and Modify buttons at y 254.
            p_pnlP3.Controls["dgvBetNumber"].SetBounds(4, 284, 270, 90);
            // The dictionary indexer throws for any play outside its five keys; everything not
            // listed here stays hidden.
            foreach (string stName in s_ndPlayControls[p_stPlay])
            {
                p_pnlP3.Controls[stName].Visible = true;
            }
        }

        /// <summary>
        /// 隨機號碼的選單群組(在 3D 盤面之外，換玩法重建盤面時保留)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ComboBox P3PlayHeaderComboBox()
        {
            // The name ends in an underscore, which keeps it apart from cboPlayHeader on the 3D
            // panel. Each call adds another combo box directly to the program-detail panel, with
            // tab index 0.
            return (ComboBox)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 4, 24, "cboPlayHeader_", 120, 20, 0, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail });
        }

        /// <summary>
        /// An empty item list is passed to Exec as null, and every box built through this helper
        /// takes the next tab index.
        /// </summary>
        private void ComboBox(Panel p_pnlContainer, string p_stName, int p_iSelectIndex = -1, params string[] p_nAstItem)
        {
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 0, 0, p_stName, 120, 20, m_iTabIndex++, ComboBoxStyle.DropDownList, p_iSelectIndex, p_pnlContainer, p_nAstItem.Length > 0 ? p_nAstItem : null });
        }

    }
}
