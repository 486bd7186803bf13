/*
 * The controls of the 时时彩 four-star code transform that the play panel lacks, under the names
 * its strategies look up: the colour-ball and rod-ball rows and their select-all boxes.
 */
using System.Windows.Forms;

namespace GameBot
{
    public partial class AlwaysColorDynamicControl
    {
        /// <summary>
        /// 四星號碼轉換的控件：名称、类型、编号个数（0 为不带编号）
        /// </summary>
        private static readonly object[,] s_oCodeTransformStarsControls = new object[,]
        {
            { "colorball_checkBox_", typeof(CheckBox), 10 },
            { "rodball_checkBox_", typeof(CheckBox), 10 },
            { "acknowledge_all", typeof(CheckBox), 0 },
            { "roadball_all", typeof(CheckBox), 0 },
        };
    }
}
