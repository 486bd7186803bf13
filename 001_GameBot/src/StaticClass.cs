/*
 * Names of the 3D sum plays' controls. They are the names the other half of the direct-sum play
 * looks up as literals (nudRandNumber1-3, chkTotalStar0-27): the count boxes and
 * sum boxes the three-star sum layout shows, so both halves and the layout meet the same controls.
 */
namespace GameBot
{
    public static partial class StaticClass
    {
        public const string g_CONTROLS_NUD_RAND_SELECT = "nudRandNumber1";
        public const string g_CONTROLS_RAND_SELECT_NUMBER_COUNT = "nudRandNumber";
        public const string g_CONTROLS_BET_NUMBER_PREFIX = "chkTotalStar";
        public const string g_CONTROLS_RT_PREVIEW_NUMBER = "rtbPreviewNumber";
        public const string g_CONTROLS_LA_NOTE = "lblBetCountAndAmount";
        /// <summary>
        /// 清除後的注數
        /// </summary>
        public const string g_LABEL_CLEAR_NOTE = "0";
    }
}
