/*
 * Declares data-only types for what the field names describe as lottery betting.
 * RandomNumberProject holds one plan's settings together with its running bet counters, and it can
 * copy itself. The classes deriving from BaseHttpResponse pair a status code and message with
 * payload fields for each request. Each Method_* class groups four holders, Appears, AvgAppears,
 * LostValue and LinkValue, whose int arrays are keyed by position names such as s1 to s5. Apart
 * from Clone, the only code is in constructors, which allocate nested objects and empty lists so
 * those members are non-null on a new instance; every array field is left null.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace GameBot
{
    /// <summary>
    /// A new instance starts closed, with no project file, an iProjectID of -1 and a preset
    /// lottery, method and plan name. Configuration fields and live counters such as iNowBetDouble,
    /// iBetCount, iReWinCount and iReLoseCount sit side by side, so anything that copies the object
    /// copies both.
    /// </summary>
    public class RandomNumberProject
    {
        public Boolean isOpen = false;      //项目是否打开
        public string stProjectFileName = "";           //项目文件名
        //基本信息
        public string stlottery = "LotteryHelper.x48";              //彩种
        public int iProjectID = -1;     //彩种ID
        public string stProjectName = "新建方案";        //方案名称
        public string stMethodTitle = "高频三星_直选";        //玩法集名
        public string stMethodType = "三星_直选";        //玩法集名
        public string stMethodName = "直选复式";        //玩法名
        public string stMethodID = "38";        //玩法名ID
        public string stMethodCode = "";//玩法ID

        //投注信息
        public int iBetMode = 0;    //0-元，1-角，2-分
        public double iBetDouble = 0;         //投注倍数
        public Boolean isContiuneDouble = true; //连续加倍
        public Boolean isRepeatDouble = true;   //断连后继续倍投
        public Boolean isFreeDouble = false;     //自由加倍
        public double iContiuneDoubleNum = 0;//第几期后加倍
        public double iContiuneAddNum = 0;    //每期倍数增长数量
        public double iNowBetDouble = 0;      //现在投注倍数
        public double dNowMaxBetDouble = 0; //当前最大投注倍数
        public int iNowIndexFreeDouble = 0;  //当前自由选择索引
        public string stNowFreeDouble = "";  //当前自由选择倍数      
        public string iBetNum = "";     //复式位数  形式：“0,*,*,*,*”
        public string stRandomCount = "";       //随机产生的号码
        public string stSelectCode = "";        //选择的投注号码
        public double dProjectWin = 0;      //该方案盈利
        public string stBetIssue = "";        //投注期数 
        public string stDoubleIssue = "";        //倍投期数 
        public int iChangeNumberRule = 0;    //号码变更方式
        public int iDoubleType = 0;     //0-倍数，1-元
        public string stBetUnit = "";   //账号单位
        public int iChangeNumberIndex = 0;   //已换位置数
        //连买追号版本2新增
        public int iChangeNumberMax = 2;     //容错号位最大数
        public int iBetCount = 0;     //当前连投注数
        public int iReWinCount = 0;      //连赢次数
        public int iReLoseCount = 0;    //连输次数
        public string stDeSelectCode = ""; //不可选号
        public string stPrizeSelectCode = ""; //中奖号

        //本程序新增
        public int iAutoBetBtnPressIndex = 1;        //一键随机按键

        //克隆信息
        public RandomNumberProject Clone()
        {
            // Returns a separate object whose fields hold the same values as this one. Every field
            // is a bool, int, double or string, so later assignments to fields of the copy leave
            // the original unchanged.
            RandomNumberProject RandomNumberProjectT = new RandomNumberProject();
            // MemberwiseClone copies every field at once, including iBetCount, iReWinCount,
            // iReLoseCount and iAutoBetBtnPressIndex, which the assignments below do not list, so
            // the copy carries those counters too.
            RandomNumberProjectT = this.MemberwiseClone() as RandomNumberProject;
            //基本信息
            RandomNumberProjectT.isOpen = this.isOpen;      //项目是否打开
            RandomNumberProjectT.stProjectFileName = this.stProjectFileName;           //项目文件名
            RandomNumberProjectT.stlottery = this.stlottery;              //彩种
            RandomNumberProjectT.iProjectID = this.iProjectID;     //彩种ID
            RandomNumberProjectT.stProjectName = this.stProjectName;        //方案名称
            RandomNumberProjectT.stMethodTitle = this.stMethodTitle;        //玩法集名
            RandomNumberProjectT.stMethodType = this.stMethodType;        //玩法集名
            RandomNumberProjectT.stMethodName = this.stMethodName;        //玩法名
            RandomNumberProjectT.stMethodID = this.stMethodID;        //玩法名ID
            RandomNumberProjectT.stMethodCode = this.stMethodCode;//玩法ID

            //投注信息
            RandomNumberProjectT.iBetMode = this.iBetMode;    //0-元，1-角，2-分
            RandomNumberProjectT.iBetDouble = this.iBetDouble;         //投注倍数
            RandomNumberProjectT.isContiuneDouble = this.isContiuneDouble; //连续加倍
            RandomNumberProjectT.isRepeatDouble = this.isRepeatDouble;   //断连后继续倍投
            RandomNumberProjectT.isFreeDouble = this.isFreeDouble;     //自由加倍
            RandomNumberProjectT.iContiuneDoubleNum = this.iContiuneDoubleNum;    //第几期后加倍
            RandomNumberProjectT.iContiuneAddNum = this.iContiuneAddNum;    //每期倍数增长数量
            RandomNumberProjectT.iNowBetDouble = this.iNowBetDouble;      //现在投注倍数
            RandomNumberProjectT.dNowMaxBetDouble = this.dNowMaxBetDouble;//当前最大投注倍数
            RandomNumberProjectT.iNowIndexFreeDouble = this.iNowIndexFreeDouble;  //当前自由选择索引
            RandomNumberProjectT.stNowFreeDouble = this.stNowFreeDouble;  //当前自由选择倍数      
            RandomNumberProjectT.iBetNum = this.iBetNum;     //复式位数  形式：“0,*,*,*,*”
            RandomNumberProjectT.stRandomCount = this.stRandomCount;       //随机产生的号码
            RandomNumberProjectT.stSelectCode = this.stSelectCode;        //选择的投注号码
            RandomNumberProjectT.dProjectWin = this.dProjectWin;      //该方案盈利
            RandomNumberProjectT.stBetIssue = this.stBetIssue;        //投注期数 
            RandomNumberProjectT.stDoubleIssue = this.stDoubleIssue;        //倍投期数 
            RandomNumberProjectT.iChangeNumberRule = this.iChangeNumberRule;    //号码变更方式
            RandomNumberProjectT.iDoubleType = this.iDoubleType;     //0-倍数，1-元
            RandomNumberProjectT.stBetUnit = this.stBetUnit;   //账号单位
            RandomNumberProjectT.iChangeNumberIndex = this.iChangeNumberIndex;   //当前追号号位计数
            RandomNumberProjectT.iChangeNumberMax = this.iChangeNumberMax;   //当前追号号位最大
            RandomNumberProjectT.stDeSelectCode = this.stDeSelectCode; //不可选号
            RandomNumberProjectT.stPrizeSelectCode = this.stPrizeSelectCode; //中奖号
            return RandomNumberProjectT;
        }
    }

    /// <summary>
    /// Both fields stay null until assigned, since the class has no constructor or initializers.
    /// </summary>
    public class OtherCheckProject
    {
        public string stlotteryID;
        public string stBetIssue;
    
    }

    /// <summary>
    /// Only isOtherLottery has an initializer; the three strings start as null.
    /// </summary>
    public class CheckWinPool
    {
        public string stlotteryID;              //彩种
        public string stIssue;           //    投注期次
        public string stCode;                  //号码
        public Boolean isOtherLottery = false;//是否由其他彩种查询
    }

    /// <summary>
    /// Every response class below inherits these two fields; app_status defaults to 0 and
    /// app_message to null when nothing sets them.
    /// </summary>
    public class BaseHttpResponse
    {
        public int app_status;
        public string app_message;
    }


    //登录反馈
    public class LoginStatus : BaseHttpResponse
    {
        public string app_sessionid;
        public List<LotteryData> app_lotterylist;

        public string app_nickname;
        public string app_availablebalance;
        public string app_news_id;
        public string app_news_title;
        public string app_news_context;
        public bool app_topuser;
        public string app_logincode;
        /// <summary>
        /// 彩种家族名称对应彩种ID
        /// </summary>
        public Dictionary<string, List<string>> app_lotterygroup;

        /// <summary>
        /// Allocates the list and the dictionary so callers can enumerate or add to them straight
        /// away; the string fields stay null and app_topuser stays false.
        /// </summary>
        public LoginStatus()
        {

            app_lotterylist = new List<LotteryData>();
            app_lotterygroup = new Dictionary<string, List<string>>();
        }
    }

    public class LotteryDetail : BaseHttpResponse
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
        public List<LotteryMenuData> app_menu;
        public List<PreviousIssue> app_previouslist;
        public int app_onlinecount;

        /// <summary>
        /// Only the two lists are allocated; the string fields and app_onlinecount keep their
        /// defaults of null and 0.
        /// </summary>
        public LotteryDetail()
        {
            app_menu = new List<LotteryMenuData>();
            app_previouslist = new List<PreviousIssue>();
        }


    }
    public class Getissueinfo : BaseHttpResponse
    {
        public string app_lotteryid;
        public string app_currentissue;
        public string app_currenttime;
        public string app_salestoptime;
        public string app_availablebalance;
        public int app_onlinecount;
        public PreviousIssue app_previousdata;

        /// <summary>
        /// Allocates app_previousdata so the holder itself is non-null on a new instance; the
        /// strings and app_onlinecount keep their defaults.
        /// </summary>
        public Getissueinfo()
        {
            app_previousdata = new PreviousIssue();
        }
    }

    /// <summary>
    /// Neither array is allocated, so s1 and s2 are null until assigned; the Method_LongHu
    /// constructor creates Two_No objects but not their arrays.
    /// </summary>
    public class Two_No
    {
        public int[] s2;
        public int[] s1;
    }

    public class Method_LongHu
    {
        public Two_No Appears;
        public Two_No AvgAppears;
        public Two_No LostValue;
        public Two_No LinkValue;
        /// <summary>
        /// Each of the four holders is a distinct Two_No object, so a new instance carries eight
        /// null arrays.
        /// </summary>
        public Method_LongHu()
        {
            Appears = new Two_No();
            AvgAppears = new Two_No();
            LostValue = new Two_No();
            LinkValue = new Two_No();
        }
    }

    /// <summary>
    /// Same layout as Two_No with six position arrays, s6 down to s1, all null on a new instance.
    /// </summary>
    public class Six_No
    {
        public int[] s6;
        public int[] s5;
        public int[] s4;
        public int[] s3;
        public int[] s2;
        public int[] s1;
    }

    /// <summary>
    /// Declares twenty position arrays from s20 down to s1; none is allocated, so each is null
    /// until assigned.
    /// </summary>
    public class Twenty_No
    {
        public int[] s20;
        public int[] s19;
        public int[] s18;
        public int[] s17;
        public int[] s16;
        public int[] s15;
        public int[] s14;
        public int[] s13;
        public int[] s12;
        public int[] s11;
        public int[] s10;
        public int[] s9;
        public int[] s8;
        public int[] s7;
        public int[] s6;
        public int[] s5;
        public int[] s4;
        public int[] s3;
        public int[] s2;
        public int[] s1;
    }

    /// <summary>
    /// Same four-holder layout as Method_LongHu, but with Six_No holders, giving 4 × 6 = 24 null
    /// arrays on a new instance.
    /// </summary>
    public class Method_RedBlack
    {
        public Six_No Appears;
        public Six_No AvgAppears;
        public Six_No LostValue;
        public Six_No LinkValue;
        public Method_RedBlack()
        {
            Appears = new Six_No();
            AvgAppears = new Six_No();
            LostValue = new Six_No();
            LinkValue = new Six_No();
        }
    }

    public class Method_WanNiu
    {
        public Twenty_No Appears;
        public Twenty_No AvgAppears;
        public Twenty_No LostValue;
        public Twenty_No LinkValue;
        /// <summary>
        /// Creates four Twenty_No holders, so a new instance has 4 × 20 = 80 arrays, all of them
        /// still null.
        /// </summary>
        public Method_WanNiu()
        {
            Appears = new Twenty_No();
            AvgAppears = new Twenty_No();
            LostValue = new Twenty_No();
            LinkValue = new Twenty_No();
        }
    }

    /// <summary>
    /// Five position arrays, s5 down to s1, all unallocated; Method_Five, Method_AFive and
    /// Method_BFive all use this holder.
    /// </summary>
    public class Five_No
    {
        public int[] s5;
        public int[] s4;
        public int[] s3;
        public int[] s2;
        public int[] s1;
    }

    //时时领奖通用 冠亚 五星 后三 前三 中三 趸码 连码 30码 大小单双  独胆 龙虎 任二 任三 形态。
    public class Method_Five
    {
        public Five_No Appears;
        public Five_No AvgAppears;
        public Five_No LostValue;
        public Five_No LinkValue;
        /// <summary>
        /// Each holder is a distinct Five_No object, so writing arrays into Appears does not touch
        /// AvgAppears, LostValue or LinkValue.
        /// </summary>
        public Method_Five()
        {
            Appears = new Five_No();
            AvgAppears = new Five_No();
            LostValue = new Five_No();
            LinkValue = new Five_No();
        }
    }

    /// <summary>
    /// Three position arrays that stay null until assigned; Method_Three wraps four of these.
    /// </summary>
    public class Three_No
    {
        public int[] s3;
        public int[] s2;
        public int[] s1;
    }
    public class Method_Three
    {
        public Three_No Appears;
        public Three_No AvgAppears;
        public Three_No LostValue;
        public Three_No LinkValue;
        public Method_Three()
        {
            Appears = new Three_No();
            AvgAppears = new Three_No();
            LostValue = new Three_No();
            LinkValue = new Three_No();
        }
    }

    /// <summary>
    /// Two arrays named TenTho and Tho; Dxds_QDxds below has the same shape with Ten and Zero.
    /// </summary>
    public class Dxds_HDxds
    {
        public int[] TenTho;
        public int[] Tho;
    }
    public class Dxds_QDxds
    {
        public int[] Ten;
        public int[] Zero;
    }
    public class Method_Dxds
    {
        public Dxds_HDxds HDxds;
        public Dxds_QDxds QDxds;
        /// <summary>
        /// Allocates both holders but none of their four arrays.
        /// </summary>
        public Method_Dxds()
        {
            HDxds = new Dxds_HDxds();
            QDxds = new Dxds_QDxds();
        }
    }

    /// <summary>
    /// Five flat int arrays with no holder objects, all null on a new instance. Getbonuscodeinfo
    /// allocates Method_Fun but never these arrays.
    /// </summary>
    public class Method_Fun
    {
        public int[] HSCS;
        public int[] SXBX;
        public int[] SJFC;
        public int[] SDDDS;
        public int[] SDCZW;
    }

    /// <summary>
    /// Method_AFive and Method_BFive have the same members and constructor as Method_Five. They are
    /// separate types, so an instance of one cannot be assigned to a field typed as another.
    /// </summary>
    public class Method_AFive
    {
        public Five_No Appears;
        public Five_No AvgAppears;
        public Five_No LostValue;
        public Five_No LinkValue;
        public Method_AFive()
        {
            Appears = new Five_No();
            AvgAppears = new Five_No();
            LostValue = new Five_No();
            LinkValue = new Five_No();
        }
    }
    public class Method_BFive
    {
        public Five_No Appears;
        public Five_No AvgAppears;
        public Five_No LostValue;
        public Five_No LinkValue;
        public Method_BFive()
        {
            Appears = new Five_No();
            AvgAppears = new Five_No();
            LostValue = new Five_No();
            LinkValue = new Five_No();
        }
    }

    public class Getbonuscodeinfo : BaseHttpResponse
    {
        public string date;
        public Method_Five Five;
        public Method_Three Three;
        public Method_Dxds Dxds;
        public Method_Fun Fun;
        public Method_AFive AFive;
        public Method_BFive BFive;
        public Method_LongHu LongHu;
        public Method_RedBlack RedBlack;
        public Method_WanNiu WanNiu;
        /// <summary>
        /// Allocates all nine method groups, and each group allocates its own holders. A chain such
        /// as Five.Appears is therefore non-null on a new instance, while Five.Appears.s1 and
        /// Fun.HSCS are still null; date is not set.
        /// </summary>
        public Getbonuscodeinfo()
        {
            Five = new Method_Five();
            Three = new Method_Three();
            Dxds = new Method_Dxds();
            Fun = new Method_Fun();
            AFive = new Method_AFive();
            BFive = new Method_BFive();
            LongHu = new Method_LongHu();
            RedBlack = new Method_RedBlack();
            WanNiu = new Method_WanNiu();
        }
    }

    //福彩趣味玩法奖金计算
    public class Getcardgameinfo : BaseHttpResponse
    {
        public string app_lotteryid { get; set; }
        public List<CardGamePrize> realdata;
        /// <summary>
        /// Starts realdata as an empty list; app_lotteryid stays null.
        /// </summary>
        public Getcardgameinfo()
        {
            realdata = new List<CardGamePrize>();
        }
    }

    /// <summary>
    /// Each entry pairs a method ID with its prize as text; app_methodid defaults to 0 and
    /// app_prize to null.
    /// </summary>
    public class CardGamePrize
    {
        public int app_methodid { get; set; }
        public string app_prize { get; set; }
    }

    public class BetResponseInfo : BaseHttpResponse
    {
        public LotteryData lotterydata;
        public string sIssue;
        public int iTotalNum;
        public double iTotalAmount;
        public BetProjectReq aProject;
        public string maxprize;
        public Boolean bIsTrace;
        public string availablebalance;
        public string currentissue;
        public string[]  projectid;
        /// <summary>
        /// Allocates lotterydata and aProject only. The projectid array and the strings such as
        /// sIssue and maxprize stay null, and bIsTrace stays false.
        /// </summary>
        public BetResponseInfo()
        {
            lotterydata = new LotteryData();
            aProject = new BetProjectReq();

        }
    }

    public class LotteryMethod : BaseHttpResponse
    {
        public string app_lotteryid;
        public List<LotteryMenuData> app_menu;
        /// <summary>
        /// Starts app_menu as an empty list; app_lotteryid stays null.
        /// </summary>
        public LotteryMethod()
        {

            app_menu = new List<LotteryMenuData>();
        }
    }

    /// <summary>
    /// Adds only an available-balance string to the inherited status and message.
    /// </summary>
    public class RequestCash : BaseHttpResponse
    {
        public string app_availablebalance;

    }

    /// <summary>
    /// Adds the bet list index as a string, not a number; it is null until set.
    /// </summary>
    public class CancelBet : BaseHttpResponse
    {
        public string app_betlistindex;

    }

    public class IssueCode : BaseHttpResponse
    {
        public string app_lotteryid;
        public List<PreviousIssue> app_code;
        /// <summary>
        /// Starts app_code as an empty list; app_lotteryid stays null.
        /// </summary>
        public IssueCode()
        {
            app_code = new List<PreviousIssue>();
        }

    }

    /// <summary>
    /// A flat record with no constructor. Numeric fields default to 0 (dProjectWinAmount sets this
    /// explicitly), strings default to null and isExpBackCheck to false.
    /// </summary>
    public class BetResponseHistory
    {
        public string stDateTime;
        public string stLotteryName;
        public string stIssue;
        public string stProject;
        public string stMethodID;
        public string stMethodCode;
        public string stMethodTitle;
        public string stMethodType;
        public string stMethodName;
        public int iTotalNum;
        public double iDoubleTimes;
        public int iRoundTimes;
        public int iMaxRoundTimes;
        public string stTotalAmount;
        public double dWinAmount;
        public double dProjectWinAmount = 0;
        public int iReLose;
        public int iReWin;
        public string stMyCode;
        public string stBetUnit;
        public string stPrizeCode;
        public string stWinOrLose;
        public string stBetType;
        public int iBetState;
        public Boolean isExpBackCheck;//是否是确认结果时的备份
        public string stFileName;

        public string stBetProjectID;     //投注产生的订池编号
    }

    /// <summary>
    /// All flags default to false and both DateTime fields to DateTime.MinValue until assigned;
    /// isResetDoubleWhenLag is the only member with an initializer.
    /// </summary>
    public class SettingInfo
    {
        public int iLotteryID;
        public Boolean isRealBet;
        public Boolean isFailStopBet;
        public Boolean isPauseStopBet;
        public Boolean isAutoStartBet;
        public DateTime ovStartBet;
        public Boolean isAutoStopBet;
        public DateTime ovStopBet;
        public int iShowBetCount;
        public int iDelayBetSec;
        public Boolean isResetDoubleWhenLag = false; //开奖异常重置倍投
    }

    /// <summary>
    /// Every counter and amount starts at 0, stMurderer at null and isExist at false.
    /// </summary>
    public class StatisticsHistoryCount
    {
        public string stDate;
        public int iTotalBetCount;//投注统计
        public int iTotalWinCount;//赢单
        public int iTotalLoseCount;//输单
        public double dMaxWinAmount; //最大赢金额  
        public double dMaxLoseAmount;//最大输金额
        public double dTotalBetAmount; //当总投注额
        public double dTotalWinLoseAmount; //当总盈亏额
        public int iMaxLoseCount; //最大连续输次数
        public int iMaxWinCount;  //最大连续赢次数
        public int iMaxErrorCount;   //最大错误率次数
        public int iTotalBombCount;   //爆仓的总次数
        public string stMurderer; //传说杀手玩法
        public Boolean isExist;//历史记录是否存在
    }



    /// <summary>
    /// Every member is explicitly initialized to zero; Rate is a double, while MaxContinueGet and
    /// BetTimes are ints.
    /// </summary>
    public class BetDailyCount
    {
        public double RealWinAmount = 0;
        public double RealBetAmount = 0;
        public double FakeWinAmount = 0;
        public double FakeBetAmount = 0;
        public int MaxContinueGet = 0;
        public double Rate = 0.0;
        public int BetTimes = 0;
    }

    /// <summary>
    /// Keeps simulated and real tallies as two parallel sets of nine fields each, with Fake and
    /// Real prefixes, all starting at 0.
    /// </summary>
    public class BetDailyCountRecord
    {
        //虚拟投注统计
        public int FakeBetAllTimes = 0;  //总投注次数
        public int FakeGetPrizeTimes = 0; //中奖次数
        public int FakeNoPrizeTimes = 0; //未中奖次数
        public double FakeGetMaxAmount = 0;        //中奖最大金额
        public double FakeLoseMaxAmount = 0;   //亏损最大金额
        public double FakeTotalBetAmount = 0;  //投注总额
        public double FakeFinalAmount = 0;   //最终赢亏金额
        public int FakeErrorTimes = 0;   //投注失败总次数
        public int FakeExpiredTimes = 0;    //自动撤单次数

        //实盘投注统计
        public int RealBetAllTimes = 0;  //总投注次数
        public int RealGetPrizeTimes = 0; //中奖次数
        public int RealNoPrizeTimes = 0; //未中奖次数
        public double RealGetMaxAmount = 0;        //中奖最大金额
        public double RealLoseMaxAmount = 0;   //亏损最大金额
        public double RealTotalBetAmount = 0;  //投注总额
        public double RealFinalAmount = 0;   //最终赢亏金额
        public int RealErrorTimes = 0;   //投注失败总次数
        public int RealExpiredTimes = 0;    //自动撤单次数
    }

    /// <summary>
    /// Two strings with no initializers, so both are null until set.
    /// </summary>
    public class TraceIssue
    {
        public string issue;//期次
        public string saleend;//截止时间

    }

    //cname 彩种名称
    //lotteryid 彩种ID
    //lotterytype 彩种分类
    public class LotteryData
    {
        /// <summary>
        /// Auto-properties with no initializers, so the strings start null and issueset starts
        /// false.
        /// </summary>
        public string lotteryid { get; set; }
        public string cnname { get; set; }
        public string lotterytype { get; set; }
        public bool issueset { get; set; }
    }

    public class LotteryMenuData
    {
        public string title { get; set; }
        public string type { get; set; }
        public string app_name { get; set; }
        public string name { get; set; }
        public string prop_no { get; set; }
        public string code { get; set; }
        public string _type { get; set; }
        public LotteryMethodData data;
        /// <summary>
        /// Allocates data, and through the LotteryMethodData constructor data.realdata is already
        /// an empty list on a new instance.
        /// </summary>
        public LotteryMenuData()
        {
            data = new LotteryMethodData();
        }
    }

    public class LotteryMethodData
    {

        public string gtitle { get; set; }
        public int lotteryid { get; set; }
        public int classid { get; set; }
        public List<MethodDetail> realdata;
        /// <summary>
        /// Starts realdata empty; gtitle stays null, and lotteryid and classid stay 0.
        /// </summary>
        public LotteryMethodData()
        {
            realdata = new List<MethodDetail>();
        }
    }

}
