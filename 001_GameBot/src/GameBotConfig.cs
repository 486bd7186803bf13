/*
 * The settings a chart is drawn with. ChartEx.InitChart reads whether the X axis runs reversed.
 */
namespace GameBot
{
    public class GameBotConfig
    {
        public class ConfigInfo
        {
            /// <summary>
            /// X轴反向
            /// </summary>
            public bool Reverse_X = false;
        }

        /// <summary>
        /// 图表设定
        /// </summary>
        public ConfigInfo P_BL_CONFIG_INFO { get; set; } = new ConfigInfo();
    }
}
