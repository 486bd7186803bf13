/*
 * Font and colour names that the dynamic controls share.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GameBot
{
    public static class En
    {
        public const string 精_細_1200_微軟正黑體_ = "微軟正黑體";

        public static readonly KeyValuePair<string, Color> 巴 = new KeyValuePair<string, Color>("巴", Color.Black);
    }
}
