/*
 * Holds the in-memory state shared across the program as one lazily created object reached through
 * Instance. That state covers the lottery lists and lookup tables by ID and name, play methods
 * with their prizes, bet plans, bet history, daily bet totals, draw-issue information and
 * settings. The constructor creates every collection and detail object empty, so readers get empty
 * values rather than null until other code fills or replaces them. Most properties are plain
 * get/set pairs that hand out the live objects, not copies. A setter swaps the whole object, so
 * references taken earlier keep pointing at the old one.
 */
using System;
using System.Collections.Generic;

namespace GameBot
{
    public class BetData
    {
        private static BetData _Instance; //唯一实例

        /// <summary>
        /// The first read creates the object and later reads return the same one. The constructor
        /// is public, so an instance built with new elsewhere is separate and does not share this
        /// state.
        /// </summary>
        public static BetData Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new BetData();
                }
                return _Instance;
            }
        }

        //全量数据
        private List<LotteryData> m_nLstAllLottery; //彩种集合
        private Getcardgameinfo m_tCardgameDetail; //Cardgame的详细内容
        private Dictionary<String, List<LotteryData>> m_nDstLotterylist; //彩种列表
        private Dictionary<String, List<LotteryData>> m_nDstLotterylistByProject; //彩种列表
        private Dictionary<String, String> m_oDstLotteryTypeByID; //彩种类型列表
        private Dictionary<String, String> m_oDstLotteryNameByID; //彩种名称列表
        /// <summary>
        /// Lookup in the opposite direction from m_oDstLotteryNameByID, from name to ID. The two
        /// tables are filled independently, so they agree only if whoever fills them keeps both in
        /// step.
        /// </summary>
        private Dictionary<String, String> m_oDstLotteryIDByName; //彩种名称列表

        // 彩种详细
        private LotteryDetail m_tLotteryDetail; //彩种详细

        // 自选玩法信息
        private Dictionary<String, SelectMethodData> m_nDstMethodNameToMethodData; //彩种中文名称对应玩法对应自选玩法
        /// <summary>
        /// Keyed by play-method ID like the two dictionaries below it, so the same ID looks up the
        /// method code, a single Double prize and an array of per-level prize strings.
        /// </summary>
        private Dictionary<String, String> m_nDstMethoidToMethodCode; //彩种玩法ID对应文玩法ID
        private Dictionary<String, Double> m_nDstMethoidToPrize; //彩种玩法ID对应Prize
        private Dictionary<String, String[]> m_nDstMethoidToLevelPrize; //彩种玩法ID对应各级玩法
        /// <summary>
        /// Two levels of string keys, where the inner dictionary maps a string to
        /// ProjectMethodData.
        /// </summary>
        private Dictionary<String, Dictionary<String, ProjectMethodData>> m_nDstProjectLotteryMethod;

        // 追号方案结束，记录对应彩种已投注期号
        // [int] 已投注期数
        // [OtherCheckProject] 其他检查的方案中总共投注金额
        private Dictionary<int, OtherCheckProject> m_nDstLotteryAlreadyCheckIssue;

        // 投注欲方案列表
        //[String]方案名称
        //[RandomNumberProject]随机方案
        private Dictionary<String, RandomNumberProject> m_nDstBetProjectList;

        // 投注记录(需要身份确认,管理员查询别人的数据和自己的数据)
        private List<BetResponseHistory> m_nLBetRecordList;

        // 每日投注总额(从今天的零点计算) (需要身份确认,管理员查询别人的数据和自己的数据)
        //[String] X-X-X (例2015-06-02)
        //[BetDailyCount] 累计次数,累积金额
        private Dictionary<String, BetDailyCount> m_nDstDailyTotalBet;
        /// <summary>
        /// Single running BetDailyCount kept beside the per-day dictionary above; nothing in this
        /// class adds the daily entries into it.
        /// </summary>
        private BetDailyCount m_oTotalBet;

        // 设定内容
        private SettingInfo m_SettingInfo;

        // 每日投注总额(从今天的零点计算) (需要身份确认,管理员查询别人的数据和自己的数据)
        //[String] X-X-X (例2015-06-02)
        //[BetDailyCountRecord] 累计次数,累积金额
        private Dictionary<String, BetDailyCountRecord> m_nDstDailyRecordTotalBet;
        /// <summary>
        /// Single running record total kept beside m_nDstDailyRecordTotalBet, in the same way that
        /// m_oTotalBet sits beside m_nDstDailyTotalBet.
        /// </summary>
        private BetDailyCountRecord m_oTotalRecordBet;

        /// <summary>
        /// Maps a project name to an int index.
        /// </summary>
        private Dictionary<String, int> m_nDstProjectIndexByName;

        // 奖期信息
        private ReferenceDataStruct m_RD_reference_data;
        private NewMessageContentStruct m_RD_NEWMESSAGE;
        private Getbonuscodeinfo m_RD_SMOOTH_SAILING;
        /// <summary>
        /// Exposed through P_RW_ISSUE_INFO with no setter, so this list, created in the
        /// constructor, is the only one and callers change its contents in place.
        /// </summary>
        private List<BeforeIssue> m_nLstIssueInfo;
        private Dictionary<String, String> m_oDstIssueInfo;
        /// <summary>
        /// Two separate PreviousIssue objects hold a first and a last entry. They are created empty
        /// and replaced only through their setters.
        /// </summary>
        private PreviousIssue m_oDstIssueInfoFirst;
        private PreviousIssue m_oDstIssueInfoLast;


        // 下注记录最大数量
        private int m_iMaxBetRecordCount;

        /// <summary>
        /// Returns the live list, so callers that add or remove items change the shared state
        /// directly.
        /// </summary>
        public List<LotteryData> P_RW_NL_ST_ALL_LOTTERY
        {
            get { return m_nLstAllLottery; }
            set { m_nLstAllLottery = value; }
        }

        public Dictionary<String, List<LotteryData>> P_RW_ND_ST_LOTTERY_LIST
        {
            get { return m_nDstLotterylist; }
            set { m_nDstLotterylist = value; }
        }
        public Dictionary<String, List<LotteryData>> P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT
        {
            get { return m_nDstLotterylistByProject; }
            set { m_nDstLotterylistByProject = value; }
        }
        
        public Dictionary<String, String> P_RW_ND_ST_LOTTERYNAME_BY_ID
        {
            get { return m_oDstLotteryNameByID; }
            set { m_oDstLotteryNameByID = value; }
        }

        public Dictionary<String, String> P_RW_ND_ST_LOTTERYTYPE_BY_ID
        {
            get { return m_oDstLotteryTypeByID; }
            set { m_oDstLotteryTypeByID = value; }
        }

        public Dictionary<String, String> P_RW_ND_ST_LOTTERYID_BY_NAME
        {
            get { return m_oDstLotteryIDByName; }
            set { m_oDstLotteryIDByName = value; }
        }

        public Getcardgameinfo P_RW_T_CARDGAME_DETAIL
        {
            get { return m_tCardgameDetail; }
            set { m_tCardgameDetail = value; }
        }

        /// <summary>
        /// The id of the lottery whose detail is loaded (PK10 play menus are looked up by it).
        /// </summary>
        public string P_LOTTERYID
        {
            get { return m_tLotteryDetail == null ? "" : m_tLotteryDetail.app_lotteryid; }
        }

        public LotteryDetail P_RW_T_LOTTERY_DETAIL
        {
            get { return m_tLotteryDetail; }
            set { m_tLotteryDetail = value; }
        }

        public Dictionary<String, SelectMethodData> P_RW_ND_ST_METHODNAME_TO_METHODDATA
        {
            get { return m_nDstMethodNameToMethodData; }
            set { m_nDstMethodNameToMethodData = value; }
        }
        public Dictionary<String, String> P_RW_ND_ST_METHODID_TO_METHODCODE
        {
            get { return m_nDstMethoidToMethodCode; }
            set { m_nDstMethoidToMethodCode = value; }
        }

        public Dictionary<String, Double> P_RW_ND_ST_METHODID_TO_PRIZE
        {
            get { return m_nDstMethoidToPrize; }
            set { m_nDstMethoidToPrize = value; }
        }

        public Dictionary<String, String[]> P_RW_ND_ST_METHODID_TO_LEVEL_PRIZE
        {
            get { return m_nDstMethoidToLevelPrize; }
            set { m_nDstMethoidToLevelPrize = value; }
        }

        public Dictionary<String, Dictionary<String, ProjectMethodData>> P_RW_ND_ST_PROJECT_LOTTERY_METHOD
        {
            get { return m_nDstProjectLotteryMethod; }
            set { m_nDstProjectLotteryMethod = value; }
        }

        /// <summary>
        /// Exposes m_nDstLotteryAlreadyCheckIssue, the int-keyed map of OtherCheckProject values.
        /// </summary>
        public Dictionary<int, OtherCheckProject> P_RW_ND_ST_LOTTERY_ALREADY_BET_ISSUE
        {
            get { return m_nDstLotteryAlreadyCheckIssue; }
            set { m_nDstLotteryAlreadyCheckIssue = value; }
        }

        public Dictionary<String, RandomNumberProject> P_RW_ND_ST_BET_PROJECT_LIST
        {
            get { return m_nDstBetProjectList; }
            set { m_nDstBetProjectList = value; }
        }

        /// <summary>
        /// Returns the live history list. Nothing in this class trims it to
        /// P_RW_I_MAX_BET_RECORD_COUNT.
        /// </summary>
        public List<BetResponseHistory> P_RW_NL_ST_BET_RECORD_LIST
        {
            get { return m_nLBetRecordList; }
            set { m_nLBetRecordList = value; }
        }

        public Dictionary<String, BetDailyCount> P_RW_ND_ST_DAILY_TOTAL_BET
        {
            get { return m_nDstDailyTotalBet; }
            set { m_nDstDailyTotalBet = value; }
        }

        /// <summary>
        /// Replacing this object through the setter leaves the per-day dictionary unchanged; the
        /// two are kept separately.
        /// </summary>
        public BetDailyCount P_RW_O_TOTAL_BET
        {
            get { return m_oTotalBet; }
            set { m_oTotalBet = value; }
        }

        public Dictionary<String, BetDailyCountRecord> P_RW_ND_ST_DAILY_RECORD_TOTAL_BET
        {
            get { return m_nDstDailyRecordTotalBet; }
            set { m_nDstDailyRecordTotalBet = value; }
        }

        public BetDailyCountRecord P_RW_O_DAILY_RECORDTOTAL_BET
        {
            get { return m_oTotalRecordBet; }
            set { m_oTotalRecordBet = value; }
        }

        /// <summary>
        /// Starts at 100 from the constructor. This class only stores the value and applies no
        /// limit itself.
        /// </summary>
        public int P_RW_I_MAX_BET_RECORD_COUNT
        {
            get { return m_iMaxBetRecordCount; }
            set { m_iMaxBetRecordCount = value; }
        }

        public SettingInfo P_RW_SETTING_INFO
        {
            get { return m_SettingInfo; }
            set { m_SettingInfo = value; }
        }

        public Dictionary<String, int> P_RW_ST_PROJECT_INDEX_BY_NAME
        {
            get { return m_nDstProjectIndexByName; }
            set { m_nDstProjectIndexByName = value; }
        }

        public ReferenceDataStruct P_RW_RD_REFERENCE_DATA
        {
            get { return m_RD_reference_data; }
            set { m_RD_reference_data = value; }
        }
        public NewMessageContentStruct P_RW_RD_NEWMESSAGE
        {
            get { return m_RD_NEWMESSAGE; }
            set { m_RD_NEWMESSAGE = value; }
        }
        public Getbonuscodeinfo P_RW_RD_SMOOTH_SAILING
        {
            get { return m_RD_SMOOTH_SAILING; }
            set { m_RD_SMOOTH_SAILING = value; }
        }

        /// <summary>
        /// Read-only reference with no setter: callers can add or clear entries but cannot swap the
        /// list.
        /// </summary>
        public  List<BeforeIssue> P_RW_ISSUE_INFO
        {
            get { return m_nLstIssueInfo; }
        }


        /// <summary>
        /// String-to-string issue map, created empty in the constructor.
        /// </summary>
        public Dictionary<String, String> P_RW_NL_O_PREVIOUS_ISSUE_INFO
        {
            get { return m_oDstIssueInfo; }
            set { m_oDstIssueInfo = value; }
        }

        public PreviousIssue P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST
        {
            get { return m_oDstIssueInfoFirst; }
            set { m_oDstIssueInfoFirst = value; }
        }

        public PreviousIssue P_RW_NL_O_PREVIOUS_ISSUE_INFO_LAST
        {
            get { return m_oDstIssueInfoLast; }
            set { m_oDstIssueInfoLast = value; }
        }


        /// <summary>
        /// The body is empty, so calling it changes no state; all setup happens in the constructor.
        /// </summary>
        public void init()
        {

        }

        /// <summary>
        /// Creates every field so that no property returns null before some caller assigns null
        /// through a setter. Each BetData built this way starts with fresh, empty objects that no
        /// other instance shares.
        /// </summary>
        public BetData()
        {
            m_nLstAllLottery = new List<LotteryData>();
            m_tCardgameDetail = new Getcardgameinfo();
            m_nDstLotterylist = new Dictionary<string, List<LotteryData>>();
            m_nDstLotterylistByProject = new Dictionary<string, List<LotteryData>>();
            m_oDstLotteryTypeByID = new Dictionary<string, String>();
            m_oDstLotteryNameByID = new Dictionary<string, String>();
            m_oDstLotteryIDByName = new Dictionary<string, String>();
            m_tLotteryDetail = new LotteryDetail();
            m_nDstMethodNameToMethodData = new Dictionary<string, SelectMethodData>();
            m_nDstMethoidToMethodCode = new Dictionary<string, String>();
            m_nDstMethoidToPrize = new Dictionary<string, Double>();
            m_nDstMethoidToLevelPrize = new Dictionary<string, String[]>();
            m_nDstProjectLotteryMethod = new Dictionary<string, Dictionary<string, ProjectMethodData>>();
            m_nDstLotteryAlreadyCheckIssue = new Dictionary<int, OtherCheckProject>();
            m_nDstBetProjectList = new Dictionary<string, RandomNumberProject>();
            m_nLBetRecordList = new List<BetResponseHistory>();
            m_nDstDailyTotalBet = new Dictionary<string, BetDailyCount>();
            m_oTotalBet = new BetDailyCount();
            m_SettingInfo = new SettingInfo();
            m_nDstDailyRecordTotalBet = new Dictionary<string, BetDailyCountRecord>();
            m_oTotalRecordBet = new BetDailyCountRecord();
            m_nDstProjectIndexByName = new Dictionary<string, int>();
            m_nLstIssueInfo = new List<BeforeIssue>();
            m_oDstIssueInfo = new Dictionary<string, String>();
            m_oDstIssueInfoFirst = new PreviousIssue();
            m_oDstIssueInfoLast = new PreviousIssue();
            // Default cap of 100 for the bet-record count, readable and changeable through
            // P_RW_I_MAX_BET_RECORD_COUNT.
            m_iMaxBetRecordCount = 100;
        }
    }
}
