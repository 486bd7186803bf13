/*
 * The shared state ChartEx draws from: the table of past rounds (one row per round; column 0 the
 * issue, 2 the bet number, 5 the draw code, 7 the stake), the tallies shown in its summary text,
 * and the counters it keeps between panels.
 */
namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 历史期数表 [期, 栏]
        /// </summary>
        public static object[,] objTable = new object[0, 8];
        /// <summary>
        /// 总期数
        /// </summary>
        public static int TotalPeriods = 0;
        /// <summary>
        /// 目前行数
        /// </summary>
        public static int countNum = 0;
        public static int panelDataId = 0;
        public static int txtBoxId = 0;
        /// <summary>
        /// 背景色状态 (0 未定, 1, 2)
        /// </summary>
        public static int panelBGColor = 0;
        public static int codeLittle = 0;
        public static int codeOdd = 0;
        public static int codeMax = 0;
        public static int codeEven = 0;
        /// <summary>
        /// 盈亏
        /// </summary>
        public static double profit = 0;
        /// <summary>
        /// X轴反向
        /// </summary>
        public static bool Reverse_X = false;
    }
}
