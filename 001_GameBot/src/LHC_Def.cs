/*
 * The 六合彩 lottery type that HistogramPrimeAndCompositeState compares with
 * LotteryDetail.app_lotterytype: the name the K-line handlers use for it ("lhc"); the platform
 * has no such lottery.
 */
namespace GameBot
{
    public static class LHC_Def
    {
        public const string DEF_LOTTERY_TYPE = "lhc";
    }
}
