// Automatic betting through MainMgr against the platform stand-in: recording simulated and real
// bets, settling them when their draw is in, the profit lock, the simulated/real switch, the
// schedule checks and the bet-record viewer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
    [Collection("App")]
    public class AutoBetTests
    {
        private readonly AppFixture m_oApp;

        public AutoBetTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        private T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            return (T)p_frm.Controls.Find(p_stName, true)[0];
        }

        /// <summary>
        /// Logs in, selects the lottery with some seconds of its issue left, in simulated or real
        /// mode, with the lock and limit boxes empty.
        /// </summary>
        private MainForm Open(string p_stLotteryID, bool p_isFake)
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            m_oApp.Ui(() => frmMain.SelectLottery(p_stLotteryID));
            LotteryDetail lotteryDetail = BetData.Instance.P_RW_T_LOTTERY_DETAIL;
            double dRest = (DateTime.Parse(lotteryDetail.app_salestoptime) - DateTime.Parse(lotteryDetail.app_currenttime)).TotalSeconds;
            if (dRest < 10)
            {
                Thread.Sleep(TimeSpan.FromSeconds(dRest + 2));
                m_oApp.Ui(() => frmMain.SelectLottery(p_stLotteryID));
            }
            SetCheck(Find<CheckBox>(frmMain, p_isFake ? "chkFakeBet" : "chkRealBet"), true);
            SetCheck(Find<CheckBox>(frmMain, "chkPauseStop"), false);
            m_oApp.Ui(() =>
            {
                Find<TabControl>(frmMain, "tctlFunctionSelect").SelectedTab = (TabPage)Find<Control>(frmMain, "tpAutomaticBetting");
                foreach (string stName in new[] { "txtProfitMoreThan", "txtLossMoreThan", "txtFakeLoseLimit" })
                {
                    Find<TextBox>(frmMain, stName).Text = "";
                }
                Find<CheckBox>(frmMain, "chkSetFakeLoseLimit").Checked = false;
            });
            return frmMain;
        }

        /// <summary>
        /// Clicks the box when it is not in the wanted state.
        /// </summary>
        private void SetCheck(CheckBox p_chk, bool p_isChecked)
        {
            if (m_oApp.Ui(() => p_chk.Checked) != p_isChecked)
            {
                m_oApp.Click(p_chk);
            }
            Assert.Equal(p_isChecked, m_oApp.Ui(() => p_chk.Checked));
        }

        /// <summary>
        /// An open program of the selected lottery on its first method, as the program list keeps it.
        /// </summary>
        private void AddProgram(string p_stName, string p_stCodes, double p_dDouble)
        {
            RandomNumberProject oProject = new RandomNumberProject();
            oProject.isOpen = true;
            oProject.stProjectFileName = p_stName;
            oProject.stlottery = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname;
            oProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0].data.realdata[0].app_methodid;
            oProject.stSelectCode = p_stCodes;
            oProject.iBetDouble = p_dDouble;
            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stName] = oProject;
        }

        private void Cleanup(MainForm p_frmMain, params string[] p_stPrograms)
        {
            m_oApp.Ui(() =>
            {
                if (p_frmMain.m_isOpenAutoPlay)
                {
                    p_frmMain.StopAutoBet();
                }
                foreach (string stName in p_stPrograms)
                {
                    BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Remove(stName);
                }
                p_frmMain.SelectLottery("1001");
            });
        }

        private static BetResponseHistory Record(string p_stProject)
        {
            return BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.First(p => p.stProject == p_stProject);
        }

        /// <summary>
        /// The draw that comes: the records of these programs are moved to the last drawn issue,
        /// then the lottery is loaded as at a new issue.
        /// </summary>
        private void DrawComes(MainForm p_frmMain, BeforeIssue p_oDraw, params string[] p_stPrograms)
        {
            foreach (BetResponseHistory oRecord in BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Where(p => p_stPrograms.Contains(p.stProject) && p.iBetState == (int)eBetState.WaitBet))
            {
                oRecord.stIssue = p_oDraw.issue;
            }
            m_oApp.Ui(() => ((MainMgr)p_frmMain.m_oMgr).LoadLottery());
        }

        private static double Prize()
        {
            return double.Parse(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0].data.realdata[0].app_prize, CultureInfo.InvariantCulture);
        }

        private static string LoseCode(BeforeIssue p_oDraw)
        {
            return "0123456789".First(c => !p_oDraw.code.Contains(c)).ToString();
        }

        [Fact]
        public void SimulatedAutoBetRecordsEachProgramAndSettlesWinAndLoss()
        {
            MainForm frmMain = Open("1001", true);
            BeforeIssue oDraw = BetData.Instance.P_RW_ISSUE_INFO.Last();
            AddProgram("模拟中", oDraw.code.Substring(0, 1), 1);
            AddProgram("模拟不中", LoseCode(oDraw), 2);
            try
            {
                string stIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
                m_oApp.Ui(() => Find<Button>(frmMain, "btnAutoBet").PerformClick());
                Assert.Equal("运作中", m_oApp.Ui(() => Find<Label>(frmMain, "labProjectBetRunState").Text));
                BetResponseHistory oWin = Record("模拟中"), oLose = Record("模拟不中");
                foreach (BetResponseHistory oRecord in new[] { oWin, oLose })
                {
                    Assert.Equal("測試下注", oRecord.stBetType);
                    Assert.Equal(stIssue, oRecord.stIssue);
                    Assert.Equal((int)eBetState.WaitBet, oRecord.iBetState);
                }
                Assert.Equal("4.000", oLose.stTotalAmount);
                DataGridView dgvBetList = Find<DataGridView>(frmMain, "dataPlayBetList");
                Assert.Equal(new[] { oWin, oLose }.OrderBy(p => p.stProject), m_oApp.Ui(() => new[] { dgvBetList.Rows[0].Tag, dgvBetList.Rows[1].Tag }).Cast<BetResponseHistory>().OrderBy(p => p.stProject));

                // loading the lottery again within the issue bets nothing more
                m_oApp.Ui(() => ((MainMgr)frmMain.m_oMgr).LoadLottery());
                Assert.Equal(2, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count(p => p.stProject.StartsWith("模拟") && p.stIssue == stIssue));

                DrawComes(frmMain, oDraw, "模拟中", "模拟不中");
                Assert.Equal("中獎", oWin.stWinOrLose);
                Assert.Equal(Prize() - 2, oWin.dWinAmount);
                Assert.Equal("未中獎", oLose.stWinOrLose);
                Assert.Equal(-4, oLose.dWinAmount);
                Assert.Equal((int)eBetState.NoneCheck, oLose.iBetState);
                Assert.Equal(oDraw.code, oLose.stPrizeCode);
                Assert.Equal((Prize() - 6).ToString("f2"), m_oApp.Ui(() => Find<Label>(frmMain, "labFakeRealChangeCash").Text));
                Assert.Equal("未中獎 -4.00", m_oApp.Ui(() => dgvBetList.Rows.Cast<DataGridViewRow>().First(p => p.Tag == oLose).Cells[5].Value));
                string stFile = Path.Combine(SETTING.cst_EXE_PATH, "Data", "BetData", "test", "1001", oWin.stFileName);
                Assert.Contains("|模拟中|" + oWin.stMyCode + "=", File.ReadAllText(stFile));
            }
            finally
            {
                Cleanup(frmMain, "模拟中", "模拟不中");
            }
        }

        [Fact]
        public void RealAutoBetRecordsPlatformAnswersAndStopsOnRefusal()
        {
            MainForm frmMain = Open("2001", false);
            AddProgram("真实", "1", 1);
            AddProgram("真实超额", "2", 100000);
            CheckBox chkFailStop = Find<CheckBox>(frmMain, "chkFailStop");
            SetCheck(chkFailStop, true);
            try
            {
                double dBalance = double.Parse(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE, CultureInfo.InvariantCulture);
                m_oApp.Ui(() => Find<Button>(frmMain, "btnAutoBet").PerformClick());
                BetResponseHistory oAccepted = Record("真实"), oRefused = Record("真实超额");
                Assert.Equal("真實下注", oAccepted.stBetType);
                Assert.Equal("投注成功 (bet accepted)", oAccepted.stWinOrLose);
                Assert.Equal((int)eBetState.WaitBet, oAccepted.iBetState);
                Assert.Equal(dBalance - 2, double.Parse(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE, CultureInfo.InvariantCulture), 2);
                Assert.Equal("取消下注", oRefused.stWinOrLose);
                Assert.Equal((int)eBetState.Error, oRefused.iBetState);
                Assert.StartsWith("下注無法，余额不足", oRefused.stPrizeCode);
                Assert.False(m_oApp.Ui(() => frmMain.m_isOpenAutoPlay));
                Assert.Equal("停止", m_oApp.Ui(() => Find<Label>(frmMain, "labProjectBetRunState").Text));
            }
            finally
            {
                SetCheck(chkFailStop, false);
                Cleanup(frmMain, "真实", "真实超额");
            }
        }

        [Fact]
        public void PauseStopPlacesNoBetsUntilCleared()
        {
            MainForm frmMain = Open("5001", true);
            AddProgram("暂停", "1", 1);
            CheckBox chkPauseStop = Find<CheckBox>(frmMain, "chkPauseStop");
            SetCheck(chkPauseStop, true);
            try
            {
                m_oApp.Ui(() => Find<Button>(frmMain, "btnAutoBet").PerformClick());
                Assert.DoesNotContain(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST, p => p.stProject == "暂停");
                SetCheck(chkPauseStop, false);
                m_oApp.Ui(() => ((MainMgr)frmMain.m_oMgr).LoadLottery());
                Assert.Equal(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue, Record("暂停").stIssue);
            }
            finally
            {
                SetCheck(chkPauseStop, false);
                Cleanup(frmMain, "暂停");
            }
        }

        [Fact]
        public void ProfitLockStopsAutoBetOnlyWhenReached()
        {
            MainForm frmMain = Open("1002", false);
            BeforeIssue oDraw = BetData.Instance.P_RW_ISSUE_INFO.Last();
            AddProgram("锁盈", oDraw.code.Substring(0, 1), 1);
            try
            {
                Func<int> dgAlerts = () => { lock (m_oApp.m_nLstAlert) return m_oApp.m_nLstAlert.Count(p => p == "觸發鎖盈虧條件"); };
                int iAlerts = dgAlerts();
                m_oApp.Ui(() => Find<TextBox>(frmMain, "txtProfitMoreThan").Text = (Prize() - 2).ToString(CultureInfo.CurrentCulture));
                m_oApp.Ui(() => Find<Button>(frmMain, "btnAutoBet").PerformClick());
                DrawComes(frmMain, oDraw, "锁盈");
                Assert.Equal(iAlerts + 1, dgAlerts());
                Assert.False(m_oApp.Ui(() => frmMain.m_isOpenAutoPlay));
                Assert.Equal("停止", m_oApp.Ui(() => Find<Label>(frmMain, "labProjectBetRunState").Text));

                m_oApp.Ui(() => Find<TextBox>(frmMain, "txtProfitMoreThan").Text = Prize().ToString(CultureInfo.CurrentCulture));
                m_oApp.Ui(() => Find<Button>(frmMain, "btnAutoBet").PerformClick());
                DrawComes(frmMain, oDraw, "锁盈");
                Assert.Equal(2, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count(p => p.stProject == "锁盈" && p.stWinOrLose == "中獎"));
                Assert.Equal(iAlerts + 1, dgAlerts());
                Assert.Equal("运作中", m_oApp.Ui(() => Find<Label>(frmMain, "labProjectBetRunState").Text));
            }
            finally
            {
                Cleanup(frmMain, "锁盈");
            }
        }

        [Fact]
        public void FakeLoseLimitSwitchesToRealBetting()
        {
            MainForm frmMain = Open("3001", true);
            BeforeIssue oDraw = BetData.Instance.P_RW_ISSUE_INFO.Last();
            AddProgram("假转真", LoseCode(oDraw), 1);
            try
            {
                m_oApp.Ui(() =>
                {
                    Find<CheckBox>(frmMain, "chkSetFakeLoseLimit").Checked = true;
                    Find<TextBox>(frmMain, "txtFakeLoseLimit").Text = "2";
                    Find<Button>(frmMain, "btnAutoBet").PerformClick();
                });
                DrawComes(frmMain, oDraw, "假转真");
                Assert.True(m_oApp.Ui(() => Find<CheckBox>(frmMain, "chkRealBet").Checked));
                Assert.Equal("真投注", m_oApp.Ui(() => Find<Label>(frmMain, "labFakeOrReal").Text));
                Assert.Equal("0.00", m_oApp.Ui(() => Find<Label>(frmMain, "labFakeRealChangeCash").Text));
                // the manager bets for real from now on
                m_oApp.Ui(() => { frmMain.StopAutoBet(); frmMain.StartAutoBet(); });
                Assert.Equal("真實下注", Record("假转真").stBetType);
            }
            finally
            {
                Cleanup(frmMain, "假转真");
                SetCheck(Find<CheckBox>(frmMain, "chkFakeBet"), true);
            }
        }

        [Fact]
        public void ScheduleRefusesPastStartAndStopBeforeStart()
        {
            MainForm frmMain = Open("1001", true);
            CheckBox chkAutoStart = Find<CheckBox>(frmMain, "chkAutoStart"), chkAutoStop = Find<CheckBox>(frmMain, "chkAutoStop");
            try
            {
                m_oApp.Ui(() =>
                {
                    Find<DateTimePicker>(frmMain, "dateAutoStartTime").Value = DateTime.Now.AddMinutes(-5);
                    chkAutoStart.Checked = true;
                });
                Assert.False(m_oApp.Ui(() => chkAutoStart.Checked));
                lock (m_oApp.m_nLstAlert) Assert.Equal("开启排程 自动投注时间，须大于现在时间", m_oApp.m_nLstAlert.Last());

                m_oApp.Ui(() =>
                {
                    Find<DateTimePicker>(frmMain, "dateAutoStartTime").Value = DateTime.Now.AddHours(2);
                    chkAutoStart.Checked = true;
                    Find<DateTimePicker>(frmMain, "dateAutoStopTime").Value = DateTime.Now.AddHours(1);
                    chkAutoStop.Checked = true;
                });
                Assert.True(m_oApp.Ui(() => chkAutoStart.Checked));
                Assert.False(m_oApp.Ui(() => chkAutoStop.Checked));
                lock (m_oApp.m_nLstAlert) Assert.Equal("自动投注的排程 自动停投，须大于自动开启时间", m_oApp.m_nLstAlert.Last());
            }
            finally
            {
                m_oApp.Ui(() => chkAutoStart.Checked = false);
            }
        }

        [Fact]
        public void BetRecordViewerPagesThroughRecordFiles()
        {
            MainForm frmMain = Open("6001", true);
            string stFolder = Path.Combine(SETTING.cst_EXE_PATH, "Data", "BetData", "test", "6001");
            if (Directory.Exists(stFolder))
            {
                Directory.Delete(stFolder, true);
            }
            string[] stPrograms = Enumerable.Range(0, 11).Select(i => "记录" + i).ToArray();
            foreach (string stName in stPrograms)
            {
                AddProgram(stName, "0123456789", 3);
            }
            try
            {
                m_oApp.Ui(() => Find<Button>(frmMain, "btnAutoBet").PerformClick());
                Assert.Equal(2, Directory.GetFiles(stFolder).Length);
                ComboBox cboPage = Find<ComboBox>(frmMain, "cboBetRecordPageNum");
                DataGridView dgvBetting = Find<DataGridView>(frmMain, "dgvBettingList");
                m_oApp.Ui(() =>
                {
                    TabControl tctl = Find<TabControl>(frmMain, "tctlFunctionSelect");
                    tctl.SelectedIndex = tctl.SelectedTab == tctl.TabPages[0] ? 1 : 0;
                    Find<ComboBox>(frmMain, "comboHistoryLottery").SelectedValue = "6001";
                    tctl.SelectedTab = (TabPage)Find<Control>(frmMain, "tpHistoryStatistics");
                });
                Assert.Equal(2, m_oApp.Ui(() => cboPage.Items.Count));
                Assert.Equal(100, m_oApp.Ui(() => dgvBetting.RowCount));
                DataGridViewRow dgvRow = m_oApp.Ui(() => dgvBetting.Rows[0]);
                Assert.Equal(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname, dgvRow.Cells[0].Value);
                Assert.Equal(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue, dgvRow.Cells[3].Value);
                Assert.Equal("3", dgvRow.Cells[11].Value);
                Assert.Equal("測試下注", dgvRow.Cells[10].Value);
                m_oApp.Ui(() => Find<Button>(frmMain, "btnBetRecordNext").PerformClick());
                Assert.Equal("2", m_oApp.Ui(() => cboPage.Text));
                Assert.Equal(10, m_oApp.Ui(() => dgvBetting.RowCount));
                m_oApp.Ui(() => Find<Button>(frmMain, "btnBetRecordFirst").PerformClick());
                Assert.Equal(100, m_oApp.Ui(() => dgvBetting.RowCount));
            }
            finally
            {
                Cleanup(frmMain, stPrograms);
            }
        }
    }
}
