/*
 * Keys of the theme colours that the play panels share.
 */
namespace GameBot
{
    public static class Define
    {
        /// <summary>
        /// 已勾选项目的文字颜色
        /// </summary>
        public const string SELECT = "ForeColorChecked";
    }
}
