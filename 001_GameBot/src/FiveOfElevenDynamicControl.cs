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

        /// <summary>
        /// Declared dynamic, so each Exec result is bound at run time to whatever it is assigned to
        /// (Panel, ComboBox, CheckBox…); a result of another type fails at that assignment, not at
        /// compile time.
        /// </summary>
        private dynamic m_oDynamicControlExec;

        /// <summary>
        /// 十一選五面板的容器
        /// </summary>
        protected internal Panel m_pnlFiveOfEleven;

        /// <summary>
        /// 排名稱、排首的框跟隨號碼排顯示的處理
        /// </summary>
        private EventHandler m_dgFollowRows;

        /// <summary>
        /// The build order matters because later steps look up earlier controls by name with
        /// Find(...)[0]. The order is: setting controls, then pnlSetPlay, then pnlMainContent, then
        /// the row followers, then RenewPlayControls (which searches both panels), and
        /// FiveOfElevenSaveControls last. A missing name would throw IndexOutOfRangeException.
        /// </summary>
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
            // The Panel returned here is the container FiveOfElevenCodeTransformControl fills; the
            // FollowRow calls below index its Controls directly by name.
            Panel pnlSetPlay = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 4, 48, "pnlSetPlay", 280, 250, 0, BorderStyle.None, m_pnlFiveOfEleven });
            FiveOfElevenCodeTransformControl(pnlSetPlay);
            // 隨機號碼面板放在隨機號碼排版放玩法面板的位置 (lblPointLabel + (4, 27))
            Panel pnlMainContent = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 8, 31, "pnlMainContent", 298, 210, 0, BorderStyle.None, m_pnlFiveOfEleven });
            // Filled before the FollowRow wiring because the random-number row boxes passed as
            // p_oRandRow come from this panel's direct children.
            FiveOfElevenRandNumberControl(pnlMainContent);
            // Created with the same arguments as pnlSetPlay apart from its name; the result is not
            // kept, so the panel is reached only by name.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 4, 48, "PlayAreaSetting", 280, 250, 0, BorderStyle.None, m_pnlFiveOfEleven });
            // These four arrays are paired by index: row 0 pairs lblFirstPosition and
            // chkTheFirstPosition with the first box of the code row chkDareCode1 and of the
            // random row chkFiveOfElevenRandNumberDareHeader1.
            string[] nAstCodeRow = { "chkDareCode1", "chkGutCode1", "chkDanNumber1" };
            string[] nAstRandRow = { "chkFiveOfElevenRandNumberDareHeader1", "chkFiveOfElevenRandNumberDareTail1", "chkFiveOfElevenRandNumberDareOneFarLeft1" };
            string[] nAstCaption = { "lblFirstPosition", "lblSecondPosition", "lblThirdPosition" };
            string[] nAstHeader = { "chkTheFirstPosition", "chkTheSecondPosition", "chkTheThirdPosition" };
            for (int iRow = 0; iRow < 3; iRow++)
            {
                // The string indexer of Controls searches direct children only, so each named
                // control must sit directly in pnlSetPlay or pnlMainContent, not deeper.
                FollowRow(pnlSetPlay.Controls[nAstCaption[iRow]], pnlSetPlay.Controls[nAstCodeRow[iRow]], pnlMainContent.Controls[nAstRandRow[iRow]]);
                FollowRow(pnlSetPlay.Controls[nAstHeader[iRow]], pnlSetPlay.Controls[nAstCodeRow[iRow]], pnlMainContent.Controls[nAstRandRow[iRow]]);
            }
            // Both fun groups live only in pnlSetPlay, so the same box is passed as code row and
            // random row; the follower shares that parent and always tracks it.
            FollowRow(pnlSetPlay.Controls["chkNxD_"], pnlSetPlay.Controls["chkNxD_0"], pnlSetPlay.Controls["chkNxD_0"]);
            // lblNxD_1 is a CheckBox created in FiveOfElevenCodeTransformControl despite its name;
            // the empty chkNxD_Null box follows it.
            FollowRow(pnlSetPlay.Controls["chkNxD_Null"], pnlSetPlay.Controls["lblNxD_1"], pnlSetPlay.Controls["lblNxD_1"]);
            // Run once at construction so the panel starts in the default hidden-and-positioned
            // state, the captions are placed by the current cboPlayClass text, and the six hidden
            // play combo boxes exist.
            RenewPlayControls();
            FiveOfElevenSaveControls(m_pnlFiveOfEleven);
        }

        /// <summary>
        /// 排名稱與排首的框隨所在面板那一排號碼顯示或隱藏，玩法沒用到的排不留名稱
        /// (面板本身看不見時排的顯示無從判斷，不動)
        /// </summary>
        private void FollowRow(Control p_oFollower, Control p_oCodeRow, Control p_oRandRow)
        {
            // One handler per follower; it is shared by five VisibleChanged events and by
            // FollowRows.
            EventHandler dgFollow = (sender, e) =>
            {
                // The follower's current parent picks the row. RenewPlayControls moves the
                // captions, so lblFirstPosition under pnlMainContent follows
                // chkFiveOfElevenRandNumberDareHeader1, while under pnlSetPlay it follows
                // chkDareCode1. The header boxes, which stay in pnlSetPlay in this code, follow
                // the code row.
                Control oRow = p_oFollower.Parent == p_oCodeRow.Parent ? p_oCodeRow : p_oRandRow;
                // A control's Visible reads false whenever an ancestor is hidden, so copying it
                // while the row's panel is hidden would hide the follower for the wrong reason;
                // the follower keeps its last state instead.
                if (oRow.Parent.Visible)
                {
                    // Setting Visible to the value it already has raises no VisibleChanged, so
                    // listening on the follower itself does not loop; a change made to the
                    // follower elsewhere is reset to the row's state.
                    p_oFollower.Visible = oRow.Visible;
                }
            };
            // Listening on both parent panels as well catches a panel turning visible, so the
            // follower is re-synced once the row's visibility can be read.
            foreach (Control oControl in new Control[] { p_oCodeRow, p_oRandRow, p_oFollower, p_oCodeRow.Parent, p_oRandRow.Parent })
            {
                oControl.VisibleChanged += dgFollow;
            }
            // Chained so FollowRows can re-run every follower after a layout;
            // FiveOfElevenSaveControls adds its two 面單 handlers to the same delegate.
            m_dgFollowRows += dgFollow;
        }

        /// <summary>
        /// 玩法排版後：排名稱、排首的框再對一次號碼排
        /// </summary>
        public void FollowRows()
        {
            // Runs the handlers in the order they were added, with this as sender. The 面單 handlers
            // therefore see a sender that is neither of their boxes and only copy the rule value
            // into the shown box.
            m_dgFollowRows(this, EventArgs.Empty);
        }

        /// <summary>
        /// 十一選五面板放回方案明細面板，其他彩種的面板移出
        /// </summary>
        public void Attach()
        {
            // ToArray takes a snapshot, because removing controls while enumerating the live
            // collection would change it mid-loop.
            foreach (Control oControl in m_oMainFormObject.pnlProgramDetail.Controls.Cast<Control>().ToArray())
            {
                if (oControl != m_pnlFiveOfEleven)
                {
                    // Remove only detaches the control; it is not disposed, so any other code
                    // holding the control can add it back.
                    m_oMainFormObject.pnlProgramDetail.Controls.Remove(oControl);
                }
            }
            // The check makes Attach repeatable: the constructor calls it, and it can be called
            // again after Detach.
            if (!m_oMainFormObject.pnlProgramDetail.Controls.Contains(m_pnlFiveOfEleven))
            {
                m_oMainFormObject.pnlProgramDetail.Controls.Add(m_pnlFiveOfEleven);
            }
        }

        /// <summary>
        /// 方案明細面板上各彩種共用的方案設定元件(儲存方案讀取)移進十一選五面板並隱藏，
        /// 面板不因它們而捲動
        /// </summary>
        public void KeepProgramSetControls()
        {
            // Snapshot again, since adding a control to another parent takes it out of
            // pnlProgramDetail's collection during the loop.
            foreach (Control oControl in m_oMainFormObject.pnlProgramDetail.Controls.Cast<Control>().ToArray())
            {
                // 其他彩種的面板(Panel)不動
                if (!(oControl is Panel))
                {
                    oControl.Visible = false;
                    // A control has a single parent, so this Add also removes it from
                    // pnlProgramDetail; it stays reachable through
                    // m_pnlFiveOfEleven.Controls.Find.
                    m_pnlFiveOfEleven.Controls.Add(oControl);
                }
            }
        }

        /// <summary>
        /// 十一選五面板移出方案明細面板(保留，再選十一選五時放回)
        /// </summary>
        public void Detach()
        {
            // Only removed, not disposed: the panel, its controls and all event wiring survive
            // until Attach adds it back.
            m_oMainFormObject.pnlProgramDetail.Controls.Remove(m_pnlFiveOfEleven);
        }

        /// <summary>
        /// 建立玩法前：玩法下拉選單換新(舊玩法物件掛在上面的 StartLayout 隨舊選單一併移除)，
        /// 只有某些玩法排版才顯示的元件先隱藏、放回預設位置，各排說明標籤放進所選玩法類別的面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenewPlayControls()
        {
            // The eleven ckb紅色 boxes are hidden but keep mirroring the first random row's checks
            // through the wiring in FiveOfElevenSaveControls.
            for (int i = 1; i <= 11; i++)
            {
                m_pnlFiveOfEleven.Controls.Find("ckb紅色" + i, true)[0].Visible = false;
            }
            // Controls hidden for every play before a layout shows the ones it needs. Each name is
            // looked up recursively and must exist somewhere under the panel, or the [0] index
            // throws.
            foreach (string stName in new string[] { "nudRandNumber", "nudRandNumber1", "nudRandNumber2", "nudRandNumber3", "nudFiveOfElevenRandNumberDareMinSelectCount", "numNumericForRandNumber", "btnMoreOne", "rtbPreviewResultText", "lblAwardText",
                "lblShowMessage", "lblShowFirstClick", "chkNoModel", "pnlCodeTransFormLabelNeedCount", "pnlCodeTransFormLabelBuyCount", CSecretDataCenter.ObfuscationStr("NumericUpDown] = oMacthNumericUpDown.Label"),
                CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_ComputeNumberOutputObj") })
            {
                m_pnlFiveOfEleven.Controls.Find(stName, true)[0].Visible = false;
            }
            // A chained assignment: both the preview box and the count label are made visible.
            m_pnlFiveOfEleven.Controls.Find("rtbPreviewNumber", true)[0].Visible = m_pnlFiveOfEleven.Controls.Find("lblRandCountNumber", true)[0].Visible = true;
            NumericUpDown nudRandNumber1 = m_pnlFiveOfEleven.Controls.Find("nudRandNumber1", true)[0] as NumericUpDown;
            // If a layout had raised Value below 1, lowering nothing happens; if Value is under
            // the new Minimum, NumericUpDown raises Value to it, which fires ValueChanged and
            // updates numNumericForRandNumber through the save wiring.
            nudRandNumber1.Minimum = 1;
            // These positions match the ones the controls are created with in
            // FiveOfElevenRandNumberControl, undoing any move a play layout made.
            nudRandNumber1.Location = new Point(4, 250);
            // Clearing the text raises TextChanged when it was not already empty, which makes
            // lblBetCountAndAmount empty too.
            m_pnlFiveOfEleven.Controls.Find("lblRandCountNumber", true)[0].Text = "";
            m_pnlFiveOfEleven.Controls.Find("lblNumbers", true)[0].Text = "";
            m_pnlFiveOfEleven.Controls.Find("btnClickRand", true)[0].Location = new Point(213, 248);
            // Moving rtbPreviewNumber raises its LocationChanged, so the compute-output box
            // created at the same spot moves with it.
            m_pnlFiveOfEleven.Controls.Find("rtbPreviewNumber", true)[0].Location = new Point(7, 278);
            m_pnlFiveOfEleven.Controls.Find("lblNumbers", true)[0].Location = new Point(3, 200);
            // Only Y is reset, to 352, the row the four buttons are created on; each keeps its own
            // X (4, 72, 140 or 208).
            foreach (string stName in new string[] { "btnbetTotal", "btnCodeRotationChaseBetNumber", "btnMoveUpCodeRotationDager", "btnMoveDownCodeRotationDager" })
            {
                Control oButton = m_pnlFiveOfEleven.Controls.Find(stName, true)[0];
                oButton.Location = new Point(oButton.Location.X, 352);
            }
            // With cboPlayClass showing 隨機號碼 the captions go to pnlMainContent, otherwise to
            // pnlSetPlay. Changing their parent changes which row FollowRow's handlers follow;
            // FollowRows re-syncs them after the layout.
            Control oPanel = m_pnlFiveOfEleven.Controls.Find(m_oMainFormObject.cboPlayClass.Text == "隨機號碼" ? "pnlMainContent" : "pnlSetPlay", true)[0];
            foreach (string stName in new string[] { "lblFirstPosition", "lblSecondPosition", "lblThirdPosition" })
            {
                oPanel.Controls.Add(m_pnlFiveOfEleven.Controls.Find(stName, true)[0]);
            }
            string[] nAstName = { "cboLotteryPlay", "cboPlayChoice", "cboPlayHeader", "cboPlayName", "cboPlaylottery", "cboPlayKindList" };
            for (int i = 0; i < nAstName.Length; i++)
            {
                // Find with false searches only direct children; FirstOrDefault yields null on the
                // first run, before any of these combos exist.
                Control oOld = m_pnlFiveOfEleven.Controls.Find(nAstName[i], false).FirstOrDefault();
                if (oOld != null)
                {
                    m_pnlFiveOfEleven.Controls.Remove(oOld);
                    // Disposing the old combo drops it together with whatever was attached to it,
                    // before a fresh one with the same name replaces it.
                    oOld.Dispose();
                }
                // The six combos stack down at y = 4 + 26 * i, so y is 4, 30, 56, 82, 108 and 134.
                // They are created hidden.
                ComboBox cbo = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 370, 4 + 26 * i, nAstName[i], 160, 20, 0, ComboBoxStyle.DropDownList, 0, m_pnlFiveOfEleven });
                cbo.Visible = false;
            }
        }

        private Label NewLabel(int p_iXPoint, int p_iYPoint, string p_stName, string p_stText, Panel p_pnlContainer)
        {
            // Size and style are fixed here; the color argument is the P_bpl entry of
            // UserData.Instance.P_R_D_ST_ALLCOLOR, the same for every label.
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 9.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], p_iXPoint, p_iYPoint, p_stName, 72, 20, 0, p_stText, p_pnlContainer });
        }

        private CheckBox NewCheckBox(int p_iXPoint, int p_iYPoint, string p_stName, string p_stText, Panel p_pnlContainer)
        {
            CheckBox chk = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 9.0F, p_iXPoint, p_iYPoint, p_stName, 40, 20, 0, p_stText, p_pnlContainer });
            // 號碼框(01~11)排版間距 40，固定 40 寬，不蓋住下一個號碼的框
            if (p_stText.Length == 2 && char.IsDigit(p_stText[0]))
            {
                chk.AutoSize = false;
                chk.Size = new Size(40, 20);
            }
            return chk;
        }

        private ComboBox NewComboBox(int p_iXPoint, int p_iYPoint, string p_stName, string[] p_nAstItem, Panel p_pnlContainer)
        {
            // p_nAstItem may be null, as for cboMethodTitle and cboMethodName, whose items are
            // filled later.
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, p_iXPoint, p_iYPoint, p_stName, 160, 20, 0, ComboBoxStyle.DropDownList, 0, p_pnlContainer, p_nAstItem });
        }

        private NumericUpDown NewNumericUpDown(int p_iXPoint, int p_iYPoint, string p_stName, decimal p_dmMaxValue, decimal p_dmMinValue, Panel p_pnlContainer)
        {
            // Takes the maximum before the minimum; NewNumericUpDown(..., 9999, 0, ...) gives a
            // 0..9999 box.
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { p_iXPoint, p_iYPoint, p_dmMaxValue, p_dmMinValue, p_stName, 60, 21, 0, p_pnlContainer });
        }

        private Button NewButton(int p_iXPoint, int p_iYPoint, string p_stName, string p_stText, Panel p_pnlContainer)
        {
            Button btn = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, p_iXPoint, p_iYPoint, p_stName, 64, 28, 0, p_stText, p_pnlContainer });
            // ForeColor is set after Exec, so every button shows the system text color whatever
            // Exec applied.
            btn.ForeColor = SystemColors.ControlText;
            return btn;
        }

        private RichTextBox NewRichTextBox(int p_iXPoint, int p_iYPoint, string p_stName, Panel p_pnlContainer)
        {
            return m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), new object[] { 9.0F, p_iXPoint, p_iYPoint, p_stName, 280, 60, 0, "", true, p_pnlContainer });
        }

        private DataGridView NewDataGridView(int p_iXPoint, int p_iYPoint, string p_stName, Panel p_pnlContainer, params DataGridViewColumn[] p_nAoColumn)
        {
            // Built directly rather than through Exec. With AllowUserToAddRows off there is no
            // placeholder new row, so CopyBetNumber's IsNewRow filter passes every row.
            DataGridView dgv = new DataGridView();
            dgv.Name = p_stName;
            dgv.Location = new Point(p_iXPoint, p_iYPoint);
            dgv.Size = new Size(230, 200);
            dgv.AllowUserToAddRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Columns are added in the given order. CopyBetNumber reads cells 0 to 2, so both bet
            // grids are created with three text columns.
            dgv.Columns.AddRange(p_nAoColumn);
            p_pnlContainer.Controls.Add(dgv);
            return dgv;
        }

        private static DataGridViewColumn TextColumn(string p_stHeader)
        {
            // No Name or DataPropertyName is set, so these columns can be addressed only by index.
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
            // 投注模式、倍數與倍投設定：儲存方案讀取的是方案資訊列上的那一組，十一選五讀取方案時填入的這一組放在隱藏的面板，不重複顯示
            Panel pnlStake = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 0, 0, "pnlFiveOfElevenStake", 0, 0, 0, BorderStyle.None, p_pnlContainer });
            pnlStake.Visible = false;
            NewLabel(294, 149, "lblBetMode", "投注模式", pnlStake);
            NewComboBox(294, 172, "cboBetMode", new string[] { "元", "角", "分" }, pnlStake);
            NewLabel(294, 208, "lblKindTypeList", "類型", p_pnlContainer);
            // The single empty item gives the combo something to select before any play fills it.
            NewComboBox(294, 231, "cboKindTypeList", new string[] { "" }, p_pnlContainer);
            NewLabel(294, 267, "lblBartimes", "倍數", pnlStake);
            NewNumericUpDown(294, 289, "nudBetSet", 9999, 0, pnlStake);
            // 號碼轉換面板(三排號碼與按鈕)之下
            NewComboBox(70, 434, "cboRangeOfChange", new string[] { "不換號", "每期換號" }, p_pnlContainer);
            NewComboBox(70, 464, "cboNumberVariation", new string[] { "倍投", "加倍" }, p_pnlContainer);
            // Its text is set but the label is hidden; cboNumberVariation beside it is shown
            // without a caption.
            NewLabel(4, 464, "lblDoubleUpNumberName", "倍投方式", p_pnlContainer).Visible = false;
            NewCheckBox(294, 319, "ckbContiuneDouble", "連續倍投", pnlStake);
            NewCheckBox(434, 319, "ckbContiuneDistory", "中獎重置", pnlStake);
            NewCheckBox(294, 339, "ckbFreeDouble", "自由倍數", pnlStake);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), new object[] { 9.0F, 294, 369, "txtFreeDouble", 160, 21, 0, pnlStake });
            NewLabel(349, 367, "lblContiuneDoubleNum", "連續倍數", pnlStake);
            NewLabel(294, 402, "lblContiuneBet", "連續期數", pnlStake);
            NewLabel(424, 402, "lblContiuneBartimes", "加倍", pnlStake);
            NewLabel(294, 402, "lblFreeDoubleName", "自由倍數", pnlStake);
            NewNumericUpDown(294, 366, "nudContiuneDoubleNum", 9999, 0, pnlStake);
            NewNumericUpDown(389, 366, "nudContiuneAddNum", 9999, 0, pnlStake);
            NewNumericUpDown(342, 397, "nudDoubleUp", 9999, 0, pnlStake);
            NewCheckBox(294, 430, "ckbAllBet", "全部", p_pnlContainer);
            foreach (string stName in new string[] { "lblLabeler", "lblDescription", "lblMaximumBonus", "lblMaximum",
                "textCodeTransformBuyCount", "textCodeTransformSumOfWinnings", "textCodeTransformNeedCount", "label_text_1", "lblSelectACode", "lblCurrency", "lblDenomination" })
            {
                // Blank labels all at (4, 4), each one existing only so its name can be found.
                NewLabel(4, 4, stName, "", p_pnlContainer);
            }
            NewLabel(4, 372, "pnlCodeTransFormLabelNeedCount", "", p_pnlContainer);
            NewLabel(140, 372, "pnlCodeTransFormLabelBuyCount", "", p_pnlContainer);
            // 元角分、倍數已在右欄(cboBetMode、nudBetSet)，這四個選單沒有程式讀取，不顯示
            NewComboBox(70, 359, "cboPlayChoiceText", new string[] { "元", "角", "分" }, p_pnlContainer).Visible = false;
            NewComboBox(70, 389, "cboCodeTransForm", new string[] { "1", "2", "5", "10" }, p_pnlContainer).Visible = false;
            NewComboBox(70, 359, "cboLDenomination", new string[] { "元", "角", "分" }, p_pnlContainer).Visible = false;
            NewComboBox(70, 389, "cboInvoiceAmplification", new string[] { "1", "2", "5", "10" }, p_pnlContainer).Visible = false;
            // 公開投注的獎項表放在公開投注排版放玩法面板的位置 (lblPointLabel + (4, 20))
            NewDataGridView(8, 24, "dgvPrize", p_pnlContainer, new DataGridViewCheckBoxColumn(), TextColumn("獎項"), TextColumn("號碼"), TextColumn("不買號碼")).Size = new Size(280, 250);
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
            string[] nAstCaption = { "lblFirstPosition", "lblSecondPosition", "lblThirdPosition" };
            for (int iRow = 0; iRow < nAstRow.Length; iRow++)
            {
                // 排名稱由 lblFirstPosition… 標在排左邊，排首的框不帶文字，不蓋住 01
                NewCheckBox(100, 150 + 70 * iRow, nAstHeader[iRow], "", p_pnlContainer);
                NewLabel(10, 155 + 70 * iRow, nAstCaption[iRow], nAstHeaderText[iRow], p_pnlContainer);
                for (int i = 1; i <= 11; i++)
                {
                    // Names run chkDareCode1..11, chkGutCode1..11 and chkDanNumber1..11, with
                    // texts "01".."11" from the "00" format.
                    NewCheckBox(100 + 45 * ((i - 1) % 4), 150 + 70 * iRow + 20 * ((i - 1) / 4), nAstRow[iRow] + i, i.ToString("00"), p_pnlContainer);
                }
            }
            // 趣味的組框與排首的框一樣不帶文字，不蓋住排版放在它右邊的第一個選項
            NewCheckBox(10, 160, "chkNxD_", "", p_pnlContainer);
            for (int i = 0; i <= 5; i++)
            {
                // Odd and even counts always add to five. i = 0 gives "5單0雙" at (50, 160), i = 3
                // gives "2單3雙" at (50, 185), and i = 5 gives "0單5雙" at (190, 185).
                NewCheckBox(50 + 70 * (i % 3), 160 + 25 * (i / 3), "chkNxD_" + i, (5 - i) + "單" + i + "雙", p_pnlContainer);
            }
            NewCheckBox(10, 160, "chkNxD_Null", "", p_pnlContainer);
            for (int i = 1; i <= 7; i++)
            {
                // The texts are "3".."9". Boxes 1 to 3 sit at x 70, 130 and 190 on y 160; boxes 4
                // to 7 use i − 4 = 0..3, giving x 10, 70, 130 and 190 on y 185.
                NewCheckBox(10 + 60 * (i < 4 ? i : i - 4), i < 4 ? 160 : 185, "lblNxD_" + i, (i + 2).ToString(), p_pnlContainer);
            }
            foreach (string stName in new string[] { "chkIsMultiPage", "chkNoModel", "chkNoPanImageChange", "chkIsShowAllCutNumberCheckBox", "chkIsMergeBetButton" })
            {
                NewCheckBox(258, 0, stName, "", p_pnlContainer).Visible = false;
            }
            NewNumericUpDown(10, 40, "nudReboundGameTheFirstPeriodNumber", 11, 0, p_pnlContainer).Visible = false;
            NewNumericUpDown(80, 40, "nudReboundGameTheSecondPeriodNumber", 11, 0, p_pnlContainer).Visible = false;
            // The buttons step 68 across y 352 (x 4, 72, 140, 208), the row RenewPlayControls
            // restores.
            NewButton(4, 352, "btnbetTotal", "加 入", p_pnlContainer);
            NewButton(72, 352, "btnCodeRotationChaseBetNumber", "修 改", p_pnlContainer);
            NewButton(140, 352, "btnMoveUpCodeRotationDager", "上移", p_pnlContainer);
            NewButton(208, 352, "btnMoveDownCodeRotationDager", "下移", p_pnlContainer);
            // 注單列表在號碼排(150 起)之上
            NewDataGridView(4, 0, "dgvCodeRotationNumberList", p_pnlContainer, TextColumn("序號"), TextColumn("號碼"), TextColumn("注數")).Size = new Size(250, 145);
            foreach (string stName in new string[] { "btnOpenVoteAllBet", "btnOpenVoteSelect", "btnOpenVoteClear", "btnOpenVoteRefresh", "btnOpenVoteSave" })
            {
                // Five blank buttons at the same spot, all hidden.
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
                // The name is the row name plus "SelectAll", the suffix SelectAll_CheckedChanged
                // strips off to find the row's boxes.
                CheckBox chkSelectAll = NewCheckBox(60, 27 + 56 * iRow, nAstRow[iRow] + "SelectAll", "全", p_pnlContainer);
                chkSelectAll.CheckedChanged += SelectAll_CheckedChanged;
                for (int i = 1; i <= 11; i++)
                {
                    // Row iRow starts at y = 27 + 56 * iRow. Boxes 1 to 5 sit on the top line at x
                    // = 60 + 40 * i (100..260); boxes 6 to 11 sit 25 lower at x = 60 + 40 * (i −
                    // 6) (60..260).
                    NewCheckBox(i < 6 ? 60 + 40 * i : 60 + 40 * (i - 6), 27 + 56 * iRow + (i < 6 ? 0 : 25), nAstRow[iRow] + i, i.ToString("00"), p_pnlContainer);
                }
            }
            // 趣味的組框不帶文字，不蓋住排版放在它右邊的第一個選項
            NewCheckBox(60, 27, "chkFiveOfElevenRandNumberDareOneFarRightSelectAll", "", p_pnlContainer);
            for (int j = 0; j < 6; j++)
            {
                // Three per line at x 100, 170 and 240, on y 27 for j 0..2 and y 50 for j 3..5;
                // the texts run "5單0雙" to "0單5雙".
                NewCheckBox(100 + 70 * (j % 3), 27 + 23 * (j / 3), "chkFiveOfElevenRandNumberDareOneFarRightNumber" + j, (5 - j) + "單" + j + "雙", p_pnlContainer);
            }
            // Unlike the three number rows, these two group boxes are not subscribed to
            // SelectAll_CheckedChanged.
            NewCheckBox(60, 27, "chkFiveOfElevenRandNumberDareTwoFarLeftSelectAll", "", p_pnlContainer);
            for (int j = 1; j <= 7; j++)
            {
                // j 1..3 sit at x 110, 160 and 210 on y 27; j 4..7 sit at x 60, 110, 160 and 210
                // on y 50. The texts are "3".."9".
                NewCheckBox(j < 4 ? 60 + 50 * j : 60 + 50 * (j - 4), j < 4 ? 27 : 50, "chkFiveOfElevenRandNumberDareTwoFarLeft" + j, (j + 2).ToString(), p_pnlContainer);
            }
            for (int i = 1; i <= 11; i++)
            {
                // Same positions as the first random row (iRow = 0), so when shown these boxes
                // cover that row's boxes.
                NewCheckBox(i < 6 ? 60 + 40 * i : 60 + 40 * (i - 6), 27 + (i < 6 ? 0 : 25), "ckb紅色" + i, i.ToString("00"), p_pnlContainer);
            }
            // 玩法說明在號碼排之上，下注位置與組數在第三排之下，選號數與隨機按鈕再下，預覽最下
            NewLabel(3, 4, "lblShowMessage", "", p_pnlContainer);
            NewLabel(100, 4, "lblShowFirstClick", "", p_pnlContainer);
            NewLabel(3, 140, "lblAwardText", "", p_pnlContainer);
            NewLabel(3, 160, "lblPreviewLabel", "", p_pnlContainer);
            NewLabel(3, 200, "lblNumbers", "", p_pnlContainer);
            NewLabel(3, 225, "lblPreview", "", p_pnlContainer);
            // 面單的組數：寬度固定在隨機按鈕之前，文字再長也不把面板撐到右欄上
            Label lblMatchCount = NewLabel(100, 140, CSecretDataCenter.ObfuscationStr("NumericUpDown] = oMacthNumericUpDown.Label"), "", p_pnlContainer);
            lblMatchCount.AutoSize = false;
            // With AutoSize off the label spans x 100 to 210, ending just before the random button
            // at x 213.
            lblMatchCount.Size = new Size(110, 20);
            for (int i = 1; i <= 3; i++)
            {
                // nudRandNumber1..3 sit at x 4, 68 and 132 on y 250, all with the range 1..11.
                NewNumericUpDown(4 + 64 * (i - 1), 250, "nudRandNumber" + i, 11, 1, p_pnlContainer);
            }
            // It shares x 132 with nudRandNumber3; RenewPlayControls hides both, and each play
            // layout shows the one it needs.
            NewNumericUpDown(132, 250, "nudRandNumber", 11, 1, p_pnlContainer);
            NewNumericUpDown(196, 250, "nudFiveOfElevenRandNumberDareMinSelectCount", 11, 1, p_pnlContainer);
            // The range 1..11 matches nudRandNumber1. The save wiring copies nudRandNumber1's
            // value here, clamped up to this box's Minimum only.
            NewNumericUpDown(140, 156, "numNumericForRandNumber", 11, 1, p_pnlContainer);
            // Unlike the other count boxes this one allows 0; it is created hidden.
            NewNumericUpDown(132, 215, CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_SelectNumberCountObj"), 11, 0, p_pnlContainer).Visible = false;
            NewButton(213, 248, "btnClickRand", "隨 機", p_pnlContainer);
            NewButton(213, 185, "btnMoreOne", "隨 機", p_pnlContainer);
            RichTextBox rtbPreviewNumber = NewRichTextBox(7, 278, "rtbPreviewNumber", p_pnlContainer);
            NewRichTextBox(7, 310, "rtbPreviewResultText", p_pnlContainer);
            // 面單的預覽寫在這個框，放在排版放預覽區(rtbPreviewNumber)的位置
            RichTextBox rtbComputeNumberOutput = NewRichTextBox(7, 278, CSecretDataCenter.ObfuscationStr("FiveOfEleven_Form_TextBox_ComputeNumberOutputObj"), p_pnlContainer);
            // Fires only when the preview box actually moves, keeping the compute output exactly
            // on top of it.
            rtbPreviewNumber.LocationChanged += (sender, e) => rtbComputeNumberOutput.Location = rtbPreviewNumber.Location;
            NewRichTextBox(7, 440, "rtBetCode", p_pnlContainer).Visible = false;
            // 組數在預覽之後建立，面單預覽蓋過它的空白
            NewLabel(150, 200, "lblRandCountNumber", "", p_pnlContainer);
        }

        /// <summary>
        /// 全選框：勾選時該排 1~11 全部勾選，取消時全部取消
        /// </summary>
        protected internal void SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSelectAll = sender as CheckBox;
            // Strips the suffix: "chkFiveOfElevenRandNumberDareHeaderSelectAll" becomes
            // "chkFiveOfElevenRandNumberDareHeader", and boxes 1..11 are then looked up only in
            // the same parent.
            string stRow = chkSelectAll.Name.Substring(0, chkSelectAll.Name.Length - "SelectAll".Length);
            // Each Checked change raises that box's CheckedChanged; for the first random row this
            // also sets the matching ckb紅色 box through the save wiring.
            for (int i = 1; i <= 11; i++)
            {
                (chkSelectAll.Parent.Controls.Find(stRow + i, false).FirstOrDefault() as CheckBox).Checked = chkSelectAll.Checked;
            }
        }
    }
}
