/*
 * Builds the run-time controls of the 11选5 play panel inside the main window's program-detail
 * panel: the program settings rows (play title, play, bet mode, multiples), the code-transform
 * number rows and grid (pnlSetPlay), the random-number rows, counts and previews
 * (pnlMainContent), under the names FiveOfElevenControlStateChange, the play classes and
 * FiveOfElevenLoadTextFile look up.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenDynamicControl
    {
        private MainForm m_oMainFormObject;

        private dynamic m_oDynamicControlExec;

        /// <summary>
        /// 十一選五面板的容器
        /// </summary>
        protected internal Panel m_pnlFiveOfEleven;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FiveOfElevenDynamicControl(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
            m_oDynamicControlExec = new DynamicControlExec();
            m_pnlFiveOfEleven = new Panel();
            m_pnlFiveOfEleven.Name = "pnlFiveOfEleven";
            m_pnlFiveOfEleven.Dock = DockStyle.Fill;
            Attach();
            FiveOfElevenSettingControl(m_pnlFiveOfEleven);
            Panel pnlSetPlay = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 4, 48, "pnlSetPlay", 280, 250, 0, BorderStyle.None, m_pnlFiveOfEleven });
            FiveOfElevenCodeTransformControl(pnlSetPlay);
            Panel pnlMainContent = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 4, 48, "pnlMainContent", 298, 210, 0, BorderStyle.None, m_pnlFiveOfEleven });
            FiveOfElevenRandNumberControl(pnlMainContent);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 4, 48, "PlayAreaSetting", 280, 250, 0, BorderStyle.None, m_pnlFiveOfEleven });
            RenewPlayControls();
            FiveOfElevenSaveControls(m_pnlFiveOfEleven);
        }

        /// <summary>
        /// 十一選五面板放回方案明細面板，其他彩種的面板移出
        /// </summary>
        public void Attach()
        {
            foreach (Control oControl in m_oMainFormObject.pnlProgramDetail.Controls.Cast<Control>().ToArray())
            {
                if (oControl != m_pnlFiveOfEleven)
                {
                    m_oMainFormObject.pnlProgramDetail.Controls.Remove(oControl);
                }
            }
            if (!m_oMainFormObject.pnlProgramDetail.Controls.Contains(m_pnlFiveOfEleven))
            {
                m_oMainFormObject.pnlProgramDetail.Controls.Add(m_pnlFiveOfEleven);
            }
        }

        /// <summary>
        /// 十一選五面板移出方案明細面板(保留，再選十一選五時放回)
        /// </summary>
        public void Detach()
        {
            m_oMainFormObject.pnlProgramDetail.Controls.Remove(m_pnlFiveOfEleven);
        }

        /// <summary>
        /// 建立玩法前：玩法下拉選單換新(舊玩法物件掛在上面的 StartLayout 隨舊選單一併移除)，
        /// 只有任選隨機玩法用的號碼框先隱藏
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenewPlayControls()
        {
            for (int i = 1; i <= 11; i++)
            {
                m_pnlFiveOfEleven.Controls.Find("ckb紅色" + i, true)[0].Visible = false;
            }
            string[] nAstName = { "cboLotteryPlay", "cboPlayChoice", "cboPlayHeader", "cboPlayName", "cboPlaylottery", "cboPlayKindList" };
            for (int i = 0; i < nAstName.Length; i++)
            {
                Control oOld = m_pnlFiveOfEleven.Controls.Find(nAstName[i], false).FirstOrDefault();
                if (oOld != null)
                {
                    m_pnlFiveOfEleven.Controls.Remove(oOld);
                    oOld.Dispose();
                }
                ComboBox cbo = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 370, 4 + 26 * i, nAstName[i], 160, 20, 0, ComboBoxStyle.DropDownList, 0, m_pnlFiveOfEleven });
                cbo.Visible = false;
            }
        }

        private Label NewLabel(int p_iXPoint, int p_iYPoint, string p_stName, string p_stText, Panel p_pnlContainer)
        {
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 9.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], p_iXPoint, p_iYPoint, p_stName, 72, 20, 0, p_stText, p_pnlContainer });
        }

        private CheckBox NewCheckBox(int p_iXPoint, int p_iYPoint, string p_stName, string p_stText, Panel p_pnlContainer)
        {
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9.0F, p_iXPoint, p_iYPoint, p_stName, 40, 20, 0, p_stText, p_pnlContainer });
        }

        private ComboBox NewComboBox(int p_iXPoint, int p_iYPoint, string p_stName, string[] p_nAstItem, Panel p_pnlContainer)
        {
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, p_iXPoint, p_iYPoint, p_stName, 160, 20, 0, ComboBoxStyle.DropDownList, 0, p_pnlContainer, p_nAstItem });
        }

        private NumericUpDown NewNumericUpDown(int p_iXPoint, int p_iYPoint, string p_stName, decimal p_dmMaxValue, decimal p_dmMinValue, Panel p_pnlContainer)
        {
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { p_iXPoint, p_iYPoint, p_dmMaxValue, p_dmMinValue, p_stName, 60, 21, 0, p_pnlContainer });
        }

        private Button NewButton(int p_iXPoint, int p_iYPoint, string p_stName, string p_stText, Panel p_pnlContainer)
        {
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, p_iXPoint, p_iYPoint, p_stName, 64, 24, 0, p_stText, p_pnlContainer });
        }

        private RichTextBox NewRichTextBox(int p_iXPoint, int p_iYPoint, string p_stName, Panel p_pnlContainer)
        {
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), new object[] { 9.0F, p_iXPoint, p_iYPoint, p_stName, 280, 60, 0, "", true, p_pnlContainer });
        }

        private DataGridView NewDataGridView(int p_iXPoint, int p_iYPoint, string p_stName, Panel p_pnlContainer, params DataGridViewColumn[] p_nAoColumn)
        {
            DataGridView dgv = new DataGridView();
            dgv.Name = p_stName;
            dgv.Location = new Point(p_iXPoint, p_iYPoint);
            dgv.Size = new Size(230, 200);
            dgv.AllowUserToAddRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Columns.AddRange(p_nAoColumn);
            p_pnlContainer.Controls.Add(dgv);
            return dgv;
        }

        private static DataGridViewColumn TextColumn(string p_stHeader)
        {
            return new DataGridViewTextBoxColumn { HeaderText = p_stHeader };
        }

        /// <summary>
        /// 方案設定：玩法類別、玩法、投注模式、倍數、換號規則、連續倍投
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void FiveOfElevenSettingControl(Panel p_pnlContainer)
        {
            NewLabel(4, 4, "lblPointLabel", "", p_pnlContainer);
            NewLabel(4, 4, "pnllapoperationtype", "", p_pnlContainer);
            NewLabel(294, 31, "lblMethodTitle", "玩法類別", p_pnlContainer);
            NewComboBox(294, 54, "cboMethodTitle", null, p_pnlContainer);
            NewLabel(294, 90, "lblMethodName", "玩法", p_pnlContainer);
            NewComboBox(294, 113, "cboMethodName", null, p_pnlContainer);
            NewLabel(294, 149, "lblBetMode", "投注模式", p_pnlContainer);
            NewComboBox(294, 172, "cboBetMode", new string[] { "元", "角", "分" }, p_pnlContainer);
            NewLabel(294, 208, "lblKindTypeList", "類型", p_pnlContainer);
            NewComboBox(294, 231, "cboKindTypeList", new string[] { "" }, p_pnlContainer);
            NewLabel(294, 267, "lblBartimes", "倍數", p_pnlContainer);
            NewNumericUpDown(294, 289, "nudBetSet", 9999, 0, p_pnlContainer);
            NewComboBox(70, 359, "cboRangeOfChange", new string[] { "不換號", "每期換號" }, p_pnlContainer);
            NewComboBox(70, 389, "cboNumberVariation", new string[] { "倍投", "加倍" }, p_pnlContainer);
            NewLabel(4, 389, "lblDoubleUpNumberName", "倍投方式", p_pnlContainer);
            NewCheckBox(294, 319, "ckbContiuneDouble", "連續倍投", p_pnlContainer);
            NewCheckBox(434, 319, "ckbContiuneDistory", "中獎重置", p_pnlContainer);
            NewCheckBox(294, 339, "ckbFreeDouble", "自由倍數", p_pnlContainer);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), new object[] { 9.0F, 294, 369, "txtFreeDouble", 160, 21, 0, p_pnlContainer });
            NewLabel(349, 367, "lblContiuneDoubleNum", "連續倍數", p_pnlContainer);
            NewLabel(294, 402, "lblContiuneBet", "連續期數", p_pnlContainer);
            NewLabel(424, 402, "lblContiuneBartimes", "加倍", p_pnlContainer);
            NewLabel(294, 402, "lblFreeDoubleName", "自由倍數", p_pnlContainer);
            NewNumericUpDown(294, 366, "nudContiuneDoubleNum", 9999, 0, p_pnlContainer);
            NewNumericUpDown(389, 366, "nudContiuneAddNum", 9999, 0, p_pnlContainer);
            NewNumericUpDown(342, 397, "nudDoubleUp", 9999, 0, p_pnlContainer);
            NewCheckBox(294, 430, "ckbAllBet", "全部", p_pnlContainer);
            foreach (string stName in new string[] { "lblLabeler", "lblDescription", "lblMaximumBonus", "lblMaximum", "lblFirstPosition", "lblSecondPosition", "lblThirdPosition",
                "lblRandCountNumber", "textCodeTransformBuyCount", "textCodeTransformSumOfWinnings", "textCodeTransformNeedCount", "label_text_1", "pnlCodeTransFormLabelNeedCount",
                "pnlCodeTransFormLabelBuyCount", "lblShowMessage", "lblShowFirstClick", "lblNumbers", "lblPreview", "lblAwardText", "lblSelectACode", "lblPreviewLabel", "lblCurrency", "lblDenomination" })
            {
                NewLabel(4, 4, stName, "", p_pnlContainer);
            }
            NewComboBox(70, 359, "cboPlayChoiceText", new string[] { "元", "角", "分" }, p_pnlContainer);
            NewComboBox(70, 389, "cboCodeTransForm", new string[] { "1", "2", "5", "10" }, p_pnlContainer);
            NewComboBox(70, 359, "cboLDenomination", new string[] { "元", "角", "分" }, p_pnlContainer);
            NewComboBox(70, 389, "cboInvoiceAmplification", new string[] { "1", "2", "5", "10" }, p_pnlContainer);
            NewDataGridView(294, 460, "dgvPrize", p_pnlContainer, new DataGridViewCheckBoxColumn(), TextColumn("獎項"), TextColumn("號碼"), TextColumn("不買號碼"));
        }

        /// <summary>
        /// 號碼轉換：三排號碼 1~11、定單雙(chkNxD_0~5)、猜中位(lblNxD_1~7)、注單列表與按鈕
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void FiveOfElevenCodeTransformControl(Panel p_pnlContainer)
        {
            string[] nAstRow = { "chkDareCode", "chkGutCode", "chkDanNumber" };
            string[] nAstHeader = { "chkTheFirstPosition", "chkTheSecondPosition", "chkTheThirdPosition" };
            string[] nAstHeaderText = { "第一位", "第二位", "第三位" };
            for (int iRow = 0; iRow < nAstRow.Length; iRow++)
            {
                NewCheckBox(100, 150 + 70 * iRow, nAstHeader[iRow], nAstHeaderText[iRow], p_pnlContainer);
                for (int i = 1; i <= 11; i++)
                {
                    NewCheckBox(100 + 45 * ((i - 1) % 4), 150 + 70 * iRow + 20 * ((i - 1) / 4), nAstRow[iRow] + i, i.ToString("00"), p_pnlContainer);
                }
            }
            NewCheckBox(10, 160, "chkNxD_", "定單雙", p_pnlContainer);
            for (int i = 0; i <= 5; i++)
            {
                NewCheckBox(50 + 70 * (i % 3), 160 + 25 * (i / 3), "chkNxD_" + i, (5 - i) + "單" + i + "雙", p_pnlContainer);
            }
            NewCheckBox(10, 160, "chkNxD_Null", "猜中位", p_pnlContainer);
            for (int i = 1; i <= 7; i++)
            {
                NewCheckBox(10 + 60 * (i < 4 ? i : i - 4), i < 4 ? 160 : 185, "lblNxD_" + i, (i + 2).ToString(), p_pnlContainer);
            }
            foreach (string stName in new string[] { "chkIsMultiPage", "chkNoModel", "chkNoPanImageChange", "chkIsShowAllCutNumberCheckBox", "chkIsMergeBetButton" })
            {
                NewCheckBox(10, 10, stName, "", p_pnlContainer).Visible = false;
            }
            NewNumericUpDown(10, 40, "nudReboundGameTheFirstPeriodNumber", 11, 0, p_pnlContainer).Visible = false;
            NewNumericUpDown(80, 40, "nudReboundGameTheSecondPeriodNumber", 11, 0, p_pnlContainer).Visible = false;
            NewButton(4, 220, "btnbetTotal", "加 入", p_pnlContainer);
            NewButton(72, 220, "btnCodeRotationChaseBetNumber", "修 改", p_pnlContainer);
            NewButton(140, 220, "btnMoveUpCodeRotationDager", "上移", p_pnlContainer);
            NewButton(208, 220, "btnMoveDownCodeRotationDager", "下移", p_pnlContainer);
            NewDataGridView(4, 0, "dgvCodeRotationNumberList", p_pnlContainer, TextColumn("序號"), TextColumn("號碼"), TextColumn("注數"));
            foreach (string stName in new string[] { "btnOpenVoteAllBet", "btnOpenVoteSelect", "btnOpenVoteClear", "btnOpenVoteRefresh", "btnOpenVoteSave" })
            {
                NewButton(4, 250, stName, "", p_pnlContainer).Visible = false;
            }
        }

        /// <summary>
        /// 隨機號碼：三排號碼 1~11 與全選框、兩組趣味號碼、選號數、預覽區與隨機按鈕
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void FiveOfElevenRandNumberControl(Panel p_pnlContainer)
        {
            string[] nAstRow = { "chkFiveOfElevenRandNumberDareHeader", "chkFiveOfElevenRandNumberDareTail", "chkFiveOfElevenRandNumberDareOneFarLeft" };
            for (int iRow = 0; iRow < nAstRow.Length; iRow++)
            {
                CheckBox chkSelectAll = NewCheckBox(60, 27 + 56 * iRow, nAstRow[iRow] + "SelectAll", "全", p_pnlContainer);
                chkSelectAll.CheckedChanged += SelectAll_CheckedChanged;
                for (int i = 1; i <= 11; i++)
                {
                    NewCheckBox(i < 6 ? 60 + 40 * i : 60 + 40 * (i - 6), 27 + 56 * iRow + (i < 6 ? 0 : 25), nAstRow[iRow] + i, i.ToString("00"), p_pnlContainer);
                }
            }
            NewCheckBox(60, 27, "chkFiveOfElevenRandNumberDareOneFarRightSelectAll", "定單雙", p_pnlContainer);
            for (int j = 0; j < 6; j++)
            {
                NewCheckBox(100 + 70 * (j % 3), 27 + 23 * (j / 3), "chkFiveOfElevenRandNumberDareOneFarRightNumber" + j, (5 - j) + "單" + j + "雙", p_pnlContainer);
            }
            NewCheckBox(60, 27, "chkFiveOfElevenRandNumberDareTwoFarLeftSelectAll", "猜中位", p_pnlContainer);
            for (int j = 1; j <= 7; j++)
            {
                NewCheckBox(j < 4 ? 60 + 50 * j : 60 + 50 * (j - 4), j < 4 ? 27 : 50, "chkFiveOfElevenRandNumberDareTwoFarLeft" + j, (j + 2).ToString(), p_pnlContainer);
            }
            for (int i = 1; i <= 11; i++)
            {
                NewCheckBox(i < 6 ? 60 + 40 * i : 60 + 40 * (i - 6), 27 + (i < 6 ? 0 : 25), "ckb紅色" + i, i.ToString("00"), p_pnlContainer);
            }
            NewNumericUpDown(4, 190, "nudRandNumber", 11, 1, p_pnlContainer);
            for (int i = 1; i <= 3; i++)
            {
                NewNumericUpDown(4 + 64 * i, 190, "nudRandNumber" + i, 11, 1, p_pnlContainer);
            }
            NewNumericUpDown(4, 215, "nudFiveOfElevenRandNumberDareMinSelectCount", 11, 1, p_pnlContainer);
            NewNumericUpDown(68, 215, "numNumericForRandNumber", 11, 1, p_pnlContainer);
            NewNumericUpDown(132, 215, CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_SelectNumberCountObj"), 11, 0, p_pnlContainer);
            NewButton(213, 155, "btnClickRand", "隨 機", p_pnlContainer);
            NewButton(213, 185, "btnMoreOne", "隨 機", p_pnlContainer);
            NewRichTextBox(7, 245, "rtbPreviewNumber", p_pnlContainer);
            NewRichTextBox(7, 310, "rtbPreviewResultText", p_pnlContainer);
            NewRichTextBox(7, 375, CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_ComputeNumberOutputObj"), p_pnlContainer);
            NewRichTextBox(7, 440, "rtBetCode", p_pnlContainer);
            NewLabel(200, 245, CSecretDataCenter.ObfuscationStr("NumericUpDown] = oMacthNumericUpDown.Label"), "", p_pnlContainer);
        }

        /// <summary>
        /// 全選框：勾選時該排 1~11 全部勾選，取消時全部取消
        /// </summary>
        protected internal void SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSelectAll = sender as CheckBox;
            string stRow = chkSelectAll.Name.Substring(0, chkSelectAll.Name.Length - "SelectAll".Length);
            for (int i = 1; i <= 11; i++)
            {
                (chkSelectAll.Parent.Controls.Find(stRow + i, false).FirstOrDefault() as CheckBox).Checked = chkSelectAll.Checked;
            }
        }
    }
}
