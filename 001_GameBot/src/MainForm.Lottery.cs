/*
 * The lottery display of the main window: the family buttons and the lottery combo switch the
 * selected lottery, the last draw shows on labPreNumber0..14 (as many as the draw has numbers),
 * and the countdown runs to the bet close of the current issue, then the next issue is loaded.
 * Sign-out returns to the log-in; the browser button shows the browser panel. 更新线路 makes the
 * route chosen in the domain grid the current one; 隐藏 hides and shows the lottery/period panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Wires the lottery display's controls; called once after InitializeComponent.
        /// </summary>
        private void InitLotteryEvents()
        {
            btnAlwaysColor.Click += (sender, e) => SelectLotteryGroup("时时彩");
            btn3DAndP3.Click += (sender, e) => SelectLotteryGroup("3D");
            btnFiveOfEleven.Click += (sender, e) => SelectLotteryGroup("11选5");
            btnPK10.Click += (sender, e) => SelectLotteryGroup("PK10");
            btnK3.Click += (sender, e) => SelectLotteryGroup("快三");
            btnCG.Click += (sender, e) => SelectLotteryGroup("赛车");
            comboSelectLottery.SelectionChangeCommitted += (sender, e) => SelectLottery(Convert.ToString(comboSelectLottery.SelectedValue));
            btnSignOut.Click += (sender, e) => SignOut();
            btnBrower.Click += (sender, e) => ShowMainPanel(panelBrowser);
            btnBot.Click += (sender, e) => ShowMainPanel(panelBotContent);
            btnUpdateServerLine.Click += (sender, e) => UpdateServerLine();
            btnBotHideTopContent.Click += (sender, e) =>
            {
                m_isShowTitle = !m_isShowTitle;
                pnlLotteryPeriods.Visible = m_isShowTitle;
            };
        }

        /// <summary>
        /// 更新线路：the route selected in dataUrlDomain becomes the current one, as InitMgr sets
        /// it; the grid marks it 当前 and the lottery is loaded from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateServerLine()
        {
            string stHost;
            if (dataUrlDomain.CurrentRow == null || !UserData.Instance.P_RW_ND_ST_URL.TryGetValue(Convert.ToString(dataUrlDomain.CurrentRow.Cells[0].Value), out stHost))
            {
                return;
            }
            UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL = "http://" + stHost;
            UserData.Instance.P_RW_ST_NOW_LINK_URL = "http://" + stHost + "/login";
            ViewDetal();
            ((MainMgr)m_oMgr).LoadLottery();
        }

        /// <summary>
        /// The first lottery of a family becomes the selected one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectLotteryGroup(string p_stGroup)
        {
            List<LotteryData> nLstLottery;
            if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.TryGetValue(p_stGroup, out nLstLottery) && nLstLottery.Count > 0)
            {
                SelectLottery(nLstLottery[0].lotteryid);
            }
        }

        /// <summary>
        /// Makes a lottery the selected one: the view is refreshed and its detail and draws are
        /// loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectLottery(string p_stLotteryID)
        {
            if (string.IsNullOrEmpty(p_stLotteryID))
            {
                return;
            }
            UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = p_stLotteryID;
            ViewDetal();
            if (((MainMgr)m_oMgr).LoadLottery())
            {
                ShowFamilyPlays();
            }
        }

        /// <summary>
        /// Shows the loaded lottery: name, current issue, the last draw, and starts the countdown
        /// to the bet close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLotteryDetail()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ShowLotteryDetail));
                return;
            }
            LotteryDetail lotteryDetail = BetData.Instance.P_RW_T_LOTTERY_DETAIL;
            labLotteryName.Text = lotteryDetail.app_lotteryname;
            labLotteryDisplay.Text = lotteryDetail.app_currentissue;
            Label[] labPreNumber = new Label[] { labPreNumber0, labPreNumber1, labPreNumber2, labPreNumber3, labPreNumber4, labPreNumber5, labPreNumber6, labPreNumber7, labPreNumber8, labPreNumber9, labPreNumber10, labPreNumber11, labPreNumber12, labPreNumber13, labPreNumber14 };
            string[] stCode = new string[0];
            if (lotteryDetail.app_previouslist != null && lotteryDetail.app_previouslist.Count > 0)
            {
                PreviousIssue previousIssue = lotteryDetail.app_previouslist[lotteryDetail.app_previouslist.Count - 1];
                labPreviousIssue.Text = previousIssue.issue;
                stCode = previousIssue.code.Contains(" ") ? previousIssue.code.Split(' ') : previousIssue.code.Select(c => c.ToString()).ToArray();
            }
            for (int i = 0; i < labPreNumber.Length; i++)
            {
                labPreNumber[i].Text = i < stCode.Length ? stCode[i] : "";
                // Balls past the fifth take the colours of the first five in turn and show only
                // when the draw has them.
                if (i >= 5)
                {
                    labPreNumber[i].BackColor = labPreNumber[i % 5].BackColor;
                    labPreNumber[i].ForeColor = labPreNumber[i % 5].ForeColor;
                    labPreNumber[i].Image = labPreNumber[i % 5].Image;
                    labPreNumber[i].Visible = i < stCode.Length;
                }
            }
            labAccountBalance.Text = string.Format("{0:f2}元", Convert.ToDouble(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE));
            StartBetTimesTimer();
        }

        /// <summary>
        /// Counts down the seconds to the current issue's bet close; when it runs out the
        /// manager loads the next issue.
        /// </summary>
        private void StartBetTimesTimer()
        {
            if (m_oBetTimesTimer != null)
            {
                m_oBetTimesTimer.StopTimer(true);
            }
            DateTime dtNow, dtStop;
            if (!DateTime.TryParse(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currenttime, out dtNow) || !DateTime.TryParse(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_salestoptime, out dtStop))
            {
                return;
            }
            m_dRestBetTimeSec = Math.Max(0, Math.Ceiling((dtStop - dtNow).TotalSeconds));
            ShowRestBetTime();
            MainMgr oMgr = (MainMgr)m_oMgr;
            m_oBetTimesTimer = new GloryTimer(1000, true, Math.Max(1, (int)m_dRestBetTimeSec), () =>
            {
                m_dRestBetTimeSec--;
                BeginInvoke(new Action(ShowRestBetTime));
            }, () => oMgr.LoadLottery());
        }

        private void ShowRestBetTime()
        {
            TimeSpan tsRest = TimeSpan.FromSeconds(Math.Max(0, m_dRestBetTimeSec));
            labTimerH.Text = ((int)tsRest.TotalHours).ToString("00");
            labTimerM.Text = tsRest.Minutes.ToString("00");
            labTimerS.Text = tsRest.Seconds.ToString("00");
        }

        /// <summary>
        /// 登出：回到登入窗口
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SignOut()
        {
            if (m_oBetTimesTimer != null)
            {
                m_oBetTimesTimer.StopTimer(true);
                m_oBetTimesTimer = null;
            }
            MgrCenter.Instance.ChangeState();
        }

        /// <summary>
        /// Shows one of the main panels (bot, browser, trend) and hides the others.
        /// </summary>
        protected internal void ShowMainPanel(Panel p_pnlShow)
        {
            foreach (Panel pnlMain in new Panel[] { panelBotContent, panelBrowser, pnlTrend })
            {
                pnlMain.Visible = pnlMain == p_pnlShow;
            }
        }
    }
}
