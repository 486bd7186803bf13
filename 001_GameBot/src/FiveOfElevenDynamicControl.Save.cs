/*
 * The controls that ProgramAction's save reads by name when a program is saved from the 11选5
 * panel (btnSaveProgramSet → SaveRandNumberTextFile / SaveCodeTransformTextFile): the play
 * (cbbCurBetType), the random-number count (lblBetCountAndAmount, from lblRandCountNumber or the
 * 任選 plays' lblAwardText) and the code-transform rows
 * (dgvBetNumber), kept in step with the panel's own play, count label and grid; the 任選 plays
 * read the number boxes and pick count the save reads (first row, nudRandNumber1) through
 * ckb紅色 and numNumericForRandNumber, kept in step with them; the 面單 rule's count boxes follow
 * the two the save reads.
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
            // 任選玩法的組數 ("N組數"，預覽清除時為 "獎金")
            Label lblAwardText = p_pnlContainer.Controls.Find("lblAwardText", true)[0] as Label;
            lblAwardText.TextChanged += (sender, e) => lblBetCountAndAmount.Text = (lblAwardText.Text.EndsWith("組數") ? lblAwardText.Text.Replace("組數", "") : "0") + " 組";
            DataGridView dgvCodeRotationNumberList = p_pnlContainer.Controls.Find("dgvCodeRotationNumberList", true)[0] as DataGridView;
            dgvCodeRotationNumberList.RowsAdded += (sender, e) => CopyBetNumber(dgvCodeRotationNumberList, dgvBetNumber);
            dgvCodeRotationNumberList.RowsRemoved += (sender, e) => CopyBetNumber(dgvCodeRotationNumberList, dgvBetNumber);
            dgvCodeRotationNumberList.CellValueChanged += (sender, e) => CopyBetNumber(dgvCodeRotationNumberList, dgvBetNumber);
            // 任選玩法讀取的號碼框與選號數 (ckb紅色、numNumericForRandNumber) 隨版面顯示、儲存方案讀取的第一排
            for (int i = 1; i <= 11; i++)
            {
                CheckBox chkDareHeader = p_pnlContainer.Controls.Find("chkFiveOfElevenRandNumberDareHeader" + i, true)[0] as CheckBox;
                CheckBox ckb紅色 = p_pnlContainer.Controls.Find("ckb紅色" + i, true)[0] as CheckBox;
                chkDareHeader.CheckedChanged += (sender, e) => ckb紅色.Checked = chkDareHeader.Checked;
            }
            NumericUpDown nudRandNumber1 = p_pnlContainer.Controls.Find("nudRandNumber1", true)[0] as NumericUpDown;
            NumericUpDown numNumericForRandNumber = p_pnlContainer.Controls.Find("numNumericForRandNumber", true)[0] as NumericUpDown;
            nudRandNumber1.ValueChanged += (sender, e) => numNumericForRandNumber.Value = Math.Max(nudRandNumber1.Value, numNumericForRandNumber.Minimum);
            // 面單：顯示的頭、尾組數是儲存、讀取方案的 nudRandNumber1、nudRandNumber2；玩法規則限制的
            // nudRandNumber、nudFiveOfElevenRandNumberDareMinSelectCount 不顯示，取其值(限在規則範圍內)，
            // 規則改的值再寫回
            ComboBox cboMethodTitle = p_pnlContainer.Controls.Find("cboMethodTitle", true)[0] as ComboBox;
            string[] nAstRuleName = { "nudRandNumber", "nudFiveOfElevenRandNumberDareMinSelectCount" };
            for (int i = 0; i < nAstRuleName.Length; i++)
            {
                NumericUpDown nudShown = p_pnlContainer.Controls.Find("nudRandNumber" + (i + 1), true)[0] as NumericUpDown;
                NumericUpDown nudRule = p_pnlContainer.Controls.Find(nAstRuleName[i], true)[0] as NumericUpDown;
                EventHandler dgFollow = (sender, e) =>
                {
                    if (Convert.ToString(cboMethodTitle.SelectedItem) == "面單")
                    {
                        if (sender == nudShown)
                        {
                            nudRule.Value = Math.Min(Math.Max(nudShown.Value, nudRule.Minimum), nudRule.Maximum);
                        }
                        nudShown.Value = nudRule.Value;
                    }
                };
                nudShown.ValueChanged += dgFollow;
                nudRule.ValueChanged += dgFollow;
                m_dgFollowRows += dgFollow;
            }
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
