// Automatic betting through MainMgr against a platform stand-in with short issues: programs saved
// in the lottery's program folder and read by the program list, simulated and real bets, their
// settling when the stand-in draws the issue, the profit labels, one bet per issue, the profit
// lock, the simulated/real switch, the schedule checks and the bet-record viewer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Platform;
using Xunit;

namespace GameBot.Tests
{
    /// <summary>
    /// The platform stand-in of the automatic-betting tests: a new issue every few seconds.
    /// </summary>
    public class ShortIssuePlatform : IDisposable
    {
        public const int ISSUE_SECONDS = 10;
        public readonly string m_stUrl;
        private readonly PlatformServer m_oPlatform;

        public ShortIssuePlatform()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            m_oPlatform = new PlatformServer(iPort, null, ISSUE_SECONDS);
            m_oPlatform.Start();
            m_stUrl = "http://127.0.0.1:" + iPort;
        }

        /// <summary>
        /// Runs once after every test of the class, because the class is an IClassFixture.
        /// </summary>
        public void Dispose()
        {
            m_oPlatform.Stop();
        }
    }

    /// <summary>
    /// Sharing the "App" collection gives these tests the same AppFixture, and so the one UI thread
    /// and MgrCenter. xUnit runs the tests of one collection one after another, so the swapping of
    /// the global link URL is not interleaved.
    /// </summary>
    [Collection("App")]
    public class AutoBetTests : IClassFixture<ShortIssuePlatform>, IDisposable
    {
        private readonly AppFixture m_oApp;
        private readonly string m_stUrlBefore;

        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor and Dispose bracket every
        /// single test.
        /// </summary>
        public AutoBetTests(AppFixture p_oApp, ShortIssuePlatform p_oPlatform)
        {
            m_oApp = p_oApp;
            // Read before it is overwritten below; the other order would save this class's own URL
            // and never restore the shared one.
            m_stUrlBefore = UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL;
            UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL = p_oPlatform.m_stUrl;
        }

        public void Dispose()
        {
            UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL = m_stUrlBefore;
        }

        private T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            // Searches child controls recursively. An unknown name fails on the [0] index, and a
            // control of another type fails on the cast.
            return (T)p_frm.Controls.Find(p_stName, true)[0];
        }

        /// <summary>
        /// Logs in, selects the lottery with some seconds of its issue left and no programs, in
        /// simulated or real mode, with the lock and limit boxes empty.
        /// </summary>
        private MainForm Open(string p_stLotteryID, bool p_isFake)
        {
            // Login returns the log-in window's message label; an empty string means no message
            // was shown, which the test takes as a successful log-in.
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // Removing the lottery's program folder before selecting the lottery leaves its
            // program list empty.
            if (Directory.Exists(ProgramFolder(p_stLotteryID)))
            {
                Directory.Delete(ProgramFolder(p_stLotteryID), true);
            }
            m_oApp.Ui(() => frmMain.SelectLottery(p_stLotteryID));
            // Read after SelectLottery, so the detail is the selected lottery's.
            LotteryDetail lotteryDetail = BetData.Instance.P_RW_T_LOTTERY_DETAIL;
            // Seconds from the detail's current time to its sale stop. Example: stop at 12:00:08
            // and current 12:00:03 give 5, under 6, so the test sleeps 6 seconds, past the stop,
            // and selects again to load the next issue.
            double dRest = (DateTime.Parse(lotteryDetail.app_salestoptime) - DateTime.Parse(lotteryDetail.app_currenttime)).TotalSeconds;
            if (dRest < 6)
            {
                Thread.Sleep(TimeSpan.FromSeconds(dRest + 1));
                m_oApp.Ui(() => frmMain.SelectLottery(p_stLotteryID));
            }
            // SetCheck clicks through Control.OnClick, so the form's own click handling runs,
            // unlike setting Checked.
            SetCheck(Find<CheckBox>(frmMain, p_isFake ? "chkFakeBet" : "chkRealBet"), true);
            // Pause is cleared so that a pause left by an earlier failed test cannot hold back the
            // bets.
            SetCheck(Find<CheckBox>(frmMain, "chkPauseStop"), false);
            m_oApp.Ui(() =>
            {
                Find<TabControl>(frmMain, "tctlFunctionSelect").SelectedTab = (TabPage)Find<Control>(frmMain, "tpAutomaticBetting");
                // Lock and limit values left by other tests, such as the profit lock or the
                // simulated loss limit, would otherwise stop or switch this test's run.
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
            // A click flips the box, so it is clicked only when the state differs; clicking a box
            // already in the wanted state would turn it the other way.
            if (m_oApp.Ui(() => p_chk.Checked) != p_isChecked)
            {
                m_oApp.Click(p_chk);
            }
            // Fails when the form's handler refused or undid the change.
            Assert.Equal(p_isChecked, m_oApp.Ui(() => p_chk.Checked));
        }

        private static string ProgramFolder(string p_stLotteryID)
        {
            // Example: with lottery ID "1001", the folder is "1001" inside the user's project
            // folder.
            return Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, p_stLotteryID);
        }

        /// <summary>
        /// Saved, open programs of the selected lottery on its first method (name, codes,
        /// multiple), read by the program list as at log-in.
        /// </summary>
        private void AddPrograms(MainForm p_frmMain, params object[] p_oPrograms)
        {
            LotteryDetail lotteryDetail = BetData.Instance.P_RW_T_LOTTERY_DETAIL;
            Directory.CreateDirectory(ProgramFolder(lotteryDetail.app_lotteryid));
            // The arguments come in threes: name, codes, multiple. ("A", "3", 1, "B", "7", 2)
            // writes A.txt and B.txt; a length that is not a multiple of three fails on the
            // missing items.
            for (int i = 0; i < p_oPrograms.Length; i += 3)
            {
                // One key=value line per setting, the play method taken from the first real item
                // of the first menu, and the open flag set to true.
                File.WriteAllLines(Path.Combine(ProgramFolder(lotteryDetail.app_lotteryid), p_oPrograms[i] + ".txt"), new[]
                {
                    "[BET_LOTTERY_NAME]=" + lotteryDetail.app_lotteryname,
                    "[BET_PLAY_METHODID]=" + lotteryDetail.app_menu[0].data.realdata[0].app_methodid,
                    "[BET_WIN_CODE]=" + p_oPrograms[i + 1],
                    Resource.PROJECT_LIST_BET_DOUBLE + "=" + p_oPrograms[i + 2],
                    Resource.PROJECT_LIST_PROJECT_OPEN + "=true"
                }, Encoding.UTF8);
            }
            // Rereads the folder from disk, so the new files become programs just as they would at
            // log-in.
            m_oApp.Ui(() => p_frmMain.LoadProgramList());
        }

        private void Cleanup(MainForm p_frmMain)
        {
            // Auto betting is stopped before its programs are deleted, so no bet runs on programs
            // that are being removed.
            m_oApp.Ui(() =>
            {
                if (p_frmMain.m_isOpenAutoPlay)
                {
                    p_frmMain.StopAutoBet();
                }
                // The folder must exist, or Directory.Delete throws and the test fails in its
                // finally block; every caller has created it through AddPrograms or a saved
                // program.
                Directory.Delete(ProgramFolder(UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID), true);
                // Reloading empties the program list for the next test.
                p_frmMain.LoadProgramList();
            });
        }

        private void ClickAutoBet(MainForm p_frmMain)
        {
            // The same button starts and stops auto betting, so the tests click it twice to stop
            // and start again.
            m_oApp.Ui(() => Find<Button>(p_frmMain, "btnAutoBet").PerformClick());
        }

        private List<BetResponseHistory> Records(string p_stProject, string p_stIssue = null)
        {
            // ToList copies the filtered list on the UI thread, but its items are the record
            // objects themselves, so tests can keep a record and later watch its fields change
            // when it settles.
            return m_oApp.Ui(() => BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Where(p => p.stProject == p_stProject && (p_stIssue == null || p.stIssue == p_stIssue)).ToList());
        }

        /// <summary>
        /// Waits, as the program's countdown loads each new issue, until the condition holds.
        /// </summary>
        private void WaitFor(string p_stWhat, Func<bool> p_dgDone)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(ShortIssuePlatform.ISSUE_SECONDS * 3);
            while (true)
            {
                try
                {
                    // The condition runs on the UI thread, so it can read controls and the record
                    // list there.
                    if (m_oApp.Ui(p_dgDone))
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                    // the countdown's load changed the record list while it was read
                }
                // Checked after the condition, so the last try before the deadline still counts;
                // on time-out the message names what was awaited.
                Assert.True(DateTime.Now < dtEnd, "no " + p_stWhat);
                // Polls every 200 ms.
                Thread.Sleep(200);
            }
        }

        private string LabelText(MainForm p_frmMain, string p_stName)
        {
            return m_oApp.Ui(() => Find<Label>(p_frmMain, p_stName).Text);
        }

        private static double Prize()
        {
            // Parsed with the invariant culture, so a dot separator reads the same under any
            // system culture. Example: a prize of 19.5 gives a winning one-unit bet a profit of
            // 19.5 - 2 = 17.5.
            return double.Parse(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0].data.realdata[0].app_prize, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The code the platform stand-in draws for the current issue.
        /// </summary>
        private static string Draw(string p_stDrawFormat)
        {
            LotteryDetail lotteryDetail = BetData.Instance.P_RW_T_LOTTERY_DETAIL;
            // The result depends only on lottery ID, current issue and format, so a test knows the
            // coming draw before it bets.
            return DrawMaker.DrawCode(lotteryDetail.app_lotteryid, lotteryDetail.app_currentissue, p_stDrawFormat);
        }

        private static string LoseCode(string p_stDraw)
        {
            // Example: draw "01234" gives "5". A draw containing all ten digits finds no such
            // digit, and First throws.
            return "0123456789".First(c => !p_stDraw.Contains(c)).ToString();
        }

        [Fact]
        public void SimulatedAutoBetRecordsEachProgramAndSettlesWinAndLoss()
        {
            // Lottery 1001 in simulated mode.
            MainForm frmMain = Open("1001", true);
            string stIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue, stDraw = Draw("digits5");
            // The first program bets the draw's first digit at multiple 1 and wins; the second
            // bets a digit absent from the draw at multiple 2 and loses.
            AddPrograms(frmMain, "模拟中", stDraw.Substring(0, 1), 1, "模拟不中", LoseCode(stDraw), 2);
            try
            {
                ClickAutoBet(frmMain);
                Assert.Equal("运作中", LabelText(frmMain, "labProjectBetRunState"));
                // The records exist right after the click, so the first bets are placed within the
                // click itself.
                BetResponseHistory oWin = Records("模拟中").Single(), oLose = Records("模拟不中").Single();
                foreach (BetResponseHistory oRecord in new[] { oWin, oLose })
                {
                    Assert.Equal("測試下注", oRecord.stBetType);
                    Assert.Equal(stIssue, oRecord.stIssue);
                    Assert.Equal((int)eBetState.WaitBet, oRecord.iBetState);
                }
                // 2 per unit times multiple 2.
                Assert.Equal("4.000", oLose.stTotalAmount);
                DataGridView dgvBetList = Find<DataGridView>(frmMain, "dataPlayBetList");
                // The bet list rows carry the record objects in their Tag; both sides are sorted
                // by program name, so row order does not matter.
                Assert.Equal(new[] { oWin, oLose }.OrderBy(p => p.stProject), m_oApp.Ui(() => new[] { dgvBetList.Rows[0].Tag, dgvBetList.Rows[1].Tag }).Cast<BetResponseHistory>().OrderBy(p => p.stProject));

                // stopping and starting again within the issue bets nothing more
                ClickAutoBet(frmMain);
                Assert.Equal("停止", LabelText(frmMain, "labProjectBetRunState"));
                ClickAutoBet(frmMain);
                // Still two records for the issue after stop and restart: one bet per program per
                // issue.
                Assert.Equal(2, Records("模拟中", stIssue).Count + Records("模拟不中", stIssue).Count);

                // Waits for both records to settle and the simulated profit label to leave "0.00".
                WaitFor("settled simulated records", () => oLose.iBetState == (int)eBetState.NoneCheck && oWin.iBetState == (int)eBetState.NoneCheck && Find<Label>(frmMain, "labOnTimeFakeWin").Text != "0.00");
                Assert.Equal("中獎", oWin.stWinOrLose);
                Assert.Equal(Prize() - 2, oWin.dWinAmount);
                Assert.Equal("未中獎", oLose.stWinOrLose);
                Assert.Equal(-4, oLose.dWinAmount);
                Assert.Equal(stDraw, oLose.stPrizeCode);
                // Winner's Prize - 2 plus loser's -4 gives Prize - 6; the real profit label stays
                // "0.00" because nothing was bet for real.
                Assert.Equal((Prize() - 6).ToString("f2"), LabelText(frmMain, "labOnTimeFakeWin"));
                Assert.Equal("0.00", LabelText(frmMain, "labOnTimeRealWin"));
                Assert.Equal((Prize() - 6).ToString("f2"), LabelText(frmMain, "labFakeRealChangeCash"));
                // Cell 5 of the record's row joins the result text and the amount in two decimals.
                Assert.Equal("未中獎 -4.00", m_oApp.Ui(() => dgvBetList.Rows.Cast<DataGridViewRow>().First(p => p.Tag == oLose).Cells[5].Value));
                // Record files sit under the program folder's Data/BetData, then the account name
                // and the lottery ID.
                string stFile = Path.Combine(SETTING.cst_EXE_PATH, "Data", "BetData", "test", "1001", oWin.stFileName);
                Assert.Contains("|模拟中|" + oWin.stMyCode + "=", File.ReadAllText(stFile));
            }
            finally
            {
                Cleanup(frmMain);
            }
        }

        [Fact]
        public void RealAutoBetRecordsPlatformAnswersAndStopsOnRefusal()
        {
            // Lottery 2001 in real mode.
            MainForm frmMain = Open("2001", false);
            string stIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
            AddPrograms(frmMain, "真实", Draw("digits3").Substring(0, 1), 1, "真实超额", "2", 100000);
            CheckBox chkFailStop = Find<CheckBox>(frmMain, "chkFailStop");
            // With fail-stop on, the refusal should end auto betting.
            SetCheck(chkFailStop, true);
            try
            {
                double dBalance = double.Parse(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE, CultureInfo.InvariantCulture);
                ClickAutoBet(frmMain);
                BetResponseHistory oAccepted = Records("真实").Single(), oRefused = Records("真实超额").Single();
                Assert.Equal("真實下注", oAccepted.stBetType);
                Assert.Equal("投注成功 (bet accepted)", oAccepted.stWinOrLose);
                Assert.Equal((int)eBetState.WaitBet, oAccepted.iBetState);
                // Only the accepted bet's 2 is charged, compared to 2 decimal places.
                Assert.Equal(dBalance - 2, double.Parse(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE, CultureInfo.InvariantCulture), 2);
                Assert.Equal(string.Format("{0:f2}元", dBalance - 2), LabelText(frmMain, "labAccountBalance"));
                Assert.Equal("取消下注", oRefused.stWinOrLose);
                Assert.Equal((int)eBetState.Error, oRefused.iBetState);
                Assert.StartsWith("下注無法，余额不足", oRefused.stPrizeCode);
                Assert.False(m_oApp.Ui(() => frmMain.m_isOpenAutoPlay));
                Assert.Equal("停止", LabelText(frmMain, "labProjectBetRunState"));

                // starting again within the issue bets it no second time
                ClickAutoBet(frmMain);
                // Filtered by issue, so a second accepted bet in the same issue would show up
                // here.
                Assert.Single(Records("真实", stIssue));
                // The balance is unchanged by the restart.
                Assert.Equal(string.Format("{0:f2}元", dBalance - 2), LabelText(frmMain, "labAccountBalance"));

                WaitFor("settled real record", () => oAccepted.iBetState == (int)eBetState.NoneCheck && Find<Label>(frmMain, "labOnTimeRealWin").Text != "0.00");
                // Only the accepted winner counts: Prize - 2 on the real label.
                Assert.Equal((Prize() - 2).ToString("f2"), LabelText(frmMain, "labOnTimeRealWin"));
                Assert.Equal("0.00", LabelText(frmMain, "labOnTimeFakeWin"));
            }
            finally
            {
                // Open does not reset fail-stop, so it is cleared here before the next test.
                SetCheck(chkFailStop, false);
                Cleanup(frmMain);
            }
        }

        [Fact]
        public void SavedMultipleAndUnitComeBackOnOpeningAndSetTheBetAmount()
        {
            // Lottery 6002 in real mode.
            MainForm frmMain = Open("6002", false);
            try
            {
                m_oApp.Ui(() => Find<TabControl>(frmMain, "tctlFunctionSelect").SelectedTab = (TabPage)Find<Control>(frmMain, "tpProgramSet"));
                // AddProgram answers the name dialog and checks that the new program is the
                // current row.
                m_oApp.AddProgram(frmMain, "角三倍");
                ComboBox cboMode = Find<ComboBox>(frmMain, "comboMode");
                NumericUpDown numMultiple = Find<NumericUpDown>(frmMain, "numStartMultiple");
                // A new program starts at 元 and multiple 1.
                Assert.Equal(new object[] { "元", 1m }, m_oApp.Ui(() => new object[] { cboMode.SelectedItem, numMultiple.Value }));
                // a 赛车 龙虎 program of car 1 (11), one code, at 3 × 角
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼";
                    Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem = "龙虎";
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 1;
                    Find<CheckBox>(frmMain, "ckbCheckBarNumOne").Checked = true;
                    Find<NumericUpDown>(frmMain, "nudNumberAmountOne").Value = 11;
                    cboMode.SelectedItem = "角";
                    numMultiple.Value = 3;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                    // Changed after saving and left unsaved, so reopening shows the saved 角 × 3
                    // coming back rather than what was last on screen.
                    cboMode.SelectedItem = "分";
                    numMultiple.Value = 7;
                });

                // read again from its file, as after a restart, and opened from its row
                m_oApp.Ui(() =>
                {
                    frmMain.LoadProgramList();
                    DataGridView dgvList = Find<DataGridView>(frmMain, "dgvProgramList");
                    dgvList.CurrentCell = dgvList.Rows[0].Cells[2];
                    // OnCellClick is protected, so it is called through reflection with column 2,
                    // row 0, the cell made current just above.
                    typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgvList, new object[] { new DataGridViewCellEventArgs(2, 0) });
                });
                RandomNumberProject oProject = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST["角三倍"];
                Assert.Equal(new object[] { "角", 3m, false, false }, m_oApp.Ui(() => new object[] { cboMode.SelectedItem, numMultiple.Value, Find<CheckBox>(frmMain, "cboContiunePlay").Checked, Find<CheckBox>(frmMain, "cboFreeDouble").Checked }));
                // The saved 角 reads back as mode 2.
                Assert.Equal(2, oProject.iBetMode);
                Assert.Equal(3, oProject.iBetDouble);

                // real betting: its code at 2 × 3 × 0.1, charged by the platform
                double dBalance = double.Parse(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE, CultureInfo.InvariantCulture);
                Assert.True(oProject.isOpen);
                m_oApp.Ui(() => Find<TabControl>(frmMain, "tctlFunctionSelect").SelectedTab = (TabPage)Find<Control>(frmMain, "tpAutomaticBetting"));
                ClickAutoBet(frmMain);
                // Waits because the program's bet may come in a later issue, not only within the
                // click.
                WaitFor("the program's bet", () => BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Any(p => p.stProject == "角三倍"));
                BetResponseHistory oRecord = Records("角三倍").Single();
                Assert.Equal("投注成功 (bet accepted)", oRecord.stWinOrLose);
                Assert.Equal("0.600", oRecord.stTotalAmount);
                Assert.Equal(3, oRecord.iDoubleTimes);
                // The platform charges the same 0.6, compared to 2 decimal places.
                Assert.Equal(dBalance - 0.6, double.Parse(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE, CultureInfo.InvariantCulture), 2);
            }
            finally
            {
                Cleanup(frmMain);
            }
        }

        [Fact]
        public void PauseStopPlacesNoBetsUntilCleared()
        {
            // Lottery 5001 in simulated mode.
            MainForm frmMain = Open("5001", true);
            AddPrograms(frmMain, "暂停", "1", 1);
            CheckBox chkPauseStop = Find<CheckBox>(frmMain, "chkPauseStop");
            // Pause is set after Open has cleared it.
            SetCheck(chkPauseStop, true);
            try
            {
                ClickAutoBet(frmMain);
                // Nothing is bet right after the click while paused.
                Assert.Empty(Records("暂停"));
                SetCheck(chkPauseStop, false);
                // The current issue is read on each poll, so a bet in a later issue also ends the
                // wait.
                WaitFor("bet after the pause", () => BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Any(p => p.stProject == "暂停" && p.stIssue == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue));
            }
            finally
            {
                // Cleared again in case an assertion failed while the pause was still on.
                SetCheck(chkPauseStop, false);
                Cleanup(frmMain);
            }
        }

        [Fact]
        public void ProfitLockStopsAutoBetOnlyWhenReached()
        {
            // Lottery 1002 in real mode, with one program betting the draw's first digit, a win.
            MainForm frmMain = Open("1002", false);
            AddPrograms(frmMain, "锁盈", Draw("digits5").Substring(0, 1), 1);
            try
            {
                // The alert list is filled from the fixture's alert delegate and shared by all
                // tests, so it is read under its lock and only lock alerts are counted.
                Func<int> dgAlerts = () => { lock (m_oApp.m_nLstAlert) return m_oApp.m_nLstAlert.Count(p => p == "觸發鎖盈虧條件"); };
                // Baseline, because earlier tests may have left lock alerts in the list.
                int iAlerts = dgAlerts();
                // The threshold equals one win's profit exactly, so the lock must fire when the
                // profit reaches the limit; it is written with the current culture's number
                // format.
                m_oApp.Ui(() => Find<TextBox>(frmMain, "txtProfitMoreThan").Text = (Prize() - 2).ToString(CultureInfo.CurrentCulture));
                ClickAutoBet(frmMain);
                WaitFor("lock", () => dgAlerts() == iAlerts + 1);
                Assert.False(m_oApp.Ui(() => frmMain.m_isOpenAutoPlay));
                Assert.Equal("停止", LabelText(frmMain, "labProjectBetRunState"));

                // With the threshold raised to Prize, the test expects the next win to settle with
                // no new alert and the run to continue.
                m_oApp.Ui(() => Find<TextBox>(frmMain, "txtProfitMoreThan").Text = Prize().ToString(CultureInfo.CurrentCulture));
                ClickAutoBet(frmMain);
                // The first matching record in the list's order; the test expects it to be the bet
                // of this second run.
                BetResponseHistory oSecond = Records("锁盈").First();
                WaitFor("second settled record", () => oSecond.iBetState == (int)eBetState.NoneCheck);
                Assert.Equal(2, Records("锁盈").Count(p => p.iBetState == (int)eBetState.NoneCheck));
                Assert.Equal(iAlerts + 1, dgAlerts());
                Assert.Equal("运作中", LabelText(frmMain, "labProjectBetRunState"));
            }
            finally
            {
                Cleanup(frmMain);
            }
        }

        [Fact]
        public void FakeLoseLimitSwitchesToRealBetting()
        {
            // Lottery 3001 in simulated mode, betting a code the draw lacks, so each issue loses
            // 2.
            MainForm frmMain = Open("3001", true);
            AddPrograms(frmMain, "假转真", LoseCode(Draw("pick5of11")), 1);
            try
            {
                m_oApp.Ui(() =>
                {
                    Find<CheckBox>(frmMain, "chkSetFakeLoseLimit").Checked = true;
                    Find<TextBox>(frmMain, "txtFakeLoseLimit").Text = "2";
                    // Limit and start are set in one UI action, so the run starts with the limit
                    // already in force.
                    Find<Button>(frmMain, "btnAutoBet").PerformClick();
                });
                WaitFor("switch to real betting", () => Find<CheckBox>(frmMain, "chkRealBet").Checked);
                Assert.Equal("真投注", LabelText(frmMain, "labFakeOrReal"));
                // The switch resets the combined profit label to "0.00".
                Assert.Equal("0.00", LabelText(frmMain, "labFakeRealChangeCash"));
                // the manager bets the next issue for real
                WaitFor("real bet", () => BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Any(p => p.stProject == "假转真" && p.stBetType == "真實下注"));
            }
            finally
            {
                Cleanup(frmMain);
                // Cleanup stops the run first, then the mode goes back to simulated.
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
                    // A start time five minutes in the past.
                    Find<DateTimePicker>(frmMain, "dateAutoStartTime").Value = DateTime.Now.AddMinutes(-5);
                    chkAutoStart.Checked = true;
                });
                // The form unchecks the box and shows an alert instead of accepting a past start.
                Assert.False(m_oApp.Ui(() => chkAutoStart.Checked));
                lock (m_oApp.m_nLstAlert) Assert.Equal("开启排程 自动投注时间，须大于现在时间", m_oApp.m_nLstAlert.Last());

                m_oApp.Ui(() =>
                {
                    Find<DateTimePicker>(frmMain, "dateAutoStartTime").Value = DateTime.Now.AddHours(2);
                    // Two hours ahead is accepted; the stop time one hour ahead is earlier than
                    // the start, so the stop box is refused.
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
                // Unchecking the start leaves no scheduled start for later tests; the stop box
                // never stayed checked.
                m_oApp.Ui(() => chkAutoStart.Checked = false);
            }
        }

        [Fact]
        public void BetRecordViewerPagesThroughRecordFiles()
        {
            // Lottery 6001 in simulated mode.
            MainForm frmMain = Open("6001", true);
            // The record folder is removed first, so only this test's files are counted.
            string stFolder = Path.Combine(SETTING.cst_EXE_PATH, "Data", "BetData", "test", "6001");
            if (Directory.Exists(stFolder))
            {
                Directory.Delete(stFolder, true);
            }
            string stIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
            // Eleven programs, each on all ten digits at multiple 3.
            AddPrograms(frmMain, Enumerable.Range(0, 11).SelectMany(i => new object[] { "记录" + i, "0123456789", 3 }).ToArray());
            try
            {
                // one issue's bets: 110 records
                ClickAutoBet(frmMain);
                // Start, then stop, within one issue.
                ClickAutoBet(frmMain);
                Assert.Equal(2, Directory.GetFiles(stFolder).Length);
                ComboBox cboPage = Find<ComboBox>(frmMain, "cboBetRecordPageNum");
                DataGridView dgvBetting = Find<DataGridView>(frmMain, "dgvBettingList");
                m_oApp.Ui(() =>
                {
                    TabControl tctl = Find<TabControl>(frmMain, "tctlFunctionSelect");
                    // Moves to tab 1 or 0, whichever is not current, so selecting the history tab
                    // afterwards is a real change of tab.
                    tctl.SelectedIndex = tctl.SelectedTab == tctl.TabPages[0] ? 1 : 0;
                    Find<ComboBox>(frmMain, "comboHistoryLottery").SelectedValue = "6001";
                    tctl.SelectedTab = (TabPage)Find<Control>(frmMain, "tpHistoryStatistics");
                });
                // 110 records in pages of 100 give two pages: 100 and 10.
                Assert.Equal(2, m_oApp.Ui(() => cboPage.Items.Count));
                Assert.Equal(100, m_oApp.Ui(() => dgvBetting.RowCount));
                DataGridViewRow dgvRow = m_oApp.Ui(() => dgvBetting.Rows[0]);
                Assert.Equal(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname, dgvRow.Cells[0].Value);
                Assert.Equal(stIssue, dgvRow.Cells[3].Value);
                // Cell 11 holds the multiple, 3, as text.
                Assert.Equal("3", dgvRow.Cells[11].Value);
                Assert.Equal("測試下注", dgvRow.Cells[10].Value);
                m_oApp.Ui(() => Find<Button>(frmMain, "btnBetRecordNext").PerformClick());
                Assert.Equal("2", m_oApp.Ui(() => cboPage.Text));
                // The second page holds the remaining 10 rows.
                Assert.Equal(10, m_oApp.Ui(() => dgvBetting.RowCount));
                m_oApp.Ui(() => Find<Button>(frmMain, "btnBetRecordFirst").PerformClick());
                Assert.Equal(100, m_oApp.Ui(() => dgvBetting.RowCount));
            }
            finally
            {
                Cleanup(frmMain);
            }
        }
    }
}
