/*
 * Lottery types and the finished-issue status that the big/small and odd/even state histograms
 * compare with (LotteryDetail.app_lotterytype, BeforeIssue.statuscode). SSC and P3 carry the
 * platform's names for 时时彩 and 3D; a drawn issue of the platform has the status "Success".
 */
namespace GameBot
{
    public static class GameTool
    {
        /// <summary>
        /// 时时彩
        /// </summary>
        public const string LT_A88V2_SSC = "ssc";

        /// <summary>
        /// 3D
        /// </summary>
        public const string LT_A88V2_P3 = "3d";

        /// <summary>
        /// 号码以空格分隔的彩种（平台无此类型名）
        /// </summary>
        public const string LT_A88V2_LOTTERY = "lottery";

        /// <summary>
        /// 已开奖的奖期状态
        /// </summary>
        public const string STATUS_END_ISSUE = "Success";
    }
}
