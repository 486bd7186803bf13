/*
 * Handles clicks in this play's code list by ticking the number boxes listed in the current row's
 * second column, after first calling ClearCheckBoxValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformTheThreeHeZhiWeiShu : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheThreeHeZhiWeiShu(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // A RowIndex of -1 is the header row, so header clicks change nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox l_oCheckboxLeft;
                        String l_sRowValue = "";
                        List<String[]> l_lArrRowValue = new List<string[]>();
                        // The cell holds numbers joined by '&': "3&7" splits into "3" and "7" and
                        // ticks the boxes named by the prefix plus 3 and plus 7. An empty cell only
                        // clears the boxes; a piece with no matching box throws.
                        l_sRowValue = Convert.ToString(dgvCodeRotationNumberList.CurrentRow.Cells[1].Value);
                        if (String.IsNullOrEmpty(l_sRowValue))
                        {
                            this.ClearCheckBoxValue();
                            return;
                        }
                        l_lArrRowValue.Add(l_sRowValue.Split('&'));
                        // Clearing runs before ticking, so it cannot undo this row's ticks.
                        this.ClearCheckBoxValue();
                        for (int i = 0; i < l_lArrRowValue[0].Length; i++)
                        {
                            l_oCheckboxLeft = this.m_oMainFormObject.Controls.Find(StringTable.Strings.Get(16936) + l_lArrRowValue[0][i], true).FirstOrDefault() as CheckBox;
                            l_oCheckboxLeft.Checked = true;
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }
        }
    }
}
