/*
 * Creates the two-same check-box strategy bound to the given main form, which is kept in
 * m_oMainFormObject; construction does nothing else.
 */
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// 和值-二同号-复选
        /// </summary>
        public partial class K3CodeTransformErTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3CodeTransformErTongSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
        }
    }
}
