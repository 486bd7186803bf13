/*
 * Automatic betting of the main window's manager: its state and limits, the start and stop sent
 * by the window, the bet of each open program once per issue (simulated bets are only recorded,
 * real ones go to the platform), and the settling of a waiting record against the issue's draw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        /// <summary>
        /// 本期下注的方案，m_iProjectIndex 为正在下注的方案
        /// </summary>
        private List<RandomNumberProject> m_nLAllBetProject = new List<RandomNumberProject>();
        /// <summary>
        /// AutoBetIssue uses this field as its loop counter. It is reset to 0 on every new issue
        /// and advanced after each program, so during a BetProject call it indexes the program
        /// being bet.
        /// </summary>
        private int m_iProjectIndex = 0;

        /// <summary>
        /// 连输、连赢次数
        /// </summary>
        private int m_iReLoseCount = 0, m_iReWinCount = 0;

        /// <summary>
        /// 正在对奖、自动投注运作中、当前是否假投注
        /// </summary>
        private bool m_isNowCheckWin = false, m_isRunAutoBet = false, m_isFakeBetOnTime = true;

        /// <summary>
        /// 锁盈亏：真投注累计输赢达到盈利上限或亏损下限（负值）即停止自动投注；0 为不锁
        /// </summary>
        private double m_dOnTimeRealWin = 0.0, m_dMoreThanOnTimeRealWin = 0.0, m_dLossThanOnTimeRealWin = 0.0;

        /// <summary>
        /// 假投注累计输赢
        /// </summary>
        private double m_dOnTimeFakeWin = 0.0;

        /// <summary>
        /// 假/真投注切换：当前模式累计输赢达到止盈或止损（正值，比较时取负）即切换模式；0 为不切换
        /// </summary>
        private double m_dFakeRealChangeCash = 0.0, m_dFakeWinLimit = 0.0, m_dFakeLoseLimit = 0.0, m_dRealWinLimit = 0.0, m_dRealLoseLimit = 0.0;

        /// <summary>
        /// 本次对奖已结算的方案
        /// </summary>
        private List<string> m_nLiAlreadyCheckWinOrLoseProject = new List<string>();

        /// <summary>
        /// 其他彩种待对奖的期数，以彩种ID为键
        /// </summary>
        private Dictionary<string, OtherBetUse> m_nDoOtherBet_ = new Dictionary<string, OtherBetUse>();

        /// <summary>
        /// 已下注的 彩种ID|期号，每期只下注一次（停止再开始也不再下注）
        /// </summary>
        private HashSet<string> m_nHsBetIssue = new HashSet<string>();

        /// <summary>
        /// F2AutoBet: { bool 开始, 盈利超过, 亏损超过, 假止盈, 假止损, 真止盈, 真止损 }; stop sends only the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAutoBet(object[] p_oVal)
        {
            // A stop only clears this flag and returns. Limits and running totals keep their
            // values until the next start. AutoBetIssue's loop tests the flag before each program,
            // so clearing it ends the loop before the next program.
            m_isRunAutoBet = (bool)p_oVal[0];
            if (!m_isRunAutoBet)
            {
                return;
            }
            // Each limit is cast straight from the array, so the window must box every value as a
            // double. A boxed int would fail the unboxing cast.
            m_dMoreThanOnTimeRealWin = (double)p_oVal[1];
            // The loss limit is stored as a negative number whatever sign was entered. Both 50 and
            // -50 become -50, so it can be compared directly with the running real total.
            m_dLossThanOnTimeRealWin = -Math.Abs((double)p_oVal[2]);
            m_dFakeWinLimit = (double)p_oVal[3];
            m_dFakeLoseLimit = (double)p_oVal[4];
            m_dRealWinLimit = (double)p_oVal[5];
            m_dRealLoseLimit = (double)p_oVal[6];
            // Each start begins the real, fake and switch totals from zero. The current fake-bet
            // switch becomes the starting mode.
            m_dOnTimeRealWin = 0.0;
            m_dOnTimeFakeWin = 0.0;
            m_dFakeRealChangeCash = 0.0;
            m_isFakeBetOnTime = m_isFakeBet;
            // The current issue is bet at once instead of on the next lottery load. m_nHsBetIssue
            // keeps an issue that was already bet from being bet again.
            AutoBetIssue();
        }

        /// <summary>
        /// Runs each time the selected lottery is loaded: settles its waiting records, then, while
        /// automatic betting runs and is not paused, bets each of its open programs once for the
        /// current issue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AutoBetIssue()
        {
            string stLotteryID = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            LotteryDetail lotteryDetail = BetData.Instance.P_RW_T_LOTTERY_DETAIL;
            // Settling is skipped while a settle is already running. It is also skipped for a
            // lottery ID missing from the name map.
            if (!m_isNowCheckWin && BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.ContainsKey(stLotteryID))
            {
                IssueCheckWin(stLotteryID);
            }
            // HashSet.Add comes last, so the "ID|issue" key is marked only when every other
            // condition passes. A pause during an issue therefore still lets that issue be bet
            // after resuming. Add returns false for a key already present, which stops a second
            // bet on the same issue. The loaded detail must also belong to the selected lottery.
            if (!m_isRunAutoBet || m_isPauseStop || lotteryDetail.app_lotteryid != stLotteryID || !m_nHsBetIssue.Add(stLotteryID + "|" + lotteryDetail.app_currentissue))
            {
                return;
            }
            // Programs are matched to the lottery by name, not by ID. The list is rebuilt for each
            // new issue and replaces the previous one.
            m_nLAllBetProject = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Values.Where(p => p.isOpen && p.stlottery == lotteryDetail.app_lotteryname).ToList();
            for (m_iProjectIndex = 0; m_iProjectIndex < m_nLAllBetProject.Count && m_isRunAutoBet; m_iProjectIndex++)
            {
                BetProject(stLotteryID, m_nLAllBetProject[m_iProjectIndex]);
            }
        }

        /// <summary>
        /// One bet of a program: each code of its select code at 2 per note times its multiple, in
        /// its unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BetProject(string p_stLotteryID, RandomNumberProject p_oProject)
        {
            // Only letters and digits are kept, duplicates are removed, and each character becomes
            // one code. For example, "1, 2 2;12" gives "1" and "2".
            string[] stCodes = p_oProject.stSelectCode.Where(char.IsLetterOrDigit).Distinct().Select(c => c.ToString()).ToArray();
            // With no code, nothing is sent or recorded, and the program's issue and bet count
            // stay unchanged.
            if (stCodes.Length == 0)
            {
                return;
            }
            // The issue and the bet count are set before sending, so they change even when the
            // platform refuses the bet.
            p_oProject.stBetIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
            p_oProject.iBetCount++;
            // A multiple of zero or less restarts from the program's iBetDouble, and is never
            // below 1.
            if (p_oProject.iNowBetDouble <= 0)
            {
                p_oProject.iNowBetDouble = Math.Max(1, p_oProject.iBetDouble);
            }
            // 方案的投注单位：iBetMode 1 元、2 角、3 分，送出的 mode 0 元、1 角、2 分
            int iMode = Math.Max(0, p_oProject.iBetMode - 1);
            // The stake per code is 2 times the multiple, scaled by the unit. For example,
            // multiple 3 in 角 (iMode 1) gives 2 × 3 / 10 = 0.6.
            double dAmount = 2.0 * p_oProject.iNowBetDouble / Math.Pow(10, iMode);
            // Each code is followed directly by its amount, with no separator, and the parts are
            // joined by "&". Codes 1 and 5 at 0.6 give "10.6&50.6". The number is formatted in the
            // current culture.
            string stSelectCode = string.Join("&", stCodes.Select(c => c + dAmount));
            // The total is the per-code stake times the code count, shown with three decimals in
            // the current culture. Two codes at 0.6 give "1.200".
            string stTotalAmount = (dAmount * stCodes.Length).ToString("F3");
            // This checks the window's current switch, not m_isFakeBetOnTime. A fake bet is only
            // recorded as waiting for the draw and nothing is sent.
            if (m_isFakeBet)
            {
                RecodeBetCardGameLU("等待開獎", "", p_stLotteryID, p_oProject.stProjectFileName, stCodes.Length, stTotalAmount, stSelectCode, p_oProject.stBetUnit);
                return;
            }
            BetResponseInfo betResponseInfo;
            try
            {
                // The money sent uses the invariant culture, unlike the recorded stTotalAmount.
                // Every text field is URL-escaped.
                betResponseInfo = HttpPost<BetResponseInfo>("/bet", "sessionid=" + Uri.EscapeDataString(UserData.Instance.P_RW_ST_SESSIONID)
                    + "&lotteryid=" + Uri.EscapeDataString(p_stLotteryID)
                    + "&issue=" + Uri.EscapeDataString(p_oProject.stBetIssue)
                    + "&methodid=" + Uri.EscapeDataString(p_oProject.stMethodID)
                    + "&codes=" + Uri.EscapeDataString(string.Join(",", stCodes))
                    + "&nums=" + stCodes.Length
                    + "&times=" + p_oProject.iNowBetDouble.ToString(CultureInfo.InvariantCulture)
                    + "&mode=" + iMode
                    + "&money=" + (dAmount * stCodes.Length).ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception exception)
            {
                // A failed request becomes a response carrying the exception's message. The record
                // below then explains why the bet did not go through.
                betResponseInfo = new BetResponseInfo();
                betResponseInfo.app_message = exception.Message;
            }
            if (betResponseInfo.app_status == 1)
            {
                // The balance and the window's display are updated only when the platform returns
                // a balance.
                if (!string.IsNullOrEmpty(betResponseInfo.availablebalance))
                {
                    UserData.Instance.P_RW_ST_AVAILABLE_BALANCE = betResponseInfo.availablebalance;
                    m_ovMainForm.Set(eMainForm_Set.UpdateAccountBalance);
                }
                // An accepted bet is recorded with the platform's message as its status text.
                RecodeBetCardGameLU(betResponseInfo.app_message, "", p_stLotteryID, p_oProject.stProjectFileName, stCodes.Length, stTotalAmount, stSelectCode, p_oProject.stBetUnit);
                return;
            }
            // A refused or failed bet is still recorded, as 取消下注, with the platform's or the
            // exception's message as the reason.
            RecodeBetCardGameLU("取消下注", betResponseInfo.app_message, p_stLotteryID, p_oProject.stProjectFileName, stCodes.Length, stTotalAmount, stSelectCode, p_oProject.stBetUnit);
            // With fail-stop on, the window is asked to stop automatic betting.
            if (m_isFailStop)
            {
                m_ovMainForm.Set(eMainForm_Set.StopAutoBet, false);
            }
        }

        /// <summary>
        /// Settles one waiting record against its issue's draw: a win when its code is one of the
        /// drawn numbers (the method's prize per 2 staked, less the stake), else the stake is lost.
        /// A record whose issue has no draw yet stays waiting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckWinDetail(int p_iRecordIndex, string p_stLotteryID)
        {
            BetResponseHistory betResponseHistory = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[p_iRecordIndex];
            // If the history holds several entries for the issue, the last one is used.
            BeforeIssue beforeIssue = BetData.Instance.P_RW_ISSUE_INFO.LastOrDefault(p => p.issue == betResponseHistory.stIssue);
            // Without a draw code, the record, the streaks and the totals are left untouched.
            if (beforeIssue == null || string.IsNullOrEmpty(beforeIssue.code))
            {
                return;
            }
            // A draw code with spaces is split on them, for example "01 05 10". Otherwise each
            // character is one number, so "38512" gives 3, 8, 5, 1, 2.
            string[] stDrawCode = beforeIssue.code.Contains(" ") ? beforeIssue.code.Split(' ') : beforeIssue.code.Select(c => c.ToString()).ToArray();
            int iCode, iDraw;
            // A drawn number matches either as text or as an integer, so a drawn "05" matches a
            // code of "5".
            bool isWin = stDrawCode.Any(p => p == betResponseHistory.stMyCode || (int.TryParse(p, out iDraw) && int.TryParse(betResponseHistory.stMyCode, out iCode) && iDraw == iCode));
            double dPrize = 0.0;
            // The prize comes from the method with the record's method ID in the loaded menu. If
            // no method matches, the prize stays 0.
            MethodDetail methodDetail = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Where(p => p.data != null && p.data.realdata != null).SelectMany(p => p.data.realdata).FirstOrDefault(p => p.app_methodid == betResponseHistory.stMethodID);
            if (methodDetail != null)
            {
                // A prize that fails to parse leaves dPrize at 0.
                double.TryParse(methodDetail.app_prize, NumberStyles.Float, CultureInfo.InvariantCulture, out dPrize);
            }
            // The stake is parsed in the current culture, the same culture that wrote
            // stTotalAmount.
            double dStake = Convert.ToDouble(betResponseHistory.stTotalAmount);
            // For a stake of 1.2 and a prize of 19.5: a win gives 1.2 / 2 × 19.5 − 1.2 = 10.5, and
            // a loss gives −1.2. A win with a prize of 0 gives −1.2 as well.
            betResponseHistory.dWinAmount = isWin ? dStake / 2.0 * dPrize - dStake : -dStake;
            betResponseHistory.stWinOrLose = isWin ? "中獎" : "未中獎";
            betResponseHistory.stPrizeCode = beforeIssue.code;
            betResponseHistory.iBetState = Convert.ToInt32(eBetState.NoneCheck);
            if (isWin)
            {
                // Win and loss streaks run across all programs, not per program. Each result
                // resets the opposite streak.
                m_iReWinCount++;
                m_iReLoseCount = 0;
            }
            else
            {
                m_iReLoseCount++;
                m_iReWinCount = 0;
            }
            RandomNumberProject randomNumberProject;
            // If the program is no longer in the list, its total is not changed and the record
            // keeps its earlier dProjectWinAmount.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.TryGetValue(betResponseHistory.stProject, out randomNumberProject))
            {
                randomNumberProject.dProjectWin += betResponseHistory.dWinAmount;
                betResponseHistory.dProjectWinAmount = randomNumberProject.dProjectWin;
            }
            // Each program appears in the list at most once.
            if (!m_nLiAlreadyCheckWinOrLoseProject.Contains(betResponseHistory.stProject))
            {
                m_nLiAlreadyCheckWinOrLoseProject.Add(betResponseHistory.stProject);
            }
            // The switch total counts real and fake results alike. Only records typed exactly
            // "真實下注" count as real.
            m_dFakeRealChangeCash += betResponseHistory.dWinAmount;
            if (betResponseHistory.stBetType == "真實下注")
            {
                m_dOnTimeRealWin += betResponseHistory.dWinAmount;
            }
            else
            {
                m_dOnTimeFakeWin += betResponseHistory.dWinAmount;
            }
            // The file is written before the window's list is updated.
            UpdateBetRecordFile(betResponseHistory, p_stLotteryID);
            m_ovMainForm.Set(eMainForm_Set.UpdateBetList, betResponseHistory);
        }

        /// <summary>
        /// Rewrites the settled record in the file it was written to, under its own key.
        /// </summary>
        private void UpdateBetRecordFile(BetResponseHistory p_oRecord, string p_stLotteryID)
        {
            // A record with no file name is updated only in memory.
            if (string.IsNullOrEmpty(p_oRecord.stFileName))
            {
                return;
            }
            string stFolder = SETTING.cst_EXE_PATH + "/Data/BetData/" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "/" + p_stLotteryID + "/";
            // The key must match the one the record was written under: date-time, program and code
            // joined by "|".
            string stKey = p_oRecord.stDateTime + "|" + p_oRecord.stProject + "|" + p_oRecord.stMyCode;
            object obj = base.m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.GetIniFileContentByBetDetail), stFolder, new string[] { p_oRecord.stFileName });
            // The result is read dynamically. A missing or differently typed value leaves
            // nDstRecord null, and nothing is written.
            Dictionary<string, Dictionary<string, string>> nDstRecord = ((dynamic)obj).stP_stObjReturn as Dictionary<string, Dictionary<string, string>>;
            Dictionary<string, string> dictionary;
            if (nDstRecord == null || !nDstRecord.TryGetValue(stKey, out dictionary))
            {
                return;
            }
            // Amounts are written as text in the current culture.
            dictionary["stWinAmount"] = p_oRecord.dWinAmount.ToString();
            dictionary["stProjectWinAmount"] = p_oRecord.dProjectWinAmount.ToString();
            dictionary["stPrizeCode"] = p_oRecord.stPrizeCode;
            dictionary["stWinOrLose"] = p_oRecord.stWinOrLose;
            dictionary["iBetState"] = p_oRecord.iBetState.ToString();
            // The first ten characters of stDateTime select the section, so stDateTime must be at
            // least ten characters long.
            base.m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent100), stFolder + p_oRecord.stFileName, p_oRecord.stDateTime.Substring(0, 10), stKey, dictionary);
        }
    }
}
