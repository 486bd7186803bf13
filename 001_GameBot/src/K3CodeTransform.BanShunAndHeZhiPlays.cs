/*
 * Builds a bet line and a note count from the ticked boxes of one game mode, then appends it to
 * the bet-number grid or writes it over the grid's current row. A cell-click handler re-ticks the
 * boxes from the text of the current row. Each play class finds its controls by name on the main
 * form at every call, so the grid and the numbered boxes must exist under the names used. Execute
 * drives the path: SaveCheckedState collects the texts of the ticked boxes, BetNumber joins them,
 * CountNoteAmount counts the notes, and then AddBetNumber or EditBetNumber writes the row.
 * ClearCheckBoxValue then unticks the boxes. The button's Text chooses between adding and editing,
 * and the row that AddBetNumber makes current is the row a later edit overwrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        
        public partial class K3CodeTransformBanShunGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Appends a row to the bet grid. Column 0 gets a running number one past the current
            /// row count, so an empty grid gives 1 and five rows give 6; the bet text and note
            /// count follow. Selecting the new row and making its cell 1 current turns it into the
            /// CurrentRow that EditBetNumber later overwrites. The boxes are then unticked for the
            /// next entry.
            /// </summary>
            private void AddBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                dgvBetNumber.Rows.Add(dgvBetNumber.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Selected = true;
                dgvBetNumber.CurrentCell = dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites the text and note count of the grid's current row and keeps its running
            /// number in column 0. With no rows nothing is written and the ticked boxes stay as
            /// they are; otherwise the boxes are cleared after the write. Assumes a current row
            /// exists whenever the grid has rows.
            /// </summary>
            private void EditBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                if (dgvBetNumber.RowCount > 0)
                {
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// The loop bound of 1 means only cboDanMen0 is read, so the single array
            /// returned holds zero or one box text.
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> lnAstSelectedNumber = new List<string[]>();
                List<String> lnAstSelectedValue = new List<string>();
                String stCheckBoxName = "";
                CheckBox chxSelectnumber;
                stCheckBoxName = "cboDanMen";

                for (Int32 iBitCheckBox = 0; iBitCheckBox < 1; iBitCheckBox++)
                {
                    chxSelectnumber = m_oMainFormObject.Controls.Find(stCheckBoxName + iBitCheckBox, true).FirstOrDefault() as CheckBox;
                    if (chxSelectnumber.Checked)
                    {
                        lnAstSelectedValue.Add(chxSelectnumber.Text.ToString());
                    }
                }
                lnAstSelectedNumber.Add(lnAstSelectedValue.ToArray());
                lnAstSelectedValue.Clear();
                return lnAstSelectedNumber;
            } //取得勾選號碼

            /// <summary>
            /// Joins the texts of the first array with single spaces and no trailing space, so
            /// ["A","B","C"] gives "A B C" and an empty array gives an empty string. Only element 0
            /// of the list is read.
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String stSelectBetNumber = "";
                for (Int32 iStartDimensions = 0; iStartDimensions < p_nLnAstSelectedNumber[0].Length; iStartDimensions++)
                {
                    stSelectBetNumber += p_nLnAstSelectedNumber[0][iStartDimensions];
                    if (iStartDimensions < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stSelectBetNumber += " ";
                    }
                }
                return stSelectBetNumber;
            }

            /// <summary>
            /// Unticks the box named by stMessage.stCheckBoxClearNumber and then
            /// cboDanMen0; with a bound of 1 no other numbered box is touched here.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chxSelectnumber = m_oMainFormObject.Controls.Find(stMessage.stCheckBoxClearNumber, true).FirstOrDefault() as CheckBox;
                chxSelectnumber.Checked = false;
                for (Int32 iRemoveCheckBox = 0; iRemoveCheckBox < 1; iRemoveCheckBox++)
                {
                    chxSelectnumber = m_oMainFormObject.Controls.Find("cboDanMen" + iRemoveCheckBox, true).FirstOrDefault() as CheckBox;
                    chxSelectnumber.Checked = false;
                }
            }

            /// <summary>
            /// The note count is the number of collected texts, which here is 0 or 1.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotalAmount = 0;
                iTotalAmount += p_nLnAstBetNumber[0].Length;
                return iTotalAmount;
            }
        }

        /// <summary>
        /// Handles the single BanShun play with twelve boxes, cboDanMen0 to 11, where
        /// each ticked box counts as one note.
        /// </summary>
        public class K3CodeTransformBanShunSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form that owns the grid and the boxes; every control lookup and every alert
            /// goes through it, so the constructor must set it before any handler runs.
            /// </summary>
            private MainForm m_oMainFormObject;
            public K3CodeTransformBanShunSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// Re-ticks the boxes that match the current row's bet text. Header clicks, where the
            /// row index is -1, are ignored, and when the grid has no rows the boxes are only
            /// cleared. The text in cell 1 is split on '|' and only the first part is used;
            /// that part is split on '&amp;' and on spaces, and each token is mapped to a box index.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(Object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvNumberRecoed = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvNumberRecoed.RowCount > 0)
                    {
                        CheckBox chxSelectnumber;
                        string stSelectRecord = "";
                        string stCheckBoxName = "";
                        List<String[]> lnAstSelectedNumber = new List<string[]>();
                        stSelectRecord = dgvNumberRecoed.CurrentRow.Cells[1].Value.ToString();
                        lnAstSelectedNumber.Add(stSelectRecord.Split('|'));
                        // Clearing first means only the boxes named in this row end up ticked,
                        // with none left over from earlier input.
                        ClearCheckBoxValue();
                        stCheckBoxName = "cboDanMen";
                        // An empty first segment leaves every box unticked.
                        if (!string.IsNullOrEmpty(lnAstSelectedNumber[0][0]))
                        {
                            string[] stNumber = lnAstSelectedNumber[0][0].Split('&', ' ');
                            for (int iSetCheckBoxValue = 0; iSetCheckBoxValue < stNumber.Length; iSetCheckBoxValue++)
                            {
                                // The index starts at 0 and the default case keeps it there, so a
                                // token that matches none of the twelve labels ticks box 0.
                                int iCheckBoxIndex = 0;
                                string stChack_Number = stNumber[iSetCheckBoxValue].ToString();
                                // Each of the twelve label strings maps to the box at the same
                                // position, 0 to 11, in the order listed.
                                switch (stChack_Number)
                                {
                                    case "талалџ":
                                        iCheckBoxIndex = 0;
                                        break;
                                    case "талжа":
                                        iCheckBoxIndex = 1;
                                        break;
                                    case "талџЙ":
                                        iCheckBoxIndex = 2;
                                        break;
                                    case "талкћ":
                                        iCheckBoxIndex = 3;
                                        break;
                                    case "талг«":
                                        iCheckBoxIndex = 4;
                                        break;
                                    case "талп▓":
                                        iCheckBoxIndex = 5;
                                        break;
                                    case "талп┐":
                                        iCheckBoxIndex = 6;
                                        break;
                                    case "таллц":
                                        iCheckBoxIndex = 7;
                                        break;
                                    case "талЙи":
                                        iCheckBoxIndex = 8;
                                        break;
                                    case "тал─╣":
                                        iCheckBoxIndex = 9;
                                        break;
                                    case "тал─╝":
                                        iCheckBoxIndex = 10;
                                        break;
                                    case "тал─Й":
                                        iCheckBoxIndex = 11;
                                        break;
                                    default:
                                        break;
                                }
                                // The lookup searches all nested controls of the form and expects
                                // the box for the computed index to be there.
                                chxSelectnumber = m_oMainFormObject.Controls.Find(stCheckBoxName + iCheckBoxIndex.ToString(), true).FirstOrDefault() as CheckBox;
                                chxSelectnumber.Checked = true;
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
            /// Button handler shared by add and edit: the button's Text, compared with
            /// stMessage.stAddBet or stMessage.stEditBet, decides the action. The checks run in a
            /// fixed order. If nothing is ticked it alerts stBetNumberNull and stops; if an edit is
            /// asked for on an empty grid it alerts staddBetNumberFirstRows and stops. Only after
            /// both checks pass is the line built and counted, and any other button text builds the
            /// line but changes nothing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btnOperation = sender as Button;
                List<String[]> lnAstSelectedNumber;
                string stSelectBetNumber = "";
                int iTotalAmount = 0;
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                lnAstSelectedNumber = SaveCheckedState();
                if (lnAstSelectedNumber[0].Length==0)
                {
                    m_oMainFormObject.Alert(stMessage.stBetNumberNull);
                    return;
                }
                if (dgvBetNumber.RowCount < 1 && btnOperation.Text == stMessage.stEditBet)
                {
                    m_oMainFormObject.Alert(stMessage.staddBetNumberFirstRows);
                    return;
                }
                stSelectBetNumber = BetNumber(lnAstSelectedNumber);
                iTotalAmount = CountNoteAmount(lnAstSelectedNumber);
                switch (btnOperation.Text)
                {
                    case stMessage.stAddBet:
                        // The grid holds at most 30 rows. At 30 or more the add is refused with an
                        // alert, no row is added and the boxes stay ticked.
                        if (dgvBetNumber.RowCount >= 30)
                        {
                            m_oMainFormObject.Alert(stMessage.stDataGridViewBetNumberMax);
                            break;
                        }
                        AddBetNumber(stSelectBetNumber, iTotalAmount);
                        break;
                    case stMessage.stEditBet:
                        EditBetNumber(stSelectBetNumber, iTotalAmount);
                        break;
                    default:
                        break;
                }
            }
            /// <summary>
            /// Appends in the same way as the general play: the running number is RowCount+1, the
            /// new row is selected and made current so that a following edit targets it, and the
            /// boxes are cleared afterwards.
            /// </summary>
            private void AddBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                dgvBetNumber.Rows.Add(dgvBetNumber.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Selected = true;
                dgvBetNumber.CurrentCell = dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites cells 1 and 2 of the current row. The RowCount guard leaves an empty grid
            /// untouched with the boxes still ticked, and Execute already alerts on that case
            /// before reaching here.
            /// </summary>
            private void EditBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                if (dgvBetNumber.RowCount > 0)
                {
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Collects the Text of each ticked box from index 0 to 11, in index order, into one
            /// array wrapped in a list of exactly one element. If nothing is ticked the array is
            /// empty, and Execute treats that as no selection. For example, ticking boxes 2 and 7
            /// gives one array of two texts, box 2's first.
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> lnAstSelectedNumber = new List<string[]>();
                List<String> lnAstSelectedValue = new List<string>();
                String stCheckBoxName = "";
                CheckBox chxSelectnumber;
                stCheckBoxName = "cboDanMen";

                for (Int32 iBitCheckBox = 0; iBitCheckBox < 12; iBitCheckBox++)
                {
                    chxSelectnumber = m_oMainFormObject.Controls.Find(stCheckBoxName + iBitCheckBox, true).FirstOrDefault() as CheckBox;
                    if (chxSelectnumber.Checked)
                    {
                        lnAstSelectedValue.Add(chxSelectnumber.Text.ToString());
                    }
                }
                lnAstSelectedNumber.Add(lnAstSelectedValue.ToArray());
                lnAstSelectedValue.Clear();
                return lnAstSelectedNumber;
            } //取得勾選號碼

            /// <summary>
            /// Joins with single spaces in box-index order, so two ticked boxes with texts A and B
            /// give "A B".
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String stSelectBetNumber = "";
                for (Int32 iStartDimensions = 0; iStartDimensions < p_nLnAstSelectedNumber[0].Length; iStartDimensions++)
                {
                    stSelectBetNumber += p_nLnAstSelectedNumber[0][iStartDimensions];
                    if (iStartDimensions < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stSelectBetNumber += " ";
                    }
                }
                return stSelectBetNumber;
            }

            /// <summary>
            /// Unticks the shared clear box stMessage.stCheckBoxClearNumber and all twelve numbered
            /// boxes, so no earlier tick remains after an add, an edit or a row click.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chxSelectnumber = m_oMainFormObject.Controls.Find(stMessage.stCheckBoxClearNumber, true).FirstOrDefault() as CheckBox;
                chxSelectnumber.Checked = false;
                for (Int32 iRemoveCheckBox = 0; iRemoveCheckBox < 12; iRemoveCheckBox++)
                {
                    chxSelectnumber = m_oMainFormObject.Controls.Find("cboDanMen" + iRemoveCheckBox, true).FirstOrDefault() as CheckBox;
                    chxSelectnumber.Checked = false;
                }
            }

            /// <summary>
            /// Counts one note per ticked box, so ticking 4 boxes gives 4.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotalAmount = 0;
                iTotalAmount += p_nLnAstBetNumber[0].Length;
                return iTotalAmount;
            }
        }

        /// <summary>
        /// Handles the HeZhi play with twenty boxes, chxHeZhiNumber0 to 19. Unlike the BanShun
        /// classes, a ticked box here may be worth several notes.
        /// </summary>
        public class K3CodeTransformHeZhiPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form used for every control lookup and alert; the constructor sets it and
            /// nothing replaces it later.
            /// </summary>
            private MainForm m_oMainFormObject;
            public K3CodeTransformHeZhiPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// Re-ticks the HeZhi boxes from cell 1 of the current row, with the same guards and
            /// the same '|' then '&amp;' and space splitting as the BanShun handler.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(Object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvNumberRecoed = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvNumberRecoed.RowCount > 0)
                    {
                        CheckBox chxSelectnumber;
                        string stSelectRecord = "";
                        string stCheckBoxName = "";
                        List<String[]> lnAstSelectedNumber = new List<string[]>();
                        stSelectRecord = dgvNumberRecoed.CurrentRow.Cells[1].Value.ToString();
                        lnAstSelectedNumber.Add(stSelectRecord.Split('|'));
                        ClearCheckBoxValue();
                        stCheckBoxName = "chxHeZhiNumber";
                        if (!string.IsNullOrEmpty(lnAstSelectedNumber[0][0]))
                        {
                            string[] stNumber = lnAstSelectedNumber[0][0].Split('&', ' ');
                            for (int iSetCheckBoxValue = 0; iSetCheckBoxValue < stNumber.Length; iSetCheckBoxValue++)
                            {
                                int iCheckBoxIndex = 0;
                                string stChack_Number = stNumber[iSetCheckBoxValue].ToString();
                                // The tokens "U", "V", "W" and "X" map to boxes 0 to 3. Any other
                                // token is parsed as a whole number plus one, so "7" gives index 8
                                // and ticks chxHeZhiNumber8. A token that is not numeric makes
                                // Convert.ToInt32 throw a FormatException.
                                switch (stChack_Number)
                                {
                                    case "U":
                                        iCheckBoxIndex = 0;
                                        break;
                                    case "V":
                                        iCheckBoxIndex = 1;
                                        break;
                                    case "W":
                                        iCheckBoxIndex = 2;
                                        break;
                                    case "X":
                                        iCheckBoxIndex = 3;
                                        break;
                                    default:
                                        iCheckBoxIndex = Convert.ToInt32(stNumber[iSetCheckBoxValue]) + 1;
                                        break;
                                }
                                chxSelectnumber = m_oMainFormObject.Controls.Find(stCheckBoxName + iCheckBoxIndex.ToString(), true).FirstOrDefault() as CheckBox;
                                chxSelectnumber.Checked = true;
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
            /// Runs the same order of checks and the same 30-row cap as the BanShun single play.
            /// The only difference is in CountNoteAmount, which gives each ticked label its own
            /// weight.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btnOperation = sender as Button;
                List<String[]> lnAstSelectedNumber;
                string stSelectBetNumber = "";
                int iTotalAmount = 0;
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                lnAstSelectedNumber = SaveCheckedState();
                if (lnAstSelectedNumber[0].Length==0)
                {
                    m_oMainFormObject.Alert(stMessage.stBetNumberNull);
                    return;
                }
                if (dgvBetNumber.RowCount < 1 && btnOperation.Text == stMessage.stEditBet)
                {
                    m_oMainFormObject.Alert(stMessage.staddBetNumberFirstRows);
                    return;
                }
                stSelectBetNumber = BetNumber(lnAstSelectedNumber);
                iTotalAmount = CountNoteAmount(lnAstSelectedNumber);
                switch (btnOperation.Text)
                {
                    case stMessage.stAddBet:
                        if (dgvBetNumber.RowCount >= 30)
                        {
                            m_oMainFormObject.Alert(stMessage.stDataGridViewBetNumberMax);
                            break;
                        }
                        AddBetNumber(stSelectBetNumber, iTotalAmount);
                        break;
                    case stMessage.stEditBet:
                        EditBetNumber(stSelectBetNumber, iTotalAmount);
                        break;
                    default:
                        break;
                }
            }
            /// <summary>
            /// Appends with running number RowCount+1 and selects the new row so it becomes the
            /// target of a later edit, then clears the boxes.
            /// </summary>
            private void AddBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                dgvBetNumber.Rows.Add(dgvBetNumber.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Selected = true;
                dgvBetNumber.CurrentCell = dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Writes the new text and count into the current row only when the grid has rows; the
            /// row's running number in column 0 is kept.
            /// </summary>
            private void EditBetNumber(String p_stBetnumber, Int32 p_iNoteCount)
            {
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                if (dgvBetNumber.RowCount > 0)
                {
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Collects the texts of ticked boxes chxHeZhiNumber0 to 19 in index order into a
            /// one-element list, with an empty array when none is ticked. These texts are the keys
            /// that CountNoteAmount looks up.
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> lnAstSelectedNumber = new List<string[]>();
                List<String> lnAstSelectedValue = new List<string>();
                String stCheckBoxName = "";
                CheckBox chxSelectnumber;
                stCheckBoxName = "chxHeZhiNumber";

                for (Int32 iBitCheckBox = 0; iBitCheckBox < 20; iBitCheckBox++)
                {
                    chxSelectnumber = m_oMainFormObject.Controls.Find(stCheckBoxName + iBitCheckBox, true).FirstOrDefault() as CheckBox;
                    if (chxSelectnumber.Checked)
                    {
                        lnAstSelectedValue.Add(chxSelectnumber.Text.ToString());
                    }
                }
                lnAstSelectedNumber.Add(lnAstSelectedValue.ToArray());
                lnAstSelectedValue.Clear();
                return lnAstSelectedNumber;
            } //取得勾選號碼

            /// <summary>
            /// Space-joins the collected texts in box-index order; an empty selection never reaches
            /// here because Execute stops first.
            /// </summary>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String stSelectBetNumber = "";
                for (Int32 iStartDimensions = 0; iStartDimensions < p_nLnAstSelectedNumber[0].Length; iStartDimensions++)
                {
                    stSelectBetNumber += p_nLnAstSelectedNumber[0][iStartDimensions];
                    if (iStartDimensions < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stSelectBetNumber += " ";
                    }
                }
                return stSelectBetNumber;
            }

            /// <summary>
            /// Unticks the shared clear box and all twenty HeZhi boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chxSelectnumber = m_oMainFormObject.Controls.Find(stMessage.stCheckBoxClearNumber, true).FirstOrDefault() as CheckBox;
                chxSelectnumber.Checked = false;
                for (Int32 iRemoveCheckBox = 0; iRemoveCheckBox < 20; iRemoveCheckBox++)
                {
                    chxSelectnumber = m_oMainFormObject.Controls.Find("chxHeZhiNumber" + iRemoveCheckBox, true).FirstOrDefault() as CheckBox;
                    chxSelectnumber.Checked = false;
                }
            }

            /// <summary>
            /// Sums a weight for each collected box text. Fourteen listed labels, grouped in pairs,
            /// add 3, 6, 10, 15, 21, 25 or 27, and both labels of a pair give the same weight. For
            /// example, one label from the pair worth 6 plus one unlisted text gives 6 + 1 = 7, and
            /// an empty array gives 0.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iTotalAmount = 0;
                foreach (string stValue in p_nLnAstBetNumber[0])
                {
                    switch (stValue)
                    {
                        case "SѕѓуЛ╩д─":
                        case "Ssl64lKrh":
                            iTotalAmount += 3;
                            break;
                        case "SѕлЮуЛ╩д░":
                        case "Ssl581Krg":
                            iTotalAmount += 6;
                            break;
                        case "SѕлЯуЛ╩д╬":
                        case "Ssl591Krf":
                            iTotalAmount += 10;
                            break;
                        case "SѕлпуЛ╩д╠":
                        case "Ssl601Kre":
                            iTotalAmount += 15;
                            break;
                        case "SѕлсуЛ╩д╩":
                        case "Ssl611Krd":
                            iTotalAmount += 21;
                            break;
                        case "SѕлтуЛ╩д╚":
                        case "Ssl621Krc":
                            iTotalAmount += 25;
                            break;
                        case "SѕлууЛ╩д╞":
                        case "Ssl631Krb":
                            iTotalAmount += 27;
                            break;
                        // Any text not in the table counts as a single note.
                        default:
                            iTotalAmount++;
                            break;
                    }
                }
                return iTotalAmount;
            }
        }
    }
}
