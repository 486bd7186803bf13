/*
 * The main window's manager: it creates MainForm, loads the selected lottery's detail and draw
 * history from the platform into BetData, and takes the window's bet-mode commands.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        /// <summary>
        /// Stays null until CreateForm runs. LoadLottery checks it before showing anything or
        /// betting.
        /// </summary>
        private MainForm m_ovMainForm;

        /// <summary>
        /// 失败停止、暂停停止、假投注
        /// </summary>
        private bool m_isFailStop = false, m_isPauseStop = false;
        /// <summary>
        /// Betting is fake until the window sends F2FakeBet with false.
        /// </summary>
        private bool m_isFakeBet = true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override BaseForm CreateForm()
        {
            m_ovMainForm = new MainForm();
            // Closing the main window exits the whole application.
            m_ovMainForm.FormClosed += (sender, e) => Application.Exit();
            return m_ovMainForm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void View(bool p_isShow, bool p_isRelease)
        {
            base.View(p_isShow, p_isRelease);
            if (p_isShow)
            {
                // 登入时如同选择彩种，建出所选彩种的玩法面板
                if (LoadLottery())
                {
                    // The play panel is built only when the lottery loaded. The program list is
                    // loaded either way.
                    m_ovMainForm.ShowFamilyPlays();
                }
                // 登入绑定彩种列表时不触发方案彩种的选择事件，此处读取所选彩种的方案
                m_ovMainForm.LoadProgramList();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Receive(ushort p_usCmd, params object[] p_oVal)
        {
            // Unlisted commands are ignored. Each listed command expects a boxed bool at
            // p_oVal[0].
            switch ((eRecv_MainMgr)p_usCmd)
            {
                case eRecv_MainMgr.F2FailStop:
                    m_isFailStop = (bool)p_oVal[0];
                    break;
                case eRecv_MainMgr.F2PauseStop:
                    m_isPauseStop = (bool)p_oVal[0];
                    break;
                case eRecv_MainMgr.F2FakeBet:
                    // The switch applies from the next BetProject call. m_isFakeBetOnTime copies
                    // it only when betting starts.
                    m_isFakeBet = (bool)p_oVal[0];
                    break;
                case eRecv_MainMgr.F2AutoBet:
                    SetAutoBet(p_oVal);
                    break;
            }
        }

        /// <summary>
        /// Loads the selected lottery's detail and draw history from the platform into BetData and
        /// shows them, then settles and bets the issue (AutoBetIssue). Returns false when the
        /// platform can't be reached or refuses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool LoadLottery()
        {
            // The ID is escaped once and reused in both URLs. The session ID is sent unescaped.
            string stLotteryID = Uri.EscapeDataString(UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID);
            try
            {
                LotteryDetail lotteryDetail = HttpGet<LotteryDetail>("/lotterydetail?lotteryid=" + stLotteryID + "&sessionid=" + UserData.Instance.P_RW_ST_SESSIONID);
                // The number of past draws requested comes from the window's m_iIssueInfoMaxCount.
                IssueInfo issueInfo = HttpGet<IssueInfo>("/issueinfo?lotteryid=" + stLotteryID + "&count=" + m_ovMainForm.m_iIssueInfoMaxCount);
                // Both requests must succeed. If either fails, nothing is stored and BetData keeps
                // the previous lottery's data.
                if (lotteryDetail.app_status != 1 || issueInfo.app_status != 1)
                {
                    Debug.Log(lotteryDetail.app_message + issueInfo.app_message);
                    return false;
                }
                BetData.Instance.P_RW_T_LOTTERY_DETAIL = lotteryDetail;
                // The draw history is replaced, not merged.
                BetData.Instance.P_RW_ISSUE_INFO.Clear();
                BetData.Instance.P_RW_ISSUE_INFO.AddRange(issueInfo.app_data);
                if (!string.IsNullOrEmpty(lotteryDetail.app_availablebalance))
                {
                    UserData.Instance.P_RW_ST_AVAILABLE_BALANCE = lotteryDetail.app_availablebalance;
                }
            }
            catch (Exception exception)
            {
                Debug.Log(exception.Message);
                return false;
            }
            // Showing and betting need a live window. Even without one, the method returns true
            // once the data is stored.
            if (m_ovMainForm != null && !m_ovMainForm.IsDisposed)
            {
                m_ovMainForm.ShowLotteryDetail();
                AutoBetIssue();
            }
            return true;
        }
    }
}
