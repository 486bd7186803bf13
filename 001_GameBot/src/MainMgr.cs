/*
 * Records automated lottery bets and settles pending ones. RecodeBetCardGameLU splits a bet's
 * selected codes into one history record per code, writes each record to the account's per-lottery
 * HistoryRecord.ini, and puts it at the front of the shared in-memory record list and the form's
 * bet list. IssueCheckWin later walks that same list and settles pending records of the current
 * lottery through CheckWinDetail. Pending records of other lotteries are queued by issue in
 * m_nDoOtherBet_. After settling, it applies the profit/loss lock and toggles between simulated
 * and real betting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GameBot
{
	public partial class MainMgr : BaseMgr
	{
		/// <summary>
		/// Builds one record per '&amp;'-separated segment of stSelectCode, where the first
		/// character is the code and the rest is its amount. Every record from one call shares the
		/// same timestamp as stDateTime; its ini key is that timestamp, the project and the code.
		/// Each segment must be non-empty, or Substring(0, 1) throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RecodeBetCardGameLU(string stShowResult_, string stErrorMsg_, string stLotteryID_, string stProjectName_, int totalnum, string totalamount, string stSelectCode, string stBetUnit)
		{
			// One timestamp for the whole call; its first 10 characters ("yyyy-MM-dd") become the
			// ini section that is passed as stDate.
			string stTemporaryIssue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			foreach (string text in stSelectCode.Split(new char[1]
			{
				'&'
			}))
			{
				string text2 = text.Substring(0, 1).ToString();
				string text3 = text.Substring(1).ToString();
				if (text3 == "")
				{
					text3 = "0";
				}
				string stDate = stTemporaryIssue.Substring(0, 10);
				BetResponseHistory betResponseHistory = new BetResponseHistory();
				betResponseHistory.stDateTime = stTemporaryIssue;
				betResponseHistory.stLotteryName = this.m_nLAllBetProject[this.m_iProjectIndex].stlottery;
				// A project issue of "0" means no issue is known yet, so the literal
				// "TemporaryIssue" is stored instead.
				if (this.m_nLAllBetProject[this.m_iProjectIndex].stBetIssue == "0")
				{
					betResponseHistory.stIssue = "TemporaryIssue";
				}
				else
				{
					betResponseHistory.stIssue = this.m_nLAllBetProject[this.m_iProjectIndex].stBetIssue;
				}
				betResponseHistory.stProject = stProjectName_;
				betResponseHistory.stMethodID = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodID;
				betResponseHistory.stMethodCode = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodCode;
				betResponseHistory.stMethodTitle = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodTitle;
				betResponseHistory.stMethodType = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodType;
				betResponseHistory.stMethodName = this.m_nLAllBetProject[this.m_iProjectIndex].stMethodName;
				betResponseHistory.iTotalNum = totalnum;
				betResponseHistory.iDoubleTimes = this.m_nLAllBetProject[this.m_iProjectIndex].iNowBetDouble;
				betResponseHistory.iRoundTimes = this.m_nLAllBetProject[this.m_iProjectIndex].iBetCount;
				betResponseHistory.stTotalAmount = totalamount;
				betResponseHistory.dWinAmount = 0.0;
				betResponseHistory.dProjectWinAmount = 0.0;
				betResponseHistory.iMaxRoundTimes = this.m_iReLoseCount + this.m_iReWinCount;
				betResponseHistory.iReLose = this.m_iReLoseCount;
				betResponseHistory.iReWin = this.m_iReWinCount;
				betResponseHistory.stMyCode = stSelectCode;
				betResponseHistory.stBetUnit = stBetUnit;
				betResponseHistory.stWinOrLose = stShowResult_;
				betResponseHistory.isExpBackCheck = false;
				// A 取消下注 result marks the record as Error with the error text in stPrizeCode; any
				// other result leaves it WaitBet, so IssueCheckWin will pick it up later.
				if (stShowResult_ == "取消下注")
				{
					betResponseHistory.iBetState = Convert.ToInt32(eBetState.Error);
					betResponseHistory.stPrizeCode = "下注無法，" + stErrorMsg_;
				}
				else
				{
					betResponseHistory.iBetState = Convert.ToInt32(eBetState.WaitBet);
					betResponseHistory.stPrizeCode = stShowResult_;
				}
				if (this.m_isFakeBet)
				{
					betResponseHistory.stBetType = "測試下注";
				}
				else
				{
					betResponseHistory.stBetType = "真實下注";
				}
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				dictionary.Add("stDateTime", stTemporaryIssue);
				dictionary.Add("stLotteryName", betResponseHistory.stLotteryName);
				dictionary.Add("stIssue", betResponseHistory.stIssue);
				dictionary.Add("stProject", betResponseHistory.stProject);
				dictionary.Add("stMethodID", betResponseHistory.stMethodID);
				dictionary.Add("stMethodCode", betResponseHistory.stMethodCode);
				dictionary.Add("stMethodTitle", betResponseHistory.stMethodTitle);
				dictionary.Add("stMethodType", betResponseHistory.stMethodType);
				dictionary.Add("stMethodName", betResponseHistory.stMethodName);
				// The per-call totals set on the record above are replaced here with per-code
				// values. For segment "B10": iTotalNum is 1, iDoubleTimes is 10 / 2 = 5 (a note
				// costs 2 in the program's unit: 2 元, 0.2 角, 0.02 分), stTotalAmount is "10.000"
				// and stMyCode is "B".
				double dNoteUnit = Math.Pow(10, Math.Max(0, this.m_nLAllBetProject[this.m_iProjectIndex].iBetMode - 1));
				dictionary.Add("iTotalNum", "1");
				betResponseHistory.iTotalNum = 1;
				dictionary.Add("iDoubleTimes", (Convert.ToDouble(text3) * dNoteUnit / 2.0).ToString());
				betResponseHistory.iDoubleTimes = Convert.ToDouble(text3) * dNoteUnit / 2.0;
				dictionary.Add("iRoundTimes", betResponseHistory.iRoundTimes.ToString());
				dictionary.Add("iMaxRoundTimes", betResponseHistory.iMaxRoundTimes.ToString());
				dictionary.Add("stTotalAmount", Convert.ToDouble(text3).ToString("F3"));
				betResponseHistory.stTotalAmount = Convert.ToDouble(text3).ToString("F3");
				dictionary.Add("stWinAmount", betResponseHistory.dWinAmount.ToString());
				dictionary.Add("stProjectWinAmount", betResponseHistory.dProjectWinAmount.ToString());
				dictionary.Add("iReLose", betResponseHistory.iReLose.ToString());
				dictionary.Add("iReWin", betResponseHistory.iReWin.ToString());
				dictionary.Add("stMyCode", text2);
				betResponseHistory.stMyCode = text2;
				dictionary.Add("stBetUnit", betResponseHistory.stBetUnit);
				dictionary.Add("stPrizeCode", betResponseHistory.stPrizeCode);
				dictionary.Add("stWinOrLose", betResponseHistory.stWinOrLose);
				dictionary.Add("stBetType", betResponseHistory.stBetType);
				if (stShowResult_ == "取消下注")
				{
					dictionary.Add("iBetState", eBetState.Error.ToString("D"));
				}
				else
				{
					dictionary.Add("iBetState", eBetState.WaitBet.ToString("D"));
				}
				dictionary.Add("isExpBackCheck", betResponseHistory.isExpBackCheck.ToString());
				// The file path is built from the program folder, login account and lottery ID, so
				// each account keeps a separate history per lottery; stFileName is only set when
				// the exec result reports isSuccess.
				object obj = base.m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent100), SETTING.cst_EXE_PATH + "/Data/BetData/" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "/" + stLotteryID_ + "/HistoryRecord.ini", stDate, stTemporaryIssue + "|" + stProjectName_ + "|" + text2, dictionary);
				if (Convert.ToBoolean(((dynamic)obj).isSuccess) == true)
				{
					BetResponseHistory betResponseHistory2 = betResponseHistory;
					betResponseHistory2.stFileName = ((dynamic)obj).stFileName.ToString();
				}
				// Newest records go first; removing the last element once the count passes 100
				// keeps at most 100 records in memory.
				BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Insert(0, betResponseHistory);
				int num = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count();
				if (num > 100)
				{
					BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.RemoveAt(num - 1);
				}
				m_ovMainForm.Set(eMainForm_Set.AddBetList, betResponseHistory, stShowResult_);
			}
		}

		/// <summary>
		/// Scans the list from oldest to newest and settles only WaitCheck or WaitBet records. A
		/// record is skipped if it has no lottery name, or if its issue equals the current issue,
		/// which has not been drawn yet. m_isNowCheckWin is true for the duration of the scan.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IssueCheckWin(string stLotteryID, bool p_isOtherLottery = false)
		{
			m_isNowCheckWin = true;
			m_nLiAlreadyCheckWinOrLoseProject.Clear();
			Debug.Log("原始" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count);
			int i = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count - 1;
			for (; i >= 0; i--)
			{
				if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iBetState != Convert.ToInt32(eBetState.WaitCheck) && BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iBetState != Convert.ToInt32(eBetState.WaitBet))
				{
					continue;
				}
				if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stLotteryName == null)
				{
					Debug.Log("彩種IsNull " + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue + " , 無法確認彩種");
				}
				else if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue)
				{
					Debug.Log("和最新期數一樣 " + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue);
				}
				else
				{
					Debug.Log("p_isOtherLottery " + p_isOtherLottery);
					// Unless p_isOtherLottery is set, a record from a different lottery is not
					// settled here. Its issue is added once to that lottery's nLstIssue in
					// m_nDoOtherBet_, and if the name has no known ID the record is skipped.
					if (!p_isOtherLottery && BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stLotteryName != BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[stLotteryID])
					{
						string a = "";
						if (BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME.ContainsKey(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stLotteryName))
						{
							a = BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stLotteryName];
						}
						if (a != "")
						{
							if (m_nDoOtherBet_.ContainsKey(a))
							{
								if (!m_nDoOtherBet_[a].nLstIssue.Contains(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue))
								{
									Debug.Log(a + " nLstIssue.A." + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue);
									m_nDoOtherBet_[a].nLstIssue.Add(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue);
								}
							}
							else
							{
								// OtherBetUse is created with default(), so its list has to be
								// allocated before the first issue is added.
								OtherBetUse value2 = default(OtherBetUse);
								value2.nLstIssue = new List<string>();
								value2.nLstIssue.Add(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue);
								m_nDoOtherBet_.Add(a, value2);
								Debug.Log(a + " nLstIssue.B." + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue);
							}
						}
						continue;
					}
					CheckWinDetail(i, stLotteryID);
				}
			}
			m_ovMainForm.Set(eMainForm_Set.UpdateOnTimeWin, m_dOnTimeFakeWin, m_dOnTimeRealWin);
			// Profit/loss lock: a threshold of zero disables it. Auto-bet stops when
			// m_dOnTimeRealWin reaches the upper value or falls to the lower value, which is
			// compared as stored, without negation.
			if ((m_dMoreThanOnTimeRealWin != 0.0 && m_dOnTimeRealWin >= m_dMoreThanOnTimeRealWin && m_isRunAutoBet) || (m_dLossThanOnTimeRealWin != 0.0 && m_dOnTimeRealWin <= m_dLossThanOnTimeRealWin && m_isRunAutoBet))
			{
				m_ovMainForm.Set(eMainForm_Set.StopAutoBet, false);
				m_ovMainForm.Alert("觸發鎖盈虧條件");
				Debug.Log("觸發鎖盈虧條件");
			}
			if (m_isRunAutoBet)
			{
				if (m_isFakeBet)
				{
					Debug.Log("當前虛概率 A" + m_dRealLoseLimit + " , " + m_dRealWinLimit + " , " + m_dFakeRealChangeCash);
					// Loss limits are stored as positive numbers and negated here. For example,
					// with m_dFakeLoseLimit 50 the switch happens at a change of -50 or less. When
					// either limit is hit, the mode flips and m_dFakeRealChangeCash restarts from
					// zero.
					if ((m_dFakeLoseLimit != 0.0 && m_dFakeRealChangeCash <= m_dFakeLoseLimit * -1.0) || (m_dFakeWinLimit != 0.0 && m_dFakeRealChangeCash >= m_dFakeWinLimit))
					{
						m_isFakeBet = false;
						m_dFakeRealChangeCash = 0.0;
						m_isFakeBetOnTime = false;
					}
				}
				else
				{
					Debug.Log("當前實概率 B" + m_dRealLoseLimit + " , " + m_dRealWinLimit + " , " + m_dFakeRealChangeCash);
					// This is the mirror of the simulated branch: hitting a real win or loss limit
					// switches back to simulated betting.
					if ((m_dRealLoseLimit != 0.0 && m_dFakeRealChangeCash <= m_dRealLoseLimit * -1.0) || (m_dRealWinLimit != 0.0 && m_dFakeRealChangeCash >= m_dRealWinLimit))
					{
						m_isFakeBet = true;
						m_dFakeRealChangeCash = 0.0;
						m_isFakeBetOnTime = true;
					}
				}
				// The form is refreshed after every check while auto-bet runs, even when the mode
				// did not change.
				m_ovMainForm.Set(eMainForm_Set.UpdateFakeOrReal, m_isFakeBet);
				m_ovMainForm.Set(eMainForm_Set.UpdateFakeRealChangeCash, m_dFakeRealChangeCash);
			}
			m_isNowCheckWin = false;
		}
	}
}
