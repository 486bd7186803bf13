/*
 * The form whose PK10 select-all controls these handlers work on.
 */
using System.Runtime.CompilerServices;

namespace GameBot
{
    public partial class PK10DynamicControl
    {
        private MainForm m_oMainFormObject;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PK10DynamicControl(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }
    }
}
