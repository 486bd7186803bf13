/*
 * The platform's game types (LotteryDetail.app_lotterytype) and menu sub-types (LotteryMenuData.type).
 */
namespace GameBot
{
    /// <summary>
    /// Groups the platform's text codes into two sets: the game types of a lottery and the
    /// sub-types of a menu entry.
    /// </summary>
    public static class PushType
    {
        /// <summary>
        /// Values a lottery's app_lotterytype can hold, all written in lowercase.
        /// </summary>
        public static class GameType
        {
            public const string SSC = "ssc";
            public const string K3 = "k3";
            public const string SSSC = "sssc";
            public const string USC = "usc";
            public const string APK = "apk";
            public const string IPK = "ipk";
        }

        /// <summary>
        /// Values a menu entry's type can hold, written in mixed case, unlike the game types.
        /// </summary>
        public static class SubType
        {
            public const string Normal = "Normal";
            public const string DirectBet = "DirectBet";
            public const string CQSSC = "CQSSC";
            public const string TJSSC = "TJSSC";
        }
    }
}
