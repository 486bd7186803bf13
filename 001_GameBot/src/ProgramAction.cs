/*
 * Adds a new project from the main form. The project is built from the currently loaded lottery
 * details and given default betting settings. A modal dialog collects a name, which is checked
 * against a row limit, blank or invalid file name characters, and names already in the shared
 * project dictionary. An accepted project is added to that dictionary and written to its own file
 * as key/value pairs. The project grid is then rebuilt from the dictionary, and the form switches
 * into editing mode for the new entry. The dialog is disposed after every outcome, including
 * cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Runtime.CompilerServices;

namespace GameBot
{
    /// <summary>
    /// 專案動作類別。
    /// </summary>
    public partial class ProgramAction
    {
        /// <summary>
        /// 記錄的專案更新檔名。
        /// </summary>
        string m_stUpdateProjectFileName;

        /// <summary>
        /// 對MainForm參考。
        /// </summary>
        MainForm m_oMainFormObject;
        /// <summary>
        /// TextFile讀寫物件。
        /// </summary>
        protected TextFileReadAndWrite m_oFileReadAndWrite;

        /// <summary>
        /// 建構函式。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProgramAction(MainForm p_oMainFormObject)
        {
            // The reader/writer is created once per instance and reused for every project file
            // this class writes; the main form reference is the only way these methods read and
            // change the UI.
            m_oFileReadAndWrite = new TextFileReadAndWrite();
            m_oMainFormObject = p_oMainFormObject;
        }

        //==============================================================================

        /// <summary>
        /// 新增專案按鈕。
        /// (1)秀出新增彈出視窗，有確定跟取消。
        /// (2)檢查專案數量上限與專案名稱(空白、是否重複)，不符就秀訊息。
        /// (3)寫一個預設的新增檔案。
        /// (4)寫完檔案後更新dataGRIDVIEW_LIST,編輯專案資訊跟物件列表。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void btnAddProgram_Click(object sender, EventArgs e)
        {
            //宣告用。
            string stCurrentAddFullFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            // Starts as the extension only and is later reused, first for the file name and then
            // for the full path passed to WriteFile.
            string stFileExtensionName = "" + ConfigData.PROJECT_FILE_EXTENSION_NAME;
            string stProjectName;

            // The dialog is created before any check so it can be disposed at the end whichever
            // branch runs.
            AskAddOrCopyForm oCopyForm = new AskAddOrCopyForm();
            oCopyForm.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;
            
            // Runs on every click, before the folder check and the dialog.
            CheckCurrentProgramName();
            // The folder path is built by plain concatenation of the project folder and the
            // selected lottery ID, so the ID becomes a subfolder only if the folder value ends
            // with a separator. The folder is created here so the later write has a directory to
            // go into.
            if (Directory.Exists(stCurrentAddFullFilePath) == false)
            {
                Directory.CreateDirectory(stCurrentAddFullFilePath);
            }

            //快顯輸入專案名稱視窗。
            if (oCopyForm.ShowDialog() == DialogResult.OK)
            {
                //  選確定。
                //(1)檢查專案數量上限。
                //(2)檢查專案名稱是否為空白或重複。
                //(3)寫新專案檔案。
                if (m_oMainFormObject.dgvProgramList.RowCount < 100)
                {
                    // Checks run in a fixed order, and each failure has its own alert. A grid with
                    // 100 or more rows gives ERROR_0, so at most 99 rows may exist before adding.
                    // Blank names or names with characters the file system rejects give ERROR_1. A
                    // name already used as a dictionary key gives ERROR_2.
                    if (!String.IsNullOrWhiteSpace(oCopyForm.txtInputProgramName.Text) && oCopyForm.txtInputProgramName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                    {
                        // The project name is the dictionary key, so this lookup is what keeps
                        // names unique among loaded projects.
                        if (!BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(oCopyForm.txtInputProgramName.Text))
                        {
                            stProjectName = oCopyForm.txtInputProgramName.Text;
                            // File name is the project name plus the configured extension, placed
                            // in the folder of the currently selected lottery ID; the name is used
                            // as typed, with blank input and invalid file name characters refused.
                            stFileExtensionName = stProjectName + stFileExtensionName;
                            stFileExtensionName = Path.Combine(stCurrentAddFullFilePath, stFileExtensionName);

                            // The project enters the shared dictionary before its file is written,
                            // so the dictionary already holds it while the write runs.
                            RandomNumberProject TmpProject = NewRandomNumberProjectObject(stProjectName);
                            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Add(stProjectName, TmpProject);
                            Debug.Log(Resource.MAIN_ADD_PROGRAM + stProjectName);

                            //Write project add : Default param.
                            var oProgramContent = WriteAddNewFileContent(TmpProject);

                            // The content dictionary is written as UTF-8 with
                            // FileMode.OpenOrCreate to the folder and file name built above.
                            m_oFileReadAndWrite.WriteFile(stFileExtensionName, FileMode.OpenOrCreate, true, Encoding.UTF8, oProgramContent);

                            //面板重新整理。
                            m_oMainFormObject.Set(eMainForm_Set.ClearProject);

                            // The grid is cleared and then refilled from every dictionary entry in
                            // enumeration order, instead of only appending the new row; the
                            // indexer lookup returns the same object as kvp.Value.
                            foreach (var kvp in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST)
                            {
                                m_oMainFormObject.UpdateUI(m_oMainFormObject.dgvProgramList, eUpdateUI.AddProject, BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[kvp.Key]);
                            }
                            // The new row must exist before it can be selected, which is why this
                            // follows the refill loop.
                            SelectAddOrCopyProgramRow(stProjectName);
                            // The list and its tool strip are locked and the detail panels
                            // unlocked, so the user edits the new project before choosing another.
                            m_oMainFormObject.pnlProgramToolStrip.Enabled = false;
                            m_oMainFormObject.dgvProgramList.Enabled = false;
                            m_oMainFormObject.pnlProgramInfo.Enabled = true;
                            m_oMainFormObject.btnEditProgram.Enabled = true;
                            m_oMainFormObject.pnlProgramDetail.Enabled = true;

                            // Searches all nested controls of the form by name and takes the first
                            // match; the loop below enables each child of that panel.
                            Panel bodyDetailPanel = m_oMainFormObject.Controls.Find(Resource.CONTROL_ITEM_BODY_PANEL, true).FirstOrDefault() as Panel;

                            for (int i = 0; i < m_oMainFormObject.pnlProgramDetail.Controls.Count; i++)
                            {
                                m_oMainFormObject.pnlProgramDetail.Controls[i].Enabled = true;
                            }
                            for (int i = 0; i < bodyDetailPanel.Controls.Count; i++)
                            {
                                bodyDetailPanel.Controls[i].Enabled = true;
                            }
                            // 設定表格的欄位自動調整大小模式設定為:會自動調整欄位寬度來符合其中包含之所有資料的大小
                            m_oMainFormObject.dgvProgramList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            m_oMainFormObject.dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                        }
                        else
                        {
                            m_oMainFormObject.Alert(Resource.MAIN_ADD_ERROR_2);
                        }
                    }
                    else
                    {
                        m_oMainFormObject.Alert(Resource.MAIN_ADD_ERROR_1);
                    }
                }
                else
                {
                    // Reached when the grid already has 100 or more rows, for example 100 rows at
                    // the time of the click.
                    m_oMainFormObject.Alert(Resource.MAIN_ADD_ERROR_0);
                }
            }

            // Runs after OK and after cancel, so the dialog never outlives the click.
            oCopyForm.Dispose();
        }

        //==============================================================================

        /// <summary>
        /// 依照傳入專案名稱建立一個隨機號碼專案並初始化內容值。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private RandomNumberProject NewRandomNumberProjectObject(string p_stInputName)
        {
            // The new project is filled in stages: its open state, its identity, its method fields
            // from the lottery menu, the betting defaults, and its selection codes.
            RandomNumberProject TmpProject = new RandomNumberProject();

            //Calculate count.
            m_oMainFormObject.CalculateProgramCount();

            //決定是否勾選開啟。
            if (m_oMainFormObject.m_iCheckedCount_ < m_oMainFormObject.m_iCheckedLimitCount_)
            {
                // The counts are recalculated just above, so the decision uses the current state.
                // For example, with a limit of 5, four checked projects give an open project, and
                // five give a closed one.
                TmpProject.isOpen = true;
            }
            else
            {
                TmpProject.isOpen = false;
            }

            // The typed name is the file name, while stProjectName is always the fixed "Project"
            // and iProjectID is always 1.
            TmpProject.stProjectFileName = p_stInputName;

            //連動部分。
            TmpProject.stlottery = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname;

            TmpProject.iProjectID = 1;
            TmpProject.stProjectName = "Project";

            //判斷彩種，
            //讀取相對應資料的玩法標題。
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == PushType.GameType.K3)
            {
                // Each field repeats the same lookup. Find returns the first menu entry of the
                // given subtype, and element 0 of its realdata supplies name, ID and code. If no
                // entry of that subtype exists, Find yields null and the member access throws.
                TmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.DirectBet).title;
                TmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.DirectBet).data.gtitle;
                TmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.DirectBet).data.realdata[0].app_methodname;
                TmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.DirectBet).data.realdata[0].app_methodid;
                TmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.DirectBet).data.realdata[0].app_methodcode;
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == PushType.GameType.SSC)
            {
                TmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.Normal).title;
                TmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.Normal).data.gtitle;
                TmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.Normal).data.realdata[0].app_methodname;
                TmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.Normal).data.realdata[0].app_methodid;
                TmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.Normal).data.realdata[0].app_methodcode;
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == PushType.GameType.SSSC)
            {
                //特別讀取。
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                {
                    // Chosen by the lottery ID as a string; an ID of this type that matches none
                    // of the three cases leaves all five method fields as the new object holds
                    // them.
                    case LotteryID.ID_SSSC5:
                        TmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).title;
                        TmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.gtitle;
                        TmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodname;
                        TmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodid;
                        TmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodcode;
                        break;

                    case LotteryID.ID_ZX10SSC:
                        TmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).title;
                        TmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.gtitle;
                        TmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodname;
                        TmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodid;
                        TmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodcode;
                        break;

                    case LotteryID.ID_LHC:
                        TmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.TJSSC).title;
                        TmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.TJSSC).data.gtitle;
                        // In this case only, the method name is a fixed literal rather than read
                        // from the menu; title, type, ID and code still come from the TJSSC entry.
                        TmpProject.stMethodName = "直选复式";
                        TmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.TJSSC).data.realdata[0].app_methodid;
                        TmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.TJSSC).data.realdata[0].app_methodcode;
                        break;

                }
            }
            else
            {
                // Every lottery type not handled above takes its method fields from the first
                // CQSSC menu entry.
                TmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).title;
                TmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.gtitle;
                TmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodname;
                TmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodid;
                TmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.type == PushType.SubType.CQSSC).data.realdata[0].app_methodcode;
            }

            // Starting values: single bet multiplier, no continue, repeat or free doubling, and a
            // continue step count of 2. The current multiplier is 1 and the free-double list index
            // is 0.
            TmpProject.iBetMode = 1;
            TmpProject.iBetDouble = 1;
            TmpProject.isContiuneDouble = false;
            TmpProject.isRepeatDouble = false;
            TmpProject.isFreeDouble = false;
            TmpProject.iContiuneDoubleNum = 2;
            TmpProject.iContiuneAddNum = 0;
            TmpProject.iNowBetDouble = 1;
            // The ceiling comes from the user data, so each new project starts with the user's
            // current maximum.
            TmpProject.dNowMaxBetDouble = UserData.Instance.P_R_I_MAX_DOUBLE_BET;
            TmpProject.stNowFreeDouble = "";
            TmpProject.iNowIndexFreeDouble = 0;
            TmpProject.iBetNum = "0";
            // Only K3 in the switch below replaces this "0". That switch is keyed by the lottery
            // chosen in comboProjectLottery, looked up in the type-by-ID map; an ID missing from
            // the map throws, and a type with no case leaves stSelectCode unset.
            TmpProject.stRandomCount = "0";

            //單選直選、包號方案的處理
            switch (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()])
            {
                //USC、APK
                case PushType.GameType.USC:
                case PushType.GameType.APK:
                    TmpProject.stSelectCode = "0";
                    break;

                case PushType.GameType.IPK:
                    TmpProject.stSelectCode = "1,0";
                    break;

                case PushType.GameType.K3:
                    TmpProject.stSelectCode = Resource.NUMBER_RULE_BAG_NUM;
                    // K3 is the only type that sets both the select code and the random count
                    // here.
                    TmpProject.stRandomCount = Resource.NUMBER_RULE_1_5;
                    break;

                case PushType.GameType.SSC:
                    TmpProject.stSelectCode = "0";
                    break;

                case PushType.GameType.SSSC:
                    // This inner switch reads the loaded lottery details, not the combo box, so
                    // both must refer to the same lottery for the result to match.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                    {
                        case LotteryID.ID_SSSC5:
                            TmpProject.stSelectCode = Resource.NUMBER_RULE_DIRECT_THREE;
                            break;

                        case LotteryID.ID_ZX10SSC:
                            TmpProject.stSelectCode = Resource.NUMBER_RULE_TEN_FOUR;
                            break;

                        case LotteryID.ID_LHC:
                            TmpProject.stSelectCode = Resource.NUMBER_RULE_TEN_MORE;
                            break;
                    }
                    break;
            }

            // The win total starts at zero for every new project.
            TmpProject.dProjectWin = 0;
            //連動部分。
            if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname)
            {
                // When the combo's selected value equals the loaded lottery's name, the project
                // starts at that lottery's current issue.
                TmpProject.stBetIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
            }
            else
            {
                // Any other selection starts the issue at "1".
                TmpProject.stBetIssue = "1";
            }
            TmpProject.iChangeNumberRule = 0;
            TmpProject.iDoubleType = 0;
            TmpProject.stBetUnit = "";

            // Keyed by the loaded lottery's type. Types not listed leave the deselect and prize
            // codes unset; IPK and K3 get "1,0", while the others listed get "0".
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case PushType.GameType.USC:
                case PushType.GameType.APK:
                    TmpProject.stDeSelectCode = "0";
                    TmpProject.stPrizeSelectCode = "0";
                    break;

                case PushType.GameType.IPK:
                case PushType.GameType.K3:
                    TmpProject.stDeSelectCode = "1,0";
                    TmpProject.stPrizeSelectCode = "1,0";
                    break;

                case PushType.GameType.SSC:
                case PushType.GameType.SSSC:
                    TmpProject.stDeSelectCode = "0";
                    TmpProject.stPrizeSelectCode = "0";
                    break;
            }

            // The caller adds this object to the dictionary and then passes it to
            // WriteAddNewFileContent.
            return TmpProject;
        }

        /// <summary>
        /// 依照傳入RandomNumberProject內容，取得fileRWT格式內容。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<string, string> WriteAddNewFileContent(RandomNumberProject p_oTmpProject)
        {
            // Platform and lottery entries come from user and bet data, not from the project
            // object. Booleans are stored through ToString, and the maximum multiplier through
            // string concatenation. stProjectFileName, stlottery, stBetIssue, dProjectWin,
            // iNowBetDouble and iNowIndexFreeDouble are not written and stay only on the object.
            // The collection initializer throws if two Resource keys are equal.
            var TmpdicProgramContent = new Dictionary<string, string>()
            {
                {Resource.PROJECT_LIST_PLATFORM_ID, UserData.Instance.P_R_ST_PLATFORM_TITLE},
                {Resource.PROJECT_LIST_LOTTERY_ID, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname},
                {Resource.PROJECT_LIST_PROJECT_ID, p_oTmpProject.iProjectID.ToString()},
                {Resource.PROJECT_LIST_PROJECT_NAME, p_oTmpProject.stProjectName},
                {Resource.PROJECT_LIST_METHOD_TITLE, p_oTmpProject.stMethodTitle},
                {Resource.PROJECT_LIST_METHOD_TYPE, p_oTmpProject.stMethodType},
                {Resource.PROJECT_LIST_METHOD_NAME, p_oTmpProject.stMethodName},
                {Resource.PROJECT_LIST_METHOD_ID, p_oTmpProject.stMethodID},
                {Resource.PROJECT_LIST_METHOD_CODE, p_oTmpProject.stMethodCode},
                {Resource.PROJECT_LIST_MODE, p_oTmpProject.iBetMode.ToString()},
                {Resource.PROJECT_LIST_BET_DOUBLE, p_oTmpProject.iBetDouble.ToString()},
                {Resource.PROJECT_LIST_CONTINUE_COUNT_DOUBLE, p_oTmpProject.isContiuneDouble.ToString()},
                {Resource.PROJECT_LIST_LOSE_DOUBLE, p_oTmpProject.isRepeatDouble.ToString()},
                {Resource.PROJECT_LIST_FIX_DOUBLE, p_oTmpProject.isFreeDouble.ToString()},
                {Resource.PROJECT_LIST_CONTINUE_COUNT, p_oTmpProject.iContiuneDoubleNum.ToString()},
                {Resource.PROJECT_LIST_CONTINUE_DOUBLE, p_oTmpProject.iContiuneAddNum.ToString()},
                {Resource.PROJECT_LIST_FIX_LIST, p_oTmpProject.stNowFreeDouble},
                {Resource.PROJECT_LIST_COUNT, p_oTmpProject.iBetNum.ToString()},
                {Resource.PROJECT_LIST_PERSENT, p_oTmpProject.stRandomCount},
                {Resource.PROJECT_LIST_SELECT_CODE, p_oTmpProject.stSelectCode},
                {Resource.PROJECT_LIST_CHANGE_RULE, p_oTmpProject.iChangeNumberRule.ToString()},
                {Resource.PROJECT_LIST_DOUBLE_TYPE, p_oTmpProject.iDoubleType.ToString()},
                {Resource.PROJECT_LIST_BET_UNIT, p_oTmpProject.stBetUnit},
                {Resource.PROJECT_LIST_PROJECT_OPEN,p_oTmpProject.isOpen.ToString()},
                {Resource.PROJECT_LIST_DE_SELECT_CODE,p_oTmpProject.stDeSelectCode},
                {Resource.PROJECT_LIST_PRIZE_SELECT_CODE,p_oTmpProject.stPrizeSelectCode},
                {Resource.PROJECT_LIST_MAX_BET_DOUBLE,""+p_oTmpProject.dNowMaxBetDouble}
            };
            // A new dictionary is returned on each call, and its insertion order follows the
            // initializer.
            return TmpdicProgramContent;
        }       
    }
}
