/*
 * The 快乐十分 lottery type that HistogramPrimeAndCompositeState compares with
 * LotteryDetail.app_lotterytype; the platform has no such lottery.
 */
namespace GameBot
{
    public static class KLSF_Def
    {
        public const string DEF_LOTTERY_TYPE = "klsf";
    }
}
