/*
 * The three-star code transform's plays (直選、直選和值、組選和值、組三、組六). Each reads its ticked
 * numbers, refuses too few with an alert, and adds (新增) or edits (修改) one row of the converted
 * list: row number, the code ("|" between positions, "&" between numbers of one position) and its
 * note count; at most 30 rows. A click on a row ticks that row's numbers again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class P3CodeTransform
    {
        /// <summary>
        /// 轉換玩法共用流程
        /// </summary>
        public abstract class P3CodeTransformStrategy : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The window is set once, at construction, and is searched for every control.
            /// </summary>
            protected MainForm m_oMainFormObject;

            protected P3CodeTransformStrategy(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 各位置的號碼勾選框名稱前綴
            /// </summary>
            protected abstract string[] RowPrefixes { get; }

            /// <summary>
            /// 每個位置至少要勾的號碼數
            /// </summary>
            protected abstract int MinSelect { get; }

            /// <summary>
            /// Shown when any position has fewer than MinSelect ticked numbers.
            /// </summary>
            protected abstract string AlertText { get; }

            /// <summary>
            /// 所選號碼組成的注數
            /// </summary>
            protected abstract int CountNotes(List<string[]> p_nLstSelected);

            /// <summary>
            /// Ten boxes per position by default, numbered 0 to 9. The sum plays override this to
            /// 28, for sums 0 to 27.
            /// </summary>
            protected virtual int RowLength { get { return 10; } }

            public void Execute(object sender, EventArgs e)
            {
                // The list is looked up by name on every click.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvBetNumber", true).FirstOrDefault() as DataGridView;
                Button btnRotationCodeNumber = sender as Button;
                List<string[]> nLstSelected = SaveCheckedState();
                // The minimum applies to each position separately.
                if (nLstSelected.Any(nAstRow => nAstRow.Length < MinSelect))
                {
                    m_oMainFormObject.Alert(AlertText);
                    return;
                }
                // Hundreds {1,2}, tens {3} and ones {4,5} give "1&2|3|4&5".
                string stCode = string.Join("|", nLstSelected.Select(nAstRow => string.Join("&", nAstRow)));
                int iNoteCount = CountNotes(nLstSelected);
                // The action is chosen by the clicked button's text, and any other text does
                // nothing. The sender must be a Button.
                switch (btnRotationCodeNumber.Text)
                {
                    case "新增":
                        // At 30 rows the add is refused with an alert.
                        if (dgvCodeRotationNumberList.RowCount < 30)
                        {
                            // The row number is the row count plus one.
                            dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, stCode, iNoteCount);
                            // Selecting the new row lets a following 修改 edit it.
                            dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                            ClearCheckBoxValue(m_oMainFormObject);
                        }
                        else
                        {
                            m_oMainFormObject.Alert("下注已達最大限制(30)！");
                        }
                        break;
                    case "修改":
                        // 修改 needs an existing current row. Its row number is kept and only the
                        // code and the note count change.
                        if (dgvCodeRotationNumberList.RowCount < 1 || dgvCodeRotationNumberList.CurrentRow == null)
                        {
                            m_oMainFormObject.Alert("下注清單無號碼資料，請改按「新增」鍵，新增號碼！！");
                            return;
                        }
                        dgvCodeRotationNumberList.CurrentRow.Cells[1].Value = stCode;
                        dgvCodeRotationNumberList.CurrentRow.Cells[2].Value = iNoteCount;
                        ClearCheckBoxValue(m_oMainFormObject);
                        break;
                }
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // Header clicks arrive with RowIndex −1 and are ignored.
                if (e.RowIndex < 0 || e.RowIndex >= dgvCodeRotationNumberList.RowCount)
                {
                    return;
                }
                // The boxes are cleared first so that only the clicked row's numbers end up
                // ticked.
                ClearCheckBoxValue(m_oMainFormObject);
                string[] nAstPosition = Convert.ToString(dgvCodeRotationNumberList.Rows[e.RowIndex].Cells[1].Value).Split('|');
                // Positions beyond the play's prefixes are ignored, and so are numbers with no
                // matching box.
                for (int i = 0; i < nAstPosition.Length && i < RowPrefixes.Length; i++)
                {
                    foreach (string stNumber in nAstPosition[i].Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Boxes are matched by their Text, the same value SaveCheckedState reads.
                        CheckBox chkNumber = RowBoxes(RowPrefixes[i]).FirstOrDefault(oBox => oBox.Text == stNumber);
                        if (chkNumber != null)
                        {
                            chkNumber.Checked = true;
                        }
                    }
                }
            }

            /// <summary>
            /// 各位置勾選的號碼(勾選框上的數字)
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Hidden boxes are skipped even when ticked. Positions come out in RowPrefixes
                // order.
                return RowPrefixes.Select(stPrefix => RowBoxes(stPrefix).Where(oBox => oBox.Visible && oBox.Checked).Select(oBox => oBox.Text).ToArray()).ToList();
            }

            private IEnumerable<CheckBox> RowBoxes(string p_stPrefix)
            {
                for (int i = 0; i < RowLength; i++)
                {
                    // Yields prefix0 through prefix(RowLength−1). Callers read each box directly,
                    // so every one of these names must exist as a CheckBox.
                    yield return m_oMainFormObject.Controls.Find(p_stPrefix + i, true).FirstOrDefault() as CheckBox;
                }
            }

            /// <summary>
            /// 取消所有轉換號碼的勾選
            /// </summary>
            public static void ClearCheckBoxValue(MainForm p_oMainFormObject)
            {
                // One fixed list of prefixes covers every play's boxes: chkAddValue0 to 27, and 0
                // to 9 for the others. Every box must exist.
                foreach (string stPrefix in new[] { "chkDelete", "chkAddItemNumber", "chkRemoveItemNumber", "chkAddValue" })
                {
                    for (int i = 0; i < (stPrefix == "chkAddValue" ? 28 : 10); i++)
                    {
                        (p_oMainFormObject.Controls.Find(stPrefix + i, true).FirstOrDefault() as CheckBox).Checked = false;
                    }
                }
            }

            /// <summary>
            /// 0-9 三位數字中符合條件的組合
            /// </summary>
            protected static IEnumerable<int[]> AllThreeDigits()
            {
                // All 1000 ordered triples from 000 to 999, including repeated digits.
                return from a in Enumerable.Range(0, 10) from b in Enumerable.Range(0, 10) from c in Enumerable.Range(0, 10) select new[] { a, b, c };
            }
        }

        /// <summary>
        /// 三星直選：百、十、個各至少一個號碼，注數為各位號碼數相乘
        /// </summary>
        public class P3CodeTransformTheThreeDuplex : P3CodeTransformStrategy
        {
            public P3CodeTransformTheThreeDuplex(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] RowPrefixes { get { return new[] { "chkDelete", "chkAddItemNumber", "chkRemoveItemNumber" }; } }

            protected override int MinSelect { get { return 1; } }

            protected override string AlertText { get { return "您選擇的組數已不符合三星直選規則!!\r\n百、十、個位各需至少選擇1個號碼!!"; } }

            protected override int CountNotes(List<string[]> p_nLstSelected)
            {
                // The note count is the product of the ticked counts, starting from 1. Picks of 2,
                // 1 and 3 give 6.
                return p_nLstSelected.Aggregate(1, (iNotes, nAstRow) => iNotes * nAstRow.Length);
            }
        }

        /// <summary>
        /// 三星直選和值：每個和值的注數為三位數字相加等於該值的排列數
        /// </summary>
        public class P3CodeTransformTheThreeDirectElectionAddesValue : P3CodeTransformStrategy
        {
            public P3CodeTransformTheThreeDirectElectionAddesValue(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] RowPrefixes { get { return new[] { "chkAddValue" }; } }

            protected override int RowLength { get { return 28; } }

            protected override int MinSelect { get { return 1; } }

            protected override string AlertText { get { return "三星直選和值需至少選擇1個和值!!"; } }

            protected override int CountNotes(List<string[]> p_nLstSelected)
            {
                // Sum 1 counts 001, 010 and 100, giving 3. Sum 27 counts only 999. Each box's text
                // is parsed as an integer.
                return p_nLstSelected[0].Sum(stSum => AllThreeDigits().Count(nAiDigit => nAiDigit.Sum() == Convert.ToInt32(stSum)));
            }
        }

        /// <summary>
        /// 三星組選和值：每個和值的注數為相加等於該值的組三與組六號碼組數(不含豹子)
        /// </summary>
        public class P3CodeTransformTheThreeGroupAddesValue : P3CodeTransformStrategy
        {
            public P3CodeTransformTheThreeGroupAddesValue(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] RowPrefixes { get { return new[] { "chkAddValue" }; } }

            protected override int RowLength { get { return 28; } }

            protected override int MinSelect { get { return 1; } }

            protected override string AlertText { get { return "三星組選和值需至少選擇1個和值!!"; } }

            protected override int CountNotes(List<string[]> p_nLstSelected)
            {
                // Only sorted triples are counted, so each set of numbers counts once, and a ≠ c
                // drops triples of three equal digits. Sum 3 gives 003 and 012, which is 2; 111 is
                // excluded.
                return p_nLstSelected[0].Sum(stSum => AllThreeDigits().Count(nAiDigit => nAiDigit[0] <= nAiDigit[1] && nAiDigit[1] <= nAiDigit[2] && nAiDigit[0] != nAiDigit[2] && nAiDigit.Sum() == Convert.ToInt32(stSum)));
            }
        }

        /// <summary>
        /// 三星組三：至少兩個號碼，任取兩個號碼其一成對，注數 n(n-1)
        /// </summary>
        public class P3CodeTransformTheThreeGroupThree : P3CodeTransformStrategy
        {
            public P3CodeTransformTheThreeGroupThree(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] RowPrefixes { get { return new[] { "chkDelete" }; } }

            protected override int MinSelect { get { return 2; } }

            protected override string AlertText { get { return "您選擇的組數已不符合三星組三規則!!\r\n組三需至少選擇2個號碼!!"; } }

            protected override int CountNotes(List<string[]> p_nLstSelected)
            {
                int n = p_nLstSelected[0].Length;
                // Every ordered pair counts: one number doubled, the other single. Three numbers
                // give 3 × 2 = 6.
                return n * (n - 1);
            }
        }

        /// <summary>
        /// 三星組六：至少三個號碼，任取三個不同號碼，注數 C(n,3)
        /// </summary>
        public class P3CodeTransformTheThreeGroupSix : P3CodeTransformStrategy
        {
            public P3CodeTransformTheThreeGroupSix(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] RowPrefixes { get { return new[] { "chkDelete" }; } }

            protected override int MinSelect { get { return 3; } }

            protected override string AlertText { get { return "您選擇的組數已不符合三星組六規則!!\r\n組六需至少選擇3個號碼!!"; } }

            protected override int CountNotes(List<string[]> p_nLstSelected)
            {
                int n = p_nLstSelected[0].Length;
                // This is the number of ways to choose three of n. Four numbers give 4 × 3 × 2 / 6
                // = 4.
                return n * (n - 1) * (n - 2) / 6;
            }
        }
    }
}
