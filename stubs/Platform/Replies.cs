// Stand-in for the betting platform's server: its JSON replies, in the shapes of the client's
// reply classes (BaseHttpResponse, LoginStatus, LotteryData, LotteryDetail, PreviousIssue,
// IssueInfo, BeforeIssue, BetResponseInfo, BetProjectReq). Field names and JSON types match
// the client's fields: app_status is a number (1 success, 0 failure), balances are strings.
using System.Collections.Generic;
using LitJson;

namespace Platform
{
    public class ReplyBase
    {
        public int app_status;
        public string app_message;
    }

    public class LotteryItem
    {
        public string lotteryid;
        public string cnname;
        public string lotterytype;
        public bool issueset;
        public string lotteryname;  //the same as cnname: the client's lottery combos show "lotteryname"
    }

    public class LoginReply : ReplyBase
    {
        public string app_sessionid;
        public List<LotteryItem> app_lotterylist = new List<LotteryItem>();
        public string app_nickname;
        public string app_availablebalance;
        public string app_news_id = "";
        public string app_news_title = "";
        public string app_news_context = "";
        public bool app_topuser;
        public string app_logincode;
        public Dictionary<string, List<string>> app_lotterygroup = new Dictionary<string, List<string>>();   //family name → lottery ids
    }

    public class DrawItem
    {
        public string code;
        public string issue;
    }

    public class LotteryDetailReply : ReplyBase
    {
        public string app_methoddefaultname;
        public string app_methoddefaultid;
        public string app_availablebalance;
        public string app_currentissue;
        public string app_lotteryid;
        public string app_currenttime;
        public string app_salestoptime;
        public string app_lotteryname;
        public string app_lotterytype;
        public JsonData app_menu;
        public List<DrawItem> app_previouslist = new List<DrawItem>();
        public int app_onlinecount;
    }

    public class IssueItem
    {
        public string issue;
        public string code;
        public string statuscode;
    }

    public class IssueInfoReply : ReplyBase
    {
        public List<IssueItem> app_data = new List<IssueItem>();
    }

    public class BetProject
    {
        public string digitstr;
        public string methodid;
        public string desc;
        public double times;
        public int nums;
        public string money;
        public int omodel;
        public string codes;
        public string type;
        public int mode;
    }

    public class BetReply : ReplyBase
    {
        public LotteryItem lotterydata;
        public string sIssue;
        public int iTotalNum;
        public double iTotalAmount;
        public BetProject aProject;
        public string maxprize;
        public bool bIsTrace;
        public string availablebalance;
        public string currentissue;
        public string[] projectid;
    }
}
