/*
 * Plain data holders with no behaviour of their own: method and prize details, a previous issue's
 * code, a bet request, a selected method, grid row records for win checks and bet errors, a
 * reference data query, and message content. Within this file, ProjectMethodData wraps a
 * SelectMethodData and CheckWinUpdateGridStruct carries a PreviousIssue; ReferenceDataStruct holds
 * a Getbonuscodeinfo. Every member is public and starts at its default value: null, zero or false.
 */
namespace GameBot
{ 
    public class MethodDetail
    {
        public string app_methodid { get; set; }
        public string app_methodname { get; set; }
        public string app_methodcode { get; set; }
        public string app_prize { get; set; }
        /// <summary>
        /// Prize values per level, kept as strings like the other members. This stays null until
        /// set, since no initializer creates it.
        /// </summary>
        public string[] app_levelprize { get; set; } 
    }

    public class PreviousIssue
    {
        public string code { get; set; }
        public string issue { get; set; }
    } 
 
    public class BetProjectReq
    {
        public string digitstr { get; set; }
        public string methodid { get; set; }
        public string desc { get; set; }
        /// <summary>
        /// times is a double and nums and mode are ints, but money is a string, so any arithmetic
        /// on money must parse it first.
        /// </summary>
        public double times { get; set; }
        public int nums { get; set; }
        public string money { get; set; }
        public int omodel { get; set; }
        public string codes { get; set; }
        public string type { get; set; }
        public int mode { get; set; }
    }

    /// <summary>
    /// 选择玩法数据集
    /// </summary>
    public class SelectMethodData
    {
        public string stMethodTitle;
        public string stMethodType;
        public string stMethodName;
        public string stMethodID;
        public string stMethodCode;
    }

    /// <summary>
    /// 检测中奖更新表格结构
    /// </summary>
    public class CheckWinUpdateGridStruct
    {
        /// <summary>
        /// Fields start at zero or null, so a fresh instance has no PreviousIssue until one is
        /// assigned.
        /// </summary>
        public int iIndex;
        public PreviousIssue oPreviousIssue;
        public double dWinAmount;
        public double dGetWinPrize;
        public string stWin;
        public string stLose;
        public double dProjectWin;
    }

    /// <summary>
    /// 获取数据结构
    /// </summary>
    public class ReferenceDataStruct
    {
        public string stLotteryid;
        public int iType;
        public int iDataGridViewTable;
        public string stDate;
        public string stMethod;
        public string stMethodChild;
        public Getbonuscodeinfo data;
    }

    /// <summary>
    /// 获取站内信详情数据集
    /// </summary>
    public class NewMessageContentStruct
    {
        public int app_status;//标记是否已读
        public string app_id;
        public string app_subject;
        public string app_content;
        public string app_sendtime;
    } 

    public class ErrorBetGridStruct
    {
        public int iIndex;
        public string stError;
        public bool isNoneCheck;
    }

    public class ProjectMethodData
    {
        /// <summary>
        /// Nothing in this type ties dPrize to stPrizeLevel, so callers must keep the two
        /// consistent themselves.
        /// </summary>
        public SelectMethodData oSelectMethodData;
        public double dPrize;
        public string[] stPrizeLevel;
    }
}
