/*
 * Turns the number boxes ticked on the main form into a bet string and a bet count for several
 * dice play types, and ticks those boxes again when a grid row is clicked. Each nested class
 * handles one play type and finds every control by name through the main-form reference it holds.
 * Execute takes a snapshot of the boxes with SaveCheckedState and builds the string and count from
 * it. It then appends a row to the grid or overwrites the current row, and clears the boxes. The
 * cell-click handler works the other way: it reads column 1 of the current row and ticks the
 * matching boxes. Grid columns are always serial number, bet string and bet count, in that order.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace GameBot
{
    /// <summary>
    /// 快三代码转换策略类
    /// </summary>
    partial class K3CodeTransform
    {
        /// <summary>
        /// K3三连号单式玩法
        /// </summary>
        public partial class K3CodeTransformSanLianHaoSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 遮罩层cell单击事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // sender is the grid that raised the event, so this handler reads from the grid it
                // was given and does not look the grid up by name.
                DataGridView dgv = sender as DataGridView;

                // In a DataGridView a row index of -1 means the column header was clicked, so
                // nothing is restored or cleared in that case.
                if (!e.RowIndex.Equals(-1))
                {
                    // The boxes are restored only when the grid has at least one row; with none
                    // they are just cleared.
                    if (dgv.RowCount > 0)
                    {
                        string stCurrentSet = "";
                        string[] stArrBetNumber = { };

                        string NameOfNumber = "";
                        List<string[]> nLnAstTempStorageChecked = new List<string[]>();

                        CheckBox cbe;//用于检索CheckBox控件

                        // Reads the bet string from column 1 of the current row, not of
                        // e.RowIndex; ToString needs the cell value to be non-null.
                        stCurrentSet = dgv.CurrentRow.Cells[1].Value.ToString();
                        // Only element 0 of the '|' split is used below, so only the text before
                        // the first '|' matters; text with no '|' yields one element holding the
                        // whole string.
                        stArrBetNumber = stCurrentSet.Split('|');
                        nLnAstTempStorageChecked.Add(stArrBetNumber);

                        // Clearing before restoring leaves only the clicked row's numbers ticked,
                        // with nothing kept from the earlier selection.
                        ClearCheckBoxValue();

                        NameOfNumber = "chBoxSanLianHao";
                        //还原CheckBox状态
                        if (!string.IsNullOrEmpty(nLnAstTempStorageChecked[0][0]))
                        {
                            // Tokens are separated by '&'; for example "112233&445566" gives two
                            // tokens that tick boxes chBoxSanLianHao0 and chBoxSanLianHao3.
                            string[] stArrBetNumberTemp = nLnAstTempStorageChecked[0][0].Split('&');
                            for (int i = 0; i < stArrBetNumberTemp.Length; i++)
                            {
                                int iNumber = 0;
                                string stArrBetStr = stArrBetNumberTemp[i].ToString();

                                // Maps each token to a box index from 0 to 3; a token that matches
                                // no case keeps iNumber at 0 and so ticks chBoxSanLianHao0.
                                switch (stArrBetStr)
                                {
                                    case "112233":
                                        iNumber = 0;
                                        break;
                                    case "223344":
                                        iNumber = 1;
                                        break;
                                    case "334455":
                                        iNumber = 2;
                                        break;
                                    case "445566":
                                        iNumber = 3;
                                        break;
                                }

                                // Controls.Find with true searches every nested container of the
                                // main form, so the box is found by name wherever it sits;
                                // FirstOrDefault takes the first match.
                                cbe = m_oMainFormObject.Controls.Find(NameOfNumber + iNumber, true).FirstOrDefault() as CheckBox;
                                    cbe.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // With no rows in the grid there is nothing to restore, so the
                        // boxes are only unticked.
                        ClearCheckBoxValue();
                    }
                }
            }
        /// <summary>
        /// 快三玩法处理
        /// </summary>
        /// <param name="sender">button对象</param>
        /// <param name="e"></param>
            public void Execute(object sender, System.EventArgs e)
            {
                // The same handler serves both buttons; the button's Text later decides whether a
                // row is added or the current row is overwritten.
                Button btn = sender as Button;
                List<string[]> nLnAstSelectedNumber;//选中号码
                string stBetNumber = "";//投注号码
                int iNoteCount = 0;//投注注数
                // The grid is found by name on the main form and is used both for the row-count
                // checks and for the reset guard.
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // Reading the boxes comes first, because both the empty check and the bet string
                // below use this single snapshot.
                nLnAstSelectedNumber = SaveCheckedState();

                // Index 0 holds every ticked text; an empty array means nothing is ticked, so only
                // an alert is shown and the grid stays unchanged.
                if (nLnAstSelectedNumber[0].Length != 0)
                {
                    // A reset needs an existing row to overwrite, so an empty grid combined with
                    // the 重设 button is rejected before any conversion happens.
                    if (dgvNumber.RowCount < 1 && btn.Text == "重设")
                    {
                        m_oMainFormObject.Alert("请选择至少一行数据");
                    }
                    else
                    {
                        //转换号码 注数
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        // The count equals the number of ticked boxes; for example, ticking 112233
                        // and 445566 gives 2.
                        iNoteCount = CountNoteAmount(nLnAstSelectedNumber);

                        // A button text other than the two cases falls through the switch, and the
                        // computed string and count are discarded.
                        switch (btn.Text)
                        {
                            case "添加":
                                // With 29 rows the add goes through and makes 30; at 30 the alert
                                // is shown instead, so the grid holds at most 30 rows this way.
                                if (dgvNumber.RowCount < 30)
                                {
                                    AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注行数最多30行！");
                                }
                                break;
                            case "重设":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;

                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个投注号码");
                }
            }

            /// <summary>
            /// 快三玩法-添加
            /// </summary>
            /// <param name="p_stBetnumber">下注号码</param>
            /// <param name="p_iNoteCount">下注注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends one row for the current selection, then makes it the selected and
                // current row so that a later reset or cell click acts on it.
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // Column 0 gets RowCount + 1, taken before the add, as a serial number; for
                // example it is 3 when two rows already exist. Column 1 gets the bet string and
                // column 2 the count.
                dgvNumber.Rows.Add(new object[] { dgvNumber.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvNumber.Rows[dgvNumber.RowCount - 1].Selected = true;
                // Making the bet cell of the new last row current is what lets CurrentRow in
                // EditBetNumber and the cell-click handler point at this row.
                dgvNumber.CurrentCell = dgvNumber.Rows[dgvNumber.RowCount - 1].Cells[1];
                // The boxes are cleared after the add, so the next selection starts from nothing.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 快三玩法-重设
            /// </summary>
            /// <param name="p_stBetnumber">下注号码</param>
            /// <param name="p_iNoteCount">下注注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // The guard leaves an empty grid unchanged; otherwise only columns 1 and 2 of the
                // current row are replaced, and its serial number in column 0 is kept.
                if (dgvNumber.RowCount > 0)
                {
                    // The row index comes from CurrentRow, which AddBetNumber and user clicks set,
                    // so the row that gets overwritten is whichever row is current.
                    dgvNumber.Rows[dgvNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvNumber.Rows[dgvNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // Clearing after the overwrite matches the add path, so the form is empty
                    // after either button.
                    ClearCheckBoxValue();
                }
            }


            /// <summary>
            /// 保存选中号码
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Collects the Text of each ticked box from chBoxSanLianHao0 to chBoxSanLianHao3 in index order and
                // wraps the texts as the single array at index 0 of the list, which is the shape
                // every other method reads.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> stLnSelectedNumber = new List<string>();

                string NameOfNumber = "";
                NameOfNumber = "chBoxSanLianHao";

                CheckBox cbe;//用于检索CheckBox控件
                // Four boxes, indices 0 to 3: the same range that ClearCheckBoxValue resets and
                // that the cell-click switch maps to.
                for (int i = 0; i < 4; i++)
                {
                    cbe = m_oMainFormObject.Controls.Find(NameOfNumber + i, true).FirstOrDefault() as CheckBox;
                    if (cbe.Checked)
                    {
                        // The box's Text, not its index, becomes the bet token, so the bet string
                        // carries whatever label each box shows.
                        stLnSelectedNumber.Add(cbe.Text.ToString());
                    }
                }
                // ToArray copies the items, so clearing the list afterwards leaves the returned
                // array intact.
                nLnAstSelectedNumber.Add(stLnSelectedNumber.ToArray());
                stLnSelectedNumber.Clear();
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">List<List<string>></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Appends the ticked texts in index order; for example, ticking boxes 0 and 2 with
                // texts 112233 and 334455 gives "112233334455", and nothing ticked gives an empty
                // string.
                string stBetNumber = "";
                for (int iCount = 0; iCount < p_nLnAstSelectedNumber[0].Length; iCount++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][iCount];
                    if (iCount < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// 清空CheckBox值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unticks the cbSLH_All box and chBoxSanLianHao0 to chBoxSanLianHao3; adding, resetting and the
                // cell-click handler all call this to return the form to an empty selection.
                CheckBox cbe = m_oMainFormObject.Controls.Find("cbSLH_All", true).FirstOrDefault() as CheckBox;
                cbe.Checked = false;

                for (int i = 0; i < 4; i++)
                {
                    cbe = m_oMainFormObject.Controls.Find("chBoxSanLianHao" + i, true).FirstOrDefault() as CheckBox;
                    cbe.Checked = false;
                }
            }

            /// <summary>
            /// 计算保留注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // One bet per ticked box, so the count is the length of the array at index 0, from
                // 0 to 4 for this play.
                int iResult = 0;
                iResult += p_nLnAstBetNumber[0].Length;
                return iResult;
            }
        }


        /// <summary>
        /// 快三三连号通选玩法
        /// </summary>
        public class K3CodeTransformSanLianHaoGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 类成员变量
            /// </summary>
            private MainForm m_oMainFormObject; //主窗口操作对象

            /// <summary>
            /// 快三三连号通选构造函数
            /// </summary>
            /// <param name="p_oMainFormObject">主窗口dom</param>
            public K3CodeTransformSanLianHaoGeneralPlay(MainForm p_oMainFormObject)
            {
                // Keeps the main form, through which every control lookup in this class is made;
                // the reference is required before any handler runs.
                this.m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 遮罩层cell单击事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Same restore path as the single-pick play, but only one box, chBoxSanLianHao0, can be
                // ticked here.
                DataGridView dgv = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    // No rows leads straight to clearing the boxes, with no restore.
                    if (dgv.RowCount > 0)
                    {
                        string stCurrentSet = "";
                        string[] stArrBetNumber = { };

                        string NameOfNumber = "";
                        List<string[]> nLnAstTempStorageChecked = new List<string[]>();

                        CheckBox cbe;//用于检索CheckBox控件

                        // The stored bet string sits in column 1 of the current row, where
                        // AddBetNumber writes it.
                        stCurrentSet = dgv.CurrentRow.Cells[1].Value.ToString();
                        stArrBetNumber = stCurrentSet.Split('|');
                        nLnAstTempStorageChecked.Add(stArrBetNumber);

                        ClearCheckBoxValue();

                        NameOfNumber = "chBoxSanLianHao";
                        //还原CheckBox状态
                        if (!string.IsNullOrEmpty(nLnAstTempStorageChecked[0][0]))
                        {
                            // Each '&'-separated token is handled on its own, but every token
                            // leads to the same box below.
                            string[] stArrBetNumberTemp = nLnAstTempStorageChecked[0][0].Split('&');
                            for (int i = 0; i < stArrBetNumberTemp.Length; i++)
                            {
                                int iNumber = 0;
                                string stArrBetStr = stArrBetNumberTemp[i].ToString();

                                switch (stArrBetStr)
                                {
                                    // "通选" is the only case, and it maps to index 0, the same
                                    // value iNumber starts with, so any token ticks chBoxSanLianHao0.
                                    case "通选":
                                        iNumber = 0;
                                        break;
                                }

                                // The box is found by name through a search of all nested
                                // containers of the main form.
                                cbe = m_oMainFormObject.Controls.Find(NameOfNumber + iNumber, true).FirstOrDefault() as CheckBox;
                                cbe.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // With no rows, the boxes are only cleared.
                        ClearCheckBoxValue();
                    }
                }
            }
        /// <summary>
        /// 快三玩法处理
        /// </summary>
        /// <param name="sender">button对象</param>
        /// <param name="e"></param>
            public void Execute(object sender, System.EventArgs e)
            {
                // Same flow as the single-pick play: take a snapshot of the boxes, reject an empty
                // selection, then add or reset according to the button text.
                Button btn = sender as Button;
                List<string[]> nLnAstSelectedNumber;//选中号码
                string stBetNumber = "";//投注号码
                int iNoteCount = 0;//投注注数
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                nLnAstSelectedNumber = SaveCheckedState();

                // Only one box is read, so the selection is either empty, which is rejected here,
                // or a single text.
                if (nLnAstSelectedNumber[0].Length != 0)
                {
                    if (dgvNumber.RowCount < 1 && btn.Text == "重设")
                    {
                        // A reset with an empty grid has no row to overwrite, so the user is
                        // alerted instead.
                        m_oMainFormObject.Alert("请选择至少一行数据");
                    }
                    else
                    {
                        //转换号码 注数
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        // Because the empty case is rejected above, the count reaching this line
                        // is always 1 for this play.
                        iNoteCount = CountNoteAmount(nLnAstSelectedNumber);

                        switch (btn.Text)
                        {
                            case "添加":
                                // Same 30-row cap: the add goes through only while fewer than 30
                                // rows exist.
                                if (dgvNumber.RowCount < 30)
                                {
                                    AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注行数最多30行！");
                                }
                                break;
                            case "重设":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;

                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个投注号码");
                }
            }

            /// <summary>
            /// 快三玩法-添加
            /// </summary>
            /// <param name="p_stBetnumber">下注号码</param>
            /// <param name="p_iNoteCount">下注注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // Adds serial number, bet string and count, in that column order, as a new last
                // row.
                dgvNumber.Rows.Add(new object[] { dgvNumber.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvNumber.Rows[dgvNumber.RowCount - 1].Selected = true;
                // The new row's bet cell becomes current, so a later reset targets this row.
                dgvNumber.CurrentCell = dgvNumber.Rows[dgvNumber.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 快三玩法-重设
            /// </summary>
            /// <param name="p_stBetnumber">下注号码</param>
            /// <param name="p_iNoteCount">下注注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // Only the current row's bet string and count are replaced; column 0 keeps its
                // serial number.
                if (dgvNumber.RowCount > 0)
                {
                    dgvNumber.Rows[dgvNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvNumber.Rows[dgvNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }


            /// <summary>
            /// 保存选中号码
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Returns a list whose element 0 holds the checked box texts, the shape Execute,
                // BetNumber and CountNoteAmount index into.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> stLnSelectedNumber = new List<string>();

                string NameOfNumber = "";
                NameOfNumber = "chBoxSanLianHao";

                CheckBox cbe;//用于检索CheckBox控件
                // Only box chBoxSanLianHao0 is read, so the result has at most one text.
                for (int i = 0; i < 1; i++)
                {
                    cbe = m_oMainFormObject.Controls.Find(NameOfNumber + i, true).FirstOrDefault() as CheckBox;
                    if (cbe.Checked)
                    {
                        stLnSelectedNumber.Add(cbe.Text.ToString());
                    }
                }
                // ToArray copies before the list is cleared, so the returned array keeps the text.
                nLnAstSelectedNumber.Add(stLnSelectedNumber.ToArray());
                stLnSelectedNumber.Clear();
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">List<List<string>></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";
                // With at most one element, the bet string equals the text of chBoxSanLianHao0 or is empty.
                for (int iCount = 0; iCount < p_nLnAstSelectedNumber[0].Length; iCount++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][iCount];
                    if (iCount < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// 清空CheckBox值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unticks the cbTHDX_All box, cbTHDX_0 to cbTHDX_19, the cbSLH_All box and
                // chBoxSanLianHao0, so boxes of both groups are reset whenever this play clears the form.
                CheckBox cbe = m_oMainFormObject.Controls.Find("cbTHDX_All", true).FirstOrDefault() as CheckBox;
                cbe.Checked = false;

                cbe = m_oMainFormObject.Controls.Find("cbSLH_All", true).FirstOrDefault() as CheckBox;
                cbe.Checked = false;

                // Twenty boxes, indices 0 to 19, in the cbTHDX_ group.
                for (int i = 0; i < 20; i++)
                {
                    cbe = m_oMainFormObject.Controls.Find("cbTHDX_" + i, true).FirstOrDefault() as CheckBox;
                    cbe.Checked = false;
                }

                // Only index 0 of the chBoxSanLianHao group is cleared, matching the single box this play
                // reads.
                for (int i = 0; i < 1; i++)
                {
                    cbe = m_oMainFormObject.Controls.Find("chBoxSanLianHao" + i, true).FirstOrDefault() as CheckBox;
                    cbe.Checked = false;
                }
            }

            /// <summary>
            /// 计算保留注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iResult = 0;
                // The count is the number of ticked texts, so it is 0 or 1 for this play.
                iResult += p_nLnAstBetNumber[0].Length;
                return iResult;
            }
        }


        /// <summary>
        /// 快三三同号通选玩法
        /// </summary>
        public class K3CodeTransformSanTongGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 类成员变量
            /// </summary>
            private MainForm m_oMainFormObject; //主窗口操作对象

            /// <summary>
            /// 快三三同号通选构造函数
            /// </summary>
            /// <param name="p_oMainFormObject">主窗口dom</param>
            public K3CodeTransformSanTongGeneralPlay(MainForm p_oMainFormObject)
            {
                // Keeps the main form, through which every control in this play is looked up by
                // name.
                this.m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 遮罩层cell单击事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Restores the ticked state from the current row's bet string, following the same
                // steps as the other plays.
                DataGridView dgv = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    // No rows leads straight to clearing the boxes.
                    if (dgv.RowCount > 0)
                    {
                        string stCurrentSet = "";
                        string[] stArrBetNumber = { };

                        string NameOfNumber = "";
                        List<string[]> nLnAstTempStorageChecked = new List<string[]>();

                        CheckBox cbe;//用于检索CheckBox控件

                        // Column 1 of the current row holds the bet string written by AddBetNumber
                        // or EditBetNumber.
                        stCurrentSet = dgv.CurrentRow.Cells[1].Value.ToString();
                        stArrBetNumber = stCurrentSet.Split('|');
                        nLnAstTempStorageChecked.Add(stArrBetNumber);

                        // Clearing before the restore loop leaves only the restored box ticked.
                        ClearCheckBoxValue();

                        NameOfNumber = "cbSLH_";
                        //还原CheckBox状态
                        if (!string.IsNullOrEmpty(nLnAstTempStorageChecked[0][0]))
                        {
                            string[] stArrBetNumberTemp = nLnAstTempStorageChecked[0][0].Split('&');
                            for (int i = 0; i < stArrBetNumberTemp.Length; i++)
                            {
                                int iNumber = 0;
                                string stArrBetStr = stArrBetNumberTemp[i].ToString();

                                switch (stArrBetStr)
                                {
                                    // "通选" maps to index 0, which is also iNumber's starting
                                    // value, so every token ticks cbSLH_0.
                                    case "通选":
                                        iNumber = 0;
                                        break;
                                }

                                // The lookup prefix is cbSLH_, the same group that
                                // SaveCheckedState reads for this play.
                                cbe = m_oMainFormObject.Controls.Find(NameOfNumber + iNumber, true).FirstOrDefault() as CheckBox;
                                cbe.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // With no rows, the boxes are only cleared.
                        ClearCheckBoxValue();
                    }
                }
            }
        /// <summary>
        /// 快三玩法处理
        /// </summary>
        /// <param name="sender">button对象</param>
        /// <param name="e"></param>
            public void Execute(object sender, System.EventArgs e)
            {
                // The button text picks between appending a row and overwriting the current one;
                // both paths need at least one ticked box.
                Button btn = sender as Button;
                List<string[]> nLnAstSelectedNumber;//选中号码
                string stBetNumber = "";//投注号码
                int iNoteCount = 0;//投注注数
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                nLnAstSelectedNumber = SaveCheckedState();

                // An empty array at index 0 means no box is ticked, so only the alert below runs.
                if (nLnAstSelectedNumber[0].Length != 0)
                {
                    if (dgvNumber.RowCount < 1 && btn.Text == "重设")
                    {
                        m_oMainFormObject.Alert("请选择至少一行数据");
                    }
                    else
                    {
                        //转换号码 注数
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        // With a single box read, any count that reaches this line is 1.
                        iNoteCount = CountNoteAmount(nLnAstSelectedNumber);

                        switch (btn.Text)
                        {
                            case "添加":
                                // The add is allowed only while fewer than 30 rows exist, capping
                                // the grid at 30.
                                if (dgvNumber.RowCount < 30)
                                {
                                    AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注行数最多30行！");
                                }
                                break;
                            case "重设":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;

                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个投注号码");
                }
            }

            /// <summary>
            /// 快三玩法-添加
            /// </summary>
            /// <param name="p_stBetnumber">下注号码</param>
            /// <param name="p_iNoteCount">下注注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Column order is serial number, which is RowCount + 1 before the add, then bet
                // string, then count.
                dgvNumber.Rows.Add(new object[] { dgvNumber.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvNumber.Rows[dgvNumber.RowCount - 1].Selected = true;
                // Making the new row current sets the target for the next reset and for CurrentRow
                // in the cell-click handler.
                dgvNumber.CurrentCell = dgvNumber.Rows[dgvNumber.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 快三玩法-重设
            /// </summary>
            /// <param name="p_stBetnumber">下注号码</param>
            /// <param name="p_iNoteCount">下注注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvNumber.RowCount > 0)
                {
                    // Overwrites the bet string and count of the current row; the guard above
                    // leaves an empty grid unchanged.
                    dgvNumber.Rows[dgvNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvNumber.Rows[dgvNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }


            /// <summary>
            /// 保存选中号码
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> stLnSelectedNumber = new List<string>();

                string NameOfNumber = "";
                NameOfNumber = "cbSLH_";

                CheckBox cbe;//用于检索CheckBox控件
                // Reads only cbSLH_0, so the selection holds at most one text.
                for (int i = 0; i < 1; i++)
                {
                    cbe = m_oMainFormObject.Controls.Find(NameOfNumber + i, true).FirstOrDefault() as CheckBox;
                    if (cbe.Checked)
                    {
                        stLnSelectedNumber.Add(cbe.Text.ToString());
                    }
                }
                // ToArray copies the items, so clearing the list afterwards does not empty the
                // returned array.
                nLnAstSelectedNumber.Add(stLnSelectedNumber.ToArray());
                stLnSelectedNumber.Clear();
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">List<List<string>></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";
                // A single element means the result is just the text of cbSLH_0, or empty when
                // nothing is ticked.
                for (int iCount = 0; iCount < p_nLnAstSelectedNumber[0].Length; iCount++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][iCount];
                    if (iCount < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// 清空CheckBox值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // This clear touches only the cbTHDX_ group: the All box and indices 0 to 19.
                CheckBox cbe = m_oMainFormObject.Controls.Find("cbTHDX_All", true).FirstOrDefault() as CheckBox;
                cbe.Checked = false;

                for (int i = 0; i < 20; i++)
                {
                    cbe = m_oMainFormObject.Controls.Find("cbTHDX_" + i, true).FirstOrDefault() as CheckBox;
                    cbe.Checked = false;
                }
            }

            /// <summary>
            /// 计算保留注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iResult = 0;
                // One bet per ticked text, so the count is 0 or 1 here.
                iResult += p_nLnAstBetNumber[0].Length;
                return iResult;
            }
        }

        /// <summary>
        /// 快三一不出玩法
        /// </summary>
        public partial class K3CodeTransformCaiOneBuChuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 类成员变量
            /// </summary>
            private MainForm m_oMainFormObject; //主窗口操作对象

            /// <summary>
            /// 快三一不出构造函数
            /// </summary>
            /// <param name="p_oMainFormObject">主窗口dom</param>
            public K3CodeTransformCaiOneBuChuPlay(MainForm p_oMainFormObject)
            {
                // Keeps the main form, through which every control is found by name in this play.
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 遮罩层cell单击事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Restores the ticked boxes for this play from the current row; the boxes are
                // numbered by index rather than matched by text.
                DataGridView dgv = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    // No rows leads straight to clearing the boxes.
                    if (dgv.RowCount > 0)
                    {
                        string stCurrentSet = "";
                        string[] stArrBetNumber = { };

                        string NameOfNumber = "";
                        List<string[]> nLnAstTempStorageChecked = new List<string[]>();

                        CheckBox cbe;//用于检索CheckBox控件
                        // Column 1 of the current row holds the bet string; the cell value must be
                        // non-null for ToString.
                        stCurrentSet = dgv.CurrentRow.Cells[1].Value.ToString();
                        stArrBetNumber = stCurrentSet.Split('|');
                        nLnAstTempStorageChecked.Add(stArrBetNumber);

                        // Clearing first means only the numbers from the clicked row end up
                        // ticked.
                        ClearCheckBoxValue();

                        // This play's boxes are named ckbYBCC_ followed by a zero-based index.
                        NameOfNumber = "ckbYBCC_";
                        //还原CheckBox状态
                        if (!string.IsNullOrEmpty(nLnAstTempStorageChecked[0][0]))
                        {
                            // Splitting on '&' gives one token per number; for example "2&5" gives
                            // tokens "2" and "5".
                            string[] stArrBetNumberTemp = nLnAstTempStorageChecked[0][0].Split('&');
                            for (int i = 0; i < stArrBetNumberTemp.Length; i++)
                            {
                                // Each token is parsed as an integer and shifted down by one to
                                // give the zero-based box index, so "2" ticks ckbYBCC_1 and "5"
                                // ticks ckbYBCC_4; Convert.ToInt32 throws FormatException if a
                                // token is not an integer string.
                                cbe = m_oMainFormObject.Controls.Find(NameOfNumber + (Convert.ToInt32(stArrBetNumberTemp[i]) - 1), true).FirstOrDefault() as CheckBox;
                                    cbe.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // With no rows, the boxes are only cleared.
                        ClearCheckBoxValue();
                    }
                }
            }
        }
    }
}
