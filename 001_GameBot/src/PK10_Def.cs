/*
 * The PK10 lottery type that HistogramPrimeAndCompositeState compares with
 * LotteryDetail.app_lotterytype: the platform's name for PK10.
 */
namespace GameBot
{
    public static class PK10_Def
    {
        public const string DEF_LOTTERY_TYPE = "pk10";
    }
}
