/*
 * Copies a saved betting plan from BetData's project list into the main form's controls. The plan
 * is looked up by the key in column 2 of the current row of the form's program grid.
 * CGLoadPlayClassTextFile is the entry point: it fills the shared fields (file name, project name,
 * play class, method title, type and name, bet mode). It then calls one of three private loaders,
 * chosen by the category text in column 3, to fill the category-specific controls. Controls are
 * located by name and cast with 'as', so each named control must exist on the form with the
 * expected type. Several plan fields hold ';' or '|' joined lists that are split back here, and
 * CGBarNumberCheck turns digit-prefixed tokens into checkbox ticks and counts.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace GameBot
{
    //** 讀取計畫檔
    public class CGLoadTextFile
    {
        /// <summary>
        /// The form whose controls every method reads and writes, either by name through
        /// Controls.Find or through its public fields such as dgvProgramList, txtProgramName and
        /// cboPlayClass.
        /// </summary>
        private MainForm m_oMainFormObject;

        #region * 初始化 *
        /// <summary>
        /// ** 初始化
        /// </summary>
        /// <param name="p_oMainFormObject">MainForm主要物件</param>
        public CGLoadTextFile(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }
        #endregion

        #region ** 讀取方案清單資料檔 **
        /// <summary>
        /// 讀取方案清單資料檔
        /// </summary>        
        public void CGLoadPlayClassTextFile()
        {
            // Find is called with true, so the search covers controls nested in panels, tabs and
            // group boxes, and FirstOrDefault takes the first match of that name.
            ComboBox cboGameMode = m_oMainFormObject.Controls.Find("cboGameMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboBetMode = m_oMainFormObject.Controls.Find("cboBetMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboMethodTitle = m_oMainFormObject.Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox;
            TextBox txtProgramName = m_oMainFormObject.Controls.Find("txtProgramName", true).FirstOrDefault() as TextBox;
            NumericUpDown nudWinTimes = m_oMainFormObject.Controls.Find("nudWinTimes", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudStopTime = m_oMainFormObject.Controls.Find("nudStopTime", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudStopLose = m_oMainFormObject.Controls.Find("nudStopLose", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudStopWin = m_oMainFormObject.Controls.Find("nudStopWin", true).FirstOrDefault() as NumericUpDown;
            RichTextBox txtFaceCode = m_oMainFormObject.Controls.Find("txtFaceCode", true).FirstOrDefault() as RichTextBox;
            CheckBox ckbOnlyShow = m_oMainFormObject.Controls.Find("ckbOnlyShow", true).FirstOrDefault() as CheckBox;
            CheckBox ckbShowVideo = m_oMainFormObject.Controls.Find("ckbShowVideo", true).FirstOrDefault() as CheckBox;
            CheckBox ckbIsRandAB = m_oMainFormObject.Controls.Find("ckbIsRandAB", true).FirstOrDefault() as CheckBox;
            Label lblJsShowTitle = m_oMainFormObject.Controls.Find("lblJsShowTitle", true).FirstOrDefault() as Label;
            Label lblClickTimesAC = m_oMainFormObject.Controls.Find("lblClickTimesAC", true).FirstOrDefault() as Label;
            Label lblClickTimesBD = m_oMainFormObject.Controls.Find("lblClickTimesBD", true).FirstOrDefault() as Label;
            Label lblButtonLocate = m_oMainFormObject.Controls.Find("lblButtonLocate", true).FirstOrDefault() as Label;
            Label lblWinPrice = m_oMainFormObject.Controls.Find("lblWinPrice", true).FirstOrDefault() as Label;
            Label lblMissPrice = m_oMainFormObject.Controls.Find("lblMissPrice", true).FirstOrDefault() as Label;

            // Nothing is loaded unless the list is non-empty and contains the key from column 2 of
            // the grid's current row. CurrentRow and that cell's value must be non-null, because
            // ToString runs on them before the check.
            if ((BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0) && (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString())))
            {       
                //**載入資訊
                txtFaceCode.Text = "";
                // The file name goes into the form's txtProgramName field, and the project name is
                // also stored in the form's m_stIsSelectClass field.
                m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
                m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                // The play class is selected only when cboPlayClass already lists the project
                // name, so an unlisted name keeps the previous selection.
                if (m_oMainFormObject.cboPlayClass.Items.Contains(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName))
                {
                    m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
                }
                cboGameMode.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
                // cboMethodType and cboMethodName are looked up only after cboGameMode has been
                // set. Their saved values are then selected by item, and cbbCurBetType is set to
                // the same item as cboMethodName.
                ComboBox cboMethodType= m_oMainFormObject.Controls.Find("cboMethodType", true).FirstOrDefault() as ComboBox;
                ComboBox cboMethodName = m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
                cboMethodType.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType;
                cboMethodName.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
                (m_oMainFormObject.Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox).SelectedItem = cboMethodName.SelectedItem;
                // iBetMode is stored 1-based while SelectedIndex is 0-based. A saved 1 selects the
                // first entry, a saved 0 gives -1 and clears the selection, and anything beyond
                // the item count throws ArgumentOutOfRangeException.
                cboBetMode.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;

                //依玩法類別呼叫用函數處理
                switch (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    case "號碼轉換": CGCodeTransformLoadTextFile(); break;; //猜大小單雙下注類別
                    case "隨機號碼": CGRandNumberLoadTextFile(); break;; //幸運兩面玩法類別
                    case "公開投注": CGOpenVoteLoadTextFile(); break;; //公開投票玩法類別
                }
            }
        }
        #endregion

        #region ** 
        /// <summary>
        /// 猜大小單雙下注類別
        /// </summary>        
        private void CGCodeTransformLoadTextFile()
        {
            ComboBox cboChangeNumberRule = m_oMainFormObject.Controls.Find("cboChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboDoubleType = m_oMainFormObject.Controls.Find("cboDoubleType", true).FirstOrDefault() as ComboBox;
            DataGridView dgvFaceCode = m_oMainFormObject.Controls.Find("dgvBetNumber", true).FirstOrDefault() as DataGridView;

            // The text of iBetNum and stSelectCode are both split on ';' and paired by index, so
            // the bet numbers need at least as many parts as the codes. With an empty grid, codes
            // "1&2;3" and bet-number text "5;7" give the rows (1, "1+2", "5") and (2, "3", "7").
            string[] szBetNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');
            string[] szSelectCode;
            szSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
            for (int i = 0; i < szSelectCode.Length; i++)
            {
                // The first cell is a running 1-based row number taken from the current row count,
                // so rows already in the grid would shift the numbering; CGOpenProgram clears it first.
                // '&' in a saved code is shown as '+'.
                dgvFaceCode.Rows.Add(dgvFaceCode.Rows.Count + 1, szSelectCode[i].Replace("&", "+"), szBetNum[i]);
            }            

            // Both values are stored as 0-based combo positions and assigned directly. A value of
            // -1 clears the selection, and a value past the last item throws
            // ArgumentOutOfRangeException.
            cboChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboDoubleType.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        #endregion

        #region ** 
        /// <summary>
        /// 幸運兩面玩法類別
        /// </summary>        
        private void CGRandNumberLoadTextFile()
        {
            //宣告NumericUpDown的元件            
            ComboBox cboGameMode = m_oMainFormObject.Controls.Find("cboGameMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboRandMethodTitle = m_oMainFormObject.Controls.Find("cboRandMethodTitle", true).FirstOrDefault() as ComboBox;
            NumericUpDown m_nudNumericUpDown;

            Label m_lblBetNum = m_oMainFormObject.Controls.Find("lblBetNum", true).FirstOrDefault() as Label;
            // The label shows the stored count followed by the unit "註".
            m_lblBetNum.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + " 註";

            //投注號碼
            string[] m_stRandomCount = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');
            // Each '|' part is applied to the same nudRandNumber1 control, so only the last in-range
            // value remains. Values outside Minimum..Maximum are skipped, not clamped; a
            // non-numeric part makes Convert throw.
            for (int i = 0; i < m_stRandomCount.Length; i++)
            {
                m_nudNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                int tmp = Convert.ToInt32(m_stRandomCount[i]);
                if (tmp <= m_nudNumericUpDown.Maximum && tmp >= m_nudNumericUpDown.Minimum)
                    m_nudNumericUpDown.Value = tmp;
            }

            //將文字轉換為勾選動作，搜尋文字比對
            string[] m_nAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');
            if (cboRandMethodTitle.SelectedItem != null)
            {
                string m_stRandMethodTitleSelected = cboRandMethodTitle.SelectedItem.ToString();
                CGBarNumberCheck(m_nAstCheckBarNumber);
            }
            else
            {
                CGBarNumberCheck(m_nAstCheckBarNumber);
            }
        }
        #endregion

        #region ** 
        /// <summary>
        /// 公開投票玩法類別
        /// </summary>        
        private void CGOpenVoteLoadTextFile()
        {
            CheckBox ckbCheckNum = m_oMainFormObject.Controls.Find("ckbCheckNum", true).FirstOrDefault() as CheckBox;
            ComboBox cboChangeNumberRule = m_oMainFormObject.Controls.Find("cboChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox cboDoubleType = m_oMainFormObject.Controls.Find("cboDoubleType", true).FirstOrDefault() as ComboBox;
            DataGridView dgvOpenVote = m_oMainFormObject.Controls.Find("dgvSelectVoteList", true).FirstOrDefault() as DataGridView;

            ckbCheckNum.Checked = false;
            // All three fields are ';' joined lists. Select and deselect codes are written by
            // index into the existing rows 0..n-1 of dgvSelectVoteList, so the grid must already
            // hold at least as many rows as there are select codes, and the deselect list needs at
            // least as many parts.
            string[] m_nSelectCode = (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode).Split(';');
            string[] m_nDeSelectCode = (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode).Split(';');
            string[] m_nPrizeSelectCode = (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode).Split(';');
            for (int i = 0; i < m_nSelectCode.Length;i++ )
            {
                // In this grid '&' is shown as '*', unlike the '+' used by the code-transform
                // grid.
                dgvOpenVote.Rows[i].Cells[2].Value = m_nSelectCode[i].Replace("&", "*");
                dgvOpenVote.Rows[i].Cells[3].Value = m_nDeSelectCode[i].Replace("&", "*");
            }

            // Each prize code ticks column 0 of every row whose column 1 text matches it exactly,
            // so every row needs a non-null column 1 value. For example, prize codes "A;B" tick
            // the rows reading "A" or "B". Ticks are only set here, never cleared, so rows ticked
            // before this call stay ticked.
            for (int s = 0; s < m_nPrizeSelectCode.Length; s++)
            {
                    foreach (DataGridViewRow dataGridViewRow in dgvOpenVote.Rows)
                    {
                            if (dataGridViewRow.Cells[1].Value.ToString() == m_nPrizeSelectCode[s])
                                dataGridViewRow.Cells[0].Value = true;
                    }
            }

            // The same 0-based index rule as in the code-transform loader applies to these two
            // combos.
            cboChangeNumberRule.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
            cboDoubleType.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
        }
        #endregion        

        #region - 將文字轉換為勾選動作 -
        /// <summary>
        /// 將文字轉換為勾選動作
        /// </summary>
        private void CGBarNumberCheck(string[] p_nAstCheckBarNumber)
        {
            ComboBox cboBetMode = m_oMainFormObject.Controls.Find("cboBetMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboGameMode = m_oMainFormObject.Controls.Find("cboGameMode", true).FirstOrDefault() as ComboBox;
            ComboBox cboRandMethodTitle = m_oMainFormObject.Controls.Find("cboRandMethodTitle", true).FirstOrDefault() as ComboBox;

            // The two name prefixes never change, so every looked-up control name is one of them
            // plus the suffix One, Two or Three.
            string m_stCheckBoxPreName = "";
            string m_stNumericUpDownPreName = "";
            CheckBox m_ckbCheckBox;
            NumericUpDown m_nudNumericUpDown;
            string m_stPrefix = "";

            // Each '|' entry is a space-separated list of tokens. Empty entries, such as one after
            // a trailing '|', are skipped whole.
            for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
            {
                m_stCheckBoxPreName = "ckbCheckBarNum";
                m_stNumericUpDownPreName = "nudNumberAmount";

                if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
                {
                    //依空白分割，把車號和號碼數量區分開
                    string[] m_stBarNumber = p_nAstCheckBarNumber[i].Split(' ');
                    //依照勾選車號和的個數依序進入迴圈
                    for (int j = 0; j < m_stBarNumber.Length; j++)
                    {
                        // A token's first character picks the suffix, and the rest of the token is
                        // the count. Digits 1, 4 and 7 map to One, 2, 5 and 8 to Two, and 3 and 6
                        // to Three. For example, "513" ticks ckbCheckBarNumTwo and sets
                        // nudNumberAmountTwo to 13. A token must have at least one character, or
                        // Substring throws, for example on two spaces in a row.
                        string m_nBarNum = m_stBarNumber[j].Substring(0, 1);
                        switch (m_nBarNum)
                        {
                            case "1": m_stPrefix = "One"; break;
                            case "2": m_stPrefix = "Two"; break;
                            case "3": m_stPrefix = "Three"; break;
                            case "4": m_stPrefix = "One"; break;
                            case "5": m_stPrefix = "Two"; break;
                            case "6": m_stPrefix = "Three"; break;
                            case "7": m_stPrefix = "One"; break;
                            case "8": m_stPrefix = "Two"; break;
                            default: break;
                        }

                        // A name with no matching checkbox skips the token. The count control is
                        // used without its own null check, so it must exist whenever its checkbox
                        // does.
                        m_ckbCheckBox = m_oMainFormObject.Controls.Find(m_stCheckBoxPreName + m_stPrefix, true).FirstOrDefault() as CheckBox;
                        m_nudNumericUpDown = m_oMainFormObject.Controls.Find(m_stNumericUpDownPreName + m_stPrefix, true).FirstOrDefault() as NumericUpDown;


                        if (m_ckbCheckBox != null)
                        {
                            m_ckbCheckBox.Checked = true;//把相對應的CheckBox勾選起來
                            // Convert.ToInt32 throws on a non-numeric remainder. Assigning a Value
                            // outside Minimum..Maximum throws ArgumentOutOfRangeException here,
                            // unlike the range check that skips such values for nudRandNumber1.
                            m_nudNumericUpDown.Value = Convert.ToInt32(m_stBarNumber[j].Substring(1));//把相對應的NumberUpDown填上數字
                        }
                    }
                }
            }
        }
        #endregion
    }
}
