/*
 * Lottery ids the 幸运28 branch of HistogramMinValue switches on (compared with
 * LotteryDetail.app_lotteryid). The platform has no such lottery, so each gets a value that no
 * lottery id of the platform has. (The file name differs from the class name because
 * LotteryID.cs, another class, takes that name on a file system that ignores case.)
 */
namespace GameBot
{
    public static class LotteryId
    {
        public const string PCDDWB = "PCDDWB";
        public const string GD28 = "GD28";
        public const string LD28 = "LD28";
    }
}
