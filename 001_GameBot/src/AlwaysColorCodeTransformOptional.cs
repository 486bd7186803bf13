/*
 * The missing halves of the 时时彩 optional (任選) and taste (趣味) code transforms. The optional
 * play lays out its group-duplex form and binds its strategy OptionalGroup: each of its five
 * number rows is one position of the code (an empty row an empty position), at least two rows
 * ticked, and the note count is the product of the ticked rows' tick counts. The taste play's
 * layout helpers place its controls, and its strategy TastePlay turns the ticked digits of its row
 * into one row of the scheme list whose note count is the number of digits (each one bet,
 * GetAllArrange of one).
 * Rows are written as the four-star rows are: digits joined by &, positions by |.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// Adds a converted row to the list (RowCount + 1, code, note count) or, for the edit
        /// button, rewrites the current row; at most 30 rows.
        /// </summary>
        internal static void AddOrEditCodeRow(MainForm p_oMainFormObject, DataGridView p_dgvList, bool p_isEdit, string p_stCode, int p_iNoteCount)
        {
            // An edit only needs a current row to overwrite and an add only needs room under the
            // limit, so each branch checks its own condition and returns on its own.
            if (p_isEdit)
            {
                // CurrentRow is null when the grid has no current cell, as on an empty list; the
                // user is told to add instead, and nothing changes.
                if (p_dgvList.CurrentRow == null)
                {
                    p_oMainFormObject.Alert($"下注清單無號碼資料，請改按「新增」鍵，新增號碼！！");
                    return;
                }
                // Only the code and note-count cells are overwritten; cell 0, the row's number,
                // stays, so an edit never renumbers the list.
                p_dgvList.CurrentRow.Cells[1].Value = p_stCode;
                p_dgvList.CurrentRow.Cells[2].Value = p_iNoteCount;
                return;
            }
            // The limit is checked only for adds, since an edit never grows the list: with 30 rows
            // the 31st add is refused, while those 30 rows can still be edited.
            if (p_dgvList.RowCount >= 30)
            {
                p_oMainFormObject.Alert(String.Format("下注已達最大限制(30)！"));
                return;
            }
            // The number comes from RowCount before the row exists: with 2 rows listed the new row
            // is numbered 3, and with none it is numbered 1.
            p_dgvList.Rows.Add(p_dgvList.RowCount + 1, p_stCode, p_iNoteCount);
            // Moving the current cell to the new row's code cell makes it the current row, so an
            // edit pressed right after rewrites the row just added.
            p_dgvList.CurrentCell = p_dgvList.Rows[p_dgvList.RowCount - 1].Cells[1];
        }

        public partial class AlwaysColorCodeTransformOptional : iPlayClass
        {
            /// <summary>
            /// The form whose control tree every lookup by name searches; it is passed on to both
            /// strategy objects made below.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformOptional(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                OptionalGroupDuplexLayout();
                ShowAndHideBar();
                // Clearing the strategy makes PlayDenomination build a new OptionalGroup for this
                // form instead of reusing one.
                m_I_PlayStrategy = null;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The static field holds the cell-click object of the play shown before; its
                // handler is detached from the grid first, so a click on a row is answered only by
                // the handler attached next.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // This cell-click object is a separate instance from the one PlayDenomination
                // creates for the buttons; each gets only the form.
                MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformOptionalGroup(m_oMainFormObject);
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                PlayDenomination();
            }

            /// <summary>
            /// 任選的策略接到新增與修改按鈕
            /// </summary>
            public void PlayDenomination()
            {
                // On the constructor's call the field was just cleared, so a strategy is always
                // created here, and its Execute is then attached to both the add and the edit
                // button.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformOptionalGroup(m_oMainFormObject);
                }
                (m_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button).Click += m_I_PlayStrategy.Execute;
                (m_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button).Click += m_I_PlayStrategy.Execute;
            }
        }

        public partial class AlwaysColorCodeTransformOptionalGroup : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 百、十、百位、十位、個位五列號碼
            /// </summary>
            private static readonly string[] s_stRows = new string[] { "cbHundred", "cbTen", "cbHundredLVL", "cbTenLVL", "cbOneLVL" };

            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformOptionalGroup(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            public void Execute(object sender, EventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // One array per entry of s_stRows, in that order, holds the ticked digits of that
                // row in ascending order as strings, and is empty when nothing in the row is
                // ticked: with 1 and 3 ticked in the first row and 5 in the third, the list is
                // {1,3}, {}, {5}, {}, {}.
                List<string[]> nLnAstRows = s_stRows.Select(stRow => Enumerable.Range(0, 10).Where(i => (m_oMainFormObject.Controls.Find(stRow + i, true).FirstOrDefault() as CheckBox).Checked).Select(i => i.ToString()).ToArray()).ToList();
                // Rows with at least one tick are the chosen positions; the example above has two
                // and passes, while a single chosen row is refused and nothing is written.
                if (nLnAstRows.Count(stRow => stRow.Length > 0) < 2)
                {
                    m_oMainFormObject.Alert("任選至少選擇兩個位置的號碼！");
                    return;
                }
                // Digits join with & and positions with |, and empty positions keep their place as
                // empty segments, so the example gives 1&3||5||; the note count multiplies the
                // non-empty rows' lengths from a seed of 1, here 2 × 1 = 2. The button named
                // bntEditBet rewrites the current row, and any other button adds one.
                AddOrEditCodeRow(m_oMainFormObject, dgvCodeRotationNumberList, (sender as Button).Name == "bntEditBet", string.Join("|", nLnAstRows.Select(stRow => string.Join("&", stRow))), nLnAstRows.Where(stRow => stRow.Length > 0).Aggregate(1, (iCount, stRow) => iCount * stRow.Length));
                // This step is reached only after a row was written; on the alert path above the
                // ticks stay so the user can correct them.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 點擊的列的號碼依位置勾回（第幾個位置即第幾列，空的位置不勾）
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // A click on the column header has row index -1 and carries no code to show.
                if (e.RowIndex == -1)
                {
                    return;
                }
                // The previous row's ticks are cleared first, since the loop below only ticks
                // boxes and never unticks them.
                ClearCheckBoxValue();
                // The code is read from the current row; 1&3||5|| splits into 1&3, empty, 5,
                // empty, empty, so a segment's index is its row in s_stRows.
                string[] stPositions = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString().Split('|');
                // Both bounds hold: a code with more than five segments has its extra ones
                // ignored, and one with fewer leaves the remaining rows blank.
                for (int i = 0; i < stPositions.Length && i < s_stRows.Length; i++)
                {
                    // Removing empty entries keeps an empty position from yielding a digit, so no
                    // box name without a digit is looked up.
                    foreach (string stNumber in stPositions[i].Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        (m_oMainFormObject.Controls.Find(s_stRows[i] + stNumber, true).FirstOrDefault() as CheckBox).Checked = true;
                    }
                }
            }
        }

        public partial class AlwaysColorCodeTransformTaste : iPlayClass
        {
            /// <summary>
            /// 百位一列號碼顯示，其他列隱藏
            /// </summary>
            private void ShowAndHideBar()
            {
                // All ten boxes of each of the five rows are walked, so every box ends up either
                // shown or hidden according to its row.
                foreach (string stRow in new string[] { "cbHundred", "cbTen", "cbHundredLVL", "cbTenLVL", "cbOneLVL" })
                {
                    for (int i = 0; i < 10; i++)
                    {
                        // Only the cbHundredLVL row stays visible; the other four rows' boxes are
                        // hidden even if an earlier play showed them.
                        m_oMainFormObject.Controls.Find(stRow + i, true).FirstOrDefault().Visible = stRow == "cbHundredLVL";
                    }
                }
            }

            private void MoveButton()
            {
                Control lblHundredLVL = m_oMainFormObject.Controls.Find("labelHundredLVL", true).FirstOrDefault();
                // Both buttons sit 30 pixels below the anchor label, the second 65 pixels right of
                // the first, so they form one line under the number row.
                m_oMainFormObject.Controls.Find("btnConfirm", true).FirstOrDefault().Location = new Point(lblHundredLVL.Left, lblHundredLVL.Bottom + 30);
                m_oMainFormObject.Controls.Find("btnBet", true).FirstOrDefault().Location = new Point(lblHundredLVL.Left + 65, lblHundredLVL.Bottom + 30);
            }

            private void MoveComboBox()
            {
                // The play combo box goes 70 pixels right of its label, on the label's top line.
                Control lblOpenBallPlate = m_oMainFormObject.Controls.Find("labelOpenBallPlate", true).FirstOrDefault();
                m_oMainFormObject.Controls.Find("cboPlay", true).FirstOrDefault().Location = new Point(lblOpenBallPlate.Left + 70, lblOpenBallPlate.Top);
            }

            private void MoveNumericUpDown()
            {
            }

            private void MoveTextBox()
            {
                Control lblForm = m_oMainFormObject.Controls.Find("labelForm", true).FirstOrDefault();
                // The scheme list starts 4 pixels under its label, aligned with the label's left
                // edge.
                m_oMainFormObject.Controls.Find("dgvSchemeDetailList", true).FirstOrDefault().Location = new Point(lblForm.Left, lblForm.Bottom + 4);
            }

            private void ChangePanelSize()
            {
                m_oMainFormObject.Controls.Find("dgvSchemeDetailList", true).FirstOrDefault().Size = new Size(280, 120);
            }

            private void ClearContent()
            {
                // Only the ten boxes of the visible row, the ones Execute reads, are unticked, and
                // the scheme list is emptied of its rows.
                for (int i = 0; i < 10; i++)
                {
                    (m_oMainFormObject.Controls.Find("cbHundredLVL" + i, true).FirstOrDefault() as CheckBox).Checked = false;
                }
                (m_oMainFormObject.Controls.Find("dgvSchemeDetailList", true).FirstOrDefault() as DataGridView).Rows.Clear();
            }
        }

        public partial class AlwaysColorCodeTransformTastePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTastePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 確認新增一列，投注改寫目前列
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                DataGridView dgvSchemeDetailList = m_oMainFormObject.Controls.Find("dgvSchemeDetailList", true).FirstOrDefault() as DataGridView;
                // The ticked digits of the one visible row, ascending: ticking 7, 2 and 5 gives 2,
                // 5, 7 and the code 2&5&7.
                string[] stNumber = Enumerable.Range(0, 10).Where(i => (m_oMainFormObject.Controls.Find("cbHundredLVL" + i, true).FirstOrDefault() as CheckBox).Checked).Select(i => i.ToString()).ToArray();
                // An empty selection is refused before anything is written.
                if (stNumber.Length < 1)
                {
                    m_oMainFormObject.Alert("請至少選擇1個號碼！");
                    return;
                }
                // The button named btnBet rewrites the current row and any other button adds one;
                // the note count is the Count of what GetAllArrange returns for this single row
                // taken one at a time.
                AddOrEditCodeRow(m_oMainFormObject, dgvSchemeDetailList, (sender as Button).Name == "btnBet", string.Join("&", stNumber), GetAllArrange(new List<string[]> { stNumber }, 1).Count);
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvSchemeDetailList = sender as DataGridView;
                if (e.RowIndex == -1)
                {
                    return;
                }
                // The row's code is read from the current row; 2&5&7 splits into 2, 5 and 7.
                string[] stNumber = dgvSchemeDetailList.CurrentRow.Cells[1].Value.ToString().Split('&');
                // Each of the ten boxes is set to whether its digit is in the row, so every box is
                // written and no clearing step is needed; the digit 2 matches only the string 2,
                // not 12.
                for (int i = 0; i < 10; i++)
                {
                    (m_oMainFormObject.Controls.Find("cbHundredLVL" + i, true).FirstOrDefault() as CheckBox).Checked = stNumber.Contains(i.ToString());
                }
            }
        }
    }
}
