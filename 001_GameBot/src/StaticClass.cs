/*
 * Names of the 3D sum plays' controls. They are the names the other half of the direct-sum play
 * looks up as literals (udcNumberAmount, numericUpDown1-3, cbxNumber0_0-27), so both halves meet
 * the same controls.
 */
namespace GameBot
{
    public static partial class StaticClass
    {
        public const string g_CONTROLS_NUD_RAND_SELECT = "udcNumberAmount";
        public const string g_CONTROLS_RAND_SELECT_NUMBER_COUNT = "numericUpDown";
        public const string g_CONTROLS_BET_NUMBER_PREFIX = "cbxNumber0_";
        public const string g_CONTROLS_RT_PREVIEW_NUMBER = "rtbPreviewNumber";
        public const string g_CONTROLS_LA_NOTE = "lblBetCountAndAmount";
        /// <summary>
        /// 清除後的注數
        /// </summary>
        public const string g_LABEL_CLEAR_NOTE = "0";
    }
}
