// Stand-in for the betting platform's server: an HttpListener on http://127.0.0.1:<port>/ that
// answers in JSON (UTF-8) in the shapes of the client's reply classes; parameters come from the
// query string and, for POST, from a form-encoded body. app_status: 1 success, 0 failure.
//   GET /login?account=A&password=P -> LoginStatus {app_status, app_message, app_sessionid, app_lotterylist:[LotteryData{lotteryid,cnname,lotterytype,issueset,lotteryname}], app_nickname, app_availablebalance, app_news_id/title/context, app_topuser, app_logincode, app_lotterygroup:{family name:[lotteryid]}}
//   GET /login (no parameters) -> a small HTML log-in page.
//   GET /lotterydetail?lotteryid=ID[&sessionid=S] -> LotteryDetail {app_methoddefaultname, app_methoddefaultid, app_availablebalance ("" without a session), app_currentissue, app_lotteryid, app_currenttime, app_salestoptime (the current issue's close, "yyyy-MM-dd HH:mm:ss"), app_lotteryname, app_lotterytype, app_menu:[{title, data:{gtitle, realdata:[MethodDetail{app_methodid, app_methodname, app_methodcode, app_prize, app_levelprize:[..]}], ...}, ...}], app_previouslist:[PreviousIssue{code, issue}] (last 10, oldest first), app_onlinecount (int)}
//   GET /issueinfo?lotteryid=ID[&count=N] -> IssueInfo {app_data:[BeforeIssue{issue, code, statuscode:"Success"}]} (last N draws, default 30, at most 1000, oldest first)
//   POST /bet sessionid, lotteryid, issue, methodid, codes, nums, times, money, mode [, digitstr, desc, omodel, type] -> BetResponseInfo {lotterydata, sIssue, iTotalNum (int), iTotalAmount (number), aProject:BetProjectReq{digitstr, methodid, desc, times (number), nums, money (string), omodel, codes, type, mode}, maxprize, bIsTrace, availablebalance, currentissue, projectid:[id]}
//     refused (app_status 0) for an unknown session or lottery, an unknown or closed issue, money <= 0 or above the balance; money missing = nums * times * 2 / 10^mode.
//   Issues "yyyyMMdd-NNNN", a new one every issueSeconds from midnight; codes "12345" (时时彩), "123" (3D), "113" (快三), "01 05 07 10 11" (11选5), ten numbers "01".."10" (PK10, 赛车).
//   Failure replies carry only app_status and app_message; unknown paths answer 404 with the same.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using LitJson;

namespace Platform
{
    public class PlatformServer
    {
        private const int STATUS_OK = 1;
        private const int STATUS_FAIL = 0;
        private const string TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        private const string ISSUE_DRAWN = "Success";   //BeforeIssue.statuscode of a drawn issue

        private readonly int m_iPort;
        private readonly string m_stDataFile;
        private readonly DrawMaker m_oDrawMaker;
        private readonly object m_oLock = new object();
        private readonly Dictionary<string, PlatformAccount> m_ndSessions = new Dictionary<string, PlatformAccount>();
        private PlatformData m_oData;
        private HttpListener m_oListener;
        private Thread m_oThread;
        private int m_iLoginCount = 0;
        private int m_iProjectCount = 0;

        public PlatformServer(int port, string dataFile, int issueSeconds)
        {
            m_iPort = port;
            m_stDataFile = string.IsNullOrEmpty(dataFile) ? DefaultDataFile() : dataFile;
            m_oDrawMaker = new DrawMaker(issueSeconds > 0 ? issueSeconds : 60);
        }

        public string Url
        {
            get { return "http://127.0.0.1:" + m_iPort + "/"; }
        }

        // platform.json beside this assembly, else in the working folder.
        public static string DefaultDataFile()
        {
            string stBeside = Path.Combine(Path.GetDirectoryName(typeof(PlatformServer).Assembly.Location) ?? ".", "platform.json");
            return File.Exists(stBeside) ? stBeside : Path.GetFullPath("platform.json");
        }

        public void Start()
        {
            m_oData = PlatformData.Load(m_stDataFile);
            m_oListener = new HttpListener();
            m_oListener.Prefixes.Add(Url);
            m_oListener.Start();
            m_oThread = new Thread(Listen);
            m_oThread.IsBackground = true;
            m_oThread.Start();
        }

        public void Stop()
        {
            HttpListener oListener = m_oListener;
            m_oListener = null;
            if (oListener != null)
            {
                try
                {
                    oListener.Stop();
                    oListener.Close();
                }
                catch (ObjectDisposedException)
                {
                }
            }
            if (m_oThread != null)
            {
                m_oThread.Join(2000);
                m_oThread = null;
            }
        }

        private void Listen()
        {
            HttpListener oListener = m_oListener;
            while (oListener != null && oListener.IsListening)
            {
                HttpListenerContext oContext;
                try
                {
                    oContext = oListener.GetContext();
                }
                catch (Exception)
                {
                    // Stop() closes the listener, which ends the wait here.
                    break;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(oContext));
            }
        }

        private void Handle(HttpListenerContext p_oContext)
        {
            try
            {
                Dictionary<string, string> ndParams = ReadParams(p_oContext.Request);
                string stPath = p_oContext.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
                switch (stPath)
                {
                    case "/login":
                        if (ndParams.Count == 0)
                        {
                            WriteText(p_oContext.Response, 200, "text/html; charset=utf-8", LoginPage());
                        }
                        else
                        {
                            WriteJson(p_oContext.Response, 200, Login(ndParams));
                        }
                        break;
                    case "/lotterydetail":
                        WriteJson(p_oContext.Response, 200, LotteryDetail(ndParams));
                        break;
                    case "/issueinfo":
                        WriteJson(p_oContext.Response, 200, IssueInfo(ndParams));
                        break;
                    case "/bet":
                        WriteJson(p_oContext.Response, 200, Bet(ndParams));
                        break;
                    default:
                        WriteJson(p_oContext.Response, 404, Fail("未知的请求 (unknown path): " + p_oContext.Request.Url.AbsolutePath));
                        break;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    WriteJson(p_oContext.Response, 500, Fail("服务器错误 (server error): " + ex.Message));
                }
                catch (Exception)
                {
                    // The client has gone; nothing to answer.
                }
            }
        }

        private object Login(Dictionary<string, string> p_ndParams)
        {
            string stAccount = Param(p_ndParams, "account");
            string stPassword = Param(p_ndParams, "password");
            if (stAccount == "" || stPassword == "")
            {
                return Fail("账号和密码不能为空 (account and password are required)");
            }
            lock (m_oLock)
            {
                PlatformAccount oAccount = m_oData.m_nLoAccounts.Find(a => a.m_stAccount == stAccount);
                if (oAccount == null || oAccount.m_stPassword != stPassword)
                {
                    return Fail("账号或密码错误 (wrong account or password)");
                }
                LoginReply oReply = new LoginReply();
                oReply.app_status = STATUS_OK;
                oReply.app_message = "登录成功 (logged in)";
                oReply.app_sessionid = Guid.NewGuid().ToString("N");
                m_ndSessions[oReply.app_sessionid] = oAccount;
                oReply.app_nickname = oAccount.m_stNickname;
                oReply.app_availablebalance = Money(oAccount.m_dBalance);
                oReply.app_logincode = (++m_iLoginCount).ToString();
                foreach (PlatformLottery oLottery in m_oData.m_nLoLotteries)
                {
                    oReply.app_lotterylist.Add(Item(oLottery));
                    if (!oReply.app_lotterygroup.ContainsKey(oLottery.m_oFamily.m_stGroup))
                    {
                        oReply.app_lotterygroup[oLottery.m_oFamily.m_stGroup] = new List<string>();
                    }
                    oReply.app_lotterygroup[oLottery.m_oFamily.m_stGroup].Add(oLottery.m_stLotteryID);
                }
                return oReply;
            }
        }

        private object LotteryDetail(Dictionary<string, string> p_ndParams)
        {
            PlatformLottery oLottery = FindLottery(Param(p_ndParams, "lotteryid"));
            if (oLottery == null)
            {
                return Fail("未知的彩种 (unknown lottery): " + Param(p_ndParams, "lotteryid"));
            }
            DateTime ovNow = DateTime.Now;
            IssueSlot oCurrent = m_oDrawMaker.Current(ovNow);
            LotteryDetailReply oReply = new LotteryDetailReply();
            oReply.app_status = STATUS_OK;
            oReply.app_message = "";
            JsonData oFirstMethod = oLottery.m_oMenu[0]["data"]["realdata"][0];
            oReply.app_methoddefaultname = (string)oFirstMethod["app_methodname"];
            oReply.app_methoddefaultid = (string)oFirstMethod["app_methodid"];
            lock (m_oLock)
            {
                PlatformAccount oAccount;
                oReply.app_availablebalance = m_ndSessions.TryGetValue(Param(p_ndParams, "sessionid"), out oAccount) ? Money(oAccount.m_dBalance) : "";
                oReply.app_onlinecount = m_ndSessions.Values.Distinct().Count();
            }
            oReply.app_currentissue = oCurrent.m_stIssue;
            oReply.app_lotteryid = oLottery.m_stLotteryID;
            oReply.app_currenttime = ovNow.ToString(TIME_FORMAT, CultureInfo.InvariantCulture);
            oReply.app_salestoptime = oCurrent.m_ovCloseTime.ToString(TIME_FORMAT, CultureInfo.InvariantCulture);
            oReply.app_lotteryname = oLottery.m_stCnName;
            oReply.app_lotterytype = oLottery.m_stLotteryType;
            oReply.app_menu = oLottery.m_oMenu;
            foreach (IssueSlot oSlot in m_oDrawMaker.Finished(ovNow, 10))
            {
                DrawItem oDraw = new DrawItem();
                oDraw.issue = oSlot.m_stIssue;
                oDraw.code = DrawMaker.DrawCode(oLottery.m_stLotteryID, oSlot.m_stIssue, oLottery.m_oFamily.m_stDrawFormat);
                oReply.app_previouslist.Add(oDraw);
            }
            return oReply;
        }

        private object IssueInfo(Dictionary<string, string> p_ndParams)
        {
            PlatformLottery oLottery = FindLottery(Param(p_ndParams, "lotteryid"));
            if (oLottery == null)
            {
                return Fail("未知的彩种 (unknown lottery): " + Param(p_ndParams, "lotteryid"));
            }
            int iCount;
            if (!int.TryParse(Param(p_ndParams, "count"), out iCount))
            {
                iCount = 30;
            }
            iCount = Math.Max(1, Math.Min(1000, iCount));
            IssueInfoReply oReply = new IssueInfoReply();
            oReply.app_status = STATUS_OK;
            oReply.app_message = "";
            foreach (IssueSlot oSlot in m_oDrawMaker.Finished(DateTime.Now, iCount))
            {
                IssueItem oItem = new IssueItem();
                oItem.issue = oSlot.m_stIssue;
                oItem.code = DrawMaker.DrawCode(oLottery.m_stLotteryID, oSlot.m_stIssue, oLottery.m_oFamily.m_stDrawFormat);
                oItem.statuscode = ISSUE_DRAWN;
                oReply.app_data.Add(oItem);
            }
            return oReply;
        }

        private object Bet(Dictionary<string, string> p_ndParams)
        {
            DateTime ovNow = DateTime.Now;
            PlatformLottery oLottery = FindLottery(Param(p_ndParams, "lotteryid"));
            if (oLottery == null)
            {
                return Fail("未知的彩种 (unknown lottery): " + Param(p_ndParams, "lotteryid"));
            }
            IssueSlot oIssue = m_oDrawMaker.Parse(Param(p_ndParams, "issue"));
            if (oIssue == null)
            {
                return Fail("未知的期号 (unknown issue): " + Param(p_ndParams, "issue"));
            }
            if (oIssue.m_ovCloseTime <= ovNow)
            {
                return Fail("该期已截止 (issue closed): " + oIssue.m_stIssue);
            }

            BetProject oProject = new BetProject();
            oProject.methodid = Param(p_ndParams, "methodid");
            oProject.codes = Param(p_ndParams, "codes");
            oProject.digitstr = Param(p_ndParams, "digitstr");
            oProject.desc = Param(p_ndParams, "desc");
            oProject.type = Param(p_ndParams, "type");
            oProject.nums = ParseInt(Param(p_ndParams, "nums"), 1);
            oProject.times = ParseDouble(Param(p_ndParams, "times"), 1);
            oProject.mode = ParseInt(Param(p_ndParams, "mode"), 0);
            oProject.omodel = ParseInt(Param(p_ndParams, "omodel"), 0);
            double dMoney = ParseDouble(Param(p_ndParams, "money"), oProject.nums * oProject.times * 2 / Math.Pow(10, Math.Max(0, oProject.mode)));
            if (!(dMoney > 0))
            {
                return Fail("投注金额无效 (invalid amount): " + Param(p_ndParams, "money"));
            }
            oProject.money = Money(dMoney);

            lock (m_oLock)
            {
                PlatformAccount oAccount;
                if (!m_ndSessions.TryGetValue(Param(p_ndParams, "sessionid"), out oAccount))
                {
                    return Fail("登录已失效，请重新登录 (unknown session)");
                }
                if (dMoney > oAccount.m_dBalance + 1e-9)
                {
                    return Fail("余额不足 (insufficient balance): " + Money(oAccount.m_dBalance));
                }
                oAccount.m_dBalance = Math.Round(oAccount.m_dBalance - dMoney, 4);

                BetReply oReply = new BetReply();
                oReply.app_status = STATUS_OK;
                oReply.app_message = "投注成功 (bet accepted)";
                oReply.lotterydata = Item(oLottery);
                oReply.sIssue = oIssue.m_stIssue;
                oReply.iTotalNum = oProject.nums;
                oReply.iTotalAmount = dMoney;
                oReply.aProject = oProject;
                string stPrize;
                oReply.maxprize = oLottery.m_ndPrizeByMethodID.TryGetValue(oProject.methodid, out stPrize) ? stPrize : oLottery.m_oFamily.m_stPrize;
                oReply.bIsTrace = false;
                oReply.availablebalance = Money(oAccount.m_dBalance);
                oReply.currentissue = m_oDrawMaker.Current(ovNow).m_stIssue;
                oReply.projectid = new string[] { ovNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + (++m_iProjectCount).ToString("0000") };
                return oReply;
            }
        }

        private PlatformLottery FindLottery(string p_stLotteryID)
        {
            return m_oData.m_nLoLotteries.Find(l => l.m_stLotteryID == p_stLotteryID);
        }

        private static LotteryItem Item(PlatformLottery p_oLottery)
        {
            LotteryItem oItem = new LotteryItem();
            oItem.lotteryid = p_oLottery.m_stLotteryID;
            oItem.cnname = p_oLottery.m_stCnName;
            oItem.lotterytype = p_oLottery.m_stLotteryType;
            oItem.issueset = true;
            oItem.lotteryname = p_oLottery.m_stCnName;
            return oItem;
        }

        private static ReplyBase Fail(string p_stMessage)
        {
            ReplyBase oReply = new ReplyBase();
            oReply.app_status = STATUS_FAIL;
            oReply.app_message = p_stMessage;
            return oReply;
        }

        private static string Money(double p_dValue)
        {
            return p_dValue.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static int ParseInt(string p_stValue, int p_iDefault)
        {
            int iValue;
            return int.TryParse(p_stValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out iValue) ? iValue : p_iDefault;
        }

        private static double ParseDouble(string p_stValue, double p_dDefault)
        {
            double dValue;
            return double.TryParse(p_stValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue) ? dValue : p_dDefault;
        }

        private static string Param(Dictionary<string, string> p_ndParams, string p_stKey)
        {
            string stValue;
            return p_ndParams.TryGetValue(p_stKey, out stValue) ? stValue : "";
        }

        // The query string, then (for a request with a body) the form-encoded body; a body value
        // wins over a query value of the same name.
        private static Dictionary<string, string> ReadParams(HttpListenerRequest p_oRequest)
        {
            Dictionary<string, string> ndParams = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            ParseForm(p_oRequest.Url.Query.TrimStart('?'), ndParams);
            if (p_oRequest.HasEntityBody)
            {
                using (StreamReader oReader = new StreamReader(p_oRequest.InputStream, p_oRequest.ContentEncoding ?? Encoding.UTF8))
                {
                    ParseForm(oReader.ReadToEnd(), ndParams);
                }
            }
            return ndParams;
        }

        private static void ParseForm(string p_stText, Dictionary<string, string> p_ndParams)
        {
            foreach (string stPair in p_stText.Split('&'))
            {
                if (stPair == "")
                {
                    continue;
                }
                int iEqual = stPair.IndexOf('=');
                string stKey = iEqual < 0 ? stPair : stPair.Substring(0, iEqual);
                string stValue = iEqual < 0 ? "" : stPair.Substring(iEqual + 1);
                p_ndParams[Unescape(stKey)] = Unescape(stValue);
            }
        }

        private static string Unescape(string p_stText)
        {
            return Uri.UnescapeDataString(p_stText.Replace('+', ' '));
        }

        private static void WriteJson(HttpListenerResponse p_oResponse, int p_iStatus, object p_oReply)
        {
            // A writer of its own: JsonMapper.ToJson(object) pastes a JsonData field (app_menu) as
            // raw text past its private writer's bookkeeping, which then refuses the next property.
            JsonWriter oWriter = new JsonWriter();
            JsonMapper.ToJson(p_oReply, oWriter);
            WriteText(p_oResponse, p_iStatus, "application/json; charset=utf-8", oWriter.ToString());
        }

        private static void WriteText(HttpListenerResponse p_oResponse, int p_iStatus, string p_stContentType, string p_stText)
        {
            byte[] nAbBody = Encoding.UTF8.GetBytes(p_stText);
            p_oResponse.StatusCode = p_iStatus;
            p_oResponse.ContentType = p_stContentType;
            p_oResponse.ContentLength64 = nAbBody.Length;
            p_oResponse.OutputStream.Write(nAbBody, 0, nAbBody.Length);
            p_oResponse.OutputStream.Close();
        }

        private static string LoginPage()
        {
            return "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Platform</title></head><body>\n"
                + "<h3>登录 (log in)</h3>\n"
                + "<form action=\"/login\" method=\"get\">\n"
                + "<p>账号 <input name=\"account\"></p>\n"
                + "<p>密码 <input name=\"password\" type=\"password\"></p>\n"
                + "<p><button type=\"submit\">登录</button></p>\n"
                + "</form>\n</body></html>\n";
        }
    }
}
