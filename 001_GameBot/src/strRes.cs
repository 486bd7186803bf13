/*
 * Shared form resources: the window icon and the scaling state that BaseForm keeps for every form.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    public static class strRes
    {
        /// <summary>
        /// 空白的程序图示
        /// </summary>
        public static Icon gbif = Icon.FromHandle(new Bitmap(16, 16).GetHicon());

        /// <summary>
        /// 已登记的控件，键为小写名称
        /// </summary>
        public static Dictionary<string, Control> gbah = new Dictionary<string, Control>();

        public static bool fsIsShrink = false;
        public static int fsWidth = -1, fsHeight = -1;
        public static int fsShrink_left = 0, fsShrink_top = 0;
        public static decimal fsNRate = 1m, fsNow_nHeightRate = 1m;
        public static int fsNow_nWidth = 0, fsNow_nHeight = 0;
        public static int fsMax_nWidth = int.MaxValue;
    }
}
