/*
 * Builds the run-time controls of its family's play panel.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 賽車方案面板的動態元件：建立 CGControlStateChange 與 CGLoadTextFile 以名稱尋找的元件
    /// </summary>
    public partial class CGDynamicControl
    {
        /// <summary>
        /// 元件所在主視窗物件
        /// </summary>
        private MainForm m_oMainFormObject;

        private dynamic m_oDynamicControlExec;

        /// <summary>
        /// Only stores the window and creates its own DynamicControlExec. No controls exist until
        /// CGCreateControls runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CGDynamicControl(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
            m_oDynamicControlExec = new DynamicControlExec();
        }

        /// <summary>
        /// 建立賽車方案面板的所有元件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CGCreateControls()
        {
            Panel pnlProgramDetail = m_oMainFormObject.pnlProgramDetail;
            // Clearing first means a repeated call rebuilds the panel instead of adding a second
            // set of controls with the same names.
            pnlProgramDetail.Controls.Clear();

            // The three builders add to the same panel in this order. The flag is set only after
            // all of them return, so if one throws, m_isControlsCreate is not set here.
            this.CGStateControls(pnlProgramDetail);
            this.CGLoadTextFileControls(pnlProgramDetail);
            this.CGSaveControls(pnlProgramDetail);
            m_oMainFormObject.m_isControlsCreate = true;
        }

        /// <summary>
        /// 玩法狀態切換 (CGControlStateChange) 所用的元件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CGStateControls(Panel p_pnlContainer)
        {
            //號碼區塊的標題與其下的面板
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_at"], 10, 20, "暨粬埭示秨瘉瞯", 72, 20, 0, "", p_pnlContainer });
            // The returned panel is kept because the preview, both lists, one label, four
            // checkboxes and all five buttons are added inside it.
            Panel pnlNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[] { 14, 68, "暨粭樣聾玞瘉瞯", 280, 250, 1, BorderStyle.FixedSingle, p_pnlContainer });
            // With AutoSize off, the panel keeps its 280×250 size even though the RichTextBox
            // inside it is 298 wide.
            pnlNumber.AutoSize = false;
            //面板內：隨機號碼的預覽在勾選列 (y = 31) 之下，號碼轉換的清單在勾選列 (y = 153) 與按鈕 (y = 220) 之上
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), new object[] { 10.0F, 0, 56, "暨耩罙罥羇睗", 298, 44, 2, "", false, pnlNumber });
            // CGCreateDataGridView sets no position or size, so each caller must set bounds or
            // Dock itself. This grid fills the top 150 pixels, and the next one fills the whole
            // panel.
            this.CGCreateDataGridView("暨耱罙罥羇睗", 3, false, pnlNumber).SetBounds(0, 0, 280, 150);
            this.CGCreateDataGridView("暨耲罙罥羇睗", 3, true, pnlNumber).Dock = DockStyle.Fill;

            //Label_1 (與勾選列同在面板內)、Label_3 至 Label_10
            string[] nAstLabelName = { "暨粪罥扚詄", "暨粬璃羶羡羦芗詄", "暨粬璃羦羧羦鎡詄", "暨粬璃羥罆羘羧詄", "暨粬璃羦羧羍羰肂詄", "暨粬璃羦羧羍群肂詄", "暨粬璃羥罆羘羧肂詄", "暨粬羨羼羮羪羬羣羼螕詄", "暨粬羨羼羮羪羬羝羞羣羶詄" };
            // Rows step by 22: i = 0 lands at y 330 inside pnlNumber, and i = 1 to 8 land at y 352
            // to 506 on the outer panel.
            for (int i = 0; i < nAstLabelName.Length; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 4, 330 + i * 22, nAstLabelName[i], 72, 20, 0, "", i == 0 ? pnlNumber : p_pnlContainer });
            }

            //開獎投注與隨機號碼的 CheckBox，以及三個猜號 CheckBox (後四個在面板內)
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10.0F, 28, 4, "暨噇澣鈙罧芓詄", 40, 20, 3, "", p_pnlContainer });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10.0F, 28, 153, "暨複樣聽詖", 40, 20, 4, "", pnlNumber });
            // The three checkboxes get the name suffixes 0, 1 and 2 and sit at x 68, 128 and 188
            // on row 153, to the right of the one at x 28.
            for (int i = 0; i < 3; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10.0F, 68 + i * 60, 153, "暨礱" + i, 40, 20, 5 + i, "", pnlNumber });
            }

            //數字 NumericUpDown
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 150, 4, 99m, 0m, "暨耶罙罥羇睗", 50, 20, 8, p_pnlContainer });
            // These boxes share the x values 68, 128 and 188 with the checkboxes above, but their
            // parent is the outer panel. pnlNumber starts at (14, 68), so the same numbers land 14
            // pixels further left on screen than the checkboxes.
            for (int i = 0; i < 3; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 68 + i * 60, 180, 99m, 0m, "暨礉簩簻繿媔" + i, 50, 20, 9 + i, p_pnlContainer });
            }

            //Button_1 (隨機號碼時在勾選列右端) 至 Button_5 (號碼轉換時在面板下方一列)，都在面板內
            string[] nAstButtonName = { "暨蒱聣筕聏莤", "暨蒱聣筕纻聎膧罽茻", "暨蒱聣筕聑約茿", "暨蒱聣筕联孴茿", "暨蒱聣筕纻聎聿綝纘聂眕茻" };
            // i = 0 goes to (236, 29). i = 1 to 4 step by 58, a width of 54 plus a 4 gap, giving x
            // 4, 62, 120 and 178 on row 220.
            for (int i = 0; i < nAstButtonName.Length; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[] { 9.0F, i == 0 ? 236 : 4 + (i - 1) * 58, i == 0 ? 29 : 220, nAstButtonName[i], 54, 24, 12 + i, "", pnlNumber });
            }

            //Fee 與 Bet ComboBox：選項為彩種玩法清單的大類與玩法
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 75, 305, "暨耭罙罥羇睗", 120, 20, 17, ComboBoxStyle.DropDownList, 0, p_pnlContainer, this.CGMenuTitles() });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 75, 335, "暨耯罙罥羇睗", 120, 20, 18, ComboBoxStyle.DropDownList, 0, p_pnlContainer, this.CGMenuMethodNames() });
        }

        /// <summary>
        /// 讀取方案 (CGLoadTextFile) 所用的元件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CGLoadTextFileControls(Panel p_pnlContainer)
        {
            //玩法與投注設定
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 310, 4, "cboGameMode", 110, 20, 20, ComboBoxStyle.DropDownList, -1, p_pnlContainer, this.CGMenuTitles() });
            // Unlike most combos, these four pass -1 instead of 0 in the slot after the style.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 425, 4, "cboRandMethodTitle", 110, 20, 21, ComboBoxStyle.DropDownList, -1, p_pnlContainer, this.CGMenuTitles() });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 310, 30, "cboMethodType", 110, 20, 22, ComboBoxStyle.DropDownList, -1, p_pnlContainer, this.CGMenuGroupTitles() });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 425, 30, "cboMethodName", 110, 20, 23, ComboBoxStyle.DropDownList, -1, p_pnlContainer, this.CGMenuMethodNames() });
            //投注單位：0-元，1-角，2-分；倍投方式：0-倍数，1-元
            //投注單位由方案資訊列上儲存方案讀取的 comboMode 顯示，這個只供讀取方案填入
            ((Control)m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 310, 56, "cboBetMode", 110, 20, 24, ComboBoxStyle.DropDownList, 0, p_pnlContainer, new string[] { "元", "角", "分" } })).Visible = false;
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 425, 56, "cboDoubleType", 110, 20, 25, ComboBoxStyle.DropDownList, 0, p_pnlContainer, new string[] { "倍数", "元" } });
            // No item array is passed, so the combo starts empty.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 310, 82, "cboChangeNumberRule", 110, 20, 26, ComboBoxStyle.DropDownList, -1, p_pnlContainer });

            //停損停利
            string[] nAstStopName = { "nudWinTimes", "nudStopTime", "nudStopLose", "nudStopWin" };
            // The layout is two columns by two rows: (310,108), (425,108), (310,134) and
            // (425,134).
            for (int i = 0; i < nAstStopName.Length; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 310 + (i % 2) * 115, 108 + (i / 2) * 26, 99999m, 0m, nAstStopName[i], 60, 20, 27 + i, p_pnlContainer });
            }

            //隨機號碼：號碼個數、注數及三組車號與數量
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 310, 160, 10m, 0m, "nudPartCount", 60, 20, 31, p_pnlContainer });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 425, 162, "lblBetNum", 72, 20, 32, "0 註", p_pnlContainer });
            string[] nAstBarSuffix = { "One", "Two", "Three" };
            // Each row pairs a checkbox captioned "1", "2" or "3" with an amount box 50 to its
            // right. The rows fall at y 186, 212 and 238, and the names end in One, Two and Three.
            for (int i = 0; i < nAstBarSuffix.Length; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10.0F, 310, 186 + i * 26, "ckbCheckBarNum" + nAstBarSuffix[i], 40, 20, 33 + i * 2, (i + 1).ToString(), p_pnlContainer });
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 360, 186 + i * 26, 99999m, 0m, "nudNumberAmount" + nAstBarSuffix[i], 60, 20, 34 + i * 2, p_pnlContainer });
            }

            //顯示選項
            string[] nAstOptionName = { "ckbOnlyShow", "ckbShowVideo", "ckbIsRandAB", "ckbCheckNum" };
            // The four options fill two rows, at y 264 and 290, in columns 310 and 425.
            for (int i = 0; i < nAstOptionName.Length; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[] { 10.0F, 310 + (i % 2) * 115, 264 + (i / 2) * 26, nAstOptionName[i], 100, 20, 39 + i, "", p_pnlContainer });
            }
            string[] nAstInfoName = { "lblJsShowTitle", "lblClickTimesAC", "lblClickTimesBD", "lblButtonLocate", "lblWinPrice", "lblMissPrice" };
            // The six labels fill three rows of 22, at y 316, 338 and 360, two to a row.
            for (int i = 0; i < nAstInfoName.Length; i++)
            {
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 310 + (i % 2) * 115, 316 + (i / 2) * 22, nAstInfoName[i], 72, 20, 43 + i, "", p_pnlContainer });
            }

            //號碼轉換的號碼與清單、開獎投注清單
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), new object[] { 10.0F, 4, 540, "txtFaceCode", 260, 60, 49, "", false, p_pnlContainer });
            // The two lists sit side by side at y 610, both 260 wide, at x 4 and 270. Only the
            // right-hand one gets a check column.
            DataGridView dgvBetNumber = this.CGCreateDataGridView("dgvBetNumber", 3, false, p_pnlContainer);
            dgvBetNumber.SetBounds(4, 610, 260, 120);
            DataGridView dgvSelectVoteList = this.CGCreateDataGridView("dgvSelectVoteList", 3, true, p_pnlContainer);
            dgvSelectVoteList.SetBounds(270, 610, 260, 120);
            //開獎號碼方式：正出、反出
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[] { 9.0F, 270, 740, "comboBoxOpenWay", 110, 20, 50, ComboBoxStyle.DropDownList, 0, p_pnlContainer, new string[] { "正出", "反出" } });
        }

        /// <summary>
        /// 建立 DataGridView：可選的勾選欄加上數個文字欄
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataGridView CGCreateDataGridView(string p_stName, int p_iTextColumnCount, bool p_isCheckColumn, Control p_oContainer)
        {
            DataGridView dgvList = new DataGridView();
            dgvList.Name = p_stName;
            // With the blank new row turned off, Rows holds only the rows that code adds.
            dgvList.AllowUserToAddRows = false;
            dgvList.RowHeadersVisible = false;
            // The check column is added before the text columns, so it is column 0. For example,
            // (3, true) gives four columns: the check column at 0 and text at 1 to 3.
            if (p_isCheckColumn)
            {
                dgvList.Columns.Add(new DataGridViewCheckBoxColumn());
            }
            for (int i = 0; i < p_iTextColumnCount; i++)
            {
                dgvList.Columns.Add(new DataGridViewTextBoxColumn());
            }
            // The grid is added to its container before it is returned, so callers only need to
            // set its bounds.
            p_oContainer.Controls.Add(dgvList);
            return dgvList;
        }

        /// <summary>
        /// 彩種玩法清單的大類名稱
        /// </summary>
        private string[] CGMenuTitles()
        {
            // Gives one title per app_menu entry, in app_menu order. A null P_RW_T_LOTTERY_DETAIL
            // throws NullReferenceException, and a null app_menu makes Select throw
            // ArgumentNullException.
            return BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Select(oMenu => oMenu.title).ToArray();
        }

        /// <summary>
        /// 彩種玩法清單的玩法組名稱
        /// </summary>
        private string[] CGMenuGroupTitles()
        {
            // The result has the same length and order as CGMenuTitles, which keeps the title and
            // group combos aligned by index.
            return BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Select(oMenu => oMenu.data.gtitle).ToArray();
        }

        /// <summary>
        /// 彩種玩法清單的所有玩法名稱
        /// </summary>
        private string[] CGMenuMethodNames()
        {
            // SelectMany joins the realdata lists in menu order, so menus with 3 and 2 methods
            // give 5 names, the first menu's first. ToArray fixes this list at creation time.
            return BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.SelectMany(oMenu => oMenu.data.realdata).Select(oMethod => oMethod.app_methodname).ToArray();
        }
    }
}
