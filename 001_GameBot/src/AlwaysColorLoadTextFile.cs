/*
 * Restores a saved bet program into the main form's controls; the program is the one whose key is
 * in cell 2 of the current row of dgvProgramList. The public entry point first rebuilds the play
 * panel for the program's class and method. It then finds controls by name anywhere in the form's
 * control tree and copies in the saved multiples, doubling switches and free-double text, deciding
 * which doubling fields are visible. Last, it branches on the saved play class to one of three
 * loaders, which fill grids, checkboxes and number boxes from strings split on ';', '|', '_' or
 * spaces. The grid needs a current row throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Keeps only the main form reference; everything it reads or writes lives in the form's
    /// controls and fields or in the BetData and UserData singletons.
    /// </summary>
    public class AlwaysColorLoadTextFile
    {
        /// <summary>
        /// Controls.Find is called on this form with searchAllChildren true, so controls nested in
        /// panels, group boxes or tabs are found as well.
        /// </summary>
        MainForm m_oMainFormObject;
        public AlwaysColorLoadTextFile(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// AlwaysColorProgramPlay runs before any lookup so the play panel is rebuilt for the
        /// program before saved values are written into it.
        /// </summary>
        public void AlwaysColorLoadPlayClassTextFile()
        {
            AlwaysColorProgramPlay();
            // Each lookup uses FirstOrDefault with an as cast, so a control that is absent or of
            // another type yields null, and the first property set on it throws
            // NullReferenceException.
            ComboBox cboMethodTitle = m_oMainFormObject.Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox; //玩法標題
            ComboBox cboBetMode = m_oMainFormObject.Controls.Find("cboBetMode", true).FirstOrDefault() as ComboBox; //投注模式
            ComboBox cboDoubleType = m_oMainFormObject.Controls.Find("cboDoubleType", true).FirstOrDefault() as ComboBox; //倍率 
            NumericUpDown numBetDouble = m_oMainFormObject.Controls.Find("numBetDouble", true).FirstOrDefault() as NumericUpDown; //投注倍數
            NumericUpDown numContiuneDobule = m_oMainFormObject.Controls.Find("numContiuneDobule", true).FirstOrDefault() as NumericUpDown; //中倍數
            NumericUpDown numContiuneAdd = m_oMainFormObject.Controls.Find("numContiuneAdd", true).FirstOrDefault() as NumericUpDown; //加倍數
            NumericUpDown numRepeatDoubleMax = m_oMainFormObject.Controls.Find("numRepeatDoubleMax", true).FirstOrDefault() as NumericUpDown; //最大倍數
            RichTextBox rtbLog = m_oMainFormObject.Controls.Find("rtbLog", true).FirstOrDefault() as RichTextBox; //記錄區塊
            CheckBox ckbContiuneDouble = m_oMainFormObject.Controls.Find("ckbContiuneDouble", true).FirstOrDefault() as CheckBox; //中加倍勾選
            CheckBox ckbRepeatDouble = m_oMainFormObject.Controls.Find("ckbRepeatDouble", true).FirstOrDefault() as CheckBox; //間隔加倍勾選
            CheckBox ckbFreeDouble = m_oMainFormObject.Controls.Find("ckbFreeDouble", true).FirstOrDefault() as CheckBox; //免費倍數勾選
            Label lblBetBouble = m_oMainFormObject.Controls.Find("lblBetBouble", true).FirstOrDefault() as Label; //投注倍數
            Label lblDoubleType = m_oMainFormObject.Controls.Find("lblDoubleType", true).FirstOrDefault() as Label; //倍率Label  
            Label lblContiuneDobule = m_oMainFormObject.Controls.Find("lblContiuneDobule", true).FirstOrDefault() as Label; //中倍數
            Label lblContiuneAdd = m_oMainFormObject.Controls.Find("lblContiuneAdd", true).FirstOrDefault() as Label; //加倍數
            Label lblRepeatDoubleMax = m_oMainFormObject.Controls.Find("lblRepeatDoubleMax", true).FirstOrDefault() as Label; //最大倍數
            Label lblFreeDouble = m_oMainFormObject.Controls.Find("lblFreeDouble", true).FirstOrDefault() as Label; //免費倍數
            TextBox txtFreeDouble = m_oMainFormObject.Controls.Find("txtFreeDouble", true).FirstOrDefault() as TextBox; //免費倍數
            #region 根據勾選的玩法讀取txt檔案
            // CurrentRow and Cells[2].Value are dereferenced before ContainsKey, so a missing
            // current row or an empty key cell throws here rather than skipping. When the key is
            // simply not in the list, nothing after AlwaysColorProgramPlay runs.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                // The log is emptied so messages from a previously loaded program do not stay
                // mixed in with this one.
                rtbLog.Text = "";
                m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
                // Same assignment as in AlwaysColorProgramPlay, repeated just before
                // cboPlayClass.SelectedItem changes again below.
                m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName; //為了init標題
                // The play class is selected only when the saved name is one of the combo's items;
                // otherwise the current selection stays.
                if (m_oMainFormObject.cboPlayClass.Items.Contains(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName))
                {
                    m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                }
                // The method title, type and name are restored into their combos by item value.
                // cboMethodType and cboMethodName are looked up only inside this branch.
                cboMethodTitle.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
                ComboBox cboMethodType = m_oMainFormObject.Controls.Find("cboMethodType", true).FirstOrDefault() as ComboBox;
                ComboBox cboMethodName = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
                cboMethodType.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType;
                cboMethodName.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                // iBetMode is stored 1-based and SelectedIndex is 0-based: saved mode 1 selects
                // index 0 and mode 2 selects index 1. A saved 0 gives -1, which clears the
                // selection, and a value past the item count throws ArgumentOutOfRangeException.
                cboBetMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
                // Minimum..Maximum. No range check is made here, unlike in
                // AlwaysColorSelectRandNumber.
                numBetDouble.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);                
                ckbContiuneDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                // All three doubling checkboxes get the same fore colour, taken from the UserData
                // colour table at Define.SELECT.
                ckbContiuneDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR[Define.SELECT];
                ckbRepeatDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                ckbRepeatDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR[Define.SELECT];
                ckbFreeDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                ckbFreeDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR[Define.SELECT];
                // stNowFreeDouble is restored as raw text, with no parsing.
                txtFreeDouble.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;

                // The visibility rules are as follows. With no continuous doubling, only the bet
                // multiple and its label stay shown. With free doubling on, only the free-double text and its label
                // are shown. Otherwise the numeric doubling fields are shown. The doubling-type
                // combo never appears for 斗地主.
                if (ckbContiuneDouble.Checked)
                {
                    // When continuous doubling is on, the repeat and free-double switches are
                    // offered.
                    ckbRepeatDouble.Visible = true;
                    ckbFreeDouble.Visible = true;
                    // SelectedItem.ToString() throws if no play class is selected. For "隨機號碼" the
                    // doubling-type combo and label are not shown here, but they are not hidden
                    // either; they keep whatever visibility they already had.
                    if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "隨機號碼")
                    {
                        cboDoubleType.Visible = true;
                        lblDoubleType.Visible = true;
                    }

                    // Free doubling swaps the bet multiple and all three numeric doubling fields
                    // for the single free-double text box and its label.
                    if (ckbFreeDouble.Checked)
                    {
                        txtFreeDouble.Visible = true;
                        lblBetBouble.Visible = false;
                        numBetDouble.Visible = false;
                        lblContiuneDobule.Visible = false;
                        lblContiuneAdd.Visible = false;
                        lblRepeatDoubleMax.Visible = false;
                        numContiuneDobule.Visible = false;
                        numContiuneAdd.Visible = false;
                        numRepeatDoubleMax.Visible = false;
                        lblFreeDouble.Visible = true;
                    }
                    else
                    {
                        // Without free doubling, the reverse holds: the bet multiple and the three
                        // numeric doubling fields with their labels are shown, and the free-double
                        // box and label are hidden.
                        txtFreeDouble.Visible = false;
                        lblBetBouble.Visible = true;
                        numBetDouble.Visible = true;
                        lblContiuneDobule.Visible = true;
                        lblContiuneAdd.Visible = true;
                        lblRepeatDoubleMax.Visible = true;
                        numContiuneDobule.Visible = true;
                        numContiuneAdd.Visible = true;
                        numRepeatDoubleMax.Visible = true;
                        lblFreeDouble.Visible = false;
                    }
                }
                else
                {
                    // With doubling off, everything tied to doubling is hidden in one place,
                    // including the doubling-type combo, so no field from a previously loaded
                    // program stays on screen.
                    ckbRepeatDouble.Visible = false;
                    ckbFreeDouble.Visible = false;
                    lblBetBouble.Visible = true;
                    numBetDouble.Visible = true;
                    lblContiuneDobule.Visible = false;
                    lblContiuneAdd.Visible = false;
                    lblRepeatDoubleMax.Visible = false;
                    numContiuneDobule.Visible = false;
                    numContiuneAdd.Visible = false;
                    numRepeatDoubleMax.Visible = false;
                    cboDoubleType.Visible = false;
                    lblDoubleType.Visible = false;
                    txtFreeDouble.Visible = false;
                    lblFreeDouble.Visible = false;
                }

                // These are written after the visibility is decided, so hidden boxes still receive
                // their saved values. The same Minimum..Maximum rule as numBetDouble applies.
                numContiuneDobule.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                numContiuneAdd.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                numRepeatDoubleMax.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);

                // The program's saved play class (cboPlayClass). Any other class restores only
                // the common settings above.
                switch (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName)
                {
                    // Each case fills the controls specific to its class. A class not listed keeps
                    // only the common settings restored above.
                    case "號碼轉換":                        
                        AlwaysColorCodeTransformLoadTextFile();
                        break;
                    case "隨機號碼":
                        AlwaysColorRandNumberLoadTextFile();
                        break;
                    case "公開投注":
                        AlwaysColorOpenVoteLoadTextFile();
                        break;
                    default:
                        break;
                }
            }
            #endregion
        }
        /// <summary>
        /// 方案的玩法類別與玩法：面板依其重建 (只顯示此方案的號碼)，再選回方案的玩法
        /// </summary>
        private void AlwaysColorProgramPlay()
        {
            // Lookup here uses TryGetValue with Convert.ToString, which turns a null cell value
            // into an empty string instead of throwing. A missing key therefore returns quietly,
            // but a null CurrentRow still throws.
            RandomNumberProject oProject;
            if (!BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.TryGetValue(Convert.ToString(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value), out oProject))
            {
                return;
            }
            // m_stIsSelectClass is set before cboPlayClass.SelectedItem changes, so it already
            // holds the saved class when that selection is made.
            m_oMainFormObject.m_stIsSelectClass = oProject.stProjectName;
            if (m_oMainFormObject.cboPlayClass.Items.Contains(oProject.stProjectName))
            {
                m_oMainFormObject.cboPlayClass.SelectedItem = oProject.stProjectName;
            }
            // ProducePlay receives the saved method title and rebuilds the play controls.
            // m_cboAlwaysColorMethod is checked for null afterwards because that combo may not
            // exist for every title.
            m_oMainFormObject.ProducePlay(oProject.stMethodTitle);
            if (m_oMainFormObject.m_cboAlwaysColorMethod != null)
            {
                m_oMainFormObject.m_cboAlwaysColorMethod.SelectedItem = oProject.stMethodName;
            }
        }
        /// <summary>
        /// 1-碼轉玩法
        /// </summary>
        private void AlwaysColorCodeTransformLoadTextFile()
        {
            // Restores the "號碼轉換" class: the bit list, one grid row per saved code, the first
            // row's selection, and the number-rule and doubling-type combos.
            ComboBox cboMethodTitle = m_oMainFormObject.Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox;
            ComboBox cboNumberRule = m_oMainFormObject.Controls.Find("cboNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboDoubleType = m_oMainFormObject.Controls.Find("cboDoubleType", true).FirstOrDefault() as ComboBox;
            DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

            //選號
            string[] nAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stBetUnit.Split(';');
            // The form's bit list is cleared and refilled from stBetUnit split on ';'. For example
            // "1;3" gives the entries "1" and "3", while an empty stBetUnit gives a single empty
            // entry.
            m_oMainFormObject.m_nLstOptionalNumberOfBits.Clear();
            for (int i = 0; i < nAstCheckBarNumber.Length; i++)
            {
                m_oMainFormObject.m_nLstOptionalNumberOfBits.Add(nAstCheckBarNumber[i]);
            }
            // Bet counts and selected codes are parallel arrays matched by position: grid row i
            // takes code i and bet count i.
            string[] m_astBetNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            string[] m_astSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            for (int i = 0; i < m_astSelectCode.Length; i++)
            {
                // Rows are appended to whatever the grid already holds, numbered from the grid's
                // current row count plus one. Spaces in a saved code become commas, so "1 2 3" is
                // shown as "1,2,3".
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.Rows.Count + 1, m_astSelectCode[i].Replace(" ", ","), m_astBetNum[i]);
            }
            if(dgvCodeRotationNumberList.Rows.Count > 0)
            {
                // The first cell is selected, and the form's shared CellClick handler is called
                // for column 0, row 0. This runs the same code a user click on the first row would
                // run.
                dgvCodeRotationNumberList.Rows[0].Cells[0].Selected = true;
                MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick(dgvCodeRotationNumberList, new DataGridViewCellEventArgs(0,0));
            }
            // iChangeNumberRule and iDoubleType are used directly as 0-based indices, unlike
            // iBetMode, which is shifted by one.
            cboNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboDoubleType.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        /// <summary>
        /// 2-隨機號碼
        /// </summary>
        private void AlwaysColorRandNumberLoadTextFile()
        {
            // Restores the "隨機號碼" class in this order: group units, the group-count label, the
            // per-position counts, then the number checkboxes.
            ComboBox cboMethodName = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            Label lblChooseNumber = m_oMainFormObject.Controls.Find("lblChooseNumber", true).FirstOrDefault() as Label;

            //選號
            AlwaysColorOptionalGroupBetUnitCheck();
            // The label shows the saved count followed by "組號碼"; for example, a count of 5 shows
            // "5組號碼".
            lblChooseNumber.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + "組號碼";
            AlwaysColorSelectRandNumber();
            // stSelectCode is split on '|' into one string per position. Each string is a
            // space-separated token list for the checker chosen below.
            string[] nAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');
            if (cboMethodName.SelectedItem != null)
            {
                // The selected method name picks the checkbox family. A missing selection falls
                // back to the plain number checker, the same as the default case.
                switch (cboMethodName.SelectedItem.ToString())
                {
                    case "特殊號碼輪的次數范":
                        AlwaysColorSpecialNumberCheck(nAstCheckBarNumber);
                        break;
                    case "跑號結果":
                    case "跑號結果總合單雙":
                        AlwaysColorSizeBarNumberCheck(nAstCheckBarNumber);
                        break;
                    default:
                        AlwaysColorBarNumberCheck(nAstCheckBarNumber);
                        break;
                }
            }
            else
            {
                AlwaysColorBarNumberCheck(nAstCheckBarNumber);
            }
        }
        /// <summary>
        /// 3-開票間隔
        /// </summary>
        private void AlwaysColorOpenVoteLoadTextFile()
        {
            // Restores the "公開投注" class, whose dgvOpenVote grid must already contain its rows,
            // since this method only writes into existing rows.
            CheckBox ckbConsistentNumber = m_oMainFormObject.Controls.Find("ckbConsistentNumber", true).FirstOrDefault() as CheckBox;
            ComboBox cboNumberRule = m_oMainFormObject.Controls.Find("cboNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboDoubleType = m_oMainFormObject.Controls.Find("cboDoubleType", true).FirstOrDefault() as ComboBox;
            DataGridView dgvOpenVote = m_oMainFormObject.Controls.Find("dgvOpenVote", true).FirstOrDefault() as DataGridView;
            // ckbConsistentNumber is unchecked before the grid is filled.
            ckbConsistentNumber.Checked = false;
            string[] m_astSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            string[] m_astDeSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
            string[] m_astPrizeSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');
            // Row i gets code i in cell 2 and de-selected code i in cell 3, with spaces turned
            // into commas. The grid needs at least as many rows as codes, and stDeSelectCode needs
            // at least as many pieces as stSelectCode, or indexing throws.
            for (int i = 0; i < m_astSelectCode.Length; i++)
            {
                dgvOpenVote.Rows[i].Cells[2].Value = m_astSelectCode[i].Replace(" ", ",");
                dgvOpenVote.Rows[i].Cells[3].Value = m_astDeSelectCode[i].Replace(" ", ",");
            }
            // Every row whose cell 1 text equals a saved prize code gets cell 0 set to true. Rows
            // that match no code are left as they were, not set to false.
            for (int i = 0; i < m_astPrizeSelectCode.Length; i++)
            {
                foreach (DataGridViewRow Row in dgvOpenVote.Rows)
                {
                    if (Row.Cells[1].Value.ToString() == m_astPrizeSelectCode[i])
                    {
                        Row.Cells[0].Value = true;
                    }
                }
            }
            // Same 0-based restoring of the number-rule and doubling-type combos as in the
            // code-transform loader.
            cboNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboDoubleType.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        #region 選號區塊

        /// <summary>
        /// 選號-可選擇組數
        /// </summary>
        private void AlwaysColorOptionalGroupBetUnitCheck()
        {
            // The five group-unit checkboxes are collected in a fixed order, so list index k
            // stands for saved value k + 2.
            List<CheckBox> alstOptionalGroupBetUnit = new List<CheckBox>();
            // Here stBetUnit is split on '_' (the code-transform loader splits it on ';'). For
            // example "2_4" checks ckbOptionalGroupBetUnit1_1 and ckbOptionalGroupBetUnit3_1.
            string[] nAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stBetUnit.Split('_');
            alstOptionalGroupBetUnit.Add(m_oMainFormObject.Controls.Find("ckbOptionalGroupBetUnit1_1", true).FirstOrDefault() as CheckBox);
            alstOptionalGroupBetUnit.Add(m_oMainFormObject.Controls.Find("ckbOptionalGroupBetUnit2_1", true).FirstOrDefault() as CheckBox);
            alstOptionalGroupBetUnit.Add(m_oMainFormObject.Controls.Find("ckbOptionalGroupBetUnit3_1", true).FirstOrDefault() as CheckBox);
            alstOptionalGroupBetUnit.Add(m_oMainFormObject.Controls.Find("ckbOptionalGroupBetUnit4_1", true).FirstOrDefault() as CheckBox);
            alstOptionalGroupBetUnit.Add(m_oMainFormObject.Controls.Find("ckbOptionalGroupBetUnit5", true).FirstOrDefault() as CheckBox);
            // All five boxes are unchecked first, so only the saved values end up checked.
            for (int i = 0; i < alstOptionalGroupBetUnit.Count; i++)
            {
                alstOptionalGroupBetUnit[i].Checked = false;
            }
            for (int i = 0; i < nAstCheckBarNumber.Length; i++)
            {
                // Values "2" to "6" map to indices 0 to 4; "6" checks ckbOptionalGroupBetUnit5.
                // Any other value is ignored.
                switch (nAstCheckBarNumber[i])
                {
                    case "2":
                        alstOptionalGroupBetUnit[0].Checked = true;
                        break;
                    case "3":
                        alstOptionalGroupBetUnit[1].Checked = true;
                        break;
                    case "4":
                        alstOptionalGroupBetUnit[2].Checked = true;
                        break;
                    case "5":
                        alstOptionalGroupBetUnit[3].Checked = true;
                        break;
                    case "6":
                        alstOptionalGroupBetUnit[4].Checked = true;
                        break;
                }
            }
        }
        /// <summary>
        /// 有幾個選號將CheckBox選起來(大方向有五的，十，五單雙，十單雙，倍數)
        /// </summary>
        private void AlwaysColorSelectRandNumber()
        {
            // stRandomCount is split on '|' into one count per position, in the same order as the
            // numbered count boxes.
            string[] nAstCheckRandNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');

            // The loop counts from 1 because the count boxes the save reads start at
            // nudRandNumber1. The array index is therefore i - 1.
            for (int i = 1; i <= nAstCheckRandNumber.Length; i++) //部位迴圈,有五的一點一就轉五次迴圈,十就轉十次迴圈
            {
                // The box name is the ConstLibrary prefix followed by the position number i. A
                // missing box gives null, and the Maximum check below then throws.
                NumericUpDown numSelectNumber = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + i, true).FirstOrDefault() as NumericUpDown;
                // Convert.ToInt32 throws FormatException on an empty or non-numeric piece, for
                // example the piece left by a trailing '|'.
                int iValue = Convert.ToInt32(nAstCheckRandNumber[i - 1]);

                // A count outside the box's range is skipped and leaves the box unchanged, instead
                // of throwing as a direct Value set would.
                if (iValue <= numSelectNumber.Maximum && iValue >= numSelectNumber.Minimum)//限定讀取到的下注檔案數字範圍內
                {
                    numSelectNumber.Value = iValue;
                }
            }
        }
        /// <summary>
        /// 大小斗內容
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorSizeBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Checks ckbBigSmallBarNumber boxes from the word tokens of each position. Checkboxes
            // are only ever set checked here, never cleared.
            string sCheckBox = "ckbBigSmallBarNumber";
            int iCheckType = 0;

            for (int j = 0; j < p_nAstCheckBarNumber.Length; j++)
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[j]))
                {
                    string[] nAstNumber = p_nAstCheckBarNumber[j].Split(' ');
                    for (int i = 0; i < nAstNumber.Length; i++)
                    {
                        // "大" maps to 1, "小" to 2, "單" to 3 and "雙" to 4.
                        switch (nAstNumber[i])  //轉換成號碼區塊要取得的值
                        {
                            case "大":
                                iCheckType = 1;
                                break;
                            case "小":
                                iCheckType = 2;
                                break;
                            case "單":
                                iCheckType = 3;
                                break;
                            case "雙":
                                iCheckType = 4;
                                break;
                        }

                        // Positions after the first are shifted by 4 onto a second group of boxes.
                        // For example, "單" at position 0 checks ckbBigSmallBarNumber3, and at
                        // position 1 it checks ckbBigSmallBarNumber7.
                        if (j > 0) //判斷主控軌是斗還是總和單雙
                        {
                            iCheckType += 4;
                        }

                        CheckBox ckbNumber = m_oMainFormObject.Controls.Find(sCheckBox + iCheckType, true).FirstOrDefault() as CheckBox; //找出checkbox組合找到Checkbox元件
                        // A name that matches no checkbox is skipped without error.
                        if (ckbNumber != null)
                        {
                            ckbNumber.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 特選次數 
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorSpecialNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Checks ckbSpecialNumber boxes from word tokens. There is no per-position offset, so
            // every position maps onto the same three boxes.
            string sCheckBox = "ckbSpecialNumber";  //Checkbox 固定名稱
            int iCheckType = 0;  // 0 已上 1 已上下 2 已下

            for (int j = 0; j < p_nAstCheckBarNumber.Length; j++)//部位迴圈
            {
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[j]))
                {
                    string[] nAstNumber = p_nAstCheckBarNumber[j].Split(' ');
                    for (int i = 0; i < nAstNumber.Length; i++) //要發動號碼個數判斷Checkbox用的
                    {
                        // "已上" maps to 0, "已上下" to 1 and "已下" to 2; for example, "已下" checks
                        // ckbSpecialNumber2.
                        switch (nAstNumber[i])  //轉換成號碼區塊要取得的值   
                        {
                            case "已上":
                                iCheckType = 0;
                                break;
                            case "已上下":
                                iCheckType = 1;
                                break;
                            case "已下":
                                iCheckType = 2;
                                break;
                        }

                        CheckBox ckbNumber = m_oMainFormObject.Controls.Find(sCheckBox + iCheckType, true).FirstOrDefault() as CheckBox; //找出checkbox組合找到Checkbox元件
                        if (ckbNumber != null)
                        {
                            ckbNumber.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 號碼內容(列出號碼，除了前面特殊玩法外其他)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber"></param>
        private void AlwaysColorBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Checks number boxes for every method not handled by the two word-based checkers. The
            // box prefix depends on the method name and, for most methods, on the position.
            ComboBox cboMethodName = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            string sCheckBox = "";  //Checkbox 固定名稱
            CheckBox ckbNumber;
            string[] nAstNumber;
            // Methods in the first list use the ckbSelectHundreds prefix at every position. Those
            // also in the second list subtract 1 from each saved number before building the box
            // name.
            string[] nAstNumberIndex0 = new string[] { "自選三星", "包子自選三星", "包子自選三星", "自選香港3星", "自選秒秒3星", "自選三星排列", "自選3星穿透" };
            string[] nAstNumberIndex1 = new string[] { "包子自選三星", "包子自選三星", "自選秒秒3星", "自選三星排列" };

            // iDifferNumber is set once and never reset, so the shift is the same for every
            // position. For example, saved number 5 checks ckbSelectHundreds4 for a second-list
            // method and ckbSelectHundreds5 for the rest of the first list.
            int iDifferNumber = 0;
            for (int j = 0; j < p_nAstCheckBarNumber.Length; j++)//部位迴圈
            {
                // isSwitchProjectName is true when no method is selected or the method is outside
                // the first list. The prefix then comes from the position instead of the method.
                bool isSwitchProjectName = false;
                if (cboMethodName.SelectedItem != null)
                {
                    if (nAstNumberIndex0.Contains(cboMethodName.SelectedItem.ToString()))
                    {
                        sCheckBox = "ckbSelectHundreds";
                        if (nAstNumberIndex1.Contains(cboMethodName.SelectedItem.ToString()))
                        {
                            iDifferNumber = 1;
                        }
                    }
                    else
                    {
                        isSwitchProjectName = true;
                    }
                }
                else
                {
                    isSwitchProjectName = true;
                }

                if (isSwitchProjectName)
                {
                    // Positions 0 to 4 each get their own ConstLibrary prefix. A position of 5 or
                    // higher matches no case and keeps the prefix from position 4.
                    switch (j) //轉換CheckBox的子字使用  
                    {
                        case 0:
                            sCheckBox = ConstLibrary.l_strRadioButtonName_TheOccurredCheckBoxNumber;
                            break;
                        case 1:
                            sCheckBox = ConstLibrary.l_strRadioButtonName_TheOccurredCheckBoxAmount;
                            break;
                        case 2:
                            sCheckBox = ConstLibrary.l_strRadioButtonName_BigSmallOddEvenBoxNumber;
                            break;
                        case 3:
                            sCheckBox = ConstLibrary.l_strRadioButtonName_GoldSilverBronzeBoxNumber;
                            break;
                        case 4:
                            sCheckBox = ConstLibrary.l_strRadioButtonName_BlueGreenRedBoxNumber;
                            break;
                    }

                }

                // Empty positions add no checks, but the prefix is still worked out for them
                // first.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[j]))
                {
                    nAstNumber = p_nAstCheckBarNumber[j].Split(' ');
                    for (int i = 0; i < nAstNumber.Length; i++)
                    {
                        // The box name is the prefix plus the saved number minus iDifferNumber.
                        // Convert.ToInt32 throws FormatException on a non-numeric token, including
                        // the empty token left by two spaces in a row.
                        ckbNumber = m_oMainFormObject.Controls.Find(sCheckBox + (Convert.ToInt32(nAstNumber[i]) - iDifferNumber), true).FirstOrDefault() as CheckBox; //找出checkbox組合找到Checkbox元件
                        if (ckbNumber != null) { ckbNumber.Checked = true; }
                    }
                }
            }

        }

        #endregion 選號區塊
    }
}
