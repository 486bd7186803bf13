/*
 * Nests a two-star picker class under P3RandNumber that holds only a main-form reference.
 */
using System.Windows.Forms;

namespace GameBot
{
    partial class P3RandNumber
    {
        /// <summary>
        /// P3RandNumberTwoStars,二星選號器盤面
        /// </summary> 
        public partial class P3RandNumberTwoStars:iPlayClass
        {
            private MainForm m_oMainFormObject;
        }
    }
}
