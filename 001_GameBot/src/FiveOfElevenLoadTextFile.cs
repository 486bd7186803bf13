/*
 * Loads a saved 11-choose-5 betting project back into the main form's controls. The public method
 * takes the key in cell 2 of the current program-list row and looks the project up in the shared
 * BetData project table. It fills the common fields, sets which follow-bet controls are shown,
 * then uses cell 3 of that row to pick one of three private loaders for the play area. Most
 * controls are found by name across the whole form tree, so a renamed control makes its cast
 * return null and its later use throw. The random-number loader passes the saved checkbox
 * selection to one of three helpers, chosen by the selected method name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Keeps only the form reference. Every method re-reads the current program-list row and its
    /// BetData project entry each time it runs, so the results follow whichever row is selected at
    /// call time.
    /// </summary>
    public class FiveOfElevenLoadTextFile
    {
        #region All Properties
        /// <summary>
        /// The form whose controls are filled. All lookups go through its Controls tree or its
        /// public members such as dgvProgramList and cboPlayClass.
        /// </summary>
        private MainForm m_oMainFormObject;
        #endregion

        #region All Constructors
        /// <summary>
        /// Control lookups happen on each load rather than here, so the form's controls only need
        /// to exist by the time a load method is called.
        /// </summary>
        public FiveOfElevenLoadTextFile(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }
        #endregion

        #region All Methods
        /// <summary>
        /// 玩法中心 - 從記錄檔中讀取選擇玩法 副函數(11選5)
        /// </summary>
        public void FiveOfElevenLoadPlayClassTextFile()
        { 
            // Each Controls.Find call searches all nested containers (second argument true) and
            // takes the first match. The as-cast yields null when no control has that name, and
            // the first member access on it then throws NullReferenceException.
            TextBox NowFreeDouble = m_oMainFormObject.Controls.Find("txtFreeDouble", true).FirstOrDefault() as TextBox;
            ComboBox cboMethodTitle = m_oMainFormObject.Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetMode = m_oMainFormObject.Controls.Find("cboBetMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboNumberVariation = m_oMainFormObject.Controls.Find("cboNumberVariation", true).FirstOrDefault() as ComboBox;
            NumericUpDown nudBetSet = m_oMainFormObject.Controls.Find("nudBetSet", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudContiuneDoubleNum = m_oMainFormObject.Controls.Find("nudContiuneDoubleNum", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudContiuneAddNum = m_oMainFormObject.Controls.Find("nudContiuneAddNum", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudDoubleUp = m_oMainFormObject.Controls.Find("nudDoubleUp", true).FirstOrDefault() as NumericUpDown;
            RichTextBox rtBetCode = m_oMainFormObject.Controls.Find("rtBetCode", true).FirstOrDefault() as RichTextBox;
            CheckBox ckbContiuneDouble = m_oMainFormObject.Controls.Find("ckbContiuneDouble", true).FirstOrDefault() as CheckBox;
            CheckBox ckbContiuneDistory = m_oMainFormObject.Controls.Find("ckbContiuneDistory", true).FirstOrDefault() as CheckBox;
            CheckBox ckbFreeDouble = m_oMainFormObject.Controls.Find("ckbFreeDouble", true).FirstOrDefault() as CheckBox;
            Label ContiuneBet = m_oMainFormObject.Controls.Find("lblContiuneBet", true).FirstOrDefault() as Label;
            Label ContiueBartimes = m_oMainFormObject.Controls.Find("lblContiuneBartimes", true).FirstOrDefault() as Label;
            Label lblContiuneDoubleNum = m_oMainFormObject.Controls.Find("lblContiuneDoubleNum", true).FirstOrDefault() as Label;
            Label FreeDoubleName = m_oMainFormObject.Controls.Find("lblFreeDoubleName", true).FirstOrDefault() as Label;
            Label lblBartimes = m_oMainFormObject.Controls.Find("lblBartimes", true).FirstOrDefault() as Label;
            Label lblDoubleUpNumberName = m_oMainFormObject.Controls.Find("lblDoubleUpNumberName", true).FirstOrDefault() as Label;
            // The project key is the text of cell 2 in the current program-list row, so CurrentRow
            // must not be null. When the table is empty or has no entry for the key, the method
            // does nothing and the form keeps its previous values.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                // Clears the bet-code box before any loader runs, so text from a previously loaded
                // project does not remain.
                rtBetCode.Text = "";
                m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
                // Stores the project name on the form as the selected class, apart from whatever
                // the play-class combo ends up showing.
                m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                // Items.Contains guards each combo selection: a saved value that is not in the
                // list leaves the current selection in place.
                if (m_oMainFormObject.cboPlayClass.Items.Contains(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName))
                {
                    m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                }
                if (cboMethodTitle.Items.Contains(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle))
                {
                    cboMethodTitle.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()]
                        .stMethodTitle;
                }
                // The method-name box is checked against its items only after the play class and
                // method title have been set above.
                if ((m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox).Items.Contains(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName))
                {
                    (m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox).SelectedItem =
                        BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                }
                // iBetMode is stored one-based while SelectedIndex is zero-based, so a saved mode
                // of 1 selects the first entry. A saved 0 gives -1, which clears the selection,
                // and a value past the item count throws ArgumentOutOfRangeException.
                cboBetMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the saved number
                // lies outside the control's Minimum to Maximum range. The same holds for the
                // three values set after the visibility block.
                nudBetSet.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[
                    m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);
                ckbContiuneDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[
                    m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                // Each of the three checkboxes gets the checked fore colour from UserData's colour
                // table whether or not it ended up checked. The key must exist in that table.
                ckbContiuneDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["ForeColorChecked"];
                ckbContiuneDistory.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[
                    m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                ckbContiuneDistory.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["ForeColorChecked"];
                ckbFreeDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[
                    m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                ckbFreeDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["ForeColorChecked"];
                NowFreeDouble.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;

                //連續跟投
                if (ckbContiuneDouble.Checked)
                {
                    // Following is on, so the repeat and free-double options become visible. Which
                    // set of inputs shows next depends on the free-double box.
                    ckbContiuneDistory.Visible = true;
                    ckbFreeDouble.Visible = true;
                    if (ckbFreeDouble.Checked)
                    {
                        // In free-double mode only the free-double label and text box remain, and
                        // every numeric multiplier input is hidden.
                        lblBartimes.Visible = false;
                        FreeDoubleName.Visible = true;
                        lblContiuneDoubleNum.Visible = false;
                        ContiuneBet.Visible = false;
                        ContiueBartimes.Visible = false;
                        nudBetSet.Visible = false;
                        nudContiuneDoubleNum.Visible = false;
                        nudContiuneAddNum.Visible = false;
                        nudDoubleUp.Visible = false;
                        NowFreeDouble.Visible = true;
                    }
                    else
                    {
                        // Without free double, the full set of follow-bet labels and counters is
                        // shown and the free-double text box is hidden.
                        lblBartimes.Visible = true;
                        FreeDoubleName.Visible = false;
                        lblContiuneDoubleNum.Visible = true;
                        ContiuneBet.Visible = true;
                        ContiueBartimes.Visible = true;
                        nudBetSet.Visible = true;
                        nudContiuneDoubleNum.Visible = true;
                        nudContiuneAddNum.Visible = true;
                        nudDoubleUp.Visible = true;
                        NowFreeDouble.Visible = false;
                    }
                    // SelectedItem must be non-null here, or ToString throws. For the
                    // random-number class the number-variation combo and its label are neither
                    // shown nor hidden, so they keep the visibility they had before.
                    if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "隨機號碼")
                    {
                        cboNumberVariation.Visible = true;
                        lblDoubleUpNumberName.Visible = true;
                    }
                }
                else
                {
                    // Following is off, so only the base bet label and multiple stay visible.
                    // Every follow-bet, free-double and number-variation control is hidden
                    // whatever the saved free-double flag is.
                    ckbContiuneDistory.Visible = false;
                    lblBartimes.Visible = true;
                    FreeDoubleName.Visible = false;
                    lblContiuneDoubleNum.Visible = false;
                    ContiuneBet.Visible = false;
                    ContiueBartimes.Visible = false;
                    nudBetSet.Visible = true;
                    nudContiuneDoubleNum.Visible = false;
                    nudContiuneAddNum.Visible = false;
                    nudDoubleUp.Visible = false;
                    cboNumberVariation.Visible = false;
                    lblDoubleUpNumberName.Visible = false;
                    ckbFreeDouble.Visible = false;
                    NowFreeDouble.Visible = false;
                }
               
                // These values are set even when their controls were just hidden, so the hidden
                // controls still hold the saved settings.
                nudContiuneDoubleNum.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                nudContiuneAddNum.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                nudDoubleUp.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[
                    m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);

                // 讀取選擇的玩法區域
                switch (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    // The play area is chosen by the text in cell 3 of the row, not by
                    // cboPlayClass. Any other text loads only the common fields above.
                    case "號碼轉換":
                        FiveOfElevenCodeTransformLoadTextFile();
                        break;
                    case "隨機號碼":
                        FiveOfElevenRandNumberLoadTextFile();
                        break;
                    case "公開投注":
                        FiveOfElevenOpenVoteLoadTextFile();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 玩法中心 - 從記錄檔中讀取選擇玩法 副函數(11選5 - 號碼轉換)
        /// </summary>
        private void FiveOfElevenCodeTransformLoadTextFile()
        {
            // Reads cboMethodName as the public loader left it, because the conversion below
            // depends on its current selection.
            ComboBox cboMethodName = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            ComboBox cboRangeOfChange = m_oMainFormObject.Controls.Find("cboRangeOfChange", true).FirstOrDefault() as ComboBox;
            ComboBox cboNumberVariation = m_oMainFormObject.Controls.Find("cboNumberVariation", true).FirstOrDefault() as ComboBox;
            DataGridView dgvBetCount = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            string[] p_nAstNumber, p_nAstCode;
            string stTempBetCode = "";
            List<string[]> stAstBetCode = new List<string[]>();
            // Codes and their counts are stored as ';'-separated lists and paired by position:
            // entry i of p_nAstCode goes with entry i of p_nAstNumber. If the count list has fewer
            // entries than the code list, the row loop below throws IndexOutOfRangeException.
            p_nAstNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            p_nAstCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            #region 分大小單雙轉換

            // The conversion only runs for the 任選二中二(單式) method when the lottery type is
            // ElevenSelectFive. Every other combination shows the saved codes unchanged.
            if (cboMethodName.SelectedItem != null && cboMethodName.SelectedItem.ToString() == "任選二中二(單式)" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "ElevenSelectFive")
            {
                for (int i = 0; i < p_nAstCode.Length; i++)
                {
                    // stAstBetCode works as a one-slot scratch list: each code is split on spaces
                    // into slot 0, rebuilt token by token, and the list is cleared before the next
                    // code.
                    stAstBetCode.Add(p_nAstCode[i].Split(' '));
                    for (int j = 0; j < stAstBetCode[0].Length; j++)
                    {
                        // Each token maps to a replacement through the switch. A token with no
                        // case adds nothing, but its separating space is still appended, so "x 0"
                        // becomes " 大".
                        switch (stAstBetCode[0][j])
                        {
                            case "0":
                                stTempBetCode += "大";
                                break;
                            case "小":
                                stTempBetCode += "小";
                                break;
                            case "ElevenSelectFive":
                                stTempBetCode += "大";
                                break;
                            case "質":
                                stTempBetCode += "小";
                                break;
                            case "合":
                                stTempBetCode += "大";
                                break;
                            case "尾":
                                stTempBetCode += "小";
                                break;
                        }
                        if (j < stAstBetCode[0].Length - 1)
                        {
                            stTempBetCode += " ";
                        }
                    }
                    // The rebuilt text replaces the code in place, and the buffer is reset so the
                    // next code starts empty.
                    p_nAstCode[i] = stTempBetCode;
                    stTempBetCode = "";
                    stAstBetCode.Clear();
                }
            }
            #endregion

            for (int i = 0; i < p_nAstCode.Length; i++)
            {
                // Rows are appended to whatever the grid already holds, and the first column
                // numbers them from Rows.Count + 1. Spaces in the code become dots for display, so
                // "01 02" shows as "01.02".
                dgvBetCount.Rows.Add(new object[] { (dgvBetCount.Rows.Count + 1), p_nAstCode[i].Replace(" ", "."), p_nAstNumber[i] });
            }
            // Both indexes come straight from the saved integers. -1 clears the selection, and a
            // value at or above the item count throws ArgumentOutOfRangeException.
            cboRangeOfChange.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboNumberVariation.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        
        /// <summary>
        /// 玩法中心 - 從記錄檔中讀取選擇玩法 副函數(11選5 - 隨機號碼)
        /// </summary>
        private void FiveOfElevenRandNumberLoadTextFile()
        {
            ComboBox cboMethodName = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            Label RandCountNumber = m_oMainFormObject.Controls.Find("lblRandCountNumber", true).FirstOrDefault() as Label;
            // Shows the saved bet count followed by 組.
            RandCountNumber.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 組";
            NumericUpDown p_nAllownudRand;
            string[] nADefaultRandSaveNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[
                   m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');
            // stRandomCount is '|'-separated, and entry i-1 goes to nudRandNumber{i}, so "3|7" sets
            // nudRandNumber1 to 3 and nudRandNumber2 to 7. Values outside a control's range are skipped. A
            // non-numeric entry throws, and so does a missing nudRandNumber{i}.
            for (int i = 1; i <= nADefaultRandSaveNumber.Length; i++)
            {
                p_nAllownudRand = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                int p_nDefautNumber = Convert.ToInt32(nADefaultRandSaveNumber[i - 1]);
                if (p_nDefautNumber <= p_nAllownudRand.Maximum && p_nDefautNumber >= p_nAllownudRand.Minimum)
                {
                    p_nAllownudRand.Value = p_nDefautNumber;
                }
            }          
            // For this play stSelectCode is '|'-separated, with one entry per bar. For example,
            // "01 05||03" gives three entries, the middle one empty.
            string[] p_nAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[
                                    m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');
            // With no method selected the loader falls back to the general bar check, the same one
            // used for every method except the two single-entry plays named below.
            if (cboMethodName.SelectedItem != null)
            {
                switch (cboMethodName.SelectedItem.ToString()) // 透過隨機號碼的下拉選單來做到各個玩法區域的處理
                {
                    case "任選二中二(單式)":
                        FiveOfElevenRandNumberOrderDoubleBarCheck(p_nAstCheckBarNumber);
                        break;
                    case "猜中位(單式)":
                        FiveOfElevenRandNumberGuessMedianBarCheck(p_nAstCheckBarNumber);
                        break; ;
                    default:
                        FiveOfElevenRandNumberBarNumberCheck(p_nAstCheckBarNumber);
                        break;
                }
            }
            else
            {
                FiveOfElevenRandNumberBarNumberCheck(p_nAstCheckBarNumber);
            }
        }

        /// <summary>
        /// 玩法中心 - 從記錄檔中讀取選擇玩法 副函數(11選5 - 公開投注)
        /// </summary>
        private void FiveOfElevenOpenVoteLoadTextFile()
        {
            // Unchecks the select-all box before the grid is filled.
            CheckBox ckbAllBet = m_oMainFormObject.Controls.Find("ckbAllBet", true).FirstOrDefault() as CheckBox;
            ComboBox cboRangeOfChange = m_oMainFormObject.Controls.Find("cboRangeOfChange", true).FirstOrDefault() as ComboBox;
            ComboBox cboNumberVariation = m_oMainFormObject.Controls.Find("cboNumberVariation", true).FirstOrDefault() as ComboBox;
            DataGridView dgvPrize = m_oMainFormObject.Controls.Find("dgvPrize", true).FirstOrDefault() as DataGridView;
            ckbAllBet.Checked = false;
            // The three lists are ';'-separated. Entry i of the select and deselect lists goes to
            // grid row i-1, while the prize list is matched by text below.
            string[] p_nAstCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            string[] p_nAstDecode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
            string[] p_nAstPrizeCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');
            if (p_nAstCode.Length > 0)
            {
                // The loop starts at 1, so entry 0 of each list is never written: ";01 02;03"
                // fills row 0 with "01.02" and row 1 with "03". dgvPrize needs at least Length-1
                // rows and the deselect list at least as many entries, or Rows[i-1] or
                // p_nAstDecode[i] throws.
                for (int i = 1; i < p_nAstCode.Length; i++)
                {
                    dgvPrize.Rows[i - 1].Cells[2].Value = p_nAstCode[i].Replace(" ", ".");
                    dgvPrize.Rows[i - 1].Cells[3].Value = p_nAstDecode[i].Replace(" ", ".");
                }
            }
            for (int i = 0; i < p_nAstPrizeCode.Length; i++)
            {
                // Every prize code is compared with cell 1 of every row, and each match checks
                // cell 0. Rows that match nothing keep their previous check state, and a row whose
                // cell 1 is null throws on ToString.
                foreach (DataGridViewRow dvgGameTypePart in dgvPrize.Rows)
                {
                    if (dvgGameTypePart.Cells[1].Value.ToString() == p_nAstPrizeCode[i])
                    {
                        dvgGameTypePart.Cells[0].Value = true;
                    }
                }
            }
            // Same index rules as in the code-transform loader: -1 clears, and an out-of-range
            // value throws.
            cboRangeOfChange.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboNumberVariation.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }

        /// <summary>
        /// 玩法中心 - 從記錄檔中讀取選擇玩法 副函數(11選5 - 隨機號碼 - 判斷讀取區)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">在文字檔裡判斷這個數字需要給哪個Checkbox name 用的</param>
        private void FiveOfElevenRandNumberBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            // Carries the control-name prefix across iterations. Entries 0 to 2 choose the header,
            // tail and far-left prefixes, and any entry after the third reuses the far-left prefix
            // because nothing resets it.
            string stAtsWitch = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        stAtsWitch = "chkFiveOfElevenRandNumberDareHeader";
                        break;
                    case 1:
                        stAtsWitch = "chkFiveOfElevenRandNumberDareTail";
                        break;
                    case 2:
                        stAtsWitch = "chkFiveOfElevenRandNumberDareOneFarLeft";
                        break;
                }
                // An empty bar entry checks nothing, so a saved "||" leaves all three bars
                // untouched.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    string[] nArrayStringLoadBarNumber = p_nAstCheckBarNumber[i].Split(' ');
                    for (int j = 0; j < nArrayStringLoadBarNumber.Length; j++)
                    {
                        // Numbers below 10 lose their leading zero so the name matches the control
                        // name. "05" becomes "5", giving "chkFiveOfElevenRandNumberDareHeader5". When the text has no
                        // zero, IndexOf returns -1, the substring starts at 0 and the text is kept
                        // whole.
                        if (Convert.ToInt32(nArrayStringLoadBarNumber[j]) < 10)
                        {
                            nArrayStringLoadBarNumber[j] = nArrayStringLoadBarNumber[j].Substring(nArrayStringLoadBarNumber[j].IndexOf("0") + 1);
                        }
                        // The prefix plus the number gives the control name: bar 1 with "11" looks
                        // up chkFiveOfElevenRandNumberDareTail11. A name with no matching control
                        // is skipped, and a non-numeric token has already thrown FormatException
                        // above.
                        CheckBox p_nAstTempCkb = m_oMainFormObject.Controls.Find(stAtsWitch + nArrayStringLoadBarNumber[j], true).FirstOrDefault() as CheckBox;
                        if (p_nAstTempCkb != null)
                        {
                            p_nAstTempCkb.Checked = true;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 玩法中心 - 從記錄檔中讀取選擇玩法 副函數(11選5 - 隨機號碼 - 任選二中二(單式)觸發區)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">在文字檔裡判斷這個數字需要給哪個Checkbox name 用的</param>
        private void FiveOfElevenRandNumberOrderDoubleBarCheck(string[] p_nAstCheckBarNumber)
        {
            // Only the first '|' entry is read. Each space-separated token is appended unchanged,
            // so "03 07" checks ckbRandOrderDoubleShow03 and ckbRandOrderDoubleShow07, keeping the
            // leading zeros that the general bar check strips.
            CheckBox p_nAstTempCkb;
            string[] nArrayStringLoadBarNumber = p_nAstCheckBarNumber[0].Split(' ');
            for (int j = 0; j < nArrayStringLoadBarNumber.Length; j++)
            {
                p_nAstTempCkb = m_oMainFormObject.Controls.Find("ckbRandOrderDoubleShow" + nArrayStringLoadBarNumber[j], true).FirstOrDefault() as CheckBox;
                // A token with no matching checkbox is skipped, so unknown numbers leave the form
                // unchanged.
                if (p_nAstTempCkb != null)
                {
                    p_nAstTempCkb.Checked = true;
                }
            }
        }

        /// <summary>
        /// 玩法中心 - 從記錄檔中讀取選擇玩法 副函數(11選5 - 隨機號碼 - 猜中位(單式)觸發區)
        /// </summary>
        /// <param name="p_nAstCheckBarNumber">在文字檔裡判斷這個數字需要給哪個Checkbox name 用的</param>
        private void FiveOfElevenRandNumberGuessMedianBarCheck(string[] p_nAstCheckBarNumber)
        {
            CheckBox p_nAstTempCkb;
            // Only the first '|' entry is read, and it is split on spaces.
            string[] nArrayStringLoadBarNumber = p_nAstCheckBarNumber[0].Split(' ');
            for (int j = 0; j < nArrayStringLoadBarNumber.Length; j++)
            {
                // Each token is parsed and shifted down by 2 before forming the name, so "05"
                // checks ckGuessMedian3 and "11" checks ckGuessMedian9. A non-numeric token throws
                // FormatException, and a number with no matching control is skipped.
                p_nAstTempCkb = m_oMainFormObject.Controls.Find("ckGuessMedian" + (Convert.ToInt32(nArrayStringLoadBarNumber[j])-2), true).FirstOrDefault() as CheckBox;
                if (p_nAstTempCkb != null)
                {
                    p_nAstTempCkb.Checked = true;
                }
            }
        }
        #endregion
    }
}
