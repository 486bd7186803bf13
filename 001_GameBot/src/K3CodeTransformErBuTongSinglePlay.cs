/*
 * Handles the two-different single-entry bet over 15 CheckBoxes named
 * chkCode_ErBuTong_SinglePlay_0 to _14, each showing a two-digit code. Execute collects the ticked
 * boxes' Text through SaveCheckedState, joins it with '&' in BetNumber and counts it in
 * CountNoteAmount. It then appends a row to dgvCodeRotationNumberList or overwrites the current
 * row, and both writes finish by unchecking every box. The cell-click handler reverses this,
 * splitting the current row's code string and ticking the matching boxes. No state is held besides
 * the form reference, and every control is found by name each time it is needed.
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
        /// 二不同-單式
        /// </summary>
        public class K3CodeTransformErBuTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The only reference the class keeps; the grid and all boxes are searched for in this
            /// form's control tree on each call.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            public K3CodeTransformErBuTongSinglePlay(MainForm p_oMainFormObject)
            {
                //獲取主視窗物件
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 歷史紀錄點擊後複製到號碼框
            /// </summary>
            /// <param name="sender">選中的物件</param>
            /// <param name="e">CELL內容</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The code string is read from the grid's CurrentRow, not from e.RowIndex.
                // RowIndex is only compared with -1, the header row, which makes the handler do
                // nothing.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                // 校正DataGridView是否有值,並檢查是否點選到非標題的RowData
                if (!(e.RowIndex.Equals(-1)))
                {
                    //判斷DataGridView是否有值
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        //定義宣告
                        String LstrBetnumber = "";
                        // BetNumber joins codes with '&' alone, so splitting on '|' leaves a
                        // single element holding the full cell text, e.g. '12&34&00'. All boxes
                        // are unchecked before ticking, so a previous row's selection does not
                        // remain.
                        List<String[]> LnAstBetnumberconvert = new List<String[]>();
                        // Column 1 is the code string and column 2 its count, the order
                        // AddBetNumber writes them in after the 1-based row number in column 0. A
                        // null value here would throw on ToString.
                        LstrBetnumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();

                        // 分割號碼框回字串陣列格式
                        LnAstBetnumberconvert.Add(LstrBetnumber.Split('|'));

                        //清空CheckBox狀態
                        ClearCheckBoxValue();
                        // 取得"號碼顯示類型-二不同-單式"，控制項Name的前綴字，方便後續尋找和操作id號碼的CheckBox
                        String LstrName = "chkCode_ErBuTong_SinglePlay_";

                        // 判斷單式號碼是否有值
                        if (!(string.IsNullOrEmpty(LnAstBetnumberconvert[0][0])))
                        {
                            // 分割號碼陣列框回單一號碼陣列
                            String[] LnAstBetnumber = LnAstBetnumberconvert[0][0].Split('&');

                            // 迴圈勾選 1 ~ NumberOfOption 的 二不同號碼遊戲號碼
                            for (int i = 0; i < LnAstBetnumber.Length; i++)
                            {
                                // Name suffix of the box to tick, assigned by the switch for the
                                // 15 known codes.
                                int LiCheckBoxUnmberSelected = 0;
                                // Matching is on the whole string: '45' maps to 13, but '54' or
                                // '4' hits no case.
                                String LstrBetnumberForResult = LnAstBetnumber[i].ToString();

                                // 分割號碼的規則
                                switch (LstrBetnumberForResult)
                                {
                                    // Codes 0 to 9 are doubled digits, with '00' last. The table
                                    // must stay the inverse of the boxes' Text, since
                                    // SaveCheckedState stores Text and this switch reads it back,
                                    // e.g. box 10 must show '12'.
                                    case "11": //對應到 0編號的CheckBox
                                        LiCheckBoxUnmberSelected = 0;
                                        break;
                                    case "22": //對應到 1編號的CheckBox
                                        LiCheckBoxUnmberSelected = 1;
                                        break;
                                    case "33": //對應到 2編號的CheckBox
                                        LiCheckBoxUnmberSelected = 2;
                                        break;
                                    case "44": //對應到 3編號的CheckBox
                                        LiCheckBoxUnmberSelected = 3;
                                        break;
                                    case "55": //對應到 4編號的CheckBox
                                        LiCheckBoxUnmberSelected = 4;
                                        break;
                                    case "66": //對應到 5編號的CheckBox
                                        LiCheckBoxUnmberSelected = 5;
                                        break;
                                    case "77": //對應到 6編號的CheckBox
                                        LiCheckBoxUnmberSelected = 6;
                                        break;
                                    case "88": //對應到 7編號的CheckBox
                                        LiCheckBoxUnmberSelected = 7;
                                        break;
                                    case "99": //對應到 8編號的CheckBox
                                        LiCheckBoxUnmberSelected = 8;
                                        break;
                                    case "00": //對應到 9編號的CheckBox
                                        LiCheckBoxUnmberSelected = 9;
                                        break;
                                    // Codes 10 to 14 are pairs of consecutive digits, '12' through
                                    // '56'.
                                    case "12": //對應到 10編號的CheckBox
                                        LiCheckBoxUnmberSelected = 10;
                                        break;
                                    case "23": //對應到 11編號的CheckBox
                                        LiCheckBoxUnmberSelected = 11;
                                        break;
                                    case "34": //對應到 12編號的CheckBox
                                        LiCheckBoxUnmberSelected = 12;
                                        break;
                                    case "45": //對應到 13編號的CheckBox
                                        LiCheckBoxUnmberSelected = 13;
                                        break;
                                    case "56": //對應到 14編號的CheckBox
                                        LiCheckBoxUnmberSelected = 14; break;
                                    // Without a matching case the index stays 0, and box _0 is the
                                    // one ticked.
                                    default:
                                        break;
                                }

                                // 根據上規則搜尋對應出來的CheckBox物件
                                CheckBox LfrmAutoSkinCheckBoxSelected = 
                                    m_oMainFormObject.Controls.Find(LstrName + LiCheckBoxUnmberSelected, true).FirstOrDefault() as CheckBox;

                                // 將號碼框勾選的號碼帶回勾選狀態
                                LfrmAutoSkinCheckBoxSelected.Checked = true;
                            }
                        }
                    }
                    else //DataGridView無值時清空CheckBox狀態
                    {
                        // Runs when the grid has no rows: all boxes are unchecked and none is
                        // ticked.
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
                // The switch below compares this button's Text with the add caption 確認選號 and the
                // edit caption 修改選號, so sender must be a Button.
                Button btnButonAction = sender as Button;

                //定義宣告
                List<String[]> LnAstCheckboxCheckedStatus;
                String LstrBetNumberConvert = "";
                int LiNoteCountConvert = 0;
                // Used here only for the empty-grid and 30-row checks; the add and edit helpers
                // search for the grid again.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //呼叫方法儲存使用者選中的號碼傳回二維陣列格式
                LnAstCheckboxCheckedStatus = SaveCheckedState();

                // An empty element 0 means no box is ticked, and the method then only alerts.
                if (LnAstCheckboxCheckedStatus[0].Length != 0)
                {
                    // 投注框尚無號碼情況下，不執行
                    if(dgvCodeRotationNumberList.RowCount < 1 && btnButonAction.Text == "修改選號")
                    {
                        // There is no current row to overwrite, so nothing changes; an add on an
                        // empty grid is still accepted.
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
                            // Example: ticking boxes showing '11', '23' and '56' gives '11&23&56'
                            // with count 3, appended as a new row when the grid has under 30 rows.
                            case "確認選號":
                                // RowCount 29 still passes and produces row 30; from 30 on, adding
                                // is refused.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(LstrBetNumberConvert, LiNoteCountConvert);
                                }
                                else
                                {
                                    // The ticks are kept here, because clearing happens only
                                    // inside AddBetNumber and EditBetNumber.
                                    m_oMainFormObject.Alert("投注號碼數量已超過30組，請投注後再選號");
                                }
                                break;
                            // Reached only with a non-empty grid; EditBetNumber rewrites whichever
                            // row is current.
                            case "修改選號":
                                EditBetNumber(LstrBetNumberConvert, LiNoteCountConvert);
                                break;
                        }
                    }
                }
                else
                {
                    // Reached when no box is ticked, whatever the caption.
                    m_oMainFormObject.Alert("請選擇號碼");
                }
            }

            /// <summary>
            /// 按鈕為[確認選號]的情況下，執行呼叫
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
            /// 按鈕為[修改選號]的情況下，執行呼叫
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
                    // The row is chosen by CurrentRow.Index, which is the row last clicked or made
                    // current by AddBetNumber. Column 2 receives the code count, e.g. 2 for
                    // '12&34'.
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
                // Filled while scanning boxes 0 to 14 in order, so codes appear by box index
                // regardless of tick order.
                List<String> LnArrBetnumberSelected = new List<String>();
                String LstrName = "";

                // 號碼的Name前綴字
                LstrName = "chkCode_ErBuTong_SinglePlay_";

                // 迴圈檢查 0 ~ 14 的二不同CheckBox 狀態
                for (int i = 0; i < 15; i++)
                {
                    // Each of the 15 boxes must exist; a missing name gives a null cast and the
                    // Checked read throws.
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

                // Always exactly one array, empty when nothing is ticked. ToArray copied the
                // items, so the Clear above does not empty it.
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
                // Builds the '&'-joined string from element 0 with no leading or trailing
                // separator: ['12','45'] gives '12&45', one code stays as it is, and no codes give
                // an empty string.
                String LstrStringValue = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++) //二維陣列第一個陣列
                {
                    LstrStringValue += p_nLnAstSelectedNumber[0][i];

                    // 長度判斷 0,1,2....7 其中每兩個之間增加'&'
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        // The separator follows every item except the last, where i equals Length
                        // - 1.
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

                //取消二不同號碼-全部清除按鈕
                CheckBox LfrmClassCheckBox = m_oMainFormObject.Controls.
                    Find("chkCode_ErBuTong_SinglePlay_ClearAll", true).FirstOrDefault() as CheckBox;
                // ClearAll is unchecked as well as the 15 number boxes. This runs after each add
                // or edit and before a clicked row is restored.
                LfrmClassCheckBox.Checked = false;


                // 二不同號碼遊戲0 到 14 共15個投注選項
                for (int i = 0; i < 15; i++)
                {
                    //取消所有號碼CheckBox的勾選
                    LfrmClassCheckBox = m_oMainFormObject.Controls.Find("chkCode_ErBuTong_SinglePlay_" + i, true).FirstOrDefault() as CheckBox;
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

                // One note per ticked code, so the result is element 0's length: 3 ticked boxes
                // give 3.
                return LiNoteCount;
            }
        }
    }
}
