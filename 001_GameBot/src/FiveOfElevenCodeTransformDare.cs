/*
 * A single object that serves as the bet strategy, the grid cell-click handler and the
 * number-checkbox handler. It keeps a reference to the main form and a last-checkbox field.
 */
using System.Windows.Forms;
namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        public partial class FiveOfElevenCodeTransformDare : iPlayGameStrategy,
                                                    iCodeTransformCellClick,
                                                    iDareCodeCheckedChanged
        {
            private MainForm m_oMainFormObject;
            private CheckBox m_chkLastGutCodeNumber;
            public FiveOfElevenCodeTransformDare(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
        }
    }
}
