/*
 * Handles a color-only bet where every two distinct color picks form one bet. Execute reads the
 * ticked color boxes through SaveCheckedState and needs at least two. It encodes them with
 * BetNumber and counts the two-pick combinations from PlayCombinations. It then adds or edits a
 * grid row according to the button's caption. The row-click handler ticks color boxes from a
 * stored row's text, and AddBetNumber and EditBetNumber clear the boxes once the row is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public class AlwaysColorCodeTransformFourStarsGroup6 : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformFourStarsGroup6(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region 彩色復式
            /// <summary>
            /// No upper limit on picks is checked here, so all ten boxes are accepted and give 45
            /// bets.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = ((MainForm)m_oMainFormObject).Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView; //下注清單
                Button btnRotationCodeNumber = sender as Button; //按鈕
                List<string[]> numberslist, ptunitlist;//目前選取清單

                    numberslist = SaveCheckedState();
                    // Two picks are the least that form a pair, and PlayCombinations needs at
                    // least two positions to fill its first combination.
                    if (numberslist[0].Length >= 2)
                    {
                        // 下注號碼
                        if (dgvCodeRotationNumberList.RowCount < 1 && btnRotationCodeNumber.Text == "修改")
                        {
                            // Editing with an empty list is refused before anything is computed.
                            m_oMainFormObject.Alert($"下注清單無號碼資料，請改按「新增」鍵，新增號碼！！");
                            return;
                        }

                        string NumberResult = BetNumber(numberslist);
                        // 單號計算

                        ptunitlist = PlayCombinations(numberslist, 2);

                        // Only ptunitlist's Count is used, as the bet count, which is C(n,2) for n
                        // picks: four picks give 6 bets; any caption other than add or edit does
                        // nothing.
                        switch (btnRotationCodeNumber.Text)
                        {
                            case "新增":
                                #region 判斷下注數量是否會大於30 單次號碼輸入
                                // At 30 rows the add is refused with an alert and the picks stay
                                // ticked.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(NumberResult, ptunitlist.Count);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert(String.Format("下注已達最大限制(30)！"));
                                }
                                #endregion
                                break;
                            case "修改":
                                EditBetNumber(NumberResult, ptunitlist.Count);
                                break;
                        }
                    }
                    else
                    {
                        m_oMainFormObject.Alert("您選擇的組數已不符合四星直選規則!!\r\n彩色4星直選需至少選擇2個號碼!!");
                    }
            }

            /// <summary>
            /// Ticks the color boxes named in the current row's number text so the row can be
            /// changed with the edit button; a header click (RowIndex -1) is ignored, and a grid with
            /// no rows only clears the boxes.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                if (!(e.RowIndex == -1)) // add by 2018/03/02 UIChange 
                {
                    if (((DataGridView)sender).RowCount > 0)
                    {

                        CheckBox cb_temp;
                        string temp_number_str = "";
                        string CheckBoxName = "";
                        List<string[]> nCheckBoxNumber = new List<string[]>();

                        temp_number_str = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();

                        // Text with no '|' splits into one part, which is all the single pass
                        // below reads.
                        nCheckBoxNumber.Add(temp_number_str.Split('|')); // 取得勾選數字位置

                        // 解除下注清單，改為現有選號
                        ClearCheckBoxValue();

                        // Only pass 0 runs, with the color box prefix; boxes not named in the row
                        // stay cleared.
                        for (int i = 0; i < 1; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    CheckBoxName = "colorball_checkBox_";
                                    break;
                                default:
                                    break;
                            }

                            if (!string.IsNullOrEmpty(nCheckBoxNumber[0][i]))
                            {
                                // Each '&' piece is appended to the prefix to name a box, so a
                                // piece must match a digit 0 to 9 for a box to be found.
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
                // The new row gets serial RowCount + 1 read before the add, then the number text
                // and bet count; it is selected and made current so a later edit targets it.
                DataGridView dgvCodeRotationNumberList = ((MainForm)m_oMainFormObject).Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //增加index加入金額、betid
                dgvCodeRotationNumberList.Rows.Add(
                      dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount
                      );

                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;       // change 2018/03/26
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
                // Changes only columns 1 and 2 of the current row and keeps its serial; nothing
                // happens on an empty grid.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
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
                // Returns a one-element list whose array holds the ticked color digits as strings
                // in ascending order.
                List<string[]> tnumber = new List<string[]>();
                List<string> temp = new List<string>();
                for (int i = 0; i <= 9; i++)
                {
                    CheckBox cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("colorball_checkBox_" + i, true).FirstOrDefault() as CheckBox;
                    if (cb_temp.Checked == true) temp.Add(i.ToString());
                }
                tnumber.Add(temp.ToArray()); // 紀錄選號位置
                return tnumber;
            }

            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string temp_Number = "";

                // Example: picks {1,3,5} give 1&3&5, as the row click splits them; no '|' is written because there is a single
                // group.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    temp_Number += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1) temp_Number += "&"; //8&9

                }
                return temp_Number;
            }

            private List<string[]> PlayCombinations(List<string[]> p_nLnAstRandNumber,int p_iSelectCount)
            {
                //注數
                List<string[]> nLststCombination = new List<string[]>();

                // Enumerates every p_iSelectCount-sized combination of the picks in lexicographic
                // order of positions, which needs N >= p_iSelectCount.
                int N = p_nLnAstRandNumber[0].Length;
                int[] a = new int[p_iSelectCount];
                int i;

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
                        temp_list.Add(p_nLnAstRandNumber[0][a[j]]);
                    }
                    nLststCombination.Add(temp_list.ToArray());

                    // Example N=4, k=2: (0,1), (0,2), (0,3), then the carry raises slot 0 and
                    // restarts slot 1, giving (1,2), (1,3), (2,3), six in all.
                    if (a[pointer] < N - 1)
                    {
                        ++a[pointer];
                    }
                    else
                    {
                        int index = pointer;
                        while (index > 0 && a[index - 1] == a[index] - 1) --index;
                        // The walk reaches slot 0 only when the positions sit in the last k
                        // places, so every combination has been emitted.
                        if (index == 0) return nLststCombination;
                        ++a[index - 1];
                        for (int j = index; j < p_iSelectCount; ++j)
                        {
                            a[j] = a[j - 1] + 1;
                        }
                    }
                }
            }

            /// <summary>
            /// 刪除光球
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks acknowledge_all and the ten color boxes; rod boxes are not touched.
                CheckBox cb_temp;

                //清除所有拉霸球
                cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("acknowledge_all", true).FirstOrDefault() as CheckBox;
                cb_temp.Checked = false;

                //清除所有色球
                for (int i = 0; i < 10; i++)
                {
                    cb_temp = ((MainForm)m_oMainFormObject).Controls.Find("colorball_checkBox_" + i, true).FirstOrDefault() as CheckBox;
                    cb_temp.Checked = false;
                }
            }
            #endregion
        }
    }
}
