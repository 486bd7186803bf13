/*
 * Handles the bet type that pairs color picks with rod picks. Execute reads the ticked colorball
 * and rodball boxes through SaveCheckedState and checks the pick counts. It encodes the picks with
 * BetNumber, then counts bets by matching each color pick against every two-rod combination from
 * UnitCombinations in PlayCombinations. AddBetNumber or EditBetNumber writes the result, chosen by
 * the clicked button's caption, and both clear the boxes afterwards. The row-click handler goes
 * the other way and ticks boxes from a stored row's text.
 */
namespace GameBot
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    partial class AlwaysColorCodeTransform
    {
        public class AlwaysColorCodeTransformFourStarsGroup12 : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformFourStarsGroup12(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region 彩色復式
            /// <summary>
            /// The button's Text, not its name, decides whether a row is added or the current row
            /// is changed; any other caption does nothing once the checks pass.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = ((MainForm)m_oMainFormObject).Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView; //下注清單
                Button btnRotationCodeNumber = sender as Button; //按鈕
                List<string[]> numberslist, ptunitlist;//目前選取清單
                List<string> list = new List<string>();

                numberslist = SaveCheckedState();
                // Needs at least one color pick and at least two rod picks; two rod picks are also
                // the least UnitCombinations needs to form a pair.
                if (numberslist[0].Length >= 1 && numberslist[1].Length >= 2)
                {
                    // 加入下注限制數
                    if (numberslist[0].Length < 10)
                    {
                        // Editing needs an existing row to overwrite, so with an empty list the
                        // edit caption stops here before anything is computed.
                        if (dgvCodeRotationNumberList.RowCount < 1 && btnRotationCodeNumber.Text == "修改")
                        {
                            m_oMainFormObject.Alert($"下注清單無號碼資料，請改按「新增」鍵，新增號碼！！");
                            return;
                        }

                        // 下注號碼
                        string NumberResult = BetNumber(numberslist);
                        // 單號計算

                        //判斷注數
                        ptunitlist = UnitCombinations(numberslist, 2);

                        // Example: color {1}, rod {1,2,3} gives pairs (1,2), (1,3), (2,3); the
                        // first two hold 1 and are dropped, leaving one bet, 1,23.
                        list = PlayCombinations(numberslist, ptunitlist);

                        // An empty list means every rod pair held every color pick, for example
                        // color {1} with rod {1,2}.
                        if (list.Count > 0)
                        {
                            switch (btnRotationCodeNumber.Text)
                            {
                                case "新增":
                                    #region 判斷下注數量是否會大於30 單次號碼輸入
                                    // At 30 rows the add is refused with an alert, and the boxes
                                    // stay ticked because AddBetNumber is not reached.
                                    if (dgvCodeRotationNumberList.RowCount < 30)
                                    {
                                        AddBetNumber(NumberResult, list.Count);
                                    }
                                    else
                                    {
                                        m_oMainFormObject.Alert(String.Format("下注已達最大限制(30)！"));
                                    }

                                    #endregion

                                    break;
                                case "修改":
                                    EditBetNumber(NumberResult, list.Count);
                                    break;

                            }
                        }
                        else
                        {
                            m_oMainFormObject.Alert("您選擇的號碼為重覆號碼，請重新選擇！");
                        }
                    }
                    else
                    {
                        // Reached when all ten color boxes are ticked, since the check above lets
                        // through at most nine.
                        m_oMainFormObject.Alert("彩色號碼最多為十個！！");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("您選擇的組數已不符合彩色復式規則!!\r\n彩色3星需至少選擇3個號碼，2組色球各為1個以上!!");
                }
            }

            /// <summary>
            /// Reads the current row's number text and ticks boxes from it, so the edit button can
            /// then rewrite that row.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // RowIndex is -1 for a column-header click, which is ignored.
                if (!(e.RowIndex == -1)) // add by 2018/03/02 UIChange 
                {
                    // With no rows the boxes are only cleared and nothing is ticked.
                    if (((DataGridView)sender).RowCount > 0)
                    {

                        CheckBox cb_temp;
                        string temp_number_str = "";
                        string CheckBoxName = "";
                        List<string[]> nCheckBoxNumber = new List<string[]>();

                        // Uses CurrentRow rather than e.RowIndex; column 1 holds the number text
                        // written by AddBetNumber or EditBetNumber.
                        temp_number_str = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();

                        // The '|' split puts the color part at index 0 and the rod part at index
                        // 1; the loop below reads index 1, so the text must contain a '|'.
                        nCheckBoxNumber.Add(temp_number_str.Split('|')); // 取得勾選數字位置

                        // 解除下注清單，改為現有選號
                        ClearCheckBoxValue();

                        // Boxes are cleared first, so only the ones named in the row end up
                        // ticked; pass 0 uses the color box prefix and pass 1 the rod box prefix.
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
                                // Each '&' piece is appended to the prefix to form a box name, so
                                // a piece must match a digit 0 to 9 for a box to be found.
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


            /// <summary>
            /// 加入號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // The serial is RowCount + 1 read before the add, so with two rows the new one
                // gets 3; the columns are serial, number text and bet count.
                DataGridView dgvCodeRotationNumberList = ((MainForm)m_oMainFormObject).Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //增加index加入金額、betid
                dgvCodeRotationNumberList.Rows.Add(
                      dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount
                      );

                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;       // change 2018/03/26
                // Making the new row's number cell current makes a following edit overwrite this
                // row, since EditBetNumber writes to CurrentRow.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1]; //設定rowcount--
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 編輯號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = ((MainForm)m_oMainFormObject).Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Writes nothing on an empty grid, where there is no current row to change.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Column 1 gets the new number text and column 2 the new bet count; column 0's
                    // serial is kept.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // 複式筆數
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue(); //清空光球
                }
            }

            /// <summary>
            /// 储存使用者是否有勾选号码
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Returns exactly two arrays: index 0 holds the ticked color digits and index 1
                // the ticked rod digits, each as strings in ascending order.
                List<string[]> tnumber = new List<string[]>();
                List<string> temp = new List<string>();

                string CheckBoxName = "";
                CheckBox cb_temp;
                for (int j = 0; j < 2; j++)
                {
                    switch (j)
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

                    for (int i = 0; i <= 9; i++)
                    {
                        cb_temp = ((MainForm)m_oMainFormObject).Controls.Find(CheckBoxName + i, true).FirstOrDefault() as CheckBox;
                        if (cb_temp.Checked == true) temp.Add(i.ToString());
                    }
                    // ToArray copies the picks, so clearing temp for the next group leaves this
                    // array intact.
                    tnumber.Add(temp.ToArray());
                    temp.Clear();
                }
                return tnumber;
            }

            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string temp_Number = "";

                // Example: color {1,3} and rod {2,5,7} give 1&3|2&5&7, with the digits inside a
                // group joined by &, as the row click splits them.
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        temp_Number += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1) temp_Number += "&"; //8&9
                    }
                    // Only one '|' is written, between the two groups, so the text always splits
                    // into exactly two parts.
                    if (i < 1)
                    {
                        temp_Number += "|";
                    }
                }
                return temp_Number;
            }

            /// <summary>
            /// 計算組數
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="p_iSelectCount"></param>
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstSelectedNumber, int p_iSelectCount)
            {
                //使用者清單
                List<string[]> nLststSelectList = new List<string[]>();

                // Enumerates every p_iSelectCount-sized combination of the rod picks in
                // lexicographic order of their positions, N choose k in all; it needs N >=
                // p_iSelectCount, which Execute ensures by asking for two rod picks.
                int N = p_nLnAstSelectedNumber[1].Length;
                int[] a = new int[p_iSelectCount];
                int i;

                // a holds the chosen positions in strictly increasing order, and pointer is its
                // last slot.
                int pointer = p_iSelectCount - 1;
                for (i = 0; i < p_iSelectCount; i++)
                {
                    a[i] = i;
                }

                while (true)
                {
                    List<string> temp_list = new List<string>();
                    for (int j = 0; j < p_iSelectCount; j++)
                    {
                        temp_list.Add(p_nLnAstSelectedNumber[1][a[j]]);
                    }
                    nLststSelectList.Add(temp_list.ToArray());

                    if (a[pointer] < N - 1)
                    {
                        ++a[pointer];
                    }
                    else
                    {
                        // Walks left past slots packed against their right neighbour. Example N=3,
                        // k=2: after (0,1) and (0,2), a[0] rises to 1 and a[1] restarts at 2,
                        // giving (1,2); the next walk reaches slot 0 and returns three pairs.
                        int index = pointer;
                        while (index > 0 && a[index - 1] == a[index] - 1) --index;
                        // Reaching slot 0 means the positions fill the last k places, so every
                        // combination has been emitted.
                        if (index == 0) return nLststSelectList;
                        ++a[index - 1];
                        for (int j = index; j < p_iSelectCount; ++j)
                        {
                            a[j] = a[j - 1] + 1;
                        }
                    }
                }
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="p_nLstList"></param>
            /// <returns></returns>
            private List<string> PlayCombinations(List<string[]> p_nLnAstSelectedNumber, List<string[]> p_nLstList)
            {
                //有效號碼
                List<string> nStListActiveNumer = new List<string>();
                string tempNumber = "";

                // Builds one bet text for each pairing of a color pick with a rod pair that lacks
                // that color digit; the list's Count is the bet count.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    foreach (var item in p_nLstList.Select((value, index) => new { iIndex_ = index, Value = value }).ToList())
                    {
                        // The where clause does not use sel, so it keeps the whole pair or none of
                        // it: the pair survives only when it lacks the current color digit.
                        var otherItem = (from sel in item.Value
                                         where !item.Value.Contains(p_nLnAstSelectedNumber[0][i])
                                         select sel);
                        foreach (string other in otherItem)
                        {
                            if (other != "")
                            {
                                // The pair's digits are joined with no separator, so pair (2,3)
                                // becomes 23.
                                tempNumber += other;
                            }
                        }
                        if (tempNumber != "")
                        {
                            // The color digit and a comma go in front, for example 1,23; a dropped
                            // pair leaves tempNumber empty and adds nothing.
                            tempNumber = p_nLnAstSelectedNumber[0][i] + "," + tempNumber;
                            nStListActiveNumer.Add(tempNumber);
                        }

                        tempNumber = "";
                    }
                }

                return nStListActiveNumer;
            }

            /// <summary>
            /// 刪除光球
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks both select-all boxes and all twenty color and rod boxes, each found by
                // name.
                CheckBox cb_temp;

                //清除所有拉霸球
                cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("acknowledge_all", true).FirstOrDefault() as CheckBox;
                cb_temp.Checked = false;

                //清除所有拉霸球
                cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("roadball_all", true).FirstOrDefault() as CheckBox;
                cb_temp.Checked = false;

                //清除所有色球
                for (int i = 0; i < 10; i++)
                {
                    cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("colorball_checkBox_" + i, true).FirstOrDefault() as CheckBox;
                    cb_temp.Checked = false;
                }

                //清除所有拉霸球
                for (int i = 0; i < 10; i++)
                {
                    cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("rodball_checkBox_" + i, true).FirstOrDefault() as CheckBox;
                    cb_temp.Checked = false;
                }
            }
            #endregion
        }
    }
}
