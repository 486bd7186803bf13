/*
 * Lottery ids that get their own default play in a new program.
 */
namespace GameBot
{
    public static class LotteryID
    {
        public const string ID_SSSC5 = "sssc5";
        public const string ID_ZX10SSC = "zx10ssc";
        public const string ID_LHC = "lhc";
    }
}
