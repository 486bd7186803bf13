/*
 * Loads a saved bet row back into the picking screen. The constructor keeps the main form that
 * every control lookup goes through. The row-click handler reads the current row's number text,
 * calls ClearCheckBoxValue, and then ticks the color and rod boxes that the text names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformFourStarsGroup4 : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformFourStarsGroup4(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }


            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                if (!(e.RowIndex == -1))
                {
                    // A header click (RowIndex -1) is ignored; with no rows the boxes are only
                    // cleared.
                    if (((DataGridView)sender).RowCount > 0)
                    {
                        CheckBox cb_temp;
                        string temp_number_str = "";
                        string CheckBoxName = "";
                        List<string[]> nCheckBoxNumber = new List<string[]>();

                        // Reads column 1 of CurrentRow, not of e.RowIndex; the '|' split must give
                        // two parts because the loop below reads index 1.
                        temp_number_str = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        //取得勾選數字位置
                        nCheckBoxNumber.Add(temp_number_str.Split('|'));
                        //解除下注清單，改為現有選號
                        ClearCheckBoxValue();

                        // Pass 0 maps the first part to color boxes and pass 1 the second part to
                        // rod boxes; an empty part ticks nothing.
                        for (int i = 0; i < 2; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    CheckBoxName = "colorball_checkBox_";
                                    break;
                                case 1:
                                    CheckBoxName = "rodball_checkBox_";
                                    break;
                                default:
                                    break;
                            }

                            if (!string.IsNullOrEmpty(nCheckBoxNumber[0][i]))
                            {
                                // Each '&' piece is appended to the prefix, so a piece must match
                                // a digit 0 to 9 to find a box.
                                string[] temp_data = nCheckBoxNumber[0][i].Split('&');
                                for (int j = 0; j < temp_data.Length; j++)
                                {
                                    cb_temp = ((MainForm)m_oMainFormObject).Controls.Find(CheckBoxName + temp_data[j], true).FirstOrDefault() as CheckBox;
                                    cb_temp.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
        }
    }
}
