/*
 * Unchecks the select-all box named acknowledge_all and the ten color boxes colorball_checkBox_0
 * to 9, all found by name anywhere inside the main form, so the next pick starts with nothing
 * ticked.
 */
namespace GameBot
{
    using System.Linq;
    using System.Windows.Forms;

    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformFourStarsGroup24 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 清空光球
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox cb_temp;

                //清除所有拉霸球
                cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("acknowledge_all", true).FirstOrDefault() as CheckBox;
                cb_temp.Checked = false;

                //清除所有色球
                for (int i = 0; i < 10; i++)
                {
                    // Find with true searches nested controls too; every box from 0 to 9 has to
                    // exist under this exact name.
                    cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("colorball_checkBox_" + i, true).FirstOrDefault() as CheckBox;
                    cb_temp.Checked = false;
                }
            }
        }
    }
}
