/*
 * Lottery types the histogram strategies of Histogram.cs switch on (compared with
 * LotteryDetail.app_lotterytype). K3 and C11 carry the platform's names for 快三 and 11选5, whose
 * draw codes have the form those branches read ("113", "01 05 07 10 11"); the other names get a
 * value that no lottery of the platform has.
 */
namespace GameBot
{
    public static class LotteryType
    {
        /// <summary>
        /// 快三：每个字符一个号码
        /// </summary>
        public const string K3 = "k3";

        /// <summary>
        /// 11选5：号码以空格分隔
        /// </summary>
        public const string C11 = "11x5";

        /// <summary>
        /// 每个字符一个号码的 PK10（平台的 PK10 号码以空格分隔，不属此类）
        /// </summary>
        public const string PK10 = "PK10D";

        /// <summary>
        /// 赛车龙虎和（平台无此彩种）
        /// </summary>
        public const string CGHLHD = "CGHLHD";

        /// <summary>
        /// 幸运28（平台无此彩种）
        /// </summary>
        public const string C28 = "C28";
    }
}
