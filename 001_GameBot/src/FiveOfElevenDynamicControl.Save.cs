/*
 * The controls that ProgramAction's save reads by name when a program is saved from the 11选5
 * panel (btnSaveProgramSet → SaveRandNumberTextFile / SaveCodeTransformTextFile): the play
 * (cbbCurBetType), the random-number count (lblBetCountAndAmount) and the code-transform rows
 * (dgvBetNumber), kept in step with the panel's own play, count label and grid.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenDynamicControl
    {
        /// <summary>
        /// 儲存方案 (ProgramAction) 所讀取的元件，隨面板的玩法、組數與注單列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void FiveOfElevenSaveControls(Panel p_pnlContainer)
        {
            ComboBox cbbCurBetType = NewComboBox(4, 4, "cbbCurBetType", null, p_pnlContainer);
            Label lblBetCountAndAmount = NewLabel(4, 4, "lblBetCountAndAmount", "0 組", p_pnlContainer);
            DataGridView dgvBetNumber = NewDataGridView(4, 4, "dgvBetNumber", p_pnlContainer, TextColumn("序號"), TextColumn("號碼"), TextColumn("注數"));
            cbbCurBetType.Visible = lblBetCountAndAmount.Visible = dgvBetNumber.Visible = false;

            ComboBox cboMethodName = p_pnlContainer.Controls.Find("cboMethodName", true)[0] as ComboBox;
            cboMethodName.SelectedIndexChanged += (sender, e) =>
            {
                cbbCurBetType.Items.Clear();
                cbbCurBetType.Items.Add(Convert.ToString(cboMethodName.SelectedItem));
                cbbCurBetType.SelectedIndex = 0;
            };
            Label lblRandCountNumber = p_pnlContainer.Controls.Find("lblRandCountNumber", true)[0] as Label;
            lblRandCountNumber.TextChanged += (sender, e) => lblBetCountAndAmount.Text = lblRandCountNumber.Text;
            DataGridView dgvCodeRotationNumberList = p_pnlContainer.Controls.Find("dgvCodeRotationNumberList", true)[0] as DataGridView;
            dgvCodeRotationNumberList.RowsAdded += (sender, e) => CopyBetNumber(dgvCodeRotationNumberList, dgvBetNumber);
            dgvCodeRotationNumberList.RowsRemoved += (sender, e) => CopyBetNumber(dgvCodeRotationNumberList, dgvBetNumber);
            dgvCodeRotationNumberList.CellValueChanged += (sender, e) => CopyBetNumber(dgvCodeRotationNumberList, dgvBetNumber);
        }

        /// <summary>
        /// 注單列表的每列(序號、號碼、注數)抄到儲存方案讀取的列表
        /// </summary>
        private static void CopyBetNumber(DataGridView p_dgvFrom, DataGridView p_dgvTo)
        {
            p_dgvTo.Rows.Clear();
            foreach (DataGridViewRow oRow in p_dgvFrom.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                p_dgvTo.Rows.Add(oRow.Cells[0].Value, oRow.Cells[1].Value, oRow.Cells[2].Value);
            }
        }
    }
}
