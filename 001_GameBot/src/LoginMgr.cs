/*
 * Log-in manager: shows the log-in window and signs in on the platform. A successful log-in fills
 * UserData (account, nickname, balance, encoded password, bot code) and BetData's lottery tables,
 * then moves on to the main window.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GameBot
{
    public class LoginMgr : BaseMgr
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override BaseForm CreateForm()
        {
            return new FrmBindLogin();
        }

        /// <summary>
        /// Returns "" on success, else the message to show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Login(string p_stAccount, string p_stPassword)
        {
            LoginStatus loginStatus;
            try
            {
                // Account and password are percent-escaped, so an & or = in either stays inside
                // its own query value; any exception from the request or its parsing becomes the
                // returned message, and nothing has been stored yet.
                loginStatus = HttpGet<LoginStatus>("/login?account=" + Uri.EscapeDataString(p_stAccount) + "&password=" + Uri.EscapeDataString(p_stPassword));
            }
            catch (Exception exception)
            {
                Debug.Log(exception.Message);
                return "无法连接平台：" + exception.Message;
            }
            // A status of 1 is the only one accepted; any other value returns the platform's own
            // message and leaves UserData and BetData as they were.
            if (loginStatus.app_status != 1)
            {
                return loginStatus.app_message;
            }
            // User fields are written only after the status check, and before the state change, so
            // the next window finds them filled.
            UserData.Instance.P_RW_ST_LOGIN_ACCOUNT = p_stAccount;
            UserData.Instance.P_RW_ST_NICKNAME = loginStatus.app_nickname;
            UserData.Instance.P_RW_ST_AVAILABLE_BALANCE = loginStatus.app_availablebalance;
            UserData.Instance.P_RW_ST_SESSIONID = loginStatus.app_sessionid;
            UserData.Instance.P_RW_ST_LOGIN_BOTCODE = loginStatus.app_logincode;
            // Only the MD5 form of the password is kept, taken from the Result of CryptExec.Exec;
            // the plain text is not stored.
            UserData.Instance.P_RW_ST_LOGIN_ENCODE_PASSWORD = new CryptExec().Exec(Convert.ToUInt16(eExec_Crypt.MD5_Encode), p_stPassword).Result;
            FillLotteryTables(loginStatus);
            // Moves on only after both UserData and BetData are filled.
            MgrCenter.Instance.ChangeState();
            return "";
        }

        /// <summary>
        /// All lotteries, the lotteries of each family (also by project), and the id/name/type
        /// maps; the first lottery becomes the selected one when none is.
        /// </summary>
        private void FillLotteryTables(LoginStatus p_oLoginStatus)
        {
            BetData.Instance.P_RW_NL_ST_ALL_LOTTERY = p_oLoginStatus.app_lotterylist;
            // The two family tables get new dictionaries, while the three id/name maps below are
            // cleared in place; either way, a second log-in starts from empty tables.
            BetData.Instance.P_RW_ND_ST_LOTTERY_LIST = new Dictionary<String, List<LotteryData>>();
            BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT = new Dictionary<String, List<LotteryData>>();
            BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.Clear();
            BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID.Clear();
            BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME.Clear();
            foreach (LotteryData lotteryData in p_oLoginStatus.app_lotterylist)
            {
                // When an id or a name appears twice, the later lottery in the list overwrites the
                // earlier one.
                BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[lotteryData.lotteryid] = lotteryData.cnname;
                BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[lotteryData.lotteryid] = lotteryData.lotterytype;
                BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[lotteryData.cnname] = lotteryData.lotteryid;
            }
            foreach (KeyValuePair<string, List<string>> group in p_oLoginStatus.app_lotterygroup)
            {
                // Lotteries keep the order of app_lotterylist, not the order of ids in the group;
                // an id in a group with no lottery in the list is dropped.
                List<LotteryData> nLstLottery = p_oLoginStatus.app_lotterylist.FindAll(l => group.Value.Contains(l.lotteryid));
                BetData.Instance.P_RW_ND_ST_LOTTERY_LIST[group.Key] = nLstLottery;
                // The by-project table gets its own copy of the list, so adding to or removing
                // from one list does not change the other.
                BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT[group.Key] = new List<LotteryData>(nLstLottery);
            }
            // A selection kept from before stays if its id is still in the new list; an empty list
            // leaves the selection untouched.
            if (!BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.ContainsKey(UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID) && p_oLoginStatus.app_lotterylist.Count > 0)
            {
                UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = p_oLoginStatus.app_lotterylist[0].lotteryid;
            }
        }
    }
}
