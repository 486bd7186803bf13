/*
 * Turns checkbox picks on the main form into rows of the grid named dgvCodeRotationNumberList, and
 * turns a clicked row back into checked boxes, for several K3 play types. In each play class,
 * Execute reads boxes named chb_Ball_0 upward through SaveCheckedState. BetNumber joins the
 * checked box texts with '&', and CountNoteAmount counts them. The text of the clicked button then
 * decides between AddBetNumber, which appends a row, and EditBetNumber, which overwrites the
 * current row. Both paths end in ClearCheckBoxValue. The row-click handler runs the reverse path,
 * mapping each code in cell 1 to a box index through a fixed switch. Controls are found by name on
 * the shared main form on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        #region 快三二同號投注管理與下注

        public partial class K3CodeTransformErTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 點選輪號列表 單元格時 還原號碼球狀態
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The handler reads the grid's CurrentRow rather than using e.RowIndex to pick the
                // row.
                DataGridView lDgvRotationNumberListTemp = sender as DataGridView;

                // A RowIndex of -1 means the column header was clicked, and such clicks change
                // nothing.
                if (e.RowIndex.Equals(-1) == false)  //避免點選表頭發生錯誤
                {
                    // Restoring runs whenever the grid holds at least one row; with none, the else
                    // branch just clears every box.
                    if (lDgvRotationNumberListTemp.RowCount > 0)
                    {
                        CheckBox lChb_Temp = null;//還原號碼球 item
                        String lStRotationNumberString = "";//還原號碼球 value
                        String lStChbName = "";//號碼球name
                        List<string[]> l_OBetnumberAndNote = new List<string[]>();//投注號及總注值
                        // Cell 1 holds the joined bet string written by AddBetNumber or
                        // EditBetNumber, for example "AA&BC".
                        lStRotationNumberString = lDgvRotationNumberListTemp.CurrentRow.Cells[1].Value.ToString();

                        // Only the part before the first '|' is used below; a string without '|'
                        // splits into one element holding the whole string, so "AA&BC" stays
                        // "AA&BC".
                        l_OBetnumberAndNote.Add(lStRotationNumberString.Split('|'));//had |
                        // Clearing before checking makes the boxes show exactly this row's codes
                        // instead of adding them to whatever was checked before.
                        ClearCheckBoxValue();//清除選球號狀態還原
                        lStChbName = "chb_Ball_";

                        // An empty cell splits into a single empty string, and that case leaves
                        // every box cleared.
                        if (string.IsNullOrEmpty(l_OBetnumberAndNote[0][0]) == false)
                        {
                            String[] lLnAstBetNumberTemp;
                            // Splitting on '&' undoes the joining done in BetNumber, so "AA&BC"
                            // gives "AA" and "BC".
                            lLnAstBetNumberTemp = l_OBetnumberAndNote[0][0].Split('&');
                            for (int li = 0; li < lLnAstBetNumberTemp.Length; li++)
                            {
                                Int32 liBallCount = 0;
                                String lStBetNumber = lLnAstBetNumberTemp[li].ToString();

                                // Maps each code to the N in chb_Ball_N: "AA" to 0 through "PP" to
                                // 9, then "AB" at 10 onward to "CF" at 29, so "BC" checks
                                // chb_Ball_19. Saving stores each box's Text, so a saved pick only
                                // comes back onto the same box when box N's Text is the code
                                // listed for N here.
                                switch (lStBetNumber)
                                {
                                    case "AA": { liBallCount = 0; break; }
                                    case "BB": { liBallCount = 1; break; }
                                    case "CC": { liBallCount = 2; break; }
                                    case "DD": { liBallCount = 3; break; }
                                    case "EE": { liBallCount = 4; break; }
                                    case "FF": { liBallCount = 5; break; }
                                    case "GG": { liBallCount = 6; break; }
                                    case "HH": { liBallCount = 7; break; }
                                    case "JJ": { liBallCount = 8; break; }
                                    case "PP": { liBallCount = 9; break; }
                                    case "AB": { liBallCount = 10; break; }
                                    case "AC": { liBallCount = 11; break; }
                                    case "AD": { liBallCount = 12; break; }
                                    case "AE": { liBallCount = 13; break; }
                                    case "AF": { liBallCount = 14; break; }
                                    case "AG": { liBallCount = 15; break; }
                                    case "AH": { liBallCount = 16; break; }
                                    case "AJ": { liBallCount = 17; break; }
                                    case "AP": { liBallCount = 18; break; }
                                    case "BC": { liBallCount = 19; break; }
                                    case "BD": { liBallCount = 20; break; }
                                    case "BE": { liBallCount = 21; break; }
                                    case "BF": { liBallCount = 22; break; }
                                    case "BG": { liBallCount = 23; break; }
                                    case "BH": { liBallCount = 24; break; }
                                    case "BJ": { liBallCount = 25; break; }
                                    case "BP": { liBallCount = 26; break; }
                                    case "CD": { liBallCount = 27; break; }
                                    case "CE": { liBallCount = 28; break; }
                                    case "CF": { liBallCount = 29; break; }
                                    // An unlisted code falls back to index 0 and so checks
                                    // chb_Ball_0, the same box as "AA".
                                    default: { liBallCount = 0; break; }
                                }

                                // Searches all nested controls of the main form by name and takes
                                // the first match; a code that appears twice in the string just
                                // checks the same box again.
                                lChb_Temp = this.m_oMainFormObject.Controls.Find(lStChbName + liBallCount.ToString(), true).FirstOrDefault() as CheckBox;
                                lChb_Temp.Checked = true;

                            }
                        }
                    }
                    else
                    {
                        // Reached with an empty grid, so no row's picks are put back on the boxes.
                        ClearCheckBoxValue();//清除選球號狀態
                    }
                }
            }

            /// <summary>
            /// Controller執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(Object sender, EventArgs e)
            {
                // The action below depends only on the clicked button's Text; a text matching
                // neither case leaves the grid and boxes unchanged.
                Button oBtnSender = sender as Button;
                List<String[]> lLnAstSelectedNumber;
                String lStBetNumber = "";
                Int32 iNoteAmount = 0;

                // Looked up by name on every call; AddBetNumber and EditBetNumber look the same
                // grid up again.
                DataGridView lDgvRotationNumberListTemp = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //將選號結果記錄
                lLnAstSelectedNumber = this.SaveCheckedState();
                //如選號結果不為空
                if (lLnAstSelectedNumber[0].Length != 0)
                {
                    //如投注項目列表為空並且點選的按鈕為直接下注時
                    if (lDgvRotationNumberListTemp.RowCount < 1 && oBtnSender.Text == "直接下注")
                    {
                        // Reached when the list is empty and the edit button was pressed, since
                        // there is no row to overwrite.
                        m_oMainFormObject.Alert("下注項目不足，無法執行");
                    }
                    else
                    {
                        // With "AA" and "BC" checked, this gives "AA&BC" and, on the next line, an
                        // amount of 2.
                        lStBetNumber = this.BetNumber(lLnAstSelectedNumber);//投入號碼組合
                        iNoteAmount = this.CountNoteAmount(lLnAstSelectedNumber);//統計投入號碼檢查

                        switch (oBtnSender.Text.ToString())
                        {
                            case "下注項目":                                 //下注項目
                                {
                                    // RowCount below 30 still allows an add when 29 rows exist, so
                                    // the list holds at most 30 rows.
                                    if (lDgvRotationNumberListTemp.RowCount < 30)//至多30
                                    {
                                        this.AddBetNumber(lStBetNumber, iNoteAmount);//加入至投注項目欄位內
                                    }
                                    else
                                    {
                                        // At 30 rows the pick is not added and the boxes keep
                                        // their checks, so the user can still submit first.
                                        m_oMainFormObject.Alert("已經超過下注項目上限，請先送出再加入項目");
                                    }
                                    break;
                                }
                            // This button overwrites a row; an empty list was already stopped
                            // above.
                            case "直接下注":     //修改下注項目
                                {
                                    // Repeats the non-empty check made above; EditBetNumber checks
                                    // it a third time.
                                    if (lDgvRotationNumberListTemp.RowCount > 0)
                                    {
                                        // Overwrites the grid's current row, which is the last row
                                        // added or the last row clicked, with the new picks.
                                        this.EditBetNumber(lStBetNumber, iNoteAmount);                                        
                                    }
                                    break;
                                }
                        }
                    }
                }
                else
                {
                    // With no box checked, neither the add nor the edit path runs.
                    m_oMainFormObject.Alert("沒有選擇任何下注項目");
                }
            }

            /// <summary>
            /// 動態新增投注項目欄位內容
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                //取得投注號碼列表
                DataGridView lDgvRotationNumberListTemp = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                //索引投注號碼記錄
                lDgvRotationNumberListTemp.Rows.Add(new object[] { lDgvRotationNumberListTemp.RowCount + 1, p_stBetnumber, p_iNoteCount });
                //設定游標為選取
                lDgvRotationNumberListTemp.Rows[lDgvRotationNumberListTemp.RowCount - 1].Selected = true;
                //索引目前投注項目
                lDgvRotationNumberListTemp.CurrentCell = lDgvRotationNumberListTemp.Rows[lDgvRotationNumberListTemp.RowCount - 1].Cells[1];

                // The new row becomes the current row before the boxes are cleared, so the edit
                // button next overwrites this row. The first column is RowCount + 1 taken before
                // the add, giving a 1-based sequence such as 3 when two rows already exist.
                this.ClearCheckBoxValue();
            }
            /// <summary>
            /// 編輯現有投注項目
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                //取得投注號碼列表
                DataGridView lDgvRotationNumberListTemp = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                //如果投注號碼列表存在
                if (lDgvRotationNumberListTemp.RowCount > 0)
                {
                    // 將投注號碼設定為現在投注號碼
                    lDgvRotationNumberListTemp.Rows[lDgvRotationNumberListTemp.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // 編輯投注號碼的注數
                    lDgvRotationNumberListTemp.Rows[lDgvRotationNumberListTemp.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    // Clearing happens only after both cells hold the pick that was on the boxes,
                    // since clearing first would leave nothing to save.
                    this.ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 紀錄選號結果
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                //新插入的陣列
                List<String[]> lLnAstHasCheckedItem = new List<string[]>();
                //紀錄號碼清單
                List<String> lLnLtCheckNumber = new List<String>();
                // Only the chb_Ball_ prefix is kept here; the index is appended per box in the
                // loop.
                String lStChbName = "";//號碼球name
                //號碼球Name
                lStChbName = "chb_Ball_";

                CheckBox lChb_Temp;

                // Boxes are read in index order 0 to 29, so the saved texts, and thus the bet
                // string, follow box order rather than click order.
                for (Int32 i = 0; i < 30; i++)
                {
                    //尋找號碼球名稱
                    lChb_Temp = this.m_oMainFormObject.Controls.Find(lStChbName + i, true).FirstOrDefault() as CheckBox;
                    //如果號碼球已經被勾選
                    if (lChb_Temp.Checked == true)
                    {
                        //把值新增進去...
                        lLnLtCheckNumber.Add(lChb_Temp.Text.ToString());
                    }
                }
                // All picks go into one array stored as the only element of the list, which is why
                // every caller reads index 0; with no box checked that array is empty, and Execute
                // tests its Length.
                lLnAstHasCheckedItem.Add(lLnLtCheckNumber.ToArray());
                // ToArray has already copied the texts, so clearing the temporary list leaves the
                // returned array intact.
                lLnLtCheckNumber.Clear();
                return lLnAstHasCheckedItem;
            }
            /// <summary>
            /// 取得投注號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String stBetNumber = "";
                //計算投注號碼個數
                for (Int32 i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // Appends the checked box's Text as it stands, so the bet string holds exactly
                    // what the boxes display.
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    // The separator goes between items only, so one pick "AA" stays "AA" and three
                    // picks give "AA&BB&CC" with no trailing '&'.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";  //加上分隔符號"&"
                    }
                }
                // An empty selection would return an empty string, but Execute calls this only
                // when at least one box is checked.
                return stBetNumber;
            }
            /// <summary>
            /// Unchecks the select-all box and chb_Ball_0 to chb_Ball_29, the same range
            /// SaveCheckedState reads. It runs after every add or edit and before every restore.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //號碼球Name
                String lStChbName = "";
                CheckBox lChb_Temp = this.m_oMainFormObject.Controls.Find("chbSelectAll", true).FirstOrDefault() as CheckBox;
                lChb_Temp.Checked = false;//點選號碼球 取消全選按鈕

                // The bound 30 matches SaveCheckedState, so clearing and reading cover the same
                // boxes.
                for (Int32 i = 0; i < 30; i++)
                {
                    //尋找號碼球名稱
                    lChb_Temp = this.m_oMainFormObject.Controls.Find(lStChbName = "chb_Ball_" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    // 清除選號狀態還原
                    lChb_Temp.Checked = false;
                }
            }

            /// <summary>
            /// 計算投注項總注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private Int32 CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {
                Int32 lblTotalBetAmount = 0;
                // Each checked box counts as one note, so the amount equals the number of picks;
                // "AA&BC" gives 2.
                lblTotalBetAmount += p_nLnAstBetNumber[0].Length;
                return lblTotalBetAmount;
            }
        }

        #endregion

        #region 快三三同號投注管理與下注

        /// <summary>
        /// 快三三同號下注管理
        /// </summary>
        public class K3CodeTransformSanTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form holding the grid, the select-all box and boxes chb_Ball_0 to
            /// chb_Ball_5; every lookup in this class searches it.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3CodeTransformSanTongSinglePlay(MainForm p_oMainFormObject)
            {
                // Every other member of this class searches this form, so a null form makes them
                // throw.
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 還原所選投注號碼
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView lDgvRotationNumberListTemp = sender as DataGridView;
                // Header clicks, with RowIndex -1, are ignored.
                if (!e.RowIndex.Equals(-1))//避免點選表頭發生錯誤
                {
                    // As in the two-same-number class, restoring needs at least one row;
                    // otherwise the boxes are only cleared.
                    if (lDgvRotationNumberListTemp.RowCount > 0)
                    {
                        CheckBox lChb_Temp = null;//還原號碼球 item
                        String lStRotationNumberString = "";//還原號碼球 value
                        String lStChbName = "";//號碼球name
                        List<string[]> l_OBetnumberAndNote = new List<string[]>();
                        lStRotationNumberString = lDgvRotationNumberListTemp.CurrentRow.Cells[1].Value.ToString();
                        // Only the text before the first '|' is used as the bet string.
                        l_OBetnumberAndNote.Add(lStRotationNumberString.Split('|'));//had |
                        // Clears all six boxes first, so only the clicked row's codes end up
                        // checked.
                        ClearCheckBoxValue();//清除選球號狀態還原
                        lStChbName = "chb_Ball_";

                        // An empty cell leaves all six boxes cleared.
                        if (string.IsNullOrEmpty(l_OBetnumberAndNote[0][0]) == false)
                        {
                            String[] lLnAstBetNumberTemp;
                            lLnAstBetNumberTemp = l_OBetnumberAndNote[0][0].Split('&');
                            for (int li = 0; li < lLnAstBetNumberTemp.Length; li++)
                            {
                                Int32 liBallCount = 0;
                                String lStBetNumber = lLnAstBetNumberTemp[li].ToString();

                                // Only six codes are listed here: "中發白" maps to box 0, and "11*"
                                // through "55*" map to boxes 1 to 5 in order, so "33*" checks
                                // chb_Ball_3.
                                switch (lStBetNumber)
                                {
                                    case "中發白": { liBallCount = 0; break; }
                                    case "11*": { liBallCount = 1; break; }
                                    case "22*": { liBallCount = 2; break; }
                                    case "33*": { liBallCount = 3; break; }
                                    case "44*": { liBallCount = 4; break; }
                                    case "55*": { liBallCount = 5; break; }
                                    // Any other code falls back to box 0, the same box as "中發白".
                                    default: { liBallCount = 0; break; }
                                }

                                // The search covers nested controls, so a box inside a panel is
                                // still found.
                                lChb_Temp = this.m_oMainFormObject.Controls.Find(lStChbName + liBallCount.ToString(), true).FirstOrDefault() as CheckBox;
                                lChb_Temp.Checked = true;

                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();//清除選球號狀態
                    }
                }
            }

            /// <summary>
            /// Controller執行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(Object sender, EventArgs e)
            {
                Button oBtnSender = sender as Button;
                List<String[]> lLnAstSelectedNumber;
                String lStBetNumber = "";
                Int32 iNoteAmount = 0;

                // Both play classes shown look up this same grid name, so they add to and edit the
                // same list.
                DataGridView lDgvRotationNumberListTemp = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //將選號結果記錄
                lLnAstSelectedNumber = this.SaveCheckedState();
                //如選號結果不為空
                if (lLnAstSelectedNumber[0].Length != 0)
                {
                    //如投注項目列表為空並且點選的按鈕為直接下注時
                    if (lDgvRotationNumberListTemp.RowCount < 1 && oBtnSender.Text == "直接下注")
                    {
                        // The edit button needs an existing row to overwrite.
                        m_oMainFormObject.Alert("下注項目不足，無法執行");
                    }
                    else
                    {
                        // If boxes 1 and 3 are checked with texts "11*" and "33*", this gives
                        // "11*&33*" and, on the next line, an amount of 2.
                        lStBetNumber = this.BetNumber(lLnAstSelectedNumber);//投入號碼組合
                        iNoteAmount = this.CountNoteAmount(lLnAstSelectedNumber);//統計投入號碼檢查

                        switch (oBtnSender.Text.ToString())
                        {
                            case "下注項目":                                 //下注項目
                                {
                                    // The same 30-row cap applies: adding is refused once 30 rows
                                    // exist.
                                    if (lDgvRotationNumberListTemp.RowCount < 30)//至多30
                                    {
                                        this.AddBetNumber(lStBetNumber, iNoteAmount);//加入至投注項目欄位內
                                    }
                                    else
                                    {
                                        // The checks stay on the boxes, so the pick can be added
                                        // after the list is sent.
                                        m_oMainFormObject.Alert("已經超過下注項目上限，請先送出再加入項目");
                                    }
                                    break;
                                }
                            case "直接下注":     //修改下注項目
                                {
                                    if (lDgvRotationNumberListTemp.RowCount > 0)
                                    {
                                        // Edits the current row in place; its sequence number in
                                        // the first column stays unchanged.
                                        this.EditBetNumber(lStBetNumber, iNoteAmount);                                        
                                    }
                                    break;
                                }
                        }
                    }
                }
                else
                {
                    // Shown when all six boxes are unchecked.
                    m_oMainFormObject.Alert("沒有選擇任何下注項目");
                }
            }

            /// <summary>
            /// 動態新增投注項目欄位內容
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                //取得投注號碼列表
                DataGridView lDgvRotationNumberListTemp = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                //索引投注號碼記錄
                lDgvRotationNumberListTemp.Rows.Add(new object[] { lDgvRotationNumberListTemp.RowCount + 1, p_stBetnumber, p_iNoteCount });
                //設定游標為選取
                lDgvRotationNumberListTemp.Rows[lDgvRotationNumberListTemp.RowCount - 1].Selected = true;
                //索引目前投注項目
                lDgvRotationNumberListTemp.CurrentCell = lDgvRotationNumberListTemp.Rows[lDgvRotationNumberListTemp.RowCount - 1].Cells[1];

                // The just-added row is current when the boxes are cleared, so the edit button
                // next targets it.
                this.ClearCheckBoxValue();
            }
            /// <summary>
            /// 編輯現有投注項目
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                //取得投注號碼列表
                DataGridView lDgvRotationNumberListTemp = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                //如果投注號碼列表存在
                if (lDgvRotationNumberListTemp.RowCount > 0)
                {
                    // 將投注號碼設定為現在投注號碼
                    lDgvRotationNumberListTemp.Rows[lDgvRotationNumberListTemp.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    // 編輯投注號碼的注數
                    lDgvRotationNumberListTemp.Rows[lDgvRotationNumberListTemp.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    // The boxes are cleared only after the row holds the new string and amount.
                    this.ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 紀錄選號結果
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> lLnAstHasCheckedItem = new List<string[]>();
                List<String> lLnLtCheckNumber = new List<String>();
                String lStChbName = "";//號碼球name
                //號碼球Name
                lStChbName = "chb_Ball_";

                CheckBox lChb_Temp;

                // Only six boxes are read here, against 30 in the two-same-number class, matching
                // the six codes the click handler restores.
                for (Int32 i = 0; i < 6; i++)
                {
                    //尋找號碼球名稱
                    lChb_Temp = this.m_oMainFormObject.Controls.Find(lStChbName + i, true).FirstOrDefault() as CheckBox;
                    if (lChb_Temp.Checked == true)
                    {
                        lLnLtCheckNumber.Add(lChb_Temp.Text.ToString());
                    }
                }
                // The single array in the list holds the checked texts in box order 0 to 5.
                lLnAstHasCheckedItem.Add(lLnLtCheckNumber.ToArray());
                lLnLtCheckNumber.Clear();
                return lLnAstHasCheckedItem;
            }
            /// <summary>
            /// 取得投注號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String stBetNumber = "";
                for (Int32 i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    // '&' goes only between picks, so "中發白" alone stays as it is.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";  //加上分隔符號"&"
                    }
                }
                return stBetNumber;
            }
            /// <summary>
            /// Resets the select-all box and chb_Ball_0 to chb_Ball_5; boxes with higher numbers
            /// are not touched.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //號碼球Name
                String lStChbName = "";
                CheckBox lChb_Temp = this.m_oMainFormObject.Controls.Find("chbSelectAll", true).FirstOrDefault() as CheckBox;
                lChb_Temp.Checked = false;//點選號碼球 取消全選按鈕

                // The bound 6 matches SaveCheckedState, so clearing and reading cover the same
                // boxes.
                for (Int32 i = 0; i < 6; i++)
                {
                    //尋找號碼球名稱
                    lChb_Temp = this.m_oMainFormObject.Controls.Find(lStChbName = "chb_Ball_" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    // 清除選號狀態還原
                    lChb_Temp.Checked = false;
                }
            }

            /// <summary>
            /// 計算投注項總注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private Int32 CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {
                Int32 lblTotalBetAmount = 0;
                // One note per checked box, so two picks give 2.
                lblTotalBetAmount += p_nLnAstBetNumber[0].Length;
                return lblTotalBetAmount;
            }
        }

        #endregion

        #region 快三三連號投注管理與下注

        /// <summary>
        /// 快三三連號下注管理
        /// </summary>
        public partial class K3CodeTransformSanLianHaoSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form this play type searches for its controls, set once by the constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3CodeTransformSanLianHaoSinglePlay(MainForm p_oMainFormObject)
            {
                // Keeps the form passed in, which is the only state this class holds.
                m_oMainFormObject = p_oMainFormObject;
            }
        }
        #endregion
    }
}
