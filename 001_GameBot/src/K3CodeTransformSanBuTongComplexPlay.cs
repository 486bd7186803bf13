/*
 * Stores the main form passed to the constructor in m_oMainFormObject for the three-different
 * multi-entry bet; construction has no other effect and looks up no controls.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// 三不同-複式
        /// </summary>
        public partial class K3CodeTransformSanBuTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            public K3CodeTransformSanBuTongComplexPlay(MainForm p_oMainFormObject)
            {
                //獲取主視窗物件
                m_oMainFormObject = p_oMainFormObject;
            }
        }
    }
}
