/*
 * Returns the play form to a blank state. The denomination and play-header combo boxes go back to
 * their first entry, the number grid is emptied, and the single-play box, the chkFuShiDare box and
 * every numbered check box are unchecked. Each control is looked up by name, with the search
 * reaching into nested containers.
 */
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformSanLianHao : iPlayClass
        {
            private void ClearContent()
            {
                ComboBox oComboBox_Denomination = this.m_oMainFormObject.Controls.Find("cboDenomination", true).FirstOrDefault() as ComboBox;

                ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                DataGridView dvgCodeRotationNumberList = this.m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // Index 0 expects each combo box to hold at least one item.
                oComboBox_Denomination.SelectedIndex = 0;
                comboBox.SelectedIndex = 0;
                dvgCodeRotationNumberList.Rows.Clear();

                CheckBox checkBox = this.m_oMainFormObject.Controls.Find("chkSinglePlay", true).FirstOrDefault() as CheckBox;

                checkBox.Checked = false;

                // Covers chkDanShi_0 through chkDanShi_19, and each of the twenty names is
                // expected to exist on the form.
                for (int i = 0; i < 20; i++)
                {
                    checkBox = this.m_oMainFormObject.Controls.Find("chkDanShi_" + i, true).FirstOrDefault() as CheckBox;

                    checkBox.Checked = false;
                }

                checkBox = this.m_oMainFormObject.Controls.Find("chkFuShiDare", true).FirstOrDefault() as CheckBox;

                checkBox.Checked = false;

                // Covers chkDareCode_0 through chkDareCode_29, thirty boxes in all.
                for (int i = 0; i < 30; i++)
                {
                    checkBox = this.m_oMainFormObject.Controls.Find("chkDareCode_" + i, true).FirstOrDefault() as CheckBox;

                    checkBox.Checked = false;
                }
            }
        }
    }
}
