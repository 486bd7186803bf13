// The start path, the log-in against the platform stand-in, the lottery display and the route
// switch.
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using GameBot;
using Platform;
using Xunit;

namespace GameBot.Tests
{
    /// <summary>
    /// The "App" collection shares one AppFixture with the other classes in that collection and
    /// runs their tests one at a time, so the open windows and the UserData and BetData singletons
    /// carry over from test to test.
    /// </summary>
    [Collection("App")]
    public class StartAndLoginTests
    {
        private readonly AppFixture m_oApp;

        public StartAndLoginTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        [Fact]
        public void StartShowsLoginWindowAndReadsDomains()
        {
            // An earlier test may have left the main window open, so sign out first to get back to
            // the log-in window before checking the start state.
            if (m_oApp.Ui(() => MgrCenter.Instance.P_R_E_GAMESTATE) == eGameState.Main)
            {
                m_oApp.Ui(() => Application.OpenForms.OfType<MainForm>().First().SignOut());
            }
            Assert.NotNull(m_oApp.OpenForm<FrmBindLogin>());
            Assert.Equal(eGameState.Login, m_oApp.Ui(() => MgrCenter.Instance.P_R_E_GAMESTATE));
            // The local route comes preloaded under the key "本地", pointing at the platform server
            // on port 18080.
            Assert.Equal("127.0.0.1:18080", UserData.Instance.P_RW_ND_ST_URL["本地"]);
        }

        [Fact]
        public void LoginRefusesEmptyAndWrongPassword()
        {
            // Login returns the message the log-in window shows; an empty password gives exactly
            // this prompt.
            Assert.Equal("请输入账号和密码", m_oApp.Login("test", ""));
            string stMessage = m_oApp.Login("test", "wrong");
            Assert.Contains("密码错误", stMessage);
            Assert.NotNull(m_oApp.OpenForm<FrmBindLogin>());
            // A refused log-in leaves the log-in window open and never opens the main window.
            Assert.Null(m_oApp.OpenForm<MainForm>());
        }

        [Fact]
        public void LoginOpensMainWindowWithLotteriesAndLastDraw()
        {
            // An empty message means the log-in succeeded.
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            Assert.NotNull(frmMain);
            Assert.Null(m_oApp.OpenForm<FrmBindLogin>());
            Assert.Equal(6, BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.Count);
            Assert.Equal("测试用户", UserData.Instance.P_RW_ST_NICKNAME);
            PreviousIssue last = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Last();
            // A five-digit draw code has no separators, so the first ball label shows its first
            // character; for code "31415" labPreNumber0 reads "3".
            Assert.Equal(last.code.Substring(0, 1), m_oApp.Ui(() => ((Label)frmMain.Controls.Find("labPreNumber0", true)[0]).Text));
            Assert.NotEmpty(BetData.Instance.P_RW_ISSUE_INFO);
            // the domain grid marks the current domain
            Assert.Equal("当前", m_oApp.Ui(() => ((DataGridView)frmMain.Controls.Find("dataUrlDomain", true)[0]).Rows[0].Cells[1].Value));
        }

        [Fact]
        public void FamilyButtonSwitchesLotteryAndShowsItsDraw()
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // Clicking btnFiveOfEleven has to change the current lottery detail to the CQKL10
            // type.
            m_oApp.Ui(() => ((Button)frmMain.Controls.Find("btnFiveOfEleven", true)[0]).PerformClick());
            Assert.Equal("CQKL10", BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype);
            string[] stCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Last().code.Split(' ');
            // This lottery's codes are space-separated, so the fifth ball is element 4 of the
            // split code.
            Assert.Equal(stCode[4], m_oApp.Ui(() => ((Label)frmMain.Controls.Find("labPreNumber4", true)[0]).Text));
            ComboBox comboSelectLottery = (ComboBox)frmMain.Controls.Find("comboSelectLottery", true)[0];
            // The selector's SelectedValue has to follow the switch to the lottery chosen by the
            // button.
            Assert.Equal(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid, m_oApp.Ui(() => comboSelectLottery.SelectedValue.ToString()));
            // sign-out returns to the log-in window
            m_oApp.Ui(() => ((Button)frmMain.Controls.Find("btnSignOut", true)[0]).PerformClick());
            Assert.NotNull(m_oApp.OpenForm<FrmBindLogin>());
            Assert.Null(m_oApp.OpenForm<MainForm>());
        }

        [Fact]
        public void TenNumberDrawFillsTenBalls()
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // Resolves ball label i by name; it is only called inside Ui calls, so the controls
            // are read on the UI thread.
            System.Func<int, Label> labPreNumber = i => (Label)frmMain.Controls.Find("labPreNumber" + i, true)[0];
            // The finally block puts the five-number group back, so later tests that share the
            // fixture start from it even if an assertion here fails.
            try
            {
                m_oApp.Ui(() => ((Button)frmMain.Controls.Find("btnPK10", true)[0]).PerformClick());
                string[] stCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Last().code.Split(' ');
                Assert.Equal(10, stCode.Length);
                Assert.Equal(stCode, m_oApp.Ui(() => Enumerable.Range(0, 10).Select(i => labPreNumber(i).Text).ToArray()));
                // A ten-number draw shows balls 0 to 9 and keeps ball 10 hidden.
                Assert.True(m_oApp.Ui(() => labPreNumber(9).Visible && !labPreNumber(10).Visible));
                // The third and eighth balls have to share one background colour.
                Assert.Equal(m_oApp.Ui(() => labPreNumber(2).BackColor), m_oApp.Ui(() => labPreNumber(7).BackColor));
            }
            finally
            {
                m_oApp.Ui(() => frmMain.SelectLotteryGroup("时时彩"));
            }
            // a five-number draw hides the balls past the fifth again
            Assert.False(m_oApp.Ui(() => labPreNumber(5).Visible));
        }

        [Fact]
        public void UpdateServerLineMakesSelectedRouteCurrent()
        {
            // Binding to port 0 makes the system pick a free port; the listener is stopped right
            // away so the second platform server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // an hour-long issue: its number differs from the first platform's
            PlatformServer oPlatform = new PlatformServer(iPort, null, 3600);
            oPlatform.Start();
            // The current route URLs are saved so the finally block can restore them for the tests
            // that run later.
            string stWebUrl = UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL, stLinkUrl = UserData.Instance.P_RW_ST_NOW_LINK_URL;
            // The added "备用" route appears as row 1 of the domain grid, after the local route in
            // row 0.
            UserData.Instance.P_RW_ND_ST_URL["备用"] = "127.0.0.1:" + iPort;
            try
            {
                Assert.Equal("", m_oApp.Login("test", "123456"));
                MainForm frmMain = m_oApp.OpenForm<MainForm>();
                DataGridView dataUrlDomain = (DataGridView)frmMain.Controls.Find("dataUrlDomain", true)[0];
                // Selecting a cell in row 1 picks the route that btnUpdateServerLine switches to.
                m_oApp.Ui(() => dataUrlDomain.CurrentCell = dataUrlDomain.Rows[1].Cells[0]);
                m_oApp.Ui(() => ((Button)frmMain.Controls.Find("btnUpdateServerLine", true)[0]).PerformClick());
                Assert.Equal("http://127.0.0.1:" + iPort, UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL);
                // Only the newly chosen row is marked "当前"; the mark is cleared from the old row.
                Assert.Equal(new object[] { "", "当前" }, m_oApp.Ui(() => dataUrlDomain.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value).ToArray()));
                // Because the issue lengths differ, the issue shown can only match the second
                // server's JSON if the data was read through the new route.
                string stIssue = m_oApp.Ui(() => frmMain.Controls.Find("labLotteryDisplay", true)[0].Text);
                Assert.Contains("\"app_currentissue\":\"" + stIssue + "\"", new WebClient().DownloadString(oPlatform.Url + "lotterydetail?lotteryid=" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid));
            }
            finally
            {
                // Removing the route and restoring both URLs keeps the next tests on the original
                // server.
                UserData.Instance.P_RW_ND_ST_URL.Remove("备用");
                UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL = stWebUrl;
                UserData.Instance.P_RW_ST_NOW_LINK_URL = stLinkUrl;
                oPlatform.Stop();
            }
        }
    }
}
