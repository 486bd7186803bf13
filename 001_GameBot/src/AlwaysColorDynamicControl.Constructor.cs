/*
 * The form that 时时彩's dynamic controls are built on, and the executor that builds them.
 */
using System.Runtime.CompilerServices;

namespace GameBot
{
    public partial class AlwaysColorDynamicControl
    {
        private MainForm m_oMainFormObject;

        private dynamic m_oDynamicControlExec;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlwaysColorDynamicControl(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
            m_oDynamicControlExec = new DynamicControlExec();
        }
    }
}
