/*
 * The controls that ProgramAction's save reads by name when a program is saved from the 赛车
 * panel (btnSaveProgramSet → SaveRandNumberTextFile → the CG validators → SaveWriteTextContent);
 * the program settings among them (ProgramSetControls) are built for every family's panel, the
 * stake settings (StakeControls) once on the program-info bar above it.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class CGDynamicControl
    {
        /// <summary>
        /// 儲存方案 (ProgramAction) 所讀取的元件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CGSaveControls(Panel p_pnlContainer)
        {
            //玩法、號碼個數、注數
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 310, 400, "cbbCurBetType", 110, 20, 60, ComboBoxStyle.DropDownList, 0, p_pnlContainer, this.CGMenuMethodNames() });
            // Each Exec call passes an object[] through a dynamic receiver, so any mismatch in
            // argument order or type shows up only at run time.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 425, 400, 3m, 0m, "nudRandNumber1", 60, 20, 61, p_pnlContainer });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 310, 426, "lblBetCountAndAmount", 72, 20, 62, "0 注", p_pnlContainer });
            // ProgramSetControls is public and is also called for the other families' panels; here
            // it only adds its controls after the 赛车 save controls.
            this.ProgramSetControls(p_pnlContainer);
        }

        /// <summary>
        /// 每個彩種儲存方案時都讀取的方案設定元件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProgramSetControls(Panel p_pnlContainer)
        {
            // This label and the one below are created with empty text. Only
            // lbl_Authorized_expiration_date sits in the far-left column (4, 520); the other
            // settings sit at 310 and 425.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 425, 426, "lblPosition", 72, 20, 63, "", p_pnlContainer });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 4, 520, "lbl_Authorized_expiration_date", 72, 20, 64, "", p_pnlContainer });

            //玩法位置：大類、玩法組、玩法 (彩種玩法表的鍵)
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 310, 452, "comboLocationBin1", 70, 20, 65, ComboBoxStyle.DropDownList, 0, p_pnlContainer, this.CGMenuTitles() });
            // CGMenuGroupTitles returns one gtitle for each app_menu entry, in the same order as
            // CGMenuTitles. The same index in comboLocationBin1 and comboLocationBin2 therefore
            // points to one menu entry.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 385, 452, "comboLocationBin2", 70, 20, 66, ComboBoxStyle.DropDownList, 0, p_pnlContainer, this.CGMenuGroupTitles() });
            // CGMenuMethodNames flattens the methods of every menu, so this combo lists every
            // method name rather than only those of the chosen group.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 460, 452, "comboLocationBin3", 70, 20, 67, ComboBoxStyle.DropDownList, 0, p_pnlContainer, this.CGMenuMethodNames() });
            // No item array is passed, and -1 is passed where the other combos pass 0, so these
            // two combos start empty.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 310, 478, "cboWinNumber5", 70, 20, 68, ComboBoxStyle.DropDownList, -1, p_pnlContainer });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 385, 478, "cboWinNumber6", 70, 20, 69, ComboBoxStyle.DropDownList, -1, p_pnlContainer });
            //第一位與最後一位：賽車的十個名次
            string[] nAstDigit = Enumerable.Range(1, 10).Select(i => i.ToString()).ToArray();
            // nAstDigit holds "1" through "10". This combo passes 0 after the style, and
            // comLastDigit passes nAstDigit.Length - 1 = 9, the first and last indexes of those
            // ten entries.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 310, 504, "comFirstDigit", 50, 20, 71, ComboBoxStyle.DropDownList, 0, p_pnlContainer, nAstDigit });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 365, 504, "comLastDigit", 50, 20, 72, ComboBoxStyle.DropDownList, nAstDigit.Length - 1, p_pnlContainer, nAstDigit });

            //停止條件
            string[] nAstMultipleName = { "numMaxPeriodCount", "numWinStopCount", "numNoWinStopCount" };
            // The layout uses two columns of 115 and rows of 26: i = 0, 1, 2 give (310,530),
            // (425,530) and (310,556).
            for (int i = 0; i < nAstMultipleName.Length; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 310 + (i % 2) * 115, 530 + (i / 2) * 26, 99999m, 0m, nAstMultipleName[i], 60, 20, 73 + i, p_pnlContainer });
            }
            string[] nAstSwitchName = { "chkWinPriSwitch", "chkWinStopSwitch", "chkNoWinStopSwitch" };
            // The switches start at y 582, which is 530 + 2 × 26, directly below the two rows of
            // stop boxes. i = 0, 1, 2 give (310,582), (425,582) and (310,608).
            for (int i = 0; i < nAstSwitchName.Length; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10.0F, 310 + (i % 2) * 115, 582 + (i / 2) * 26, nAstSwitchName[i], 100, 20, 77 + i, "", p_pnlContainer });
            }
        }

        /// <summary>
        /// 儲存方案所讀取的投注單位、倍數與倍投設定 (開啟方案時填入方案的值)，放在方案資訊列，每個彩種共用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StakeControls(Panel p_pnlContainer)
        {
            // StakeControls lays out one row on the program-info bar, left to right at x 6, 62,
            // 118, 174, 242, 322 and 402. The labels sit at y 67, three pixels below the inputs at
            // 64 and 65.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 9.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 6, 67, "lblStakeMode", 54, 20, 83, "投注模式", p_pnlContainer });
            // The items "元", "角", "分" are listed in the same order as the hidden cboBetMode, so
            // index 0, 1 and 2 mean the same unit in both combos.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 62, 64, "comboMode", 50, 20, 70, ComboBoxStyle.DropDownList, 0, p_pnlContainer, new string[] { "元", "角", "分" } });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 9.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 118, 67, "lblStakeMultiple", 54, 20, 84, "投注倍數", p_pnlContainer });
            // The user setting is converted to decimal because the other NumericUpDown calls pass
            // decimal literals in this slot, such as 99999m and 3m. Through a dynamic call, a
            // boxed int would arrive as an int.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 174, 64, Convert.ToDecimal(UserData.Instance.P_R_I_MAX_DOUBLE_BET), 0m, "numStartMultiple", 60, 20, 73, p_pnlContainer });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9.0F, 242, 65, "cboContiunePlay", 76, 20, 80, "連續倍投", p_pnlContainer });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9.0F, 322, 65, "cboFreeDouble", 76, 20, 81, "自由倍數", p_pnlContainer });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), new object[] { 9.0F, 402, 64, "txtReplace", 134, 20, 82, p_pnlContainer });
        }
    }
}
