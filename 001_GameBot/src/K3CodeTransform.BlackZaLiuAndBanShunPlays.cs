/*
 * Each nested class reads the ticked ball checkboxes on the main form and turns them into a
 * comma-joined bet string and a bet count. It writes them into the list grid that it finds by the
 * name "dgvCodeRotationNumberList". Execute handles both buttons: it collects the ticks through
 * SaveCheckedState, refuses an empty selection, then goes by the button caption to either append a
 * row (only while there are fewer than thirty) or overwrite the current row, and both paths end by
 * unticking every box. The cell-click handler works the other way: it reads column 1 of the
 * clicked row, clears all ticks, then ticks the boxes that the stored tokens map to. The classes
 * differ in which boxes they scan (chkButongEnableBox0, chkCodeTransformColorSheet_0 and up, or 半顺's cboDanMen) and which tokens their cell-click switch
 * recognises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformBlackPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Shared by the add and edit buttons, and the button's Text alone picks the action. A
            /// caption other than "新增" or "確定編輯" passes every check and then does nothing. The
            /// steps run in order: read the ticks, reject an empty selection, reject an edit on an
            /// empty grid, build the string and count, then dispatch.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // The cast uses as, so the caption comparisons below rely on the handler being
                // wired only to Button controls; any other sender gives null here.
                Button btnTemp = sender as Button;
                List<string[]> oSelectedNum = new List<string[]>();

                string stBetNumber = "";
                int iNoteCount = 0;
                // Found by name with searchAllChildren true, so the grid may sit inside nested
                // containers; FirstOrDefault takes the first match, and the as cast yields null if
                // that control is not a DataGridView.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                //獲取選中號碼
                oSelectedNum = SaveCheckedState();
                //儲存選中號碼陣列不為0 編輯新增才會運作
                if (oSelectedNum[0].Length != 0)
                {
                    // An edit needs an existing row to write into, so when the grid has zero rows
                    // and the edit caption was pressed, this alert is the only effect. An add on
                    // an empty grid skips this branch and proceeds.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnTemp.Text == "確定編輯")
                    {   //目前無號碼修改
                        m_oMainFormObject.Alert("目前無號碼可編輯，請按輪碼號新增");
                    }
                    else
                    {
                        //轉換成文字
                        stBetNumber = BetNumber(oSelectedNum);
                        //總注數
                        iNoteCount = CountNoteAmount(oSelectedNum);
                        // The string and count are built once before the switch, so both actions
                        // receive identical values. For example, ticks on boxes captioned "01" and
                        // "02" give "01,02" with a count of 2.
                        switch (btnTemp.Text)
                        {
                            case "新增":
                                // Rows 0 through 29 allow an add. The add that brings RowCount to
                                // 30 is the last one accepted; every later press shows the
                                // thirty-entry alert until a row is edited or removed.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(stBetNumber, iNoteCount);
                                else
                                    m_oMainFormObject.Alert("選擇號碼超過30期，請修改或刪除後再進行新增選擇號碼");
                                break;
                            case "確定編輯":
                                // The empty-grid case for editing was already stopped above;
                                // EditBetNumber checks the row count again on its own.
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    //儲存選中號碼陣列為0 編輯新增的選擇會提醒
                    m_oMainFormObject.Alert("請完成選擇號碼");
                }
            }

            /// <summary>
            /// 新增投注號碼
            /// </summary>
            /// <param name="p_stBetnumber">投注號碼</param>
            /// <param name="p_iNoteCount">注數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // Column 0 receives RowCount+1, computed before the row is added, as a 1-based
                // sequence number: with two rows present, the new row shows 3. Columns 1 and 2
                // take the bet string and the count.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount+1,p_stBetnumber, p_iNoteCount);
                // The new row is selected and made current on its bet column. EditBetNumber writes
                // to CurrentRow, so a following edit without a click lands on this freshly added
                // entry.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // Unticking after an add leaves the boxes empty for composing the next entry.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改投注號碼
            /// </summary>
            /// <param name="p_stBetnumber">編輯後的號碼</param>
            /// <param name="p_iNoteCount">編輯後的注數</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // The row-count guard protects the CurrentRow access below. The edit targets
                // whichever row is current, which is either the last one added or the last one
                // clicked.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Only the bet string (column 1) and the count (column 2) are replaced; the
                    // sequence number in column 0 keeps its value.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            //存選擇內容至2維陣列
            private List<string[]> SaveCheckedState()
            {
                // Builds a list holding exactly one array, the captions of the ticked boxes in
                // index order. Callers read only element [0], and an empty array there is the
                // signal Execute tests for "nothing selected".
                List<string[]> oSelectedBetNumber = new List<string[]>();

                List<string> oStringSave = new List<string>();

                string stSelectBoxType = "";

                stSelectBoxType = "chkButongEnableBox";

                // Scans boxes named chkButongEnableBox0 up to chkButongEnableBox(bound−1), which here is just
                // chkButongEnableBox0. Every name in this range must resolve to a CheckBox, or chkTemp
                // is null when its Checked is read.
                for (int k = 0; k < 1; k++)
                {
                    CheckBox chkTemp = m_oMainFormObject.Controls.Find(stSelectBoxType + k, true).FirstOrDefault() as CheckBox;

                    if (chkTemp.Checked)
                    {
                        // The box's caption, not its control name, becomes the bet token. Changing
                        // a caption in the designer therefore changes the stored string and the
                        // tokens the cell-click switch must match.
                        oStringSave.Add(chkTemp.Text.ToString());
                    }
                }

                // ToArray creates a new array, so the Clear on the next line does not empty the
                // array already placed in the result.
                oSelectedBetNumber.Add(oStringSave.ToArray());
                oStringSave.Clear();

                return oSelectedBetNumber;
            }

            /// <summary>
            /// 號碼轉換 連結所選號碼 => 01,02,03輸出 ,逗號分隔
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns>組合完字串號碼</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the tokens of element [0] with a comma between neighbours and none at the
                // end: ["01","03"] gives "01,03", a single token gives "01", and an empty array
                // gives "".
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];

                    //後面加分隔符號
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        // The comma is added only when i is before the last index: with three
                        // tokens, commas follow i=0 and i=1 only.
                        stBetNumber += ",";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// 清除號碼選擇選項
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //全紅球
                CheckBox chkTemp = m_oMainFormObject.Controls.Find("BlackAllRedBall", true).FirstOrDefault() as CheckBox;

                // "BlackAllRedBall" is unticked along with the single-ball boxes, although
                // SaveCheckedState never reads it, so it never contributes a token.
                chkTemp.Checked = false;

                // This loop bound matches the one in SaveCheckedState, so every box that can feed
                // a bet is also cleared.
                for (int k = 0; k < 1; k++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkButongEnableBox" + k, true).FirstOrDefault() as CheckBox;                    
                    chkTemp.Checked = false;
                }
            }

            /// <summary>
            /// 計算注數
            /// 注數為個數相加
            /// </summary>
            /// <param name="p_nLnAstBetNumber">已選取的號碼</param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotal = 0;

                // One bet per ticked ball: three ticked boxes give a count of 3, and an empty
                // selection would give 0, which Execute never lets reach this point.
                iTotal = iTotal + p_nLnAstBetNumber[0].Length;

                return iTotal;
            }
        }

        /// <summary>
        /// Same add, edit and count flow as the class above over the single box chkCodeTransformColorSheet_0, plus
        /// the cell-click handler that restores ticks from a listed entry.
        /// </summary>
        public class K3CodeTransformZaLiuGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Set once by the constructor. Every control lookup goes through this form, so it must
            /// be the form that hosts the grid and the ball boxes.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformZaLiuGeneralPlay(MainForm p_oMainFormObject) { m_oMainFormObject = p_oMainFormObject; }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The handler acts only on data rows. A header click gives RowIndex −1 and is
                // ignored entirely, without clearing any ticks.
                DataGridView dgvTemp = sender as DataGridView;
                //點選是RowIndex不為-1  最頂端表頭的RowIndex會為-1
                if (!e.RowIndex.Equals(-1))
                {
                    //號碼列數要大於0
                    if (dgvTemp.RowCount > 0)
                    {
                        // The stored value is read from the current row rather than from
                        // e.RowIndex. This relies on the grid having moved CurrentRow to the
                        // clicked row before the event fires.
                        string stSelectedValue = "";
                        string stSelectBoxType = "";
                        List<string[]> oPreviousNum = new List<string[]>();

                        //撈出資料
                        stSelectedValue = dgvTemp.CurrentRow.Cells[1].Value.ToString();

                        // The stored text is split on '|' and only the first part is used: "01|x"
                        // yields "01", and text with no '|' comes back whole as a single element.
                        oPreviousNum.Add(stSelectedValue.Split('|'));

                        // Clearing comes before ticking, so after the click only the boxes named
                        // by the stored entry remain ticked.
                        ClearCheckBoxValue();

                        stSelectBoxType = "chkCodeTransformColorSheet_";

                        // An empty first part leaves every box cleared and ticks nothing.
                        if (!string.IsNullOrEmpty(oPreviousNum[0][0]))
                        {
                            string[] stArrFirst;

                            // The first part is split on '&' into individual tokens. For example,
                            // "01&01" yields two tokens, and both tick the same box.
                            stArrFirst = oPreviousNum[0][0].Split('&');

                            for (int j = 0; j < stArrFirst.Length; j++)
                            {
                                // The index defaults to 0 for each token, so a token that matches
                                // no case, such as "05", still ticks chkCodeTransformColorSheet_0.
                                int iIterator = 0;

                                switch (stArrFirst[j].ToString())
                                {
                                    // Only "01" is recognised here, mapping to chkCodeTransformColorSheet_0, the
                                    // single box this play type scans.
                                    case ("01"):
                                        iIterator = 0;
                                        break;
                                }

                                // The box name is the prefix plus the index, for example
                                // "chkCodeTransformColorSheet_0". A name that resolves to no CheckBox leaves
                                // chkTemp null on the next line.
                                CheckBox chkTemp = m_oMainFormObject.Controls.Find(stSelectBoxType + iIterator, true).FirstOrDefault() as CheckBox;

                                chkTemp.Checked = true;
                            }
                        }
                    }                    
                    else
                    {
                        //無號碼則號碼選擇移除
                        ClearCheckBoxValue();
                    }
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                Button btnTemp = sender as Button;
                List<string[]> oSelectedNum = new List<string[]>();

                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                //獲取選中號碼
                oSelectedNum = SaveCheckedState();
                //儲存選中號碼陣列不為0 編輯新增才會運作
                if (oSelectedNum[0].Length != 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnTemp.Text == "確定編輯")
                    {   //目前無號碼修改
                        m_oMainFormObject.Alert("目前無號碼可編輯，請按輪碼號新增");
                    }
                    else
                    {
                        //轉換成文字
                        stBetNumber = BetNumber(oSelectedNum);
                        //總注數
                        iNoteCount = CountNoteAmount(oSelectedNum);
                        switch (btnTemp.Text)
                        {
                            case "新增":
                                // Same thirty-row cap as the other play types: the alert fires
                                // once RowCount reaches 30.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(stBetNumber, iNoteCount);
                                else
                                    m_oMainFormObject.Alert("選擇號碼超過30期，請修改或刪除後再進行新增選擇號碼");
                                break;
                            case "確定編輯":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    //儲存選中號碼陣列為0 編輯新增的選擇會提醒
                    m_oMainFormObject.Alert("請完成選擇號碼");
                }
            }

            /// <summary>
            /// 新增投注號碼
            /// </summary>
            /// <param name="p_stBetnumber">投注號碼</param>
            /// <param name="p_iNoteCount">注數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // The sequence number is derived from the current row count rather than stored
                // anywhere, so numbering reflects the grid at the moment of adding.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount+1,p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改投注號碼
            /// </summary>
            /// <param name="p_stBetnumber">編輯後的號碼</param>
            /// <param name="p_iNoteCount">編輯後的注數</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // CurrentRow.Index is read twice. Both writes go to the same row because
                    // nothing between them changes the current cell.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            //存選擇內容至2維陣列
            private List<string[]> SaveCheckedState()
            {
                List<string[]> oSelectedBetNumber = new List<string[]>();

                List<string> oStringSave = new List<string>();

                string stSelectBoxType = "";

                stSelectBoxType = "chkCodeTransformColorSheet_";

                // With a bound of 1 only chkCodeTransformColorSheet_0 is read, so the resulting array holds at
                // most one token and the count is at most 1.
                for (int k = 0; k < 1; k++)
                {
                    CheckBox chkTemp = m_oMainFormObject.Controls.Find(stSelectBoxType + k, true).FirstOrDefault() as CheckBox;

                    if (chkTemp.Checked)
                    {
                        oStringSave.Add(chkTemp.Text.ToString());
                    }
                }

                oSelectedBetNumber.Add(oStringSave.ToArray());
                oStringSave.Clear();

                return oSelectedBetNumber;
            }

            /// <summary>
            /// 號碼轉換 連結所選號碼 => 01,02,03輸出 ,逗號分隔
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns>組合完字串號碼</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // The same comma join: an entry built from the single box here is just its
                // caption, for example "01".
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];

                    //後面加分隔符號
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += ",";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// 清除號碼選擇選項
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //全紅球
                CheckBox chkTemp = m_oMainFormObject.Controls.Find("BlackAllRedBall", true).FirstOrDefault() as CheckBox;

                chkTemp.Checked = false;

                // Must stay in step with the bound in SaveCheckedState; a box read there but not
                // cleared here would keep its tick after an add or edit.
                for (int k = 0; k < 1; k++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet_" + k, true).FirstOrDefault() as CheckBox;                    
                    chkTemp.Checked = false;
                }
            }

            /// <summary>
            /// 計算注數
            /// 注數為個數相加
            /// </summary>
            /// <param name="p_nLnAstBetNumber">已選取的號碼</param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotal = 0;

                // For this class the count is either 0 or 1, since only one box is scanned.
                iTotal = iTotal + p_nLnAstBetNumber[0].Length;

                return iTotal;
            }
        }

        /// <summary>
        /// The four-box variant: it scans chkCodeTransformColorSheet_0 to chkCodeTransformColorSheet_3, and its cell-click switch
        /// maps the tokens "01" to "04" back to those four boxes.
        /// </summary>
        public class K3CodeTransformZaLiuSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            MainForm m_oMainFormObject;

            public K3CodeTransformZaLiuSinglePlay(MainForm p_oMainFormObject) { m_oMainFormObject = p_oMainFormObject; }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvTemp = sender as DataGridView;
                //點選是RowIndex不為-1  最頂端表頭的RowIndex會為-1
                if (!e.RowIndex.Equals(-1))
                {
                    //號碼列數要大於0
                    if (dgvTemp.RowCount > 0)
                    {
                        string stSelectedValue = "";
                        string stSelectBoxType = "";
                        List<string[]> oPreviousNum = new List<string[]>();

                        //撈出資料
                        stSelectedValue = dgvTemp.CurrentRow.Cells[1].Value.ToString();

                        oPreviousNum.Add(stSelectedValue.Split('|'));

                        ClearCheckBoxValue();

                        stSelectBoxType = "chkCodeTransformColorSheet_";

                        if (!string.IsNullOrEmpty(oPreviousNum[0][0]))
                        {
                            string[] stArrFirst;

                            // For a stored first part "02,04", the tokens are "02" and "04", which
                            // tick chkCodeTransformColorSheet_1 and chkCodeTransformColorSheet_3.
                            stArrFirst = oPreviousNum[0][0].Split('&', ',');

                            for (int j = 0; j < stArrFirst.Length; j++)
                            {
                                int iIterator = 0;

                                switch (stArrFirst[j].ToString())
                                {
                                    // Each case subtracts one from the token's number to get the
                                    // box index: "01"→0, "02"→1, "03"→2, "04"→3. Any other token
                                    // keeps the default 0.
                                    case ("01"):
                                        iIterator = 0;
                                        break;
                                    case ("02"):
                                        iIterator = 1;
                                        break;
                                    case ("03"):
                                        iIterator = 2;
                                        break;
                                    case ("04"):
                                        iIterator = 3;
                                        break;
                                }

                                CheckBox chkTemp = m_oMainFormObject.Controls.Find(stSelectBoxType + iIterator, true).FirstOrDefault() as CheckBox;

                                chkTemp.Checked = true;
                            }
                        }
                    }                    
                    else
                    {
                        //無號碼則號碼選擇移除
                        ClearCheckBoxValue();
                    }
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                Button btnTemp = sender as Button;
                List<string[]> oSelectedNum = new List<string[]>();

                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                //獲取選中號碼
                oSelectedNum = SaveCheckedState();
                //儲存選中號碼陣列不為0 編輯新增才會運作
                if (oSelectedNum[0].Length != 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnTemp.Text == "確定編輯")
                    {   //目前無號碼修改
                        m_oMainFormObject.Alert("目前無號碼可編輯，請按輪碼號新增");
                    }
                    else
                    {
                        //轉換成文字
                        stBetNumber = BetNumber(oSelectedNum);
                        //總注數
                        iNoteCount = CountNoteAmount(oSelectedNum);
                        switch (btnTemp.Text)
                        {
                            case "新增":
                                // Checked only for the add caption; edits overwrite an existing
                                // row and never change the row count.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(stBetNumber, iNoteCount);
                                else
                                    m_oMainFormObject.Alert("選擇號碼超過30期，請修改或刪除後再進行新增選擇號碼");
                                break;
                            case "確定編輯":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    //儲存選中號碼陣列為0 編輯新增的選擇會提醒
                    m_oMainFormObject.Alert("請完成選擇號碼");
                }
            }

            /// <summary>
            /// 新增投注號碼
            /// </summary>
            /// <param name="p_stBetnumber">投注號碼</param>
            /// <param name="p_iNoteCount">注數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // For example, adding to a grid of five rows gives the new row the number 6 with
                // the bet string and count beside it.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount+1,p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改投注號碼
            /// </summary>
            /// <param name="p_stBetnumber">編輯後的號碼</param>
            /// <param name="p_iNoteCount">編輯後的注數</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            //存選擇內容至2維陣列
            private List<string[]> SaveCheckedState()
            {
                List<string[]> oSelectedBetNumber = new List<string[]>();

                List<string> oStringSave = new List<string>();

                string stSelectBoxType = "";

                stSelectBoxType = "chkCodeTransformColorSheet_";

                // Four boxes are scanned in index order. If chkCodeTransformColorSheet_0 and chkCodeTransformColorSheet_2 are
                // ticked with captions "01" and "03", the result is ["01","03"], which gives
                // "01,03" and a count of 2.
                for (int k = 0; k < 4; k++)
                {
                    CheckBox chkTemp = m_oMainFormObject.Controls.Find(stSelectBoxType + k, true).FirstOrDefault() as CheckBox;

                    if (chkTemp.Checked)
                    {
                        oStringSave.Add(chkTemp.Text.ToString());
                    }
                }

                oSelectedBetNumber.Add(oStringSave.ToArray());
                oStringSave.Clear();

                return oSelectedBetNumber;
            }

            /// <summary>
            /// 號碼轉換 連結所選號碼 => 01,02,03輸出 ,逗號分隔
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns>組合完字串號碼</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // Tokens keep the scan order, so the string always lists balls in box-index order,
                // whatever order they were ticked in.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];

                    //後面加分隔符號
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += ",";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// 清除號碼選擇選項
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //全紅球
                CheckBox chkTemp = m_oMainFormObject.Controls.Find("BlackAllRedBall", true).FirstOrDefault() as CheckBox;

                chkTemp.Checked = false;

                // Clears all four boxes, matching the four scanned by SaveCheckedState in this
                // class.
                for (int k = 0; k < 4; k++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet_" + k, true).FirstOrDefault() as CheckBox;                    
                    chkTemp.Checked = false;
                }
            }

            /// <summary>
            /// 計算注數
            /// 注數為個數相加
            /// </summary>
            /// <param name="p_nLnAstBetNumber">已選取的號碼</param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotal = 0;

                // With four boxes the count ranges from 1 to 4 once Execute has rejected an empty
                // selection.
                iTotal = iTotal + p_nLnAstBetNumber[0].Length;

                return iTotal;
            }
        }

        public partial class K3CodeTransformBanShunGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form given to the constructor; the grid lookup in Execute and the checkbox
            /// lookups in the click handler all search its control tree.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3CodeTransformBanShunGeneralPlay(MainForm p_oMainFormObject) { m_oMainFormObject = p_oMainFormObject; }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Like the other handlers, this one restores only when the grid has more than one
                // row and clears the boxes otherwise.
                DataGridView dgvTemp = sender as DataGridView;
                //點選是RowIndex不為-1  最頂端表頭的RowIndex會為-1
                if (!e.RowIndex.Equals(-1))
                {
                    //號碼列數要大於0
                    if (dgvTemp.RowCount > 0)
                    {
                        string stSelectedValue = "";
                        string stSelectBoxType = "";
                        List<string[]> oPreviousNum = new List<string[]>();

                        //撈出資料
                        stSelectedValue = dgvTemp.CurrentRow.Cells[1].Value.ToString();

                        oPreviousNum.Add(stSelectedValue.Split('|'));

                        ClearCheckBoxValue();

                        stSelectBoxType = "BlackRedBall";

                        // An empty leading part, for example from a stored value that begins with
                        // '|', skips the ticking loop, so all boxes stay cleared.
                        if (!string.IsNullOrEmpty(oPreviousNum[0][0]))
                        {
                            string[] stArrFirst;

                            stArrFirst = oPreviousNum[0][0].Split('&');

                            for (int j = 0; j < stArrFirst.Length; j++)
                            {
                                int iIterator = 0;

                                // Only "01" is recognised, so every token, matched or not,
                                // resolves to index 0 and ticks BlackRedBall0.
                                switch (stArrFirst[j].ToString())
                                {
                                    case ("01"):
                                        iIterator = 0;
                                        break;
                                }

                                CheckBox chkTemp = m_oMainFormObject.Controls.Find(stSelectBoxType + iIterator, true).FirstOrDefault() as CheckBox;

                                chkTemp.Checked = true;
                            }
                        }
                    }                    
                    else
                    {
                        //無號碼則號碼選擇移除
                        ClearCheckBoxValue();
                    }
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                Button btnTemp = sender as Button;
                List<string[]> oSelectedNum = new List<string[]>();

                string stBetNumber = "";
                int iNoteCount = 0;
                // The grid is looked up by name on every press instead of being held in a field,
                // so the handler always works on whatever grid the form holds at that moment.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //獲取選中號碼
                oSelectedNum = SaveCheckedState();
                //儲存選中號碼陣列不為0 編輯新增才會運作
                if (oSelectedNum[0].Length != 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnTemp.Text == "確定編輯")
                    {   //目前無號碼修改
                        m_oMainFormObject.Alert("目前無號碼可編輯，請按輪碼號新增");
                    }
                    else
                    {
                        //轉換成文字
                        stBetNumber = BetNumber(oSelectedNum);
                        //總注數
                        iNoteCount = CountNoteAmount(oSelectedNum);
                        switch (btnTemp.Text)
                        {
                            case "新增":
                                // Once thirty entries are listed, an add press only shows the
                                // alert and leaves the ticks unchanged, so the user can switch to
                                // editing without reselecting.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(stBetNumber, iNoteCount);
                                else
                                    m_oMainFormObject.Alert("選擇號碼超過30期，請修改或刪除後再進行新增選擇號碼");
                                break;
                            case "確定編輯":
                                // The edit writes over the grid's current row, which the click
                                // handler or the last add has set.
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    //儲存選中號碼陣列為0 編輯新增的選擇會提醒
                    m_oMainFormObject.Alert("請完成選擇號碼");
                }
            }
        }
    }
}
