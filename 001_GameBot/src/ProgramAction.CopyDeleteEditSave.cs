/*
 * Implements the copy, delete, edit, quit and save actions of the main form's program list. Each
 * program exists both as a text file in the project folder of the selected lottery and as an entry
 * in BetData's project dictionary, keyed by the name shown in grid column 2. Copy and delete
 * change the file and the dictionary first, then clear the grid and rebuild it from the
 * dictionary. They then pick a row and call the form's CellClick handler directly, as if column 2
 * had been clicked. Edit and quit swap which of the toolstrip, grid and detail panels are enabled,
 * while save checks the lottery, the file, the new name and the free-double list before
 * dispatching on the play class, with m_stUpdateProjectFileName carrying the program name between
 * the save helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;

namespace GameBot
{
    public partial class ProgramAction
    {
        /// <summary>
        /// 複製方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnCopyProgram_Click(object sender, EventArgs e)
        {
            string sSelectProjectFileName;
            // Stays empty unless the selected program's file is found below; the File.Exists check
            // after the dialog then fails and shows the "檔案已不存在" alert instead of copying.
            string sNowProjectFileNameTextPath = "";
            string sInitialDirectory = "";

            // CurrentRow is read below, so the whole handler does nothing on an empty grid.
            if (this.m_oMainFormObject.dgvProgramList.RowCount > 0)
            {
                AskAddOrCopyForm oAddOrCopyForm = new AskAddOrCopyForm();
                oAddOrCopyForm.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;

                // Runs before the dialog is shown, so MainForm.s_iProgramNumber reflects the names
                // currently in the grid.
                CheckCurrentProgramName();

                //獲取現在選擇項目的資料
                sSelectProjectFileName = this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();   //方案名稱

                // The lottery ID is appended straight to the project folder string, and
                // Path.Combine then adds the file name; the delete handlers build the same
                // location with an explicit "/" instead.
                string sProjectFolderLotteryPath = (UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID);    //方案路徑
                if (File.Exists(Path.Combine(sProjectFolderLotteryPath, sSelectProjectFileName + ".txt")))
                {
                    sInitialDirectory = sProjectFolderLotteryPath;
                    sNowProjectFileNameTextPath = Path.Combine(sInitialDirectory, sSelectProjectFileName + ".txt");
                }

                //詢問是否複製項目
                if (oAddOrCopyForm.ShowDialog() == DialogResult.OK)
                {
                    // Checked again once the modal dialog closes; when the file was not found
                    // before the dialog, this tests the empty path and fails.
                    if (File.Exists(sNowProjectFileNameTextPath))
                    {
                        // The limit counts grid rows before the copy: at 99 rows a copy is allowed
                        // and makes 100, while at 100 it is refused.
                        if (this.m_oMainFormObject.dgvProgramList.RowCount < 100)
                        {
                            // The new name must not be blank and must hold none of
                            // Path.GetInvalidFileNameChars (for example a backslash, '/' or ':'),
                            // because it becomes the file name.
                            if (!string.IsNullOrWhiteSpace(oAddOrCopyForm.txtInputProgramName.Text) && oAddOrCopyForm.txtInputProgramName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                            {
                                // Uniqueness is tested against the dictionary keys only; File.Copy
                                // below is told to overwrite any file already at the destination.
                                if (!BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(oAddOrCopyForm.txtInputProgramName.Text))
                                {
                                    string sInputFilename = oAddOrCopyForm.txtInputProgramName.Text;
                                    // From here on, sInitialDirectory holds the full destination
                                    // file path, not a folder.
                                    sInitialDirectory = Path.Combine(sInitialDirectory, sInputFilename + ".txt");

                                    File.Copy(sNowProjectFileNameTextPath, sInitialDirectory, true);
                                    // The dictionary object is built after the file copy and takes
                                    // its settings from the source entry under
                                    // sSelectProjectFileName.
                                    RandomNumberProject oRandomNumberProject = CopyRandomNumberProjectObject(sInputFilename, sSelectProjectFileName);

                                    if (File.Exists(sInitialDirectory))
                                    {
                                        // The copied file is loaded as key/value pairs, so the
                                        // rewrite below starts from the copied file's own values.
                                        Dictionary<string, string> dicTextReadValue = this.m_oFileReadAndWrite.LoadFile(sInitialDirectory, Encoding.GetEncoding("big5"));
                                        // Only the open flag is rewritten in the file. It takes the value
                                        // decided in CopyRandomNumberProjectObject from the
                                        // checked-count limit, so a copy can start closed even
                                        // when its source is open.
                                        dicTextReadValue[Resource.PROJECT_LIST_PROJECT_OPEN] = oRandomNumberProject.isOpen.ToString().ToLowerInvariant();
                                        this.m_oFileReadAndWrite.WriteFile(sInitialDirectory, FileMode.Open, true, Encoding.UTF8, dicTextReadValue);
                                    }

                                    //新增方案內容到資料結構中
                                    BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Add(sInputFilename, oRandomNumberProject);

                                    // Logs the source name and the new name once the file copy is
                                    // done.
                                    Debug.Log("完成" + sSelectProjectFileName + "方案複製到" + sInputFilename);

                                    //項目新增，更新项目列表中所有項目
                                    this.m_oMainFormObject.Set(eMainForm_Set.ClearProject);

                                    // One row is added per dictionary entry, in the dictionary's
                                    // enumeration order, so the new row's position is not fixed;
                                    // SelectAddOrCopyProgramRow therefore finds it by name.
                                    foreach (KeyValuePair<string, RandomNumberProject> pair in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST)
                                    {
                                        // Looking the entry up by pair.Key gives the same object
                                        // as pair.Value.
                                        this.m_oMainFormObject.UpdateUI(this.m_oMainFormObject.dgvProgramList, eUpdateUI.AddProject, BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[pair.Key]);
                                    }

                                    //創建完方案項目後，自動選取新方案所在行
                                    SelectAddOrCopyProgramRow(sInputFilename);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("已存在相同名稱檔案");
                                }
                            }
                            else
                            {
                                this.m_oMainFormObject.Alert("未輸入方案名稱");
                            }
                        }
                        else
                        {
                            this.m_oMainFormObject.Alert("限制方案個數不能超過100個");
                        }
                    }
                    else
                    {
                        this.m_oMainFormObject.Alert("檔案已不存在");
                    }

                }
                // The dialog is disposed whether it was confirmed or cancelled, and the grid's
                // alignment and column sizing are applied after any rebuild.
                oAddOrCopyForm.Dispose();
                this.m_oMainFormObject.dgvProgramList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.m_oMainFormObject.dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
        }

        /// <summary>
        /// 複製隨機方案項目資料結構
        /// </summary>
        /// <param name="p_stInputName"></param>
        /// <param name="p_stSelectName"></param>
        /// <returns></returns>
        private RandomNumberProject CopyRandomNumberProjectObject(string p_stInputName, string p_stSelectName)
        {
            //方案資料結構
            RandomNumberProject oRandomNumberProject = new RandomNumberProject();

            // CalculateProgramCount is called first so that m_iCheckedCount_ is current. The copy
            // opens only when that count is below m_iCheckedLimitCount_ and
            // IsCheckedP3ThreeStarsDuplex returns true; for example, with a limit of 5 and 5
            // programs checked, the copy starts closed.
            this.m_oMainFormObject.CalculateProgramCount();
            if (this.m_oMainFormObject.m_iCheckedCount_ < this.m_oMainFormObject.m_iCheckedLimitCount_)
            {
                oRandomNumberProject.isOpen = true;

                //檢查三星組三復式彩有沒有有到開啟的狀態
                if (!this.m_oMainFormObject.IsCheckedP3ThreeStarsDuplex())
                {
                    oRandomNumberProject.isOpen = false;
                }
            }
            else
            {
                oRandomNumberProject.isOpen = false;
            }

            // Only the file name takes the new name. Every field below is read from the source
            // entry, so p_stSelectName must be a key of the dictionary.
            oRandomNumberProject.stProjectFileName = p_stInputName;
            oRandomNumberProject.iProjectID = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iProjectID;
            oRandomNumberProject.stlottery = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stlottery;
            oRandomNumberProject.stProjectName = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stProjectName;
            oRandomNumberProject.stMethodTitle = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodTitle;
            oRandomNumberProject.stMethodType = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodType;
            oRandomNumberProject.stMethodName = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodName;
            oRandomNumberProject.stMethodID = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodID;
            oRandomNumberProject.stMethodCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodCode;
            oRandomNumberProject.iBetMode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iBetMode;
            oRandomNumberProject.iBetDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iBetDouble;
            oRandomNumberProject.isContiuneDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].isContiuneDouble;
            oRandomNumberProject.isRepeatDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].isRepeatDouble;
            oRandomNumberProject.isFreeDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].isFreeDouble;
            oRandomNumberProject.iContiuneDoubleNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iContiuneDoubleNum;
            oRandomNumberProject.iContiuneAddNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iContiuneAddNum;
            // The running multiple starts from the source's base multiple iBetDouble, not from the
            // source's current iNowBetDouble.
            oRandomNumberProject.iNowBetDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iBetDouble;

            // With continuous doubling and a free-double list, the first list entry replaces it: a
            // source list "3,6,12" gives a starting multiple of 3.
            if (oRandomNumberProject.isContiuneDouble)
                if (oRandomNumberProject.isFreeDouble)
                    //複製自由連續倍數的第一筆做為初始倍數
                    oRandomNumberProject.iNowBetDouble = Convert.ToDouble(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stNowFreeDouble.Split(',')[0]);

            oRandomNumberProject.dNowMaxBetDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].dNowMaxBetDouble;
            oRandomNumberProject.stNowFreeDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stNowFreeDouble;
            // The free-double position restarts at 0, so the copy begins at the head of the list.
            oRandomNumberProject.iNowIndexFreeDouble = 0;
            oRandomNumberProject.iBetNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iBetNum;
            oRandomNumberProject.stRandomCount = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stRandomCount;
            oRandomNumberProject.stSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stSelectCode;
            // Winnings, the bet issue and the remaining settings are copied as they stand on the
            // source entry.
            oRandomNumberProject.dProjectWin = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].dProjectWin;
            oRandomNumberProject.stBetIssue = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stBetIssue;
            oRandomNumberProject.iChangeNumberRule = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iChangeNumberRule;
            oRandomNumberProject.iDoubleType = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iDoubleType;
            oRandomNumberProject.stBetUnit = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stBetUnit;
            oRandomNumberProject.stDeSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stDeSelectCode;
            oRandomNumberProject.stPrizeSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stPrizeSelectCode;

            return oRandomNumberProject;
        }

        /// <summary>
        /// 檢查方案名稱，取得下一個可用的方案編號
        /// </summary>
        private void CheckCurrentProgramName()
        {
            // Sets MainForm.s_iProgramNumber to the smallest i from 1 to RowCount that no row uses
            // as "新增方案_i" or "複製新增方案_i", or to RowCount + 1 when every such i is taken. Example:
            // rows "新增方案_1", "複製新增方案_2" and "X" give 3, and rows "新增方案_1" and "新增方案_2" also give
            // 3.
            bool isRepeat = false;

            for (int i = 1; i <= this.m_oMainFormObject.dgvProgramList.RowCount; i++)
            {
                for (int j = 1; j <= this.m_oMainFormObject.dgvProgramList.RowCount; j++)
                {
                    // Each candidate i is compared with every row, so the scan is quadratic in the
                    // row count; a match ends the inner loop early.
                    if ((this.m_oMainFormObject.dgvProgramList.Rows[j - 1].Cells[2].Value.ToString() == "新增方案_" + i.ToString()) ||
                        (this.m_oMainFormObject.dgvProgramList.Rows[j - 1].Cells[2].Value.ToString() == "複製新增方案_" + i.ToString()))
                    {
                        isRepeat = true;
                        break;
                    }
                    else
                        isRepeat = false;
                }

                // No row uses i, so i is the number; otherwise i + 1 is kept as the result in case
                // the outer loop ends here.
                if (isRepeat == false)
                {
                    MainForm.s_iProgramNumber = i;
                    break;
                }
                else
                    MainForm.s_iProgramNumber = i + 1;
            }
        }

        /// <summary>
        /// 創建完複製方案項目後，自動選取該方案所在行
        /// </summary>
        private void SelectAddOrCopyProgramRow(string p_stInputName)
        {
            // The selected index is reset before the handler call, in the same order
            // DelProgramRefresh and btnQuitProgramSet_Click use.
            this.m_oMainFormObject.m_iIsSelectedIndex = -1;
            for (int i = 0; i < this.m_oMainFormObject.dgvProgramList.Rows.Count; i++)
            {
                // The loop does not stop at the first match, so each matching row is selected and
                // clicked in turn.
                if (this.m_oMainFormObject.dgvProgramList.Rows[i].Cells[2].Value.ToString() == p_stInputName)
                {
                    this.m_oMainFormObject.dgvProgramList.Rows[i].Selected = true;
                    this.m_oMainFormObject.dgvProgramList.CurrentCell = this.m_oMainFormObject.dgvProgramList.Rows[i].Cells[2];
                    DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(2, i);
                    // The CellClick handler is called directly with column 2 and the found row, as
                    // if the user had clicked that cell.
                    this.m_oMainFormObject.dgvProgramList_CellClick(this.m_oMainFormObject.dgvProgramList, e);
                }
            }
        }

        /// <summary>
        /// 刪除方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnDeleteProgram_Click(object sender, EventArgs e)
        {
            AskDeleteForm oDeleteForm = new AskDeleteForm();

            if (this.m_oMainFormObject.dgvProgramList.RowCount > 0)
            {
                List<string> lstDelProgram = new List<string>();  //刪除的方案名稱
                List<int> lstDelRowIndex = new List<int>(); //刪除的方案索引

                // Same location as in the copy handler, built with "/" and a ".txt" extension.
                string sFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + "/"
                                   + this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString() + ".txt";
                lstDelProgram.Add(sFilePath);
                // The row index is kept so DelProgramRefresh can read the dictionary key back from
                // the grid.
                lstDelRowIndex.Add(this.m_oMainFormObject.dgvProgramList.CurrentRow.Index);

                // MainForm.s_stDelFileName holds the program name, which DelProgramRefresh writes
                // into its delete log.
                MainForm.s_stDelFileName = this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();

                //詢問是否刪除方案
                if (oDeleteForm.ShowDialog() == DialogResult.OK)
                    DelProgramRefresh(lstDelProgram, lstDelRowIndex);

                oDeleteForm.Dispose();
            }
        }

        /// <summary>
        /// 刪除打勾的方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnDeleteCheckedProgram_Click(object sender, EventArgs e)
        {
            AskDeleteForm oDeleteForm = new AskDeleteForm();

            string sFilePath = "";

            if (this.m_oMainFormObject.dgvProgramList.RowCount > 0)
            {
                List<string> lstDelCheckedProgram = new List<string>();  // 刪除打勾的方案名稱
                List<int> lstDelCheckedRowIndex = new List<int>();  //刪除打勾的方案索引

                for (int i = 0; i < this.m_oMainFormObject.dgvProgramList.RowCount; i++)
                {
                    // Column 0 holds the check state. A row is taken when its value prints as
                    // "True", and its path and index go to the same positions of the two lists.
                    if (this.m_oMainFormObject.dgvProgramList.Rows[i].Cells[0].Value.ToString() == "True")
                    {
                        sFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + "/"
                                    + this.m_oMainFormObject.dgvProgramList.Rows[i].Cells[2].Value.ToString() + ".txt";
                        lstDelCheckedProgram.Add(sFilePath);
                        lstDelCheckedRowIndex.Add(i);
                    }
                }

                // A generic label replaces the program name, so each file deleted in the batch
                // logs the same text.
                MainForm.s_stDelFileName = "選取的";

                //詢問是否刪除方案
                if (oDeleteForm.ShowDialog() == DialogResult.OK)
                    DelProgramRefresh(lstDelCheckedProgram, lstDelCheckedRowIndex);

                oDeleteForm.Dispose();
            }
        }

        /// <summary>
        /// 刪除方案 ＆ 更新UI
        /// </summary>
        /// <param name="p_nLstCheckedDelProgram"></param>
        /// <param name="p_nLiCheckedRowIndex"></param>
        private void DelProgramRefresh(List<string> p_nLstCheckedDelProgram, List<int> p_nLiCheckedRowIndex)
        {
            // The two lists are parallel: entry i is a file path and the grid row that shows it.
            // The grid is rebuilt only after this loop, so each row index still points at the row
            // it came from while the key is read. A missing file is skipped, but its dictionary
            // entry is still removed.
            for (int i = 0; i < p_nLstCheckedDelProgram.Count; i++)
            {
                //刪除檔案方案
                if (File.Exists(p_nLstCheckedDelProgram[i]))
                {
                    File.Delete(p_nLstCheckedDelProgram[i]);
                    Debug.Log("已刪除" + MainForm.s_stDelFileName);
                }
                //刪除資料結構
                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Remove(this.m_oMainFormObject.dgvProgramList.Rows[p_nLiCheckedRowIndex[i]].Cells[2].Value.ToString());
            }

            //清除現有介面狀態
            this.m_oMainFormObject.Set(eMainForm_Set.ClearProject);

            //把剩餘的項目再更新到項目表中
            foreach (KeyValuePair<string, RandomNumberProject> pair in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST)
            {
                // Rows are re-added from the dictionary, which no longer holds the deleted
                // programs.
                this.m_oMainFormObject.UpdateUI(this.m_oMainFormObject.dgvProgramList, eUpdateUI.AddProject, BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[pair.Key]);
            }

            //顯示剩下的row
            if (this.m_oMainFormObject.dgvProgramList.Rows.Count > 0)
            {
                // With rows left, the selected index is reset, as in SelectAddOrCopyProgramRow,
                // and the last row is selected and clicked through the CellClick handler.
                this.m_oMainFormObject.m_iIsSelectedIndex = -1;
                this.m_oMainFormObject.dgvProgramList.Rows[this.m_oMainFormObject.dgvProgramList.RowCount - 1].Selected = true;
                this.m_oMainFormObject.dgvProgramList.CurrentCell = this.m_oMainFormObject.dgvProgramList.Rows[this.m_oMainFormObject.dgvProgramList.RowCount - 1].Cells[2];
                DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(2, this.m_oMainFormObject.dgvProgramList.RowCount - 1);
                this.m_oMainFormObject.dgvProgramList_CellClick(this.m_oMainFormObject.dgvProgramList, e);
            }
            else
            {
                // With no rows left, the detail panel and the selection state are cleared,
                // MainForm.s_iProgramNumber goes back to 0 and the edit button is disabled.
                this.m_oMainFormObject.pnlProgramDetail.Controls.Clear();
                this.m_oMainFormObject.m_isControlsCreate = false;
                this.m_oMainFormObject.m_stIsSelectClass = "";
                MainForm.s_iProgramNumber = 0;
                this.m_oMainFormObject.m_iIsSelectedIndex = -1;
                this.m_oMainFormObject.btnEditProgram.Enabled = false;
                this.m_oMainFormObject.txtProgramName.Text = "";
            }
        }

        /// <summary>
        /// 編輯方案設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnEditProgram_Click(object sender, EventArgs e)
        {
            // "panel2" is searched for among all nested controls and may not be found, hence the
            // null check below.
            Panel myPanel = this.m_oMainFormObject.Controls.Find("panel2", true).FirstOrDefault() as Panel;
            // The toolstrip and the grid are locked while the info and detail panels are opened
            // for editing; btnQuitProgramSet_Click and SaveProgramStateChanged undo this.
            this.m_oMainFormObject.pnlProgramToolStrip.Enabled = false;
            this.m_oMainFormObject.dgvProgramList.Enabled = false;
            this.m_oMainFormObject.pnlProgramInfo.Enabled = true;
            this.m_oMainFormObject.pnlProgramDetail.Enabled = true;

            // Only the direct children of pnlProgramDetail are enabled; controls nested deeper
            // keep their own state.
            for (int i = 0; i < this.m_oMainFormObject.pnlProgramDetail.Controls.Count; i++)
            {
                this.m_oMainFormObject.pnlProgramDetail.Controls[i].Enabled = true;
            }

            if (myPanel != null)
            {
                for (int i = 0; i < myPanel.Controls.Count; i++)
                {
                    myPanel.Controls[i].Enabled = true;
                }
            }
        }

        /// <summary>
        /// 退出方案設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnQuitProgramSet_Click(object sender, EventArgs e)
        {
            this.m_oMainFormObject.pnlProgramToolStrip.Enabled = true;
            this.m_oMainFormObject.dgvProgramList.Enabled = true;
            this.m_oMainFormObject.pnlProgramInfo.Enabled = false;
            this.m_oMainFormObject.pnlProgramDetail.Enabled = false;
            // The selected index is reset and the current row is clicked again at column 2 through
            // the CellClick handler; CurrentRow must not be null here.
            this.m_oMainFormObject.m_iIsSelectedIndex = -1;
            DataGridViewCellEventArgs e1 = new DataGridViewCellEventArgs(2, this.m_oMainFormObject.dgvProgramList.CurrentRow.Index);
            this.m_oMainFormObject.dgvProgramList_CellClick(this.m_oMainFormObject.dgvProgramList, e1);
        }


        /// <summary>
        /// 儲存項目設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnSaveProgramSet_Click(object sender, EventArgs e)
        {
            //彩種錯誤時顯示的訊息
            if (!BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.ContainsKey(this.m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()))
            {
                // Shown when the selected lottery has no entry in
                // P_RW_ND_ST_PROJECT_LOTTERY_METHOD; nothing is saved.
                this.m_oMainFormObject.Alert("已了解尚未支持此彩種");
            }
            else
            {
                // The name comes from the current grid row. The path uses
                // ConfigData.PROJECT_FILE_EXTENSION_NAME, whereas copy, delete and rename use
                // ".txt".
                string sProjectFileName = this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
                string sProjectFileNameTextPath = Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID, sProjectFileName + ConfigData.PROJECT_FILE_EXTENSION_NAME);
                // The free-double input box, cleared when its list fails validation.
                TextBox text_FreeDouble = this.m_oMainFormObject.Controls.Find("txtReplace", true).FirstOrDefault() as TextBox;
                // The program's current name: CheckIsRepeatProgramName compares the name in
                // txtProgramName with it; ProgramNameModify then sets it to that name, which
                // SaveProgramStateChanged writes to the program list.
                m_stUpdateProjectFileName = sProjectFileName;

                // Checks run in order: file present, new name not taken by another program,
                // free-double list valid. The first failing check shows its alert and nothing is
                // saved.
                if (File.Exists(sProjectFileNameTextPath))
                {
                    //如果檔名有存在時
                    if (CheckIsRepeatProgramName())
                    {
                        //檢查自由連續倍數格式是否正確
                        if (IsFreeDoubleSave())
                        {
                            // The saver is chosen by the play-class text; a class that matches
                            // none of the three cases saves nothing and shows no alert.
                            switch (this.m_oMainFormObject.cboPlayClass.SelectedItem.ToString())
                            {
                                case "號碼轉換": SaveCodeTransformTextFile(); break;
                                case "隨機號碼": SaveRandNumberTextFile(); break;
                                case "公開投注": SaveOpenVoteTextFile(); break;
                            }
                        }
                        else
                        {
                            this.m_oMainFormObject.Alert("請輸入正確自由連續倍數");
                            text_FreeDouble.Text = "";
                        }
                    }
                    else
                    {
                        this.m_oMainFormObject.Alert("已存在相同名稱檔案");
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("檔案已不存在");
                }
            }
        }

        /// <summary>
        /// 判斷有沒有檔名重複的問題
        /// </summary>
        /// <returns></returns>
        private bool CheckIsRepeatProgramName()
        {
            //擁有的檔名和原有的檔名不一樣，且dic有取出來的新檔名時
            if ((this.m_oMainFormObject.txtProgramName.Text != m_stUpdateProjectFileName) &&
                (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(this.m_oMainFormObject.txtProgramName.Text)))
                return false;

            // Returns false only when the name in txtProgramName differs from the current name and
            // is already a key: renaming "A" to an existing "B" fails, while keeping "A" or
            // renaming to an unused name passes.
            return true;
        }

        /// <summary>
        /// 檔名更改成使用者設定
        /// </summary>
        private void ProgramNameModify(string p_stTextFilePath, RandomNumberProject p_oRandomNumberProject)
        {
            // The old name is read from grid column 2 of the current row, and the old path is
            // built from it with ".txt".
            string sProjectFileName = this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
            string sProjectFileNameTextPath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + "/" + sProjectFileName + ".txt";
            // The target name is the one in the program name box.
            m_stUpdateProjectFileName = this.m_oMainFormObject.txtProgramName.Text;

            // When the name is unchanged, only the field is set and nothing else changes.
            if (m_stUpdateProjectFileName != sProjectFileName)
            {
                this.m_oMainFormObject.txtProgramName.Text = m_stUpdateProjectFileName;

                //將檔名修改掉
                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Remove(sProjectFileName);
                // The entry is removed under the old key before it is added under the new one, so
                // the same object moves to the new key. btnSaveProgramSet_Click runs
                // CheckIsRepeatProgramName before any saver is called.
                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Add(m_stUpdateProjectFileName, p_oRandomNumberProject);
                p_oRandomNumberProject.stProjectFileName = m_stUpdateProjectFileName;

                //寫入檔案時就要新增新的檔名
                if (File.Exists(sProjectFileNameTextPath))
                {
                    // The existence test uses the path built from the old name, but the move takes
                    // the caller's p_stTextFilePath as its source; the destination uses the new
                    // name with ".txt".
                    sProjectFileNameTextPath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + "/" + m_stUpdateProjectFileName + ".txt";
                    File.Move(p_stTextFilePath, sProjectFileNameTextPath);
                }
            }
        }

        /// <summary>
        /// 檢查如果有勾選自由連續投注時，需要有正確的自由連續倍數
        /// </summary>
        /// <returns></returns>
        private bool IsFreeDoubleSave()
        {
            // The three controls are found by name across all nested controls.
            CheckBox cboIsCheckedContiunePlay = this.m_oMainFormObject.Controls.Find("cboContiunePlay", true).FirstOrDefault() as CheckBox;
            CheckBox cboIsCheckedFreeDouble = this.m_oMainFormObject.Controls.Find("cboFreeDouble", true).FirstOrDefault() as CheckBox;
            TextBox textBox1 = this.m_oMainFormObject.Controls.Find("txtReplace", true).FirstOrDefault() as TextBox;

            // Returns false only when continuous play and free double are both checked and the
            // list is blank or rejected; in every other case the text is ignored.
            if (cboIsCheckedContiunePlay.Checked)
            {
                if (cboIsCheckedFreeDouble.Checked)
                {
                    //並且自由連續倍數的格式不正確時
                    if (string.IsNullOrWhiteSpace(textBox1.Text) || CheckFreeDoubleFormat(textBox1.Text))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 檢查自由連續倍數的格式是否正確
        /// </summary>
        /// <param name="p_stFreeMultiple"></param>
        /// <returns></returns>
        private bool CheckFreeDoubleFormat(string p_stFreeMultiple)
        {
            // The pattern is anchored. Each entry must be a run of digits, optionally surrounded
            // by spaces, so "a3" and "" fail. Entries containing "." are rejected
            // separately.
            Regex rx = new Regex(@"^\s*[0-9]{1,9}\s*$");
            // Returns true when the list is invalid. Entries are split on ',' and each must pass:
            // "1, 2,4" is valid, "1,,2" and "1,2," fail on their empty entry, and "1.5" fails. At
            // most nine digits keeps every accepted entry within Int32 range.
            List<string> lstFreeMultiple = p_stFreeMultiple.Split(',').ToList();

            for (int i = 0; i < lstFreeMultiple.Count; i++)
            {
                if ((lstFreeMultiple[i].IndexOf(".") > -1) || !rx.IsMatch(lstFreeMultiple[i]))
                    return true;
            }
            // Every entry passed, so the list is accepted.
            return false;
        }

        /// <summary>
        /// DataGridView的項目資訊改變時，項目表格顯示狀態也要做對應修改
        /// </summary>
        private void SaveProgramStateChanged()
        {
            // The two digit-position combo boxes are found by name across nested controls.
            ComboBox comboFirstPlayClass = this.m_oMainFormObject.Controls.Find("comFirstDigit", true).FirstOrDefault() as ComboBox;
            ComboBox comboLastPlayClass = this.m_oMainFormObject.Controls.Find("comLastDigit", true).FirstOrDefault() as ComboBox;

            // Column 1 shows the lottery name looked up by the selected lottery ID, column 2 the
            // name held in m_stUpdateProjectFileName, and column 3 the play class.
            this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[1].Value = BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[this.m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()];
            this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value = m_stUpdateProjectFileName;
            this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value = this.m_oMainFormObject.cboPlayClass.SelectedItem.ToString();
            // The comparison ignores case: items "A" and "B" show "A&B", while equal items show
            // only the last one.
            if (String.Compare(comboFirstPlayClass.SelectedItem.ToString(), comboLastPlayClass.SelectedItem.ToString(), true) != 0)
                this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[4].Value = comboFirstPlayClass.SelectedItem.ToString() + "&" + comboLastPlayClass.SelectedItem.ToString();
            else
                this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[4].Value = comboLastPlayClass.SelectedItem.ToString();

            // Restores the toolstrip and the grid and disables the info panel. Unlike
            // btnQuitProgramSet_Click, it leaves pnlProgramDetail's Enabled state as it is and
            // does not call the CellClick handler.
            this.m_oMainFormObject.pnlProgramToolStrip.Enabled = true;
            this.m_oMainFormObject.dgvProgramList.Enabled = true;
            this.m_oMainFormObject.pnlProgramInfo.Enabled = false;
            this.m_oMainFormObject.dgvProgramList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.m_oMainFormObject.dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }
    }
}
