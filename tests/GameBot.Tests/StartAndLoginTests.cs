// The start path, the log-in against the platform stand-in and the lottery display.
using System.Linq;
using System.Windows.Forms;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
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
            if (m_oApp.Ui(() => MgrCenter.Instance.P_R_E_GAMESTATE) == eGameState.Main)
            {
                m_oApp.Ui(() => Application.OpenForms.OfType<MainForm>().First().SignOut());
            }
            Assert.NotNull(m_oApp.OpenForm<FrmBindLogin>());
            Assert.Equal(eGameState.Login, m_oApp.Ui(() => MgrCenter.Instance.P_R_E_GAMESTATE));
            Assert.Equal("127.0.0.1:18080", UserData.Instance.P_RW_ND_ST_URL["本地"]);
        }

        [Fact]
        public void LoginRefusesEmptyAndWrongPassword()
        {
            Assert.Equal("请输入账号和密码", m_oApp.Login("test", ""));
            string stMessage = m_oApp.Login("test", "wrong");
            Assert.Contains("密码错误", stMessage);
            Assert.NotNull(m_oApp.OpenForm<FrmBindLogin>());
            Assert.Null(m_oApp.OpenForm<MainForm>());
        }

        [Fact]
        public void LoginOpensMainWindowWithLotteriesAndLastDraw()
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            Assert.NotNull(frmMain);
            Assert.Null(m_oApp.OpenForm<FrmBindLogin>());
            Assert.Equal(6, BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.Count);
            Assert.Equal("测试用户", UserData.Instance.P_RW_ST_NICKNAME);
            PreviousIssue last = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Last();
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
            m_oApp.Ui(() => ((Button)frmMain.Controls.Find("btnFiveOfEleven", true)[0]).PerformClick());
            Assert.Equal("11x5", BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype);
            string[] stCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Last().code.Split(' ');
            Assert.Equal(stCode[4], m_oApp.Ui(() => ((Label)frmMain.Controls.Find("labPreNumber4", true)[0]).Text));
            ComboBox comboSelectLottery = (ComboBox)frmMain.Controls.Find("comboSelectLottery", true)[0];
            Assert.Equal(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid, m_oApp.Ui(() => comboSelectLottery.SelectedValue.ToString()));
            // sign-out returns to the log-in window
            m_oApp.Ui(() => ((Button)frmMain.Controls.Find("btnSignOut", true)[0]).PerformClick());
            Assert.NotNull(m_oApp.OpenForm<FrmBindLogin>());
            Assert.Null(m_oApp.OpenForm<MainForm>());
        }
    }
}
