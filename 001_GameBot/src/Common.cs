using GameBot;

namespace GameBot
{
    /// <summary>
    /// 公共类
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 当前期号
        /// </summary>
        public static string CurrentNumber { get; set; }
        /// <summary>
        /// 集合
        /// </summary>
        public static object[] ObjCollection { get; set; }
    }
}
