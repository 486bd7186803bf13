/*
 * The main window's services for its managers and the program list: alerts, the Set commands
 * that MainMgr and ProgramAction send, UI updates, the saved bet settings, the browser's events
 * and the program-list helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using CefSharp;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 提示窗口；所有提示都经由此处显示
        /// </summary>
        public static Action<string> s_dgShowAlert = p_stMessage => MessageBox.Show(p_stMessage);

        /// <summary>
        /// 下注记录的平台资料夹名称
        /// </summary>
        private string m_stBetHistoryPlatform = "Data/BetData";

        /// <summary>
        /// 牌面名称：1-52 依花色 ♠♥♣♦ 各 A-K
        /// </summary>
        private string[] CardGame = new string[] { "" }.Concat(from stSuit in new[] { "♠", "♥", "♣", "♦" }
                                                              from stRank in new[] { "A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K" }
                                                              select stSuit + stRank).ToArray();

        /// <summary>
        /// Serves the form's managers and its program list. Alerts go through the replaceable
        /// s_dgShowAlert delegate. Set moves commands onto the UI thread and applies them, while
        /// UpdateUI sets colours and fills grids. InitSettingInfo and UpdateInitSetting read and
        /// write the account's settings file as JSON. The program-list helpers count open programs
        /// against the limit, decide whether a 3D three-star duplex program may open, and pass a
        /// row click to ProgramOpenChange and OpenProgramInFamilyPanel. The browser handlers log
        /// messages and errors, record the current address and clear the reload flag once loading
        /// ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Alert(string p_stMessage)
        {
            s_dgShowAlert(p_stMessage);
        }

        /// <summary>
        /// Commands from the managers and ProgramAction; run on the form's thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set(eMainForm_Set p_eSet, params object[] p_oVal)
        {
            // Invoke blocks until the UI thread has run the same call, and there InvokeRequired is
            // false, so the switch runs on the form's thread.
            if (InvokeRequired)
            {
                Invoke(new Action(() => Set(p_eSet, p_oVal)));
                return;
            }
            switch (p_eSet)
            {
                case eMainForm_Set.AddBetList:
                    BetResponseHistory betResponseHistory = (BetResponseHistory)p_oVal[0];
                    // New records are inserted at row 0, so the newest bet is shown first. The
                    // row's Tag keeps the record object with its row.
                    dataPlayBetList.Rows.Insert(0, betResponseHistory.stDateTime, betResponseHistory.stLotteryName, betResponseHistory.stIssue, betResponseHistory.stProject, betResponseHistory.stMyCode, p_oVal[1]);
                    dataPlayBetList.Rows[0].Tag = betResponseHistory;
                    break;
                case eMainForm_Set.UpdateBetList:
                    UpdateBetListRow((BetResponseHistory)p_oVal[0]);
                    break;
                case eMainForm_Set.ClearProject:
                    dgvProgramList.Rows.Clear();
                    break;
                case eMainForm_Set.StopAutoBet:
                    StopAutoBet();
                    break;
                case eMainForm_Set.UpdateFakeOrReal:
                    chkFakeBet.Checked = (bool)p_oVal[0];
                    // The real-bet box always shows the opposite of the fake-bet box.
                    chkRealBet.Checked = !chkFakeBet.Checked;
                    labFakeOrReal.Text = chkFakeBet.Checked ? "假投注" : "真投注";
                    break;
                case eMainForm_Set.UpdateFakeRealChangeCash:
                    // The (double) unboxing needs a boxed double; a boxed int throws
                    // InvalidCastException. The format gives 12.5 → "12.50".
                    labFakeRealChangeCash.Text = string.Format("{0:f2}", (double)p_oVal[0]);
                    break;
                case eMainForm_Set.UpdateOnTimeWin:
                    labOnTimeFakeWin.Text = string.Format("{0:f2}", (double)p_oVal[0]);
                    labOnTimeRealWin.Text = string.Format("{0:f2}", (double)p_oVal[1]);
                    break;
                case eMainForm_Set.UpdateAccountBalance:
                    // The balance is read from UserData, not from p_oVal, and shown with two
                    // decimals and the 元 suffix.
                    labAccountBalance.Text = string.Format("{0:f2}元", Convert.ToDouble(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE));
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateUI(Control p_ctlControl, eUpdateUI p_eUpdate, object p_oValue)
        {
            switch (p_eUpdate)
            {
                case eUpdateUI.SetButtonBackColor:
                    p_ctlControl.BackColor = (Color)p_oValue;
                    break;
                case eUpdateUI.SetButtonMouseOverBackColor:
                    ((Button)p_ctlControl).FlatAppearance.MouseOverBackColor = (Color)p_oValue;
                    break;
                case eUpdateUI.SetButtonBorderColor:
                    ((Button)p_ctlControl).FlatAppearance.BorderColor = (Color)p_oValue;
                    break;
                case eUpdateUI.SetButtonForeColor:
                // Both cases fall through to the same assignment of the foreground colour.
                case eUpdateUI.SetLabelColor:
                    p_ctlControl.ForeColor = (Color)p_oValue;
                    break;
                case eUpdateUI.AddBettingHistory:
                    DataGridView dgvHistory = (DataGridView)p_ctlControl;
                    // The grid is rebuilt from scratch on each call.
                    dgvHistory.Rows.Clear();
                    foreach (string[] stRow in (List<string[]>)p_oValue)
                    {
                        // Each row is cut to the grid's column count, and shorter rows stay as
                        // they are: a 3-value row in a 5-column grid fills the first three cells.
                        dgvHistory.Rows.Add(stRow.Take(dgvHistory.ColumnCount).ToArray<object>());
                    }
                    break;
                case eUpdateUI.AddProject:
                    RandomNumberProject oProject = (RandomNumberProject)p_oValue;
                    string stLotteryName = "";
                    // For an unknown id, TryGetValue sets the name to null, so the lottery cell is
                    // left empty.
                    BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.TryGetValue(UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID, out stLotteryName);
                    ((DataGridView)p_ctlControl).Rows.Add(oProject.isOpen.ToString(), stLotteryName, oProject.stProjectFileName, oProject.stProjectName, oProject.iBetNum);
                    break;
            }
        }

        /// <summary>
        /// 设定档：每个账号一个
        /// </summary>
        private string SettingInfoFile()
        {
            // One file per login account: account "abc" uses Data/Setting/abc.txt under the
            // program's base directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Setting", UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + ".txt");
        }

        /// <summary>
        /// Reads the account's saved bet settings into the controls and hands them to the manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitSettingInfo()
        {
            if (File.Exists(SettingInfoFile()))
            {
                // Without a file, the settings already held in BetData are shown unchanged.
                BetData.Instance.P_RW_SETTING_INFO = JsonSplit.DecodeJSON<SettingInfo>(File.ReadAllText(SettingInfoFile(), Encoding.UTF8));
            }
            SettingInfo settingInfo = BetData.Instance.P_RW_SETTING_INFO;
            chkFailStop.Checked = settingInfo.isFailStopBet;
            chkPauseStop.Checked = settingInfo.isPauseStopBet;
            chkFakeBet.Checked = !settingInfo.isRealBet;
            chkRealBet.Checked = settingInfo.isRealBet;
            labFakeOrReal.Text = chkFakeBet.Checked ? "假投注" : "真投注";
            // The three stop and bet-mode values go to the manager only when one exists. The auto
            // start and stop settings are not sent here.
            if (m_oMgr != null)
            {
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FailStop), new Object[] { chkFailStop.Checked });
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2PauseStop), new Object[] { chkPauseStop.Checked });
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeBet), new Object[] { chkFakeBet.Checked });
            }
        }

        /// <summary>
        /// Saves the bet settings as the controls show them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateInitSetting()
        {
            SettingInfo settingInfo = BetData.Instance.P_RW_SETTING_INFO;
            settingInfo.isFailStopBet = chkFailStop.Checked;
            settingInfo.isPauseStopBet = chkPauseStop.Checked;
            settingInfo.isRealBet = chkRealBet.Checked;
            settingInfo.isAutoStartBet = chkAutoStart.Checked;
            settingInfo.ovStartBet = dateAutoStartTime.Value;
            settingInfo.isAutoStopBet = chkAutoStop.Checked;
            settingInfo.ovStopBet = dateAutoStopTime.Value;
            // CreateDirectory makes any missing folders and does nothing when they exist; the file
            // is then overwritten as a whole.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingInfoFile()));
            File.WriteAllText(SettingInfoFile(), JsonSplit.EncodeJSON(settingInfo), Encoding.UTF8);
        }

        /// <summary>
        /// 停止自动投注
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopAutoBet()
        {
            m_isOpenAutoPlay = false;
            labProjectBetRunState.Text = "停止";
            // Besides updating the flag and label, the manager is told to turn auto-betting off.
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2AutoBet), new Object[] { false });
        }

        private bool IsNumeric(string p_stValue)
        {
            double dValue;
            // True for any text that double.TryParse accepts under the current culture, such as
            // "3" or "-2.5"; false for null or empty text.
            return double.TryParse(p_stValue, out dValue);
        }

        /// <summary>
        /// Counts the open programs of the list against the limit of open programs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CalculateProgramCount()
        {
            m_iCheckedLimitCount_ = UserData.Instance.P_R_I_OPEN_PROJECT_LIMIT;
            // Counts every open program in BET_PROJECT_LIST, not only the rows shown in the grid.
            m_iCheckedCount_ = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Values.Count(p => p.isOpen);
        }

        /// <summary>
        /// Leaves edit mode: the program list and its tool strip are usable again, the detail
        /// panels are not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProgramDetailControlsEnable()
        {
            pnlProgramToolStrip.Enabled = true;
            dgvProgramList.Enabled = true;
            pnlProgramInfo.Enabled = false;
            pnlProgramDetail.Enabled = false;
        }

        /// <summary>
        /// A 3D program that bets a three-star duplex may open only while no other open program
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCheckedP3ThreeStarsDuplex()
        {
            // Lottery types other than "3d" always pass.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != "3d")
            {
                return true;
            }
            // ProgramOpenChange calls this before the toggle, so while any open program's type
            // contains 三星 and its name contains 複式 or 复式, no other program can be opened.
            return !BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Values.Any(p => p.isOpen && p.stMethodType.Contains("三星") && (p.stMethodName.Contains("複式") || p.stMethodName.Contains("复式")));
        }

        /// <summary>
        /// A click on a program row opens that program: its name goes to the program panel and
        /// its settings to its family's panel; a click on the status cell also ticks it open or
        /// closed. A row already open is not loaded again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void dgvProgramList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex < 0 || e.RowIndex >= dgvProgramList.RowCount)
            {
                return;
            }
            string stProjectName = Convert.ToString(dgvProgramList.Rows[e.RowIndex].Cells[2].Value);
            // Rows whose column-2 key is not in the program list are ignored.
            if (!BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(stProjectName))
            {
                return;
            }
            // A click on column 0 toggles the program open or closed, then goes on like any other
            // cell.
            if (e.ColumnIndex == 0)
            {
                ProgramOpenChange(e.RowIndex, BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[stProjectName]);
            }
            // A click on the row already loaded stops here, so only the toggle above runs.
            if (m_iIsSelectedIndex == e.RowIndex)
            {
                return;
            }
            m_iIsSelectedIndex = e.RowIndex;
            txtProgramName.Text = stProjectName;
            btnEditProgram.Enabled = true;
            // The row index is recorded before loading, so the next click on this row loads
            // nothing.
            OpenProgramInFamilyPanel();
        }

        #region 浏览器事件
        private void Browser_ConsoleMessage(object sender, ConsoleMessageEventArgs e)
        {
            Debug.Log(e.Message);
        }

        private void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            if (!e.IsLoading)
            {
                // The flag is cleared only once loading has finished.
                m_BrowserReload = false;
            }
        }

        private void BrowserAddressChanged(object sender, AddressChangedEventArgs e)
        {
            // The browser's current address is stored in UserData on every change.
            UserData.Instance.P_RW_ST_NOW_BROWSER_URL = e.Address;
        }

        private void BrowserLoadError(object sender, LoadErrorEventArgs e)
        {
            Debug.Log(e.FailedUrl + " " + e.ErrorText);
        }

        private void WebBrowserFrameLoadEnded(object sender, FrameLoadEndEventArgs e)
        {
            Debug.Log(e.Url);
        }
        #endregion
    }
}
