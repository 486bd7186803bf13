/*
 * Handles the three-different single-entry bet. It reads 20 CheckBoxes named
 * chkCode_SanBuTong_SinglePlay_0 to _19 on the main form and joins the Text of the ticked ones
 * into one '&'-separated code string. It then either appends that string as a new row of the grid
 * dgvCodeRotationNumberList or writes it over the grid's current row. Execute drives this path: it
 * passes one list from SaveCheckedState to BetNumber and CountNoteAmount, then calls AddBetNumber
 * or EditBetNumber, and each of those ends by unchecking every box. The cell-click handler runs
 * the reverse path, splitting the current row's code string and ticking the box each code maps to.
 * All state lives in the form's controls, which are found by name on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// 三不同-單式
        /// </summary>
        public class K3CodeTransformSanBuTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose control tree every method searches by name. It is set once in the
            /// constructor, so each lookup sees the live controls rather than cached references.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            public K3CodeTransformSanBuTongSinglePlay(MainForm p_oMainFormObject)
            {
                //獲取主視窗物件
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 歷史紀錄雙擊複製到號碼框
            /// </summary>
            /// <param name="sender">選中的物件</param>
            /// <param name="e">CELL內容</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The sender must be the grid. The code string comes from its CurrentRow, not from
                // e.RowIndex, and a RowIndex of -1 (a header click) skips the whole handler.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                // 校正DataGridView是否有值,並檢查是否點選到非標題的RowData
                if (!(e.RowIndex.Equals(-1)))
                {
                    //判斷DataGridView是否有值
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        //定義宣告
                        String LstrBetnumber = "";
                        // BetNumber joins codes only with '&', so splitting on '|' gives a
                        // one-element array and [0][0] is the whole cell text, e.g. '123&234'. The
                        // boxes are cleared before any are ticked, so only this row's codes end up
                        // checked.
                        List<String[]> LnAstBetnumberconvert = new List<String[]>();
                        // Column 1 holds the code string and column 2 the count, matching the
                        // Rows.Add order in AddBetNumber, where column 0 is the 1-based row
                        // number. The cell must hold a value for ToString to succeed.
                        LstrBetnumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();

                        // 分割號碼框回字串陣列格式
                        LnAstBetnumberconvert.Add(LstrBetnumber.Split('|'));

                        //清空CheckBox狀態
                        ClearCheckBoxValue();
                        // 取得"號碼顯示類型-三不同-單式"，控制項Name的前綴字，方便後續尋找和操作id號碼的CheckBox
                        String LstrName = "chkCode_SanBuTong_SinglePlay_";

                        // 判斷單式號碼是否有值
                        if (!(string.IsNullOrEmpty(LnAstBetnumberconvert[0][0])))
                        {
                            // 分割號碼陣列框回單一號碼陣列
                            String[] LnAstBetnumber = LnAstBetnumberconvert[0][0].Split('&');

                            // 迴圈勾選 1 ~ NumberOfOption 的三不同號碼遊戲號碼
                            for (int i = 0; i < LnAstBetnumber.Length; i++)
                            {
                                // Suffix of the CheckBox name to tick; the switch below overwrites
                                // it for each of the 20 known codes.
                                int LiCheckBoxUnmberSelected = 0;
                                // The switch compares whole strings, so digit order and length
                                // must match a case exactly: '234' maps to 11, while '243' or '23'
                                // matches nothing.
                                String LstrBetnumberForResult = LnAstBetnumber[i].ToString();

                                // 分割號碼的規則
                                switch (LstrBetnumberForResult)
                                {
                                    // This mapping is the reverse of SaveCheckedState, which
                                    // stores each ticked box's Text. A row restores correctly only
                                    // when box n displays the code listed for n here, e.g. box 10
                                    // showing '123'.
                                    case "111": //對應到 0編號的CheckBox
                                        LiCheckBoxUnmberSelected = 0;
                                        break;
                                    case "222": //對應到 1編號的CheckBox
                                        LiCheckBoxUnmberSelected = 1;
                                        break;
                                    case "333": //對應到 2編號的CheckBox
                                        LiCheckBoxUnmberSelected = 2;
                                        break;
                                    case "444": //對應到 3編號的CheckBox
                                        LiCheckBoxUnmberSelected = 3;
                                        break;
                                    case "555": //對應到 4編號的CheckBox
                                        LiCheckBoxUnmberSelected = 4;
                                        break;
                                    case "666": //對應到 5編號的CheckBox
                                        LiCheckBoxUnmberSelected = 5;
                                        break;
                                    case "777": //對應到 6編號的CheckBox
                                        LiCheckBoxUnmberSelected = 6;
                                        break;
                                    case "888": //對應到 7編號的CheckBox
                                        LiCheckBoxUnmberSelected = 7;
                                        break;
                                    case "999": //對應到 8編號的CheckBox
                                        LiCheckBoxUnmberSelected = 8;
                                        break;
                                    case "000": //對應到 9編號的CheckBox
                                        LiCheckBoxUnmberSelected = 9;
                                        break;
                                    // Codes 10 to 19 are three consecutive digits in which 0
                                    // follows 9, as in '890', '901' and '012'.
                                    case "123": //對應到 10編號的CheckBox
                                        LiCheckBoxUnmberSelected = 10;
                                        break;
                                    case "234": //對應到 11編號的CheckBox
                                        LiCheckBoxUnmberSelected = 11;
                                        break;
                                    case "345": //對應到 12編號的CheckBox
                                        LiCheckBoxUnmberSelected = 12;
                                        break;
                                    case "456": //對應到 13編號的CheckBox
                                        LiCheckBoxUnmberSelected = 13;
                                        break;
                                    case "567": //對應到 14編號的CheckBox
                                        LiCheckBoxUnmberSelected = 14;
                                        break;
                                    case "678": //對應到 15編號的CheckBox
                                        LiCheckBoxUnmberSelected = 15;
                                        break;
                                    case "789": //對應到 16編號的CheckBox
                                        LiCheckBoxUnmberSelected = 16;
                                        break;
                                    case "890": //對應到 17編號的CheckBox
                                        LiCheckBoxUnmberSelected = 17;
                                        break;
                                    case "901": //對應到 18編號的CheckBox
                                        LiCheckBoxUnmberSelected = 18;
                                        break;
                                    case "012": //對應到 19編號的CheckBox
                                        LiCheckBoxUnmberSelected = 19;
                                        break;
                                    // A code with no case keeps index 0, so the lookup below
                                    // targets box _0.
                                    default:
                                        break;
                                }

                                // 根據上規則搜尋對應出來的CheckBox物件
                                CheckBox LfrmClassCheckBoxSelected = 
                                    m_oMainFormObject.Controls.Find(LstrName + LiCheckBoxUnmberSelected, true).FirstOrDefault() as CheckBox;

                                // 將號碼框勾選的號碼帶回勾選狀態
                                LfrmClassCheckBoxSelected.Checked = true;
                            }
                        }
                    }
                    else //DataGridView無值時清空CheckBox狀態
                    {
                        // Reached when RowCount is 0: every box is unchecked and no code is
                        // restored.
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 號碼確定或是修改選號執行
            /// </summary>
            /// <param name="sender">選中的物件</param>
            /// <param name="e">事件</param>
            public void Execute(object sender, EventArgs e)
            {
                // The button's Text, not its Name, chooses the action in the switch below, so the
                // captions 確認選號 (add) and 修改選號 (edit) must match exactly; sender must be a Button.
                Button btnButonAction = sender as Button;

                //定義宣告
                List<String[]> LnAstCheckboxCheckedStatus;
                String LstrBetNumberConvert = "";
                int LiNoteCountConvert = 0;
                // This lookup only serves the row checks in this method; AddBetNumber and
                // EditBetNumber each find the grid again by the same name.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //呼叫方法儲存使用者選中的號碼傳回二維陣列格式
                LnAstCheckboxCheckedStatus = SaveCheckedState();

                // Element 0 holds the ticked codes. A zero length means nothing is ticked, so only
                // an alert is shown and the grid is untouched.
                if (LnAstCheckboxCheckedStatus[0].Length != 0)
                {
                    // 投注框尚無號碼情況下，不執行
                    if(dgvCodeRotationNumberList.RowCount < 1 && btnButonAction.Text == "修改選號")
                    {
                        // Editing needs an existing row to overwrite, so on an empty grid the edit
                        // caption only alerts; the add caption still proceeds when the grid is
                        // empty.
                        m_oMainFormObject.Alert("投注框尚無號碼情況下，不執行");
                    }
                    else
                    {
                        //選中的號碼轉換為字串
                        LstrBetNumberConvert = BetNumber(LnAstCheckboxCheckedStatus);

                        //選中的號碼轉換特定格式後供號碼框檢查
                        LiNoteCountConvert = CountNoteAmount(LnAstCheckboxCheckedStatus);

                        //根據按鈕的不同選擇對應的方法來執行
                        switch (btnButonAction.Text)
                        {
                            // Example: ticking boxes whose Text is '123' and '456' yields the code
                            // string '123&456' and count 2, which become a new row when fewer than
                            // 30 rows exist.
                            case "確認選號":
                                // Adding is allowed while RowCount is 0 to 29, so this path never
                                // grows the grid past 30 rows.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(LstrBetNumberConvert, LiNoteCountConvert);
                                }
                                else
                                {
                                    // Nothing is added, and the ticks stay in place because only
                                    // AddBetNumber and EditBetNumber clear them.
                                    m_oMainFormObject.Alert("投注號碼數量已超過30組，請投注後再選號");
                                }
                                break;
                            // A caption matching neither case leaves the switch with no effect,
                            // although the code string and count were already built.
                            case "修改選號":
                                // EditBetNumber rechecks that the grid has rows and overwrites
                                // whichever row is current.
                                EditBetNumber(LstrBetNumberConvert, LiNoteCountConvert);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("請選擇號碼");
                }
            }

            /// <summary>
            /// 按鈕為[確認選號]
            /// </summary>
            /// <param name="p_stBetnumber">字串格式的號碼</param>
            /// <param name="p_iNoteCount">號碼框個數</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void AddBetNumber(string p_stBetnumber , int p_iNoteCount)
            {
                // 找到號碼框的物件
                DataGridView LdgvCodeRotationNumberList = 
                    m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //列出試算表
                LdgvCodeRotationNumberList.Rows.Add(LdgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);

                //指定最後新增的資料列被選中
                LdgvCodeRotationNumberList.Rows[LdgvCodeRotationNumberList.RowCount - 1].Selected = true;

                //重新指定到最底下
                LdgvCodeRotationNumberList.CurrentCell = LdgvCodeRotationNumberList.Rows[LdgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // 清空號碼與CheckBox狀態
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 按鈕為[修改選號]
            /// </summary>
            /// <param name="p_stBetnumber">字串格式的號碼</param>
            /// <param name="p_iNoteCount">號碼框個數</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // 找到號碼框的物件
                DataGridView LdgvCodeRotationNumberList =
                    m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // 判斷號碼框是否有任何號碼，才可以進行修改
                if (LdgvCodeRotationNumberList.RowCount > 0)
                {
                    // 呼叫修改方法，替換號碼與號碼框個數
                    LdgvCodeRotationNumberList.Rows[LdgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // Both cells use CurrentRow.Index, so the edited row is the one last clicked
                    // or the one AddBetNumber made current. Column 2 gets the number of codes,
                    // e.g. 3 for '111&123&234'.
                    LdgvCodeRotationNumberList.Rows[LdgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    // 清空號碼與CheckBox狀態
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存使用者選中的CheckBox的文字內容
            /// </summary>
            /// <returns>使用者選中CheckBox的文字內容</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<String[]> SaveCheckedState()
            {
                //定義宣告
                List<String[]> LnAstCheckboxCheckedStatus = new List<String[]>();
                // Filled in box order 0 to 19, so the joined string lists codes by box index, not
                // by the order they were ticked.
                List<String> LnArrBetnumberSelected = new List<String>();
                String LstrName = "";

                // 號碼的Name前綴字
                LstrName = "chkCode_SanBuTong_SinglePlay_";

                // 迴圈檢查 0 ~ 19 的三不同CheckBox 狀態
                for (int i = 0; i < 20; i++)
                {
                    // Each box _0 to _19 must exist on the form; if one is missing the cast yields
                    // null and reading Checked throws.
                    CheckBox LfrmClassCheckBoxChecked =
                        m_oMainFormObject.Controls.Find(LstrName + i, true).FirstOrDefault() as CheckBox;

                    //判斷該號碼是否有勾選
                    if (LfrmClassCheckBoxChecked.Checked)
                    {
                        // 將有勾選的號碼放進{字串}陣列
                        LnArrBetnumberSelected.Add(LfrmClassCheckBoxChecked.Text.ToString());
                    }
                }

                // LnArrBetnumberSelected{字串}陣列 放進 LnAstCheckboxCheckedStatus {字串}陣列
                LnAstCheckboxCheckedStatus.Add(LnArrBetnumberSelected.ToArray());

                //清空集合
                LnArrBetnumberSelected.Clear();

                // The list always holds exactly one array, possibly empty, and callers read only
                // element 0. Clearing the helper list after ToArray leaves the returned array
                // intact because ToArray copies.
                return LnAstCheckboxCheckedStatus;
            }

            /// <summary>
            /// 字串重組
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">選中的號碼放入二維陣列</param>
            /// <returns>字串型態號碼</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                // Joins element 0 with '&' between items and none at either end:
                // ['123','234','345'] gives '123&234&345', a single item comes back unchanged, and
                // an empty array gives an empty string.
                String LstrStringValue = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++) //二維陣列第一個陣列
                {
                    LstrStringValue += p_nLnAstSelectedNumber[0][i];

                    // 長度判斷 0,1,2....9 其中每兩個之間增加'&'
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        // Skipped for the last item, because i is then Length - 1.
                        LstrStringValue += '&';
                    }
                }

                return LstrStringValue;
            }

            /// <summary>
            /// 清空CheckBox狀態
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearCheckBoxValue()
            {

                //取消三不同號碼-全部清除按鈕
                CheckBox LfrmClassCheckBox = m_oMainFormObject.Controls.
                    Find("chkCode_SanBuTong_SinglePlay_ClearAll", true).FirstOrDefault() as CheckBox;
                // Unchecks the ClearAll box first and then all 20 number boxes. It runs after
                // every add or edit and before a row is restored, so ticks never carry over
                // between operations.
                LfrmClassCheckBox.Checked = false;

                // 三不同號碼遊戲0 ~ 19 共20個投注選項
                for (int i = 0; i < 20; i++)
                {
                    //取消所有號碼CheckBox的勾選
                    LfrmClassCheckBox = m_oMainFormObject.Controls.Find("chkCode_SanBuTong_SinglePlay_" + i, true).FirstOrDefault() as CheckBox;
                    LfrmClassCheckBox.Checked = false;
                }
            }

            /// <summary>
            /// 統計已選號碼個數
            /// </summary>
            /// <param name="p_nLnAstBetNumber">選中的號碼放入二維陣列</param>
            /// <returns>已選號碼個數</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {
                //定義宣告
                int LiNoteCount = 0;

                // 陣列長度 = 第一個陣列的長度
                LiNoteCount += p_nLnAstBetNumber[0].Length; //第一個陣列
                // One note per ticked code, so the count equals the length of element 0: ticking 4
                // boxes gives 4, and an empty selection gives 0.
                return LiNoteCount;
            }
        }
    }
}
