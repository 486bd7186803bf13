/*
 * Program file names.
 */
namespace GameBot
{
    public static class ConfigData
    {
        /// <summary>
        /// 方案档的副档名
        /// </summary>
        public const string PROJECT_FILE_EXTENSION_NAME = ".txt";
    }
}
