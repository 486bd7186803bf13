/*
 * The 11选5 code-transform plays that the factories of FiveOfElevenCodeTransform.cs create, with
 * the shared statics of the family and the strategy members the play classes call. Three rows of
 * number boxes 1..11 (chkDareCode, chkGutCode, chkDanNumber) are the positions or the banker and
 * companion groups; each strategy turns the ticked boxes into one row of dgvCodeRotationNumberList
 * (serial, bet text, note count).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        /// <summary>
        /// 當前號碼轉換策略，各玩法共用
        /// </summary>
        static iPlayGameStrategy m_I_PlayStrategy;
        /// <summary>
        /// 已選取的膽碼數
        /// </summary>
        static Int32 s_iCurrentlyCount = 0;
        /// <summary>
        /// 一注所需的號碼數（任選N）
        /// </summary>
        static Int32 s_iDareMinSelectCount = 2;

        /// <summary>
        /// 三排號碼框的名稱前綴：第一位(膽碼)、第二位(拖碼)、第三位
        /// </summary>
        static readonly string[] s_stRowPrefix = { "chkDareCode", "chkGutCode", "chkDanNumber" };

        public partial class FiveOfElevenCodeTransformOptionalBile
        {
            private MainForm m_oMainFormObject;
        }

        /// <summary>
        /// 每排勾選的號碼(不補零)
        /// </summary>
        static List<string[]> SaveRowsCheckedState(MainForm p_oMainFormObject, int p_iRows)
        {
            // Returns one array per row, in s_stRowPrefix order for rows 0 to p_iRows - 1. Numbers
            // come out ascending from 1 to 11 without zero padding. A row with nothing ticked
            // gives an empty array.
            List<string[]> nLnAstSelectedNumber = new List<string[]>();
            for (int iRow = 0; iRow < p_iRows; iRow++)
            {
                List<string> nLstNumber = new List<string>();
                for (int i = 1; i <= 11; i++)
                {
                    // Find searches nested controls and takes the first match. Every box 1..11 of
                    // each requested row must exist, because the result is used without a null
                    // check.
                    CheckBox chk = p_oMainFormObject.Controls.Find(s_stRowPrefix[iRow] + i, true).FirstOrDefault() as CheckBox;
                    if (chk.Checked)
                    {
                        nLstNumber.Add(i.ToString());
                    }
                }
                nLnAstSelectedNumber.Add(nLstNumber.ToArray());
            }
            return nLnAstSelectedNumber;
        }

        /// <summary>
        /// 清空三排號碼
        /// </summary>
        static void ClearRows(MainForm p_oMainFormObject)
        {
            // Unticks all three rows, including rows the current play hides.
            foreach (string stPrefix in s_stRowPrefix)
            {
                for (int i = 1; i <= 11; i++)
                {
                    (p_oMainFormObject.Controls.Find(stPrefix + i, true).FirstOrDefault() as CheckBox).Checked = false;
                }
            }
        }

        /// <summary>
        /// 加入(加 入)或修改(修 改)注單列
        /// </summary>
        static void AddOrEditBetRow(MainForm p_oMainFormObject, Button p_btn, string p_stBetnumber, int p_iNoteCount)
        {
            // The clicked button's caption "修 改" selects edit mode; any other caption adds a row.
            // Columns are 0 serial, 1 bet text, 2 note count.
            DataGridView dgvInformation = p_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            if (p_btn.Text == "修 改")
            {
                if (dgvInformation.RowCount < 1)
                {
                    p_oMainFormObject.Alert("注單列表是空列，請重新選擇");
                    return;
                }
                // Edit overwrites the selected row's bet text and count and keeps its serial.
                dgvInformation.CurrentRow.Cells[1].Value = p_stBetnumber;
                dgvInformation.CurrentRow.Cells[2].Value = p_iNoteCount;
            }
            else if (dgvInformation.RowCount < 30)
            {
                // The serial is RowCount + 1 taken before the add, so with 4 rows the new row gets
                // 5. Its bet cell becomes current, so a following 修改 edits this row.
                dgvInformation.Rows.Add(new object[] { dgvInformation.RowCount + 1, p_stBetnumber, p_iNoteCount });
                dgvInformation.CurrentCell = dgvInformation.Rows[dgvInformation.RowCount - 1].Cells[1];
            }
            else
            {
                p_oMainFormObject.Alert("注單列表最多為三十筆，請重新選擇");
                return;
            }
            // The number rows are cleared only after a successful add or edit. Both alert paths
            // return first, so the ticks stay for a retry.
            ClearRows(p_oMainFormObject);
        }

        /// <summary>
        /// 把注單列的號碼勾回號碼框；p_cRowSeparator 分隔各排，p_cNumberSeparator 分隔號碼
        /// </summary>
        static void RestoreRows(MainForm p_oMainFormObject, DataGridView p_dgv, DataGridViewCellEventArgs e, string p_stRowSeparator, char p_cNumberSeparator)
        {
            // RowIndex below 0 is a header click. A header click, or a grid with no current row,
            // leaves the ticks untouched.
            if (e.RowIndex < 0 || p_dgv.CurrentRow == null)
            {
                return;
            }
            ClearRows(p_oMainFormObject);
            // With "|" and '&', the text "01&05|03" ticks 1 and 5 in the first row and 3 in the
            // second. Convert.ToInt32 drops the padding, so "05" maps to chkDareCode5. Segments
            // beyond the third row are ignored.
            string[] stRows = p_dgv.CurrentRow.Cells[1].Value.ToString().Split(new string[] { p_stRowSeparator }, StringSplitOptions.None);
            for (int iRow = 0; iRow < stRows.Length && iRow < s_stRowPrefix.Length; iRow++)
            {
                foreach (string stNumber in stRows[iRow].Split(new char[] { p_cNumberSeparator }, StringSplitOptions.RemoveEmptyEntries))
                {
                    (p_oMainFormObject.Controls.Find(s_stRowPrefix[iRow] + Convert.ToInt32(stNumber), true).FirstOrDefault() as CheckBox).Checked = true;
                }
            }
        }

        #region 定位胆
        public partial class FiveOfElevenCodeTransformLocateBravery
        {
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 各位的號碼加入注單，注數為各位號碼數之和
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // Reads all three position rows. Zero notes alerts and returns before the grid or
                // the ticks change.
                List<string[]> nLnAstSelectedNumber = SaveRowsCheckedState(m_oMainFormObject, 3);
                int iNoteCount = CountNoteAmount(nLnAstSelectedNumber);
                if (iNoteCount == 0)
                {
                    m_oMainFormObject.Alert("請至少選取1個號碼");
                    return;
                }
                AddOrEditBetRow(m_oMainFormObject, sender as Button, BetNumber(nLnAstSelectedNumber), iNoteCount);
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Rows are separated by a line break and numbers by commas when a row is read back
                // into the boxes.
                RestoreRows(m_oMainFormObject, sender as DataGridView, e, "\r\n", ',');
            }
        }
        #endregion

        #region 定單雙
        public partial class FiveOfElevenCodeTransformOrderDouble
        {
            /// <summary>
            /// 勾選的單雙組合(chkNxD_0..5)各為一注
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // Each ticked box's caption, not its index, becomes part of the bet.
                // RestoreTasteRow matches by caption the same way.
                List<string> nLstSelected = new List<string>();
                for (int i = 0; i <= 5; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkNxD_" + i, true).FirstOrDefault() as CheckBox;
                    if (chk.Checked)
                    {
                        nLstSelected.Add(chk.Text);
                    }
                }
                AddTasteRow(m_oMainFormObject, sender as Button, nLstSelected, "chkNxD_", 0, 5);
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                RestoreTasteRow(m_oMainFormObject, sender as DataGridView, e, "chkNxD_", 0, 5);
            }
        }
        #endregion

        #region 猜中位
        public partial class FiveOfElevenCodeTransformGuessMedian : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformGuessMedian(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 勾選的中位數(lblNxD_1..7，即3..9)各為一注
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string> nLstSelected = new List<string>();
                for (int i = 1; i <= 7; i++)
                {
                    // Looked up as CheckBox despite the lbl prefix. All seven must be check boxes,
                    // because the result is used without a null check.
                    CheckBox chk = m_oMainFormObject.Controls.Find("lblNxD_" + i, true).FirstOrDefault() as CheckBox;
                    if (chk.Checked)
                    {
                        nLstSelected.Add(chk.Text);
                    }
                }
                AddTasteRow(m_oMainFormObject, sender as Button, nLstSelected, "lblNxD_", 1, 7);
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                RestoreTasteRow(m_oMainFormObject, sender as DataGridView, e, "lblNxD_", 1, 7);
            }
        }
        #endregion

        /// <summary>
        /// 趣味玩法：勾選項以"&amp;"相連成一列，注數為勾選項數
        /// </summary>
        static void AddTasteRow(MainForm p_oMainFormObject, Button p_btn, List<string> p_nLstSelected, string p_stPrefix, int p_iFrom, int p_iTo)
        {
            // An empty selection alerts and returns before AddOrEditBetRow, so the grid and the
            // ticks stay as they are.
            if (p_nLstSelected.Count == 0)
            {
                p_oMainFormObject.Alert("請至少選取1個號碼");
                return;
            }
            // Captions A and B give the bet text "A&B" with 2 notes. AddOrEditBetRow also clears
            // the three number rows.
            AddOrEditBetRow(p_oMainFormObject, p_btn, string.Join("&", p_nLstSelected), p_nLstSelected.Count);
            for (int i = p_iFrom; i <= p_iTo; i++)
            {
                (p_oMainFormObject.Controls.Find(p_stPrefix + i, true).FirstOrDefault() as CheckBox).Checked = false;
            }
        }

        /// <summary>
        /// Header clicks and an empty selection do nothing. Otherwise each box in p_iFrom..p_iTo is
        /// ticked exactly when its caption is one of the '&amp;'-separated parts, so boxes absent
        /// from the row are unticked.
        /// </summary>
        static void RestoreTasteRow(MainForm p_oMainFormObject, DataGridView p_dgv, DataGridViewCellEventArgs e, string p_stPrefix, int p_iFrom, int p_iTo)
        {
            if (e.RowIndex < 0 || p_dgv.CurrentRow == null)
            {
                return;
            }
            string[] stSelected = p_dgv.CurrentRow.Cells[1].Value.ToString().Split('&');
            for (int i = p_iFrom; i <= p_iTo; i++)
            {
                CheckBox chk = p_oMainFormObject.Controls.Find(p_stPrefix + i, true).FirstOrDefault() as CheckBox;
                chk.Checked = stSelected.Contains(chk.Text);
            }
        }

        #region 複式
        /// <summary>
        /// 任選複式、不定位：第一排選號，每 s_iDareMinSelectCount 個號碼的組合為一注
        /// </summary>
        public class FiveOfElevenCodeTransformDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            public void Execute(object sender, EventArgs e)
            {
                // Only the first row is used. s_iDareMinSelectCount, set by StartLayout, is the
                // number of numbers in one note.
                string[] nAstNumber = SaveRowsCheckedState(m_oMainFormObject, 1)[0];
                if (nAstNumber.Length < s_iDareMinSelectCount)
                {
                    m_oMainFormObject.Alert("請選取" + s_iDareMinSelectCount + "個號碼");
                    return;
                }
                // With k = 2 and ticks 1, 5, 11, the text is "01&05&11" with C(3,2) = 3 notes.
                // With k = 1 the note count equals the numbers ticked.
                AddOrEditBetRow(m_oMainFormObject, sender as Button, string.Join("&", nAstNumber.Select(x => x.PadLeft(2, '0'))), Combination(nAstNumber.Length, s_iDareMinSelectCount));
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // This text holds no "|", so all of it is restored into the first row.
                RestoreRows(m_oMainFormObject, sender as DataGridView, e, "|", '&');
            }
        }

        /// <summary>
        /// 前二、前三直選：各位號碼不重複的排列為一注
        /// </summary>
        public class FiveOfElevenCodeTransformDirect : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformDirect(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            public void Execute(object sender, EventArgs e)
            {
                // Reads as many rows as numbers per note: 3 for 前三 and 2 for 前二, since both plays
                // set the row count equal to k.
                List<string[]> nLnAstSelectedNumber = SaveRowsCheckedState(m_oMainFormObject, s_iDareMinSelectCount);
                // The search starts with a fresh used-list. The count is zero when any row is
                // empty or every pick repeats a number.
                int iNoteCount = CountDirectNotes(nLnAstSelectedNumber, 0, new List<string>());
                if (iNoteCount == 0)
                {
                    m_oMainFormObject.Alert("每位至少選取1個號碼，且號碼不可全部重複");
                    return;
                }
                // Rows are joined with "|" and numbers with "&". Rows {1,2} and {2} give
                // "01&02|02" with 1 note, because picking 2 then 2 repeats.
                AddOrEditBetRow(m_oMainFormObject, sender as Button, string.Join("|", nLnAstSelectedNumber.Select(x => string.Join("&", x.Select(n => n.PadLeft(2, '0'))))), iNoteCount);
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                RestoreRows(m_oMainFormObject, sender as DataGridView, e, "|", '&');
            }
        }
        #endregion

        /// <summary>
        /// 從 n 個號碼任選 k 個的組合數
        /// </summary>
        public static int Combination(int p_iN, int p_iK)
        {
            // k outside 0..n gives 0, and k = 0 gives 1.
            if (p_iK < 0 || p_iK > p_iN)
            {
                return 0;
            }
            long lResult = 1;
            for (int i = 1; i <= p_iK; i++)
            {
                // Multiplying before dividing keeps each step exact, because the running value
                // after step i is C(n-k+i, i). Example C(5,2): 1*4/1 = 4, then 4*5/2 = 10.
                lResult = lResult * (p_iN - p_iK + i) / i;
            }
            return (int)lResult;
        }

        /// <summary>
        /// 各位各取一個、彼此不重複的排列數
        /// </summary>
        public static int CountDirectNotes(List<string[]> p_nLnAstSelectedNumber, int p_iPosition, List<string> p_nLstUsed)
        {
            // Each recursion level handles one position. Passing the last row completes one
            // arrangement, so an empty list of rows counts 1.
            if (p_iPosition == p_nLnAstSelectedNumber.Count)
            {
                return 1;
            }
            int iCount = 0;
            foreach (string stNumber in p_nLnAstSelectedNumber[p_iPosition])
            {
                // p_nLstUsed is shared by the whole recursion. Each number is added for the deeper
                // levels and removed afterwards, so sibling branches see only the choices above
                // them. Rows {1,2} and {1,3} give 1→3, 2→1 and 2→3, a total of 3.
                if (!p_nLstUsed.Contains(stNumber))
                {
                    p_nLstUsed.Add(stNumber);
                    iCount += CountDirectNotes(p_nLnAstSelectedNumber, p_iPosition + 1, p_nLstUsed);
                    p_nLstUsed.Remove(stNumber);
                }
            }
            return iCount;
        }

        #region 玩法
        /// <summary>
        /// 號碼轉換玩法的共同版面：依所選玩法設定每注號碼數與顯示的號碼排，裝上策略後清空版面
        /// </summary>
        public abstract class FiveOfElevenCodeTransformPlay : iPlayClass
        {
            protected MainForm m_oMainFormObject;
            /// <summary>
            /// Rows with an index below m_iRows are shown and the rest are hidden.
            /// </summary>
            private readonly int m_iRows;

            /// <summary>
            /// The form is stored before StartLayout because CreateStrategy, an override called
            /// from this constructor, uses m_oMainFormObject. A derived constructor body would run
            /// only after the layout is done.
            /// </summary>
            protected FiveOfElevenCodeTransformPlay(MainForm p_oMainFormobject, int p_iRows, int p_iMinSelectCount)
            {
                m_oMainFormObject = p_oMainFormobject;
                m_iRows = p_iRows;
                StartLayout(p_iMinSelectCount);
            }

            protected abstract iPlayGameStrategy CreateStrategy();

            /// <summary>
            /// Adds Execute without removing anything. StartLayout calls this after it has unhooked
            /// the previous strategy; a second call would attach Execute twice and add two rows per
            /// click.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnBetTotalButton = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
                Button btnChaseBetNumberButton = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;
                btnBetTotalButton.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnChaseBetNumberButton.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            private void StartLayout(int p_iMinSelectCount)
            {
                Button btnBetTotalButton = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
                Button btnChaseBetNumberButton = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (m_I_PlayStrategy != null)
                {
                    // Removal works because a new delegate for the same object and method equals
                    // the one that was added. Without it, each switch of play would leave the old
                    // strategy handling clicks as well.
                    btnBetTotalButton.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnChaseBetNumberButton.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // The cell-click and 膽碼 change handlers are kept in statics on MainForm, so
                    // the previous play's handlers come off here before the new ones go on.
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    for (int i = 1; i <= 11; i++)
                    {
                        (m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox).CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        (m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as CheckBox).CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }
                // Row i's header and number boxes are visible only when i is below m_iRows. For
                // example, 前二 shows rows 0 and 1 and hides row 2.
                string[] nAstRowHeader = { "chkTheFirstPosition", "chkTheSecondPosition", "chkTheThirdPosition" };
                for (int iRow = 0; iRow < s_stRowPrefix.Length; iRow++)
                {
                    (m_oMainFormObject.Controls.Find(nAstRowHeader[iRow], true).FirstOrDefault() as CheckBox).Visible = iRow < m_iRows;
                    for (int i = 1; i <= 11; i++)
                    {
                        (m_oMainFormObject.Controls.Find(s_stRowPrefix[iRow] + i, true).FirstOrDefault() as CheckBox).Visible = iRow < m_iRows;
                    }
                }
                // 趣味玩法的定單雙、猜中位號碼不用
                foreach (string stName in new string[] { "chkNxD_", "chkNxD_Null" }.Concat(Enumerable.Range(0, 6).Select(i => "chkNxD_" + i)).Concat(Enumerable.Range(1, 7).Select(i => "lblNxD_" + i)))
                {
                    (m_oMainFormObject.Controls.Find(stName, true).FirstOrDefault() as CheckBox).Visible = false;
                }
                // Execute reads s_iDareMinSelectCount on every click, so it must be set before the
                // strategy is attached. The 膽碼 count restarts at 0.
                s_iDareMinSelectCount = p_iMinSelectCount;
                s_iCurrentlyCount = 0;
                // Bet rows and ticks of the previous play are discarded on every switch.
                dgvCodeRotationNumberList.Rows.Clear();
                ClearRows(m_oMainFormObject);
                iPlayGameStrategy oStrategy = CreateStrategy();
                // The strategy also handles the grid's cell clicks. It is stored on MainForm so
                // the next layout can detach it.
                MainForm.m_I_CodeTransformCellClick = oStrategy as iCodeTransformCellClick;
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // The shared strategy is replaced only after the detaching above, which read the
                // old value.
                m_I_PlayStrategy = oStrategy;
                PlayDenomination();
            }
        }

        /// <summary>
        /// 前三直選
        /// </summary>
        public class FiveOfElevenCodeTransformTheFirstThree : FiveOfElevenCodeTransformPlay
        {
            /// <summary>
            /// Three rows, three numbers per note.
            /// </summary>
            public FiveOfElevenCodeTransformTheFirstThree(MainForm p_oMainFormobject) : base(p_oMainFormobject, 3, 3) { }

            protected override iPlayGameStrategy CreateStrategy()
            {
                return new FiveOfElevenCodeTransformDirect(m_oMainFormObject);
            }
        }

        /// <summary>
        /// 前二直選
        /// </summary>
        public class FiveOfElevenCodeTransformTheFirstTwo : FiveOfElevenCodeTransformPlay
        {
            public FiveOfElevenCodeTransformTheFirstTwo(MainForm p_oMainFormobject) : base(p_oMainFormobject, 2, 2) { }

            protected override iPlayGameStrategy CreateStrategy()
            {
                return new FiveOfElevenCodeTransformDirect(m_oMainFormObject);
            }
        }

        /// <summary>
        /// 前三不定位：每個號碼一注
        /// </summary>
        public class FiveOfElevenCodeTransformIndefinitePosition : FiveOfElevenCodeTransformPlay
        {
            /// <summary>
            /// One row with k = 1, so each ticked number is one note.
            /// </summary>
            public FiveOfElevenCodeTransformIndefinitePosition(MainForm p_oMainFormobject) : base(p_oMainFormobject, 1, 1) { }

            protected override iPlayGameStrategy CreateStrategy()
            {
                return new FiveOfElevenCodeTransformDuplex(m_oMainFormObject);
            }
        }

        /// <summary>
        /// 定位膽：前三位
        /// </summary>
        public class FiveOfElevenCodeTransformPositioningBile : FiveOfElevenCodeTransformPlay
        {
            public FiveOfElevenCodeTransformPositioningBile(MainForm p_oMainFormobject) : base(p_oMainFormobject, 3, 1) { }

            protected override iPlayGameStrategy CreateStrategy()
            {
                return new FiveOfElevenCodeTransformLocateBravery(m_oMainFormObject);
            }
        }

        /// <summary>
        /// 任選複式：所選玩法(二中二…八中八)定每注號碼數
        /// </summary>
        public class FiveOfElevenCodeTransformOptionalDuplex : FiveOfElevenCodeTransformPlay
        {
            /// <summary>
            /// OptionalCount runs as a base-constructor argument, so k is read from cboMethodName
            /// before StartLayout runs.
            /// </summary>
            public FiveOfElevenCodeTransformOptionalDuplex(MainForm p_oMainFormobject) : base(p_oMainFormobject, 1, OptionalCount(p_oMainFormobject)) { }

            protected override iPlayGameStrategy CreateStrategy()
            {
                return new FiveOfElevenCodeTransformDuplex(m_oMainFormObject);
            }

            /// <summary>
            /// cboMethodName 的玩法名(二中二…八中八)的號碼數，預設五中五
            /// </summary>
            private static int OptionalCount(MainForm p_oMainFormobject)
            {
                ComboBox cboMethodName = p_oMainFormobject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
                // The first character of the selected item picks k: "三中三" gives index 1 and k = 3,
                // "八中八" gives k = 8. No selection (an empty string, so '\0') or any other first
                // character gives 5.
                int iIndex = "二三四五六七八".IndexOf(Convert.ToString(cboMethodName.SelectedItem).FirstOrDefault());
                return iIndex < 0 ? 5 : iIndex + 2;
            }
        }
        #endregion
    }
}
