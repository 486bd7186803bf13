/*
 * Fills the main form's betting-program editor from the saved program picked in the program grid.
 * The public loader reads the current row's column 2 text, looks it up in BetData's project
 * dictionary and copies the shared settings into controls it finds by name anywhere under the
 * form. It then sets which multiplier controls are visible and hands off, by the play-class text
 * in column 3, to one of three private loaders. Those loaders fill the code-transform play grid,
 * the random-number counters and ball check boxes, or the open-vote grid. The random-number loader
 * picks one of two ball checkers by the selected method name, and each checker maps a segment
 * index to a check-box name prefix.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
namespace GameBot
{
    /// <summary>
    /// Holds only the form reference; every control is looked up through it, so the controls named
    /// by UserData must exist on the form before any load runs.
    /// </summary>
    public class PK10LoadTextFile
    {
        private MainForm m_oMainFormObject;

        public PK10LoadTextFile(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// PK10玩法讀取
        /// </summary>
        public void PK10LoadPlayClassTextFile()
        {
            // Controls.Find with true also searches nested containers; FirstOrDefault plus as
            // yields null when no control has the name or it has another type, and the code below
            // uses these results directly, so each named control must be present.
            ComboBox cboMethodTitle = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_METHODTITLE, true).FirstOrDefault() as ComboBox;
            ComboBox cboBetMode = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_BETMODE, true).FirstOrDefault() as ComboBox;
            ComboBox cboDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_DOUBLETYPE, true).FirstOrDefault() as ComboBox;
            NumericUpDown nudBetDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_NUDBETDOUBLE, true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudContiuneNumber = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_NUDCONTIUNEDOUBLENUM, true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudContiuneDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_NUDCONTIUNEDOUBLE, true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudContiuneAdd = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_NUDCONTIUNEADD, true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudMaxBetDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_NUDFMAXDOUBLE, true).FirstOrDefault() as NumericUpDown;
            RichTextBox rtbMessage = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_RTBMESSAGE, true).FirstOrDefault() as RichTextBox;
            CheckBox chkContiuneDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_CHKCONTIUNERDOUBLE, true).FirstOrDefault() as CheckBox;
            CheckBox chkFreeDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_CHKFREEDOUBLE, true).FirstOrDefault() as CheckBox;
            CheckBox chkRepeatDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_CHKREPEATDOUBLE, true).FirstOrDefault() as CheckBox;
            Label lblDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_LBLFIRST, true).FirstOrDefault() as Label;
            Label lblNumber = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_LBLNUMBER, true).FirstOrDefault() as Label;
            Label lblContinueW = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_LBLCONTINUEW, true).FirstOrDefault() as Label;
            Label lblFreeW = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_LBLFREEW, true).FirstOrDefault() as Label;
            Label lblMaxW = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_LBLMAXDOUBLE, true).FirstOrDefault() as Label;
            Label lblDoubleType = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_LBLDOUBLETYPE, true).FirstOrDefault() as Label;
            TextBox tbxFreeNow = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_TXTFREENOW, true).FirstOrDefault() as TextBox;
            // The grid must have a current row. Its column 2 text is the dictionary key and is
            // read again for every field below. When the list is empty or lacks that key, the
            // method returns with the form untouched.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
            {
                rtbMessage.Text = "";
                m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
                m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                // The play class is selected only when the combo already lists it; otherwise the
                // combo keeps its previous selection, while m_stIsSelectClass still takes the
                // saved name.
                if (m_oMainFormObject.cboPlayClass.Items.Contains(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName))
                {
                    m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                }
                cboMethodTitle.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
                // The method-name combo is found only after the method title has been set.
                ComboBox cboMethodName = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_METHODNAME, true).FirstOrDefault() as ComboBox;
                cboMethodName.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                // iBetMode is stored 1-based while SelectedIndex is 0-based, so a saved mode 1
                // selects the first item and 2 the second; a saved 0 gives -1, which clears the
                // selection.
                cboBetMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
                // Minimum..Maximum, so the saved multiplier must fit the control's range; the same
                // holds for the three values set after the visibility block.
                nudBetDouble.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);
                chkContiuneDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
                // Each of the three check boxes is recoloured with the "Blue" entry of the colour
                // table after its state is restored, so that key must be present in the table.
                chkContiuneDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Blue"];
                chkRepeatDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
                chkRepeatDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Blue"];
                chkFreeDouble.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
                chkFreeDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Blue"];
                tbxFreeNow.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;
                // Visibility follows the two flags. With continue-double off, only the base
                // multiplier shows. With it on, free mode shows just its label and text box, and
                // the fixed chain shows the start, count, step and maximum fields.
                if (chkContiuneDouble.Checked)
                {
                    chkRepeatDouble.Visible = true;
                    chkFreeDouble.Visible = true;
                    if (chkFreeDouble.Checked)
                    {
                        lblDouble.Visible = false;
                        lblFreeW.Visible = true;
                        lblContinueW.Visible = false;
                        lblNumber.Visible = false;
                        lblMaxW.Visible = false;
                        nudBetDouble.Visible = false;
                        nudContiuneDouble.Visible = false;
                        nudContiuneAdd.Visible = false;
                        nudMaxBetDouble.Visible = false;
                        tbxFreeNow.Visible = true;
                    }
                    else
                    {
                        lblDouble.Visible = true;
                        lblFreeW.Visible = false;
                        lblContinueW.Visible = true;
                        lblNumber.Visible = true;
                        lblMaxW.Visible = true;
                        nudBetDouble.Visible = true;
                        nudContiuneDouble.Visible = true;
                        nudContiuneAdd.Visible = true;
                        nudMaxBetDouble.Visible = true;
                        tbxFreeNow.Visible = false;
                    }
                    // The double-type combo and label are shown only for play classes other than
                    // random number; for random number this branch leaves their visibility as it
                    // was.
                    if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != UserData.Instance.NAME_RANDOMNUMBER)
                    {
                        cboDouble.Visible = true;
                        lblDoubleType.Visible = true;
                    }
                }
                else
                {
                    chkRepeatDouble.Visible = false;
                    lblDouble.Visible = true;
                    lblFreeW.Visible = false;
                    lblContinueW.Visible = false;
                    lblNumber.Visible = false;
                    lblMaxW.Visible = false;
                    nudBetDouble.Visible = true;
                    nudContiuneDouble.Visible = false;
                    nudContiuneAdd.Visible = false;
                    nudMaxBetDouble.Visible = false;
                    cboDouble.Visible = false;
                    lblDoubleType.Visible = false;
                    chkFreeDouble.Visible = false;
                    tbxFreeNow.Visible = false;
                }
                // These are set whether or not their controls are visible, so hidden fields still
                // hold the saved chain settings.
                nudContiuneDouble.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
                nudContiuneAdd.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
                nudMaxBetDouble.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);
                // Dispatch uses the grid's column 3 text, not the play-class combo, so it still
                // runs when the combo lacks the saved class; a class matching none of the three
                // names loads no play-specific data.
                string p_stPlayClass = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString();
                if (p_stPlayClass == UserData.Instance.NAME_CODETRANSFORM)
                {
                    PK10CodeTransformLoadTextFile();
                }
                else if (p_stPlayClass == UserData.Instance.NAME_RANDOMNUMBER)
                {
                    PK10RandNumberLoadTextFile();
                }
                else if (p_stPlayClass == UserData.Instance.NAME_OPENVOTE)
                {
                    PK10OpenVoteLoadTextFile();
                }
            }
        }

        /// <summary>
        /// 讀取代碼轉換
        /// </summary>
        private void PK10CodeTransformLoadTextFile()
        {
            ComboBox cboMethodName = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_METHODNAME, true).FirstOrDefault() as ComboBox;
            ComboBox cboChange = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_CHANGENUMBER, true).FirstOrDefault() as ComboBox;
            ComboBox cboDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_DOUBLETYPE, true).FirstOrDefault() as ComboBox;
            // The play grid is found by the name PK10DynamicControl holds, so that grid must
            // already exist on the form.
            DataGridView dgvSelect = m_oMainFormObject.Controls.Find(PK10DynamicControl.s_stPlayGrid, true).FirstOrDefault() as DataGridView;
            string[] p_stAstRow;
            string[] p_stAstBetNum;
            List<string[]> p_oAstTable = new List<string[]>();
            // Note counts and select codes are both ';'-separated and paired by position: the
            // code-transform save writes the grid's note counts as [BET_RANDOM_COUNT], which the
            // program object holds as iBetNum. The row count comes from stSelectCode, so the
            // count list needs at least as many entries.
            p_stAstBetNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            p_stAstRow = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            for (int i = 0; i < p_stAstRow.Length; i++)
            {
                // Rows are appended, not replaced. The first cell numbers each row as the grid's
                // row count plus one at the time it is added, and '&' in a stored code becomes '·'
                // for display. For example, codes "01&02;05" with counts "3;1" add rows ("01·02",
                // "3") and ("05", "1").
                dgvSelect.Rows.Add(new object[] { (dgvSelect.Rows.Count + 1), p_stAstRow[i].Replace("&", "·"), p_stAstBetNum[i] });
            }
            // Unlike the bet mode, iChangeNumberRule and iDoubleType are used directly as 0-based
            // indexes.
            cboChange.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboDouble.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }

        /// <summary>
        /// 讀取隨機號碼
        /// </summary>
        private void PK10RandNumberLoadTextFile()
        {
            ComboBox cboMethodName = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_METHODNAME, true).FirstOrDefault() as ComboBox;
            Label lblBetNum = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_LBLBETNUM, true).FirstOrDefault() as Label;
            // The bet count is shown as display text with the 注 suffix; nothing here parses it
            // back.
            lblBetNum.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + "注";
            string[] p_stAstRandomCount = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');
            // Segments of stRandomCount map to counters named NAME_RNDRANDOMCOUNT plus a 1-based
            // suffix, so "2|0|5" sets counter 1 to 2, counter 2 to 0 and counter 3 to 5. Each
            // segment must parse as an integer, and a counter must exist for each one.
            for (int i = 1; i <= p_stAstRandomCount.Length; i++)
            {
                NumericUpDown nudNow = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_RNDRANDOMCOUNT + i, true).FirstOrDefault() as NumericUpDown;
                int l_stNum = Convert.ToInt32(p_stAstRandomCount[i - 1]);
                // The range check skips a value the counter cannot hold, so the counter keeps its
                // prior value and the Value setter does not throw.
                if (l_stNum <= nudNow.Maximum && l_stNum >= nudNow.Minimum)
                {
                    nudNow.Value = l_stNum;
                }
            }
            // Here stSelectCode is split on '|', one segment per ball position, unlike the ';' row
            // lists used by the other two loaders.
            string[] p_stAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');
            if (cboMethodName.SelectedItem != null)
            {
                // Only the one named method uses the ten-prefix checker; any other method, or no
                // selection at all, uses the five-prefix checker.
                switch (cboMethodName.SelectedItem.ToString())
                {
                    case "三顆球[前三直選大小單雙]":
                        PK10RandNumberBarNumberBSSDCheck(p_stAstCheckBarNumber);
                        break;
                    default:
                        PK10RandNumberBarNumberCheck(p_stAstCheckBarNumber);
                        break;
                }
            }
            else
            {
                PK10RandNumberBarNumberCheck(p_stAstCheckBarNumber);
            }
        }

        /// <summary>
        /// 讀取開獎號碼
        /// </summary>
        private void PK10OpenVoteLoadTextFile()
        {
            CheckBox isAutoReadGetNumber = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_OVAUTOGETNUMBER, true).FirstOrDefault() as CheckBox;
            ComboBox cboChange = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_CHANGENUMBER, true).FirstOrDefault() as ComboBox;
            ComboBox cboDouble = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_DOUBLETYPE, true).FirstOrDefault() as ComboBox;
            DataGridView dgvSelect = m_oMainFormObject.Controls.Find(UserData.Instance.NAME_DGVOPENVOTE, true).FirstOrDefault() as DataGridView;
            // The auto-read box is cleared before the grid is filled from the saved codes.
            isAutoReadGetNumber.Checked = false;
            string[] p_stAstRow;
            string[] p_stAstRow2;
            string[] p_stAstRow3;
            p_stAstRow = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            p_stAstRow2 = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
            p_stAstRow3 = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');
            // Rows are not added here: row i must already exist, and the deselect list needs at
            // least as many entries as the select list. Column 2 gets the select code and column 3
            // the deselect code, with '&' shown as '·'.
            if (p_stAstRow.Length != 0)
            {
                for (int i = 0; i < p_stAstRow.Length; i++)
                {
                    dgvSelect.Rows[i].Cells[2].Value = p_stAstRow[i].Replace("&", "·");
                    dgvSelect.Rows[i].Cells[3].Value = p_stAstRow2[i].Replace("&", "·");
                }
            }
            // Each saved prize code ticks the check cell of every row whose column 1 text equals
            // it. Rows with no match keep their current tick, a repeated code just sets the same
            // cell again, and every row's column 1 must hold a value.
            for (int i = 0; i < p_stAstRow3.Length; i++)
            {
                foreach (DataGridViewRow dr in dgvSelect.Rows)
                {
                    if (dr.Cells[1].Value.ToString() == p_stAstRow3[i])
                    {
                        dr.Cells[0].Value = true;
                    }
                }
            }
            cboChange.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboDouble.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;

        }

        /// <summary>
        /// 讀取球號
        /// </summary>
        private void PK10RandNumberBarNumberBSSDCheck(string[] p_nAstCheckBarNumber)
        {
            string p_stTitle = "";
            // Segment index i picks prefix chk(9-i), so segment 0 goes to chk9 and segment 9 to
            // chk0. With more than ten segments, no case matches and the prefix stays chk0.
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        p_stTitle = "chk9";
                        break;
                    case 1:
                        p_stTitle = "chk8";
                        break;
                    case 2:
                        p_stTitle = "chk7";
                        break;
                    case 3:
                        p_stTitle = "chk6";
                        break;
                    case 4:
                        p_stTitle = "chk5";
                        break;
                    case 5:
                        p_stTitle = "chk4";
                        break;
                    case 6:
                        p_stTitle = "chk3";
                        break;
                    case 7:
                        p_stTitle = "chk2";
                        break;
                    case 8:
                        p_stTitle = "chk1";
                        break;
                    case 9:
                        p_stTitle = "chk0";
                        break;
                }
                // Empty segments are skipped. Space-separated tokens are appended to the prefix
                // unchanged, with no numeric conversion, so segment 2 holding "1 4" checks chk71
                // and chk74. A name with no matching check box is ignored.
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    string[] split = p_nAstCheckBarNumber[i].Split(' ');
                    for (int k = 0; k < split.Length; k++)
                    {
                        CheckBox chkBall = m_oMainFormObject.Controls.Find(p_stTitle + split[k], true).FirstOrDefault() as CheckBox;
                        if (chkBall != null)
                        {
                            chkBall.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 讀取球號
        /// </summary>
        private void PK10RandNumberBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            string p_stTitle = "";
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                // Here segment i picks chk(5-i), so only five positions are mapped; a sixth or
                // later segment keeps the prefix chk1.
                switch (i)
                {
                    case 0:
                        p_stTitle = "chk5";
                        break;
                    case 1:
                        p_stTitle = "chk4";
                        break;
                    case 2:
                        p_stTitle = "chk3";
                        break;
                    case 3:
                        p_stTitle = "chk2";
                        break;
                    case 4:
                        p_stTitle = "chk1";
                        break;
                }
                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    string[] split = p_nAstCheckBarNumber[i].Split(' ');
                    for (int t = 0; t < split.Length; t++)
                    {
                        // Tokens below 10 lose everything up to and including their first '0'.
                        // "03" has IndexOf 0, so Substring(1) gives "3", which becomes chk53 for
                        // segment 0. "7" has no '0', so IndexOf is -1 and Substring(0) keeps "7".
                        // "10" is left as is. Each token must parse as an integer, or
                        // Convert.ToInt32 throws FormatException.
                        if (Convert.ToInt32(split[t]) < 10)
                        {
                            split[t] = split[t].Substring(split[t].IndexOf("0") + 1);
                        }
                        CheckBox chkBall = m_oMainFormObject.Controls.Find(p_stTitle + split[t], true).FirstOrDefault() as CheckBox;
                        if (chkBall != null)
                        {
                            chkBall.Checked = true;
                        }
                    }
                }
            }
        }
    }
}
