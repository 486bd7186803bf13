/*
 * Turns the digits ticked in two rows of ten checkboxes into one bet entry for the bet-list grid,
 * and is attached as the click handler of both the bet and the edit buttons. Execute reads the
 * ticks with SaveCheckedState, formats them with BetNumber, and counts entries with
 * UnitCombinations followed by PlayCombinations. It then adds a row or rewrites the current row,
 * depending on the button's text. After a successful add or edit, every checkbox it uses is
 * cleared. All controls are looked up by name on the main form on every call, so those names must
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Runtime.CompilerServices;
namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 後四星組之四

        public partial class AlwaysColorCodeTransformFourStarsGroup4 : iPlayGameStrategy, iCodeTransformCellClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {            
                DataGridView dgvBetList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                Button button = sender as Button;
                
                List<String[]> lstSelectedNumber;
                List<String[]> lstHunt;
                List<String> lstCombination = new List<String>();
                String strBetNumber = "";                

                // Index 0 holds the digits ticked in the colorball row and index 1 holds those in the
                // rodball row, each as strings in ascending order.
                lstSelectedNumber = this.SaveCheckedState();

                // Both rows need at least one digit, because UnitCombinations reads element 0 of
                // row 1 without checking its length.
                if (lstSelectedNumber[0].Length >= 1 && lstSelectedNumber[1].Length >= 1)
                {
                    // Editing writes into the grid's current row, so it is refused while the grid
                    // has no rows. This check runs before any counting is done.
                    if (dgvBetList.RowCount < 1 && button.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("請投注盤面結束後，再操作號碼設定");
                        return;
                    }

                    // For example, hit digits {1,2} and combination digits {1,3} give "1&2|1&3", the form the row click reads back.
                    strBetNumber = this.BetNumber(lstSelectedNumber);

                    //單式號碼
                    lstHunt = this.UnitCombinations(lstSelectedNumber, 1);

                    // The bet count is the number of hit/combination digit pairs whose two digits
                    // differ. With {1,2} and {1,3} the pairs are 1,3, then 2,1, then 2,3, so the
                    // count is 3.
                    lstCombination = this.PlayCombinations(lstSelectedNumber, lstHunt);

                    if (lstCombination.Count > 0)
                    {
                        // Both buttons share this handler, so the caption text decides whether to
                        // add or edit. Any other caption does nothing.
                        switch (button.Text)
                        {
                            case "新增":
                                // The check runs before the add, so the list never grows past 30
                                // rows through this path.
                                if (dgvBetList.RowCount < 30)
                                {
                                    this.AddBetNumber(strBetNumber, lstCombination.Count);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("單次購買單號數量最多30組！");
                                }
                                
                                break;
                            case "修改":
                                this.EditBetNumber(strBetNumber, lstCombination.Count);
                                break;
                        }
                    }
                    else
                    {
                        // This happens when every pair would repeat a digit, for example hit {1}
                        // with combination {1}.
                        this.m_oMainFormObject.Alert("選球資訊不足！");
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("每位必須至少選擇1個球號！");
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void AddBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {                
                DataGridView dgvBetList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The columns are the 1-based row number, the formatted bet string and the bet
                // count.
                dgvBetList.Rows.Add(dgvBetList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // Selecting the new row and making it current means a following edit targets this
                // row.
                dgvBetList.Rows[dgvBetList.RowCount - 1].Selected = true;
                dgvBetList.CurrentCell = dgvBetList.Rows[dgvBetList.RowCount - 1].Cells[1];

                this.ClearCheckBoxValue();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void EditBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {                
                DataGridView dgvBetList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvBetList.RowCount > 0)
                {
                    // Cells 1 and 2 follow the column order used by AddBetNumber. The row number
                    // in cell 0 is kept.
                    dgvBetList.Rows[dgvBetList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetList.Rows[dgvBetList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<String[]> SaveCheckedState()
            {
                List<String[]> lstSelectedNumber = new List<String[]>();
                List<String> lstNumber = new List<String>();
                String strCbxPrefix = "";

                // Pass 0 reads the colorball boxes 0–9 and pass 1 reads the rodball boxes 0–9.
                // The order of the result follows these passes.
                for (Int32 i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strCbxPrefix = "colorball_checkBox_";
                            break;
                        case 1:
                            strCbxPrefix = "rodball_checkBox_";
                            break;
                    }

                    for (Int32 j = 0; j < 10; j++)
                    {
                        // Each box is found by its prefix plus digit, and must exist or the
                        // Checked read fails.
                        CheckBox oCheckBox = this.m_oMainFormObject.Controls.Find(strCbxPrefix + j, true).FirstOrDefault() as CheckBox;
                        if (oCheckBox.Checked)
                        {
                            lstNumber.Add(j.ToString());
                        }
                    }

                    // ToArray copies the list, so clearing it below leaves the stored array
                    // untouched.
                    lstSelectedNumber.Add(lstNumber.ToArray());
                    
                    lstNumber.Clear();
                }

                return lstSelectedNumber;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String strBetNumber = "";

                // The two rows are written as &-separated digits, joined by a single "|"
                // placed only between them.
                for (Int32 group = 0; group < 2; group++)
                {
                    for (Int32 i = 0; i < p_nLnAstSelectedNumber[group].Length; i++)
                    {
                        strBetNumber += p_nLnAstSelectedNumber[group][i];

                        if (i < p_nLnAstSelectedNumber[group].Length - 1)
                        {
                            strBetNumber += "&";
                        }
                    }
                    
                    if (group < 1)
                    {
                        strBetNumber += "|";
                    }
                }

                return strBetNumber;
            }

            /// <summary>
            /// Lists every combination of p_iSelectCount elements from row 1, in lexicographic
            /// index order, by advancing an index array. Execute passes 1, which yields one
            /// single-element array per row-1 digit.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<String[]> UnitCombinations(List<String[]> p_nLnAstSelectedNumber, Int32 p_iSelectCount)
            {
                List<String[]> lstList = new List<String[]>();

                Int32 iElementCount = p_nLnAstSelectedNumber[1].Length;

                Int32[] aiSelectedIndex = new Int32[p_iSelectCount];

                Int32 iLastElement = p_iSelectCount - 1;

                for (Int32 i = 0; i < p_iSelectCount; i++)
                {
                    aiSelectedIndex[i] = i;
                }

                while (true)
                {
                    List<String> lstUnitCombinations = new List<String>();

                    for (int i = 0; i < p_iSelectCount; i++)
                    {
                        lstUnitCombinations.Add(p_nLnAstSelectedNumber[1][aiSelectedIndex[i]]);
                    }

                    lstList.Add(lstUnitCombinations.ToArray());

                    // If the last index can still move right, it is advanced. Otherwise the code
                    // steps back to find an index that has room to move.
                    if (aiSelectedIndex[iLastElement] < iElementCount - 1)
                    {
                        aiSelectedIndex[iLastElement]++;
                    }
                    else
                    {
                        Int32 iCurrent = iLastElement;

                        // This walks left past indices that are packed tightly against their right
                        // neighbour. With p_iSelectCount 1 the loop never runs, so iCurrent stays
                        // 0 and the method stops after the last element.
                        while (iCurrent > 0 && aiSelectedIndex[iCurrent - 1] == aiSelectedIndex[iCurrent] - 1)
                        {
                            iCurrent -= 1;
                        }

                        if (iCurrent == 0)
                        {
                            break;
                        }

                        // The leftmost index that can move is bumped, and every index after it is
                        // reset to consecutive values. For example, [0,3] out of 4 becomes [1,2].
                        aiSelectedIndex[iCurrent - 1]++;

                        for (int i = iCurrent; i < p_iSelectCount; i++)
                        {
                            aiSelectedIndex[i] = aiSelectedIndex[i - 1] + 1;
                        }
                    }
                }

                return lstList;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<String> PlayCombinations(List<String[]> p_nLnAstSelectedNumber, List<String[]> p_nLstList)
            {                                
                List<String> lstCombination = new List<String>();

                String strCombination = "";
  
                // For each hit digit h, every unit combination that does not contain h produces
                // the entry "h,c…". Combinations containing h produce nothing.
                for (int iIndex = 0; iIndex < p_nLnAstSelectedNumber[0].Length; iIndex++)
                {
                    for (int iCount = 0; iCount < p_nLstList.Count; iCount++)
                    {
                        // The where clause tests the whole array rather than the element t, so
                        // each array is kept whole or dropped whole.
                        var query = from t in p_nLstList[iCount]
                                    where p_nLstList[iCount].Contains(p_nLnAstSelectedNumber[0][iIndex]) == false
                                    select t;

                        foreach (var c in query)
                        {                           
                            if (c != "")
                            {
                                strCombination += c;
                            }
                        }

                        if (strCombination != "")
                        {
                            // The hit digit is put in front only after checking that something
                            // survived the filter, so empty entries are never added.
                            strCombination = p_nLnAstSelectedNumber[0][iIndex] + "," + strCombination;
                            lstCombination.Add(strCombination);
                        }

                        // The buffer is reset for each combination so the entries do not run
                        // together.
                        strCombination = "";
                    }
                }

                return lstCombination;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearCheckBoxValue()
            {                               
                // Both select-all boxes are unticked together with the twenty digit boxes, so
                // these controls must exist too.
                CheckBox oCheckBox = this.m_oMainFormObject.Controls.Find("acknowledge_all", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = this.m_oMainFormObject.Controls.Find("roadball_all", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                for (Int32 i = 0; i < 10; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("colorball_checkBox_" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }

                for (Int32 i = 0; i < 10; i++)
                {
                    oCheckBox = this.m_oMainFormObject.Controls.Find("rodball_checkBox_" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
            }
        }

        #endregion
    }
}
