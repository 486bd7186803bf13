/*
 * Implements the number-entry strategies for several three-dice lottery plays. Each class reads a
 * panel of checkboxes on the main form, turns the checked boxes' texts into a bet code and a bet
 * count, and writes them into the dgvCodeRotationNumberList grid. Execute handles the buttons: it
 * calls SaveCheckedState, validates the selection, then calls BetNumber and CountNoteAmount, and
 * finally calls AddBetNumber or EditBetNumber according to the button caption. Both of those end
 * with ClearCheckBoxValue. dgvCodeRotationNumberList_CellClick works the other way, parsing the
 * code in a clicked row back into checked boxes. All state lives in the form's controls, which are
 * found by name on every call, so the form must contain every control named here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformErTongComplexPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Shared handler for the add and edit buttons. The button's caption text, not its
            /// identity, decides which action runs after validation.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // The sender must be the clicked Button, because its Text is compared with the two
                // caption strings below.
                Button l_oButton = sender as Button;
                List<string[]> l_nLnAstSelectedNumber;
                string l_stBetNumber = "";
                int l_iBetNoteCount = 0;

                // The grid is looked up by name on each call. Passing true to Controls.Find also
                // searches nested containers, and FirstOrDefault takes the first match.
                DataGridView l_oDataGridView = m_oMainFormObject.
                    Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Returns a list with exactly one array, holding the Text of each checked box
                // among cbSelectTwoRepeatNumber0 to cbSelectTwoRepeatNumber5.
                l_nLnAstSelectedNumber = SaveCheckedState();
                // With no box checked there is nothing to add or edit, so only an alert is shown.
                if (l_nLnAstSelectedNumber[0].Length > 0)
                {
                    // Editing needs an existing row. With an empty grid and the edit caption, the
                    // method alerts and stops before building a code.
                    if (l_oDataGridView.RowCount < 1 && l_oButton.Text == "修改号码")
                    {
                        m_oMainFormObject.Alert("当前没有一个号码被选中");
                        return;
                    }
                    // If boxes 0 and 2 are checked with texts A and C, the code becomes "A,C" and
                    // the count becomes 2.
                    l_stBetNumber = BetNumber(l_nLnAstSelectedNumber);
                    l_iBetNoteCount = CountNoteAmount(l_nLnAstSelectedNumber);

                    switch (l_oButton.Text)
                    {
                        case "号码加入":
                            // The list holds at most 30 groups. Once the grid has 30 rows, adding
                            // is refused with an alert.
                            if (l_oDataGridView.RowCount < 30)
                            {
                                AddBetNumber(l_stBetNumber, l_iBetNoteCount);
                            }
                            else
                            {
                                m_oMainFormObject.Alert("最大组数为30组");
                            }
                            break;
                        case "修改号码":
                            // Overwrites the grid's current row in place, so the 30-row limit does
                            // not apply here.
                            EditBetNumber(l_stBetNumber, l_iBetNoteCount);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("您还没有选择号码不能进行添加");
                }

            }

            /// <summary>
            /// 将号码增加到投注列表之中
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                    // Writes into the same grid that Execute checked for row count and the limit.
                    DataGridView l_oDataGridView = m_oMainFormObject.
              Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                    // Column 0 is a one-based sequence number: with 4 rows, the new row gets 5.
                    // Columns 1 and 2 hold the code and the count, which the edit and cell-click
                    // code address by index.
                    l_oDataGridView.Rows.Add(new object[] { l_oDataGridView.RowCount + 1, 
                                                             p_stBetnumber, p_iNoteCount });
                    // Selecting the new last row and making its code cell current means that a
                    // following edit targets the row just added.
                    l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Selected = true;
                    l_oDataGridView.CurrentCell = l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Cells[1];
                    // Resets the panel so the next selection starts from no checks.
                    ClearCheckBoxValue();

            }

            /// <summary>
            /// 修改选择列表之中进行显示的号码
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDataGridView = m_oMainFormObject.
              Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // With no rows there is no current row to change, so nothing happens.
                if (l_oDataGridView.RowCount > 0)
                {
                    // Only the code and count cells change; the sequence number in column 0 keeps
                    // its value.
                    l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }  
            }


            /// <summary>
            /// 把用户鼠标点击选择的号码保存到一个二位数组之中
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Each inner array holds the checked boxes' Text values, in box index order,
                // rather than their indices.
                List<string[]> l_stLstValue = new List<string[]>();
                List<string> l_stLstRedValue = new List<string>();

                CheckBox l_oCheckBox;
                string l_stControlName = "";

                l_stControlName = "cbSelectTwoRepeatNumber";
                // Scans the six boxes with suffixes 0 to 5. A name that finds no box yields null,
                // and reading Checked on it throws.
                for (int l_i = 0; l_i < 6; l_i++)
                {

                    l_oCheckBox = m_oMainFormObject.
              Controls.Find(l_stControlName + l_i, true).FirstOrDefault() as CheckBox;

                    if (l_oCheckBox.Checked)
                    {

                        l_stLstRedValue.Add(l_oCheckBox.Text.ToString());
                    }
                }
                // ToArray copies the collected texts, so the Clear on the next line does not empty
                // the array just stored.
                l_stLstValue.Add(l_stLstRedValue.ToArray());
                l_stLstRedValue.Clear();

                return l_stLstValue;
            }

            /// <summary>
            /// 根据用户已经选择的直选号码生成投注码
            /// </summary>
            /// <returns></returns>
            private string BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                string l_stReturnValue = "";
                // Joins the texts of the first array with commas and no trailing comma, so A, B, C
                // gives "A,B,C". An empty array gives an empty string.
                for (int l_i = 0; l_i < p_nLnAstSelectedNumber[0].Length; l_i++)
                {
                    l_stReturnValue += p_nLnAstSelectedNumber[0][l_i];
                    if (l_i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        l_stReturnValue += ",";
                    }
                }
                return l_stReturnValue;
            }

            /// <summary>
            /// 清空当前面板上的所有的已经选中的数字
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Clears the select-all box first, then each of the six single boxes, so no check
                // remains on the panel.
                CheckBox l_oCheckBox = m_oMainFormObject.
          Controls.Find("cbSelectTwoRepeatNumberAll", true).FirstOrDefault() as CheckBox;
                l_oCheckBox.Checked = false;
                for (int l_i = 0; l_i < 6; l_i++)
                {
                    l_oCheckBox = m_oMainFormObject.
          Controls.Find("cbSelectTwoRepeatNumber" + l_i, true).FirstOrDefault() as CheckBox;
                    l_oCheckBox.Checked = false;

                }
            }

            /// <summary>
            /// In this play each checked box is one bet, so the count is simply the number of
            /// checked texts: three checked gives 3.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int l_iReturn = 0;

                l_iReturn += p_nLnAstBetNumber[0].Length;

                return l_iReturn;
            }
        }

        //快三二同号复选玩法
        public class K3CodeTransformErTongDuplexPlay : iPlayGameStrategy , iCodeTransformCellClick
        {
             /// <summary>
             /// The form that owns the panel and the grid. Every control is looked up from it by
             /// name.
             /// </summary>
             private MainForm m_oMainFormObject;
             public K3CodeTransformErTongDuplexPlay(MainForm p_oMainFormObject)
             {
                 m_oMainFormObject = p_oMainFormObject;
             }
             /// <summary>
             /// Shows a listed bet on the panel again. The clicked row's code is split by '/' into
             /// one segment per row of boxes, and each segment is split by ',' into items.
             /// </summary>
             public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
             {
                 // The sender is the grid raising the event.
                 DataGridView dgv = sender as DataGridView;
                 //单击选中列表之中的号码时,显示码表上已经选中的号码
                 if (!e.RowIndex.Equals(-1))
                 {
                     // With at least one row, the current row's code is restored to the panel;
                     // otherwise the panel is only cleared.
                     if (dgv.RowCount > 0)
                     {
                         string l_stSelectValue = "";
                         string l_stSelectControlName = "";
                         List<string[]> l_stLstSelectedValue = new List<string[]>();
                         CheckBox l_ocb;

                         // Reads column 1, the code column written by AddBetNumber and
                         // EditBetNumber.
                         l_stSelectValue = dgv.CurrentRow.Cells[1].Value.ToString();
                         l_stLstSelectedValue.Add(l_stSelectValue.Split('/', '|'));
                         // Clearing before restoring makes the panel show only this row's items,
                         // not a mix with earlier checks.
                         ClearCheckBoxValue();

                         string[] l_stABPosition;
                         // Walks the '/' segments in order.
                         for (int l_i = 0; l_i < l_stLstSelectedValue[0].Length; l_i++)
                        {
                            // Segment 0 maps to the cbSelectTwoRepeatNumber boxes and segment 1 to
                            // the cbSelectTwoSameNumber boxes.
                            switch(l_i)
                            {
                                    case 0:
                                    l_stSelectControlName = "cbSelectTwoRepeatNumber";
                                    break;
                                case 1:
                                    l_stSelectControlName = "cbSelectTwoSameNumber";
                                    break;
                            }
                            // An empty segment leaves its row of boxes unchecked.
                            if (!string.IsNullOrEmpty(l_stLstSelectedValue[0][l_i]))
                            {
                                // Each ','-separated item names one box to check.
                                l_stABPosition = l_stLstSelectedValue[0][l_i].Split(',', '&');
                                    int l_iIndex;
                                    for (int l_j = 0; l_j < l_stABPosition.Length; l_j++)
                                    {

                                        // The Chinese numerals 一 to 六 map to boxes 0 to 5. Any
                                        // other item is parsed as an integer and made zero-based,
                                        // so "4" checks box 3. A non-numeric item makes
                                        // Convert.ToInt32 throw a FormatException.
                                        switch (l_stABPosition[l_j])
                                        {
                                            case "一":
                                                l_iIndex = 0;
                                                break;
                                            case "二":
                                                 l_iIndex = 1;
                                                break;
                                            case "三":
                                                l_iIndex = 2;
                                                break;
                                            case "四":
                                                l_iIndex = 3;
                                                break;
                                            case "五":
                                                l_iIndex = 4;
                                                break;
                                            case "六":
                                                l_iIndex = 5;
                                                break;
                                            default:
                                                 l_iIndex = Convert.ToInt32(l_stABPosition[l_j]) - 1;
                                                break;
                                        }
                                        // The box name is the row prefix plus the index, for
                                        // example cbSelectTwoSameNumber3.
                                        l_ocb = m_oMainFormObject.
                                        Controls.Find(l_stSelectControlName + l_iIndex, true).FirstOrDefault() as CheckBox;
                                        l_ocb.Checked = true;
                                    }
                                }
                                
                        }

                     }
                     else
                     {
                         // With no rows, the panel is only reset.
                         ClearCheckBoxValue();
                     }
                 }
             }
             /// <summary>
             /// Follows the same flow as the single-row play, except that both rows need at least
             /// one check and a zero count is rejected.
             /// </summary>
             public void Execute(object sender, EventArgs e)
             {
                 Button l_oButton = sender as Button;
                 List<string[]> l_nLnAstSelectedNumber;
                 string l_stBetNumber = "";
                 int l_iBetNoteCount = 0;

                 DataGridView l_oDataGridView = m_oMainFormObject.
                     Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                 // Returns two arrays: index 0 from the cbSelectTwoRepeatNumber boxes and index 1
                 // from the cbSelectTwoSameNumber boxes.
                 l_nLnAstSelectedNumber = SaveCheckedState();
                 // Both rows must be non-empty, because CountNoteAmount multiplies by the second
                 // row's size and indexes both arrays.
                 if (l_nLnAstSelectedNumber[0].Length > 0 && l_nLnAstSelectedNumber[1].Length > 0)
                 {
                     // An edit with an empty grid stops here with an alert.
                     if (l_oDataGridView.RowCount < 1 && l_oButton.Text == "修改号码")
                     {
                         m_oMainFormObject.Alert("当前没有一个号码被选中");
                         return;
                     }
                     // With rows A,B and C, the code becomes "A,B/C".
                     l_stBetNumber = BetNumber(l_nLnAstSelectedNumber);
                     l_iBetNoteCount = CountNoteAmount(l_nLnAstSelectedNumber);

                     // A count of 0 occurs when the second row has one checked text and every
                     // first-row text contains it: 0×1 + n×0 = 0.
                     if(l_iBetNoteCount == 0)
                     {
                         m_oMainFormObject.Alert("二同号复选留注0注");
                         return;
                     }
                     switch (l_oButton.Text)
                     {
                         case "号码加入":
                             // The same 30-group limit as the other plays.
                             if (l_oDataGridView.RowCount < 30)
                             {
                                 AddBetNumber(l_stBetNumber, l_iBetNoteCount);
                             }
                             else
                             {
                                 m_oMainFormObject.Alert("最大组数为30组");
                             }
                             break;
                         case "修改号码":
                             // Changes the current row, which AddBetNumber or a grid click has
                             // set.
                             EditBetNumber(l_stBetNumber, l_iBetNoteCount);
                             break;
                     }
                 }
                 else
                 {
                     m_oMainFormObject.Alert("您还没有完整的进行选择");
                 }
             }

             /// <summary>
             /// 将号码增加到投注列表之中
             /// </summary>
             /// <param name="p_stBetnumber"></param>
             /// <param name="p_iNoteCount"></param>
             private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
             {
                 // Appends to the grid found by name, as Execute does.
                 DataGridView l_oDataGridView = m_oMainFormObject.
           Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                 // One-based sequence number in column 0, code in column 1 and count in column 2,
                 // matching the columns that CellClick reads back.
                 l_oDataGridView.Rows.Add(new object[] { l_oDataGridView.RowCount + 1, 
                                                             p_stBetnumber, p_iNoteCount });
                 // Moves selection and the current cell to the new row, so a following edit
                 // applies to it.
                 l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Selected = true;
                 l_oDataGridView.CurrentCell = l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Cells[1];
                 // Clears both rows of boxes after the add.
                 ClearCheckBoxValue();

             }

             /// <summary>
             /// 修改选择列表之中进行显示的号码
             /// </summary>
             /// <param name="p_stBetnumber"></param>
             /// <param name="p_iNoteCount"></param>
             private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
             {
                 DataGridView l_oDataGridView = m_oMainFormObject.
           Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                 // Does nothing when the grid is empty.
                 if (l_oDataGridView.RowCount > 0)
                 {
                     // Rewrites only the code and count cells of the current row.
                     l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                     l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                     // Resets the panel after the edit, as AddBetNumber does.
                     ClearCheckBoxValue();
                 }
             }


             /// <summary>
             /// 把用户鼠标点击选择的号码保存到一个二位数组之中
             /// </summary>
             private List<string[]> SaveCheckedState()
             {
                 // Builds one array per row of boxes, in row order.
                 List<string[]> l_stLstValue = new List<string[]>();
                 List<string> l_stLstRedValue = new List<string>();

                 CheckBox l_oCheckBox;
                 string l_stControlName = "";

                 // The outer loop picks the row prefix, and the inner loop scans that row's six
                 // boxes.
                 for (int l_i = 0; l_i < 2; l_i++)
                 {
                     switch (l_i)
                     {
                         case 0:
                             l_stControlName = "cbSelectTwoRepeatNumber";
                             break;
                         case 1:
                             l_stControlName = "cbSelectTwoSameNumber";
                             break;

                     }
                     for (int l_j = 0; l_j < 6; l_j++)
                     {
                         l_oCheckBox =  m_oMainFormObject.
           Controls.Find(l_stControlName + l_j, true).FirstOrDefault() as CheckBox;
                         if (l_oCheckBox.Checked)
                         {

                             // Stores the box's Text, not its index.
                             l_stLstRedValue.Add(l_oCheckBox.Text.ToString());
                         }
                     }
                     // ToArray snapshots this row's texts, so the Clear below can reuse the list
                     // for the next row without altering the stored array.
                     l_stLstValue.Add(l_stLstRedValue.ToArray());


                     l_stLstRedValue.Clear();
                 }


                 return l_stLstValue;
             }

             /// <summary>
             /// 根据用户已经选择的直选号码生成投注码
             /// </summary>
             /// <returns></returns>
             private string BetNumber(List<String[]> p_nLnAstSelectedNumber)
             {
                 // Joins items within a row with ',' and the rows with '/', with no trailing
                 // separators. An empty row leaves nothing between separators.
                 string l_stReturnValue = "";
                 for (int l_i = 0; l_i < p_nLnAstSelectedNumber.Count; l_i++)
                 {
                     for (int l_j = 0; l_j < p_nLnAstSelectedNumber[l_i].Length; l_j++)
                     {
                         l_stReturnValue += p_nLnAstSelectedNumber[l_i][l_j];
                         if (l_j < p_nLnAstSelectedNumber[l_i].Length - 1)
                         {
                             l_stReturnValue += ",";
                         }
                     }

                     // The '/' goes only between rows, never after the last one.
                     if (l_i < p_nLnAstSelectedNumber.Count - 1)
                     {
                         l_stReturnValue += "/";
                     }

                 }
                 return l_stReturnValue;
             }

             /// <summary>
             /// 清空当前面板上的所有的已经选中的数字
             /// </summary>
             private void ClearCheckBoxValue()
             {
                 // Clears both select-all boxes, then all twelve single boxes in pairs by index.
                 CheckBox l_oCheckBox =  m_oMainFormObject.
           Controls.Find("cbSelectTwoRepeatNumberAll", true).FirstOrDefault() as CheckBox;
                 l_oCheckBox.Checked = false;
                  l_oCheckBox =  m_oMainFormObject.
           Controls.Find("cbSelectTwoSameNumberAll", true).FirstOrDefault() as CheckBox;
                  l_oCheckBox.Checked = false;
                 for (int l_i = 0; l_i < 6; l_i++)
                 {
                     l_oCheckBox =  m_oMainFormObject.
           Controls.Find("cbSelectTwoRepeatNumber" + l_i, true).FirstOrDefault() as CheckBox;
                     l_oCheckBox.Checked = false;
                     l_oCheckBox =  m_oMainFormObject.
           Controls.Find("cbSelectTwoSameNumber" + l_i, true).FirstOrDefault() as CheckBox;
                     l_oCheckBox.Checked = false;

                 }
             }

             /// <summary>
             /// Counts bets from the two rows. l_iSameValueCount starts at the first row's size and
             /// loses one for each first-row text that contains some second-row text.
             /// </summary>
             private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
             {
                 int l_iReturn = 0;

                 int l_iFirstValueCount = p_nLnAstBetNumber[0].Length;
                 int l_iSecondValueCount = p_nLnAstBetNumber[1].Length;
                 int l_iSameValueCount = l_iFirstValueCount;

                 for (int l_i = 0; l_i < l_iFirstValueCount; l_i++)
                 {
                     for (int l_j = 0; l_j < l_iSecondValueCount; l_j++)
                     {
                         // IndexOf is an ordinal substring test here, so a match means the
                         // first-row text contains the second-row text, not that the two are
                         // equal. The break keeps one first-row text from being subtracted more
                         // than once.
                         if (p_nLnAstBetNumber[0][l_i].IndexOf(p_nLnAstBetNumber[1][l_j]) >= 0)
                         {
                             l_iSameValueCount -= 1;
                             break;
                         }
                     }
                 }

                 // A matching first-row text pairs with one fewer second-row text. For example,
                 // with 2 first-row texts, 3 second-row texts and one match, l_iSameValueCount is
                 // 1, giving 1×3 + 1×2 = 5.
                 l_iReturn = l_iSameValueCount * l_iSecondValueCount + (l_iFirstValueCount - l_iSameValueCount) * (l_iSecondValueCount - 1);
                 return l_iReturn;
             }
        }


        //定义快三红投的玩法
        public class K3CodeTransformRedPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form holding the panel and the grid. It is set once by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            public K3CodeTransformRedPlay(MainForm p_oMainFormObject)
             {
                 m_oMainFormObject = p_oMainFormObject;
             }

            /// <summary>
            /// 录入界面号码列表单击事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                 // The sender is the grid whose cell was clicked.
                 DataGridView dgv = sender as DataGridView;
                    CheckBox l_oCheckBox;
                 //单击选中列表之中的号码时,显示码表上已经选中的号码
                 if (!e.RowIndex.Equals(-1))
                 {
                     // With at least one row, the clicked row's code is restored; otherwise the
                     // panel is cleared.
                     if (dgv.RowCount > 0)
                     {
                         string l_stSelectValue = "";
                         string l_stSelectControlName = "";
                         List<string[]> l_stLstSelectedValue = new List<string[]>();
                         

                         // Only the first '|' segment of the code in column 1 is used below.
                         l_stSelectValue = dgv.CurrentRow.Cells[1].Value.ToString();
                         l_stLstSelectedValue.Add(l_stSelectValue.Split('|'));
                         // Unchecks everything before restoring, so only this row's selection
                         // shows.
                         ClearCheckBoxValue();

                         // This play has a single box, so the prefix is fixed.
                         l_stSelectControlName = "chkButongEnableBox";
                            
                            // An empty first segment leaves the box unchecked.
                            if (!string.IsNullOrEmpty(l_stLstSelectedValue[0][0]))
                            {
                                string[] l_stABPosition;
                                l_stABPosition = l_stLstSelectedValue[0][0].Split('&');
                                int l_iIndex;
                                for (int l_j = 0; l_j < l_stABPosition.Length; l_j++)
                                {

                                    // Both the "三军" case and the default give index 0, so every
                                    // item checks the single box chkButongEnableBox0.
                                    switch (l_stABPosition[l_j])
                                    {
                                        case "三军":
                                            l_iIndex = 0;
                                            break;
                                        default:
                                            l_iIndex = 0;
                                            break;
                                    }
                                    l_oCheckBox = m_oMainFormObject.
                                    Controls.Find(l_stSelectControlName + l_iIndex, true).FirstOrDefault() as CheckBox;
                                    l_oCheckBox.Checked = true;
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
            /// 号码录入之中的按钮事件,负责调取类方法对投注号码进行过滤
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
             public void Execute(object sender, EventArgs e)
             {
                 // The button caption chooses between adding and editing, as in the other plays.
                 Button l_oButton = sender as Button;
                 List<string[]> l_nLnAstSelectedNumber;
                 string l_stBetNumber = "";
                 int l_iBetNoteCount = 0;

                 DataGridView l_oDataGridView = m_oMainFormObject.
                     Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                 // Returns one array holding the text of chkButongEnableBox0 if it is
                 // checked.
                 l_nLnAstSelectedNumber = SaveCheckedState();
                 // With the only box unchecked, nothing is added and an alert is shown.
                 if (l_nLnAstSelectedNumber[0].Length > 0 )
                 {
                     // An edit with no rows alerts and stops.
                     if (l_oDataGridView.RowCount < 1 && l_oButton.Text == "修改号码")
                     {
                         m_oMainFormObject.Alert("当前没有一个号码被选中");
                         return;
                     }
                     l_stBetNumber = BetNumber(l_nLnAstSelectedNumber);
                     // Past the check above, the one box is checked, so the code is its text and
                     // the count is 1.
                     l_iBetNoteCount = CountNoteAmount(l_nLnAstSelectedNumber);

                     switch (l_oButton.Text)
                     {
                         case "号码加入":
                             // The 30-group limit applies here too.
                             if (l_oDataGridView.RowCount < 30)
                             {
                                 AddBetNumber(l_stBetNumber, l_iBetNoteCount);
                             }
                             else
                             {
                                 m_oMainFormObject.Alert("最大组数为30组");
                             }
                             break;
                         case "修改号码":
                             // Replaces the current row's code and count.
                             EditBetNumber(l_stBetNumber, l_iBetNoteCount);
                             break;
                     }
                 }
                 else
                 {
                     m_oMainFormObject.Alert("您还没有选择号码不能进行添加");
                 }

             }

             /// <summary>
             /// 将号码增加到投注列表之中
             /// </summary>
             /// <param name="p_stBetnumber"></param>
             /// <param name="p_iNoteCount"></param>
             private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
             {
                 // Finds the grid by name, like every other method here.
                 DataGridView l_oDataGridView = m_oMainFormObject.
           Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                 // Column 0 gets the next one-based number, for example 1 for an empty grid.
                 l_oDataGridView.Rows.Add(new object[] { l_oDataGridView.RowCount + 1, 
                                                             p_stBetnumber, p_iNoteCount });
                 // Selects the added row and makes its code cell current, so an edit then changes
                 // this row.
                 l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Selected = true;
                 l_oDataGridView.CurrentCell = l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Cells[1];
                 // Unchecks the box and its select-all box after adding.
                 ClearCheckBoxValue();

             }

             /// <summary>
             /// 修改选择列表之中进行显示的号码
             /// </summary>
             /// <param name="p_stBetnumber"></param>
             /// <param name="p_iNoteCount"></param>
             private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
             {
                 DataGridView l_oDataGridView = m_oMainFormObject.
           Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                 // An empty grid has no current row, so nothing is written.
                 if (l_oDataGridView.RowCount > 0)
                 {
                     // Overwrites the code cell, then the count cell, of the current row.
                     l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                     l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                     ClearCheckBoxValue();
                 }
             }


             /// <summary>
             /// 把用户鼠标点击选择的号码保存到一个二位数组之中
             /// </summary>
             private List<string[]> SaveCheckedState()
             {
                 // Produces a single array for the single box.
                 List<string[]> l_stLstValue = new List<string[]>();
                 List<string> l_stLstRedValue = new List<string>();

                 CheckBox l_oCheckBox;
                 string l_stControlName = "";

                 l_stControlName = "chkButongEnableBox";
                 // Runs only for index 0, so the array holds zero texts or one.
                 for (int l_i = 0; l_i < 1; l_i++)
                 {

                     l_oCheckBox = m_oMainFormObject.
           Controls.Find(l_stControlName + l_i, true).FirstOrDefault() as CheckBox;

                     if (l_oCheckBox.Checked)
                     {

                         l_stLstRedValue.Add(l_oCheckBox.Text.ToString());
                     }
                 }
                 // ToArray copies the texts before the list is cleared.
                 l_stLstValue.Add(l_stLstRedValue.ToArray());
                 l_stLstRedValue.Clear();

                 return l_stLstValue;
             }

             /// <summary>
             /// 根据用户已经选择的直选号码生成投注码
             /// </summary>
             /// <returns></returns>
             private string BetNumber(List<String[]> p_nLnAstSelectedNumber)
             {
                 // With at most one text, no comma is ever added.
                 string l_stReturnValue = "";
                 for (int l_i = 0; l_i < p_nLnAstSelectedNumber[0].Length; l_i++)
                 {
                     l_stReturnValue += p_nLnAstSelectedNumber[0][l_i];
                     if (l_i < p_nLnAstSelectedNumber[0].Length - 1)
                     {
                         l_stReturnValue += ",";
                     }
                 }
                 return l_stReturnValue;
             }

             /// <summary>
             /// 清空当前面板上的所有的已经选中的数字
             /// </summary>
             private void ClearCheckBoxValue()
             {
                 // Clears the select-all box, then box 0.
                 CheckBox l_oCheckBox = m_oMainFormObject.
           Controls.Find("cbSelectTwoRepeatNumberAll", true).FirstOrDefault() as CheckBox;
                 l_oCheckBox.Checked = false;
                 for (int l_i = 0; l_i < 1; l_i++)
                 {
                     l_oCheckBox = m_oMainFormObject.
           Controls.Find("chkButongEnableBox" + l_i, true).FirstOrDefault() as CheckBox;
                     l_oCheckBox.Checked = false;

                 }
             }

             private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
             {
                 int l_iReturn = 0;

                 // The count equals the number of checked texts, which here is 0 or 1.
                 l_iReturn += p_nLnAstBetNumber[0].Length;

                 return l_iReturn;
             }
        }

         //定义快三黑投的玩法
        public partial class K3CodeTransformBlackPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The main form whose panel and grid the click handler reads and changes.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Keeps the form reference used for all control lookups.
            /// </summary>
            public K3CodeTransformBlackPlay(MainForm p_oMainFormObject)
             {
                 m_oMainFormObject = p_oMainFormObject;
             }
            /// <summary>
            /// Restores a clicked row's code onto the single box, as the red-play handler does.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
             {
                 DataGridView dgv = sender as DataGridView;
                 //单击选中列表之中的号码时,显示码表上已经选中的号码
                 if (!e.RowIndex.Equals(-1))
                 {
                     // At least one row restores the selection; otherwise the panel is cleared.
                     if (dgv.RowCount > 0)
                     {
                         string l_stSelectValue = "";
                         string l_stSelectControlName = "";
                         List<string[]> l_stLstSelectedValue = new List<string[]>();
                         CheckBox l_ocb;

                         // Takes the code from column 1 of the current row and keeps only its
                         // first '|' segment.
                         l_stSelectValue = dgv.CurrentRow.Cells[1].Value.ToString();
                         l_stLstSelectedValue.Add(l_stSelectValue.Split('|'));
                         // Clears before restoring, so the panel shows only this row.
                         ClearCheckBoxValue();

                         l_stSelectControlName = "chkButongEnableBox";

                         // An empty first segment checks nothing.
                         if (!string.IsNullOrEmpty(l_stLstSelectedValue[0][0]))
                         {
                             string[] l_stABPosition;
                             l_stABPosition = l_stLstSelectedValue[0][0].Split('&');
                             int l_iIndex;
                             for (int l_j = 0; l_j < l_stABPosition.Length; l_j++)
                             {

                                 // Every '&' item, whether "三军" or anything else, maps to box
                                 // index 0.
                                 switch (l_stABPosition[l_j])
                                 {
                                     case "三军":
                                         l_iIndex = 0;
                                         break;
                                     default:
                                         l_iIndex = 0;
                                         break;
                                 }
                                 // Checks chkButongEnableBox0. Repeated items simply set the
                                 // same box again.
                                 l_ocb = m_oMainFormObject.
                                 Controls.Find(l_stSelectControlName + l_iIndex, true).FirstOrDefault() as CheckBox;
                                 l_ocb.Checked = true;
                             }
                         }

                     }
                     else
                     {
                         // With no rows, the panel is only reset.
                         ClearCheckBoxValue();
                     }
                 }

             }
             
        }
    }
}
