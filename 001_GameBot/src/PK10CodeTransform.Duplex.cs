/*
 * The PK10 code-transform strategies: each turns the cars ticked on its play's rows into one grid
 * row (the code and its note count), and a click on a grid row ticks that row's cars again. A
 * code holds one group per position, separated by "-", and the two-digit cars of a group
 * separated by "," (the format of PK10CodeTransformLocateBravery.BetNumber).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class PK10CodeTransform
    {
        /// <summary>
        /// 读取每位勾选的号码：p_nAstName 每个元素为一位的复选框名称前缀，号码为后缀 p_iFrom..p_iTo
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<string[]> PK10CheckedNumbers(MainForm p_oMainFormObject, string[] p_nAstName, int p_iFrom, int p_iTo)
        {
            // The result holds one array per prefix, in the order of p_nAstName, so index 0 is the
            // first position. A position with nothing ticked still adds an empty array, which
            // keeps later positions at their own index for PK10JoinCode and the note counters.
            List<string[]> nLstChecked = new List<string[]>();
            foreach (string stName in p_nAstName)
            {
                List<string> nLstNumber = new List<string>();
                for (int i = p_iFrom; i <= p_iTo; i++)
                {
                    // The box name is the prefix plus the bare number, for example prefix + "7",
                    // found anywhere in the form's nested controls, and the first match is used.
                    CheckBox chkNumber = p_oMainFormObject.Controls.Find(stName + i, true).FirstOrDefault() as CheckBox;
                    if (chkNumber.Checked)
                    {
                        // The number is stored with two digits, so box suffix 7 is recorded as
                        // "07". PK10TickRow converts it back to 7 through its index function.
                        nLstNumber.Add(i.ToString("00"));
                    }
                }
                nLstChecked.Add(nLstNumber.ToArray());
            }
            return nLstChecked;
        }

        /// <summary>
        /// 号码组合成代码："01,03-02"
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string PK10JoinCode(List<string[]> p_nLnAstSelectedNumber)
        {
            // For example, {"01","03"} and {"02"} give "01,03-02". An empty position still gives
            // an empty group, so {"01"} and {} give "01-". The groups therefore keep their
            // positions when PK10TickRow splits on "-".
            return string.Join("-", p_nLnAstSelectedNumber.Select(p => string.Join(",", p)));
        }

        /// <summary>
        /// 按下新增键时加一行，否则修改当前行；完成后清除勾选
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PK10AddOrEditRow(MainForm p_oMainFormObject, string p_stGridName, object sender, string p_stAddButtonName, string p_stCode, int p_iNoteCount)
        {
            // The note count is checked first, so a count of zero or less only shows the alert and
            // leaves the grid unchanged. The callers untick the boxes after this returns, even
            // when it returns early.
            DataGridView dgvBetNumber = p_oMainFormObject.Controls.Find(p_stGridName, true).FirstOrDefault() as DataGridView;
            Button btnOperation = sender as Button;
            if (p_iNoteCount <= 0)
            {
                p_oMainFormObject.Alert("请先选择号码");
                return;
            }
            // Only the named add button appends a row. Any other sender, including a non-button,
            // edits the current row instead.
            if (btnOperation != null && btnOperation.Name == p_stAddButtonName)
            {
                // RowCount + 1 is evaluated before the row is added, so the first column numbers
                // rows from 1 after the grid has been emptied.
                dgvBetNumber.Rows.Add(dgvBetNumber.RowCount + 1, p_stCode, p_iNoteCount);
                // Moving the current cell to the new row's code cell makes a later edit target the
                // row that was just added.
                dgvBetNumber.CurrentCell = dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Cells[1];
            }
            else if (dgvBetNumber.CurrentRow == null)
            {
                p_oMainFormObject.Alert("请先新增投注号码");
                return;
            }
            else
            {
                dgvBetNumber.CurrentRow.Cells[1].Value = p_stCode;
                dgvBetNumber.CurrentRow.Cells[2].Value = p_iNoteCount;
            }
        }

        /// <summary>
        /// 点选的行的代码重新勾选到各位的复选框；p_dgIndex 把代码中的一项换成复选框后缀
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PK10TickRow(MainForm p_oMainFormObject, object sender, DataGridViewCellEventArgs e, string[] p_nAstName, Func<string, int> p_dgIndex)
        {
            DataGridView dgvBetNumber = sender as DataGridView;
            // A header click reports row index -1. That index, and any index past the last row,
            // leaves the boxes unchanged.
            if (e.RowIndex < 0 || e.RowIndex >= dgvBetNumber.RowCount)
            {
                return;
            }
            // Column 1 holds the code. Splitting on "-" gives one group per position, in the same
            // order as p_nAstName.
            string[] stAstPosition = Convert.ToString(dgvBetNumber.Rows[e.RowIndex].Cells[1].Value).Split('-');
            for (int i = 0; i < p_nAstName.Length && i < stAstPosition.Length; i++)
            {
                // Empty groups, such as the middle of "01--03", produce no items, so that position
                // stays unticked. This method only ticks boxes, which is why callers clear the
                // boxes before calling it.
                foreach (string stNumber in stAstPosition[i].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // p_dgIndex turns a code item back into a box suffix, for example "07" becomes
                    // 7 for numbers and "大" becomes 0 for the options.
                    CheckBox chkNumber = p_oMainFormObject.Controls.Find(p_nAstName[i] + p_dgIndex(stNumber), true).FirstOrDefault() as CheckBox;
                    chkNumber.Checked = true;
                }
            }
        }

        /// <summary>
        /// 清除各位的勾选
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PK10ClearNumbers(MainForm p_oMainFormObject, string[] p_nAstName, int p_iFrom, int p_iTo)
        {
            foreach (string stName in p_nAstName)
            {
                // The suffix range must match the range the boxes were read with, such as 1..10
                // for cars or 0..3 for options.
                for (int i = p_iFrom; i <= p_iTo; i++)
                {
                    CheckBox chkNumber = p_oMainFormObject.Controls.Find(stName + i, true).FirstOrDefault() as CheckBox;
                    chkNumber.Checked = false;
                }
            }
        }

        /// <summary>
        /// 前一（冠军）复式：每个勾选的号码一注
        /// </summary>
        public class PK10CodeTransformTheFirstOneDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// This is the form whose controls every helper call searches.
            /// </summary>
            private MainForm m_oMainFormObject;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public PK10CodeTransformTheFirstOneDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 冠军这一位的复选框（前一的版面只显示这一组）
            /// </summary>
            private static string[] NumberNames()
            {
                // This returns one prefix, so only one position is read, and the note count is the
                // length of that single array.
                return new string[] { StringTable.Get(10508) };
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstSelectedNumber = PK10CheckedNumbers(m_oMainFormObject, NumberNames(), 1, 10);
                // For example, ticking 01, 05 and 09 gives the code "01,05,09" with 3 notes.
                PK10AddOrEditRow(m_oMainFormObject, StringTable.Get(196), sender, StringTable.Get(2804), PK10JoinCode(nLnAstSelectedNumber), nLnAstSelectedNumber[0].Length);
                PK10ClearNumbers(m_oMainFormObject, NumberNames(), 1, 10);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The boxes are cleared first, so the clicked row's numbers replace the earlier
                // ticks instead of adding to them.
                PK10ClearNumbers(m_oMainFormObject, NumberNames(), 1, 10);
                PK10TickRow(m_oMainFormObject, sender, e, NumberNames(), p => Convert.ToInt32(p));
            }
        }

        /// <summary>
        /// 前二复式：冠军、亚军各选号码，两位号码不同的组合各一注
        /// </summary>
        public class PK10CodeTransformTheFirstTwoDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 冠军（万位）、亚军（仟位）两行复选框
            /// </summary>
            private static readonly string[] s_nAstNumberName = { "chk_WDNum_0", "chk_CDNum_0" };

            [MethodImpl(MethodImplOptions.NoInlining)]
            public PK10CodeTransformTheFirstTwoDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstSelectedNumber = PK10CheckedNumbers(m_oMainFormObject, s_nAstNumberName, 1, 10);
                // The code has two groups, for example "01,02-02,03", and the note count excludes
                // pairs with the same car.
                PK10AddOrEditRow(m_oMainFormObject, "dgvRotationList", sender, "btnSelected", PK10JoinCode(nLnAstSelectedNumber), CountNoteAmount(nLnAstSelectedNumber));
                PK10ClearNumbers(m_oMainFormObject, s_nAstNumberName, 1, 10);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                PK10ClearNumbers(m_oMainFormObject, s_nAstNumberName, 1, 10);
                PK10TickRow(m_oMainFormObject, sender, e, s_nAstNumberName, p => Convert.ToInt32(p));
            }

            /// <summary>
            /// 计算注数：冠军与亚军号码的组合，去掉同号，例 {01,02} x {02,03} = 4 - 1 = 3
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static int CountNoteAmount(List<string[]> p_nLnAstSelectedNumber)
            {
                // The count is the product of the two positions' counts minus the cars ticked in
                // both. For example, {01,02,03} and {01} give 3 - 1 = 2. Intersect works on the
                // two-digit strings, which match because both arrays are formatted the same way.
                // At least two arrays are required.
                return p_nLnAstSelectedNumber[0].Length * p_nLnAstSelectedNumber[1].Length - p_nLnAstSelectedNumber[0].Intersect(p_nLnAstSelectedNumber[1]).Count();
            }
        }

        public partial class PK10CodeTransformTheFirstThreeDuplex
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 冠军、亚军、季军三行复选框（前三的版面显示的 GG、WW、HH 三行）
            /// </summary>
            private static readonly string[] s_nAstNumberName = { "chk_ArryMoneyGG", "chk_ArryMoneyWW", "chk_ArryMoneyHH" };

            [MethodImpl(MethodImplOptions.NoInlining)]
            public PK10CodeTransformTheFirstThreeDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstSelectedNumber = PK10CheckedNumbers(m_oMainFormObject, s_nAstNumberName, 1, 10);
                // The note count is the number of entries in the list that NotRepeatAssemble
                // returns for the three positions.
                PK10AddOrEditRow(m_oMainFormObject, "dgvNumberList0_", sender, "btnSelect01", PK10JoinCode(nLnAstSelectedNumber), NotRepeatAssemble(nLnAstSelectedNumber).Count);
                PK10ClearNumbers(m_oMainFormObject, s_nAstNumberName, 1, 10);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                PK10ClearNumbers(m_oMainFormObject, s_nAstNumberName, 1, 10);
                // Each of the three groups is mapped back to its own row of boxes by position.
                PK10TickRow(m_oMainFormObject, sender, e, s_nAstNumberName, p => Convert.ToInt32(p));
            }
        }

        public partial class PK10CodeTransformBSSDDuplex
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 大小单双各位的选项，复选框后缀 0..3
            /// </summary>
            private static readonly string[] s_nAstOption = { "大", "小", "单", "双" };

            /// <summary>
            /// 冠军到第十名各一行（PK10CodeTransformBSSD.DuplexLayout 显示的十行）
            /// </summary>
            private static readonly string[] s_nAstNumberName = { "chkCodeTransformBit", "chkCodeTransformBitSub", "chkCodeTransformNC", "chkCodeTransformNCSub", "chkCodeTransformNCSum", "chkCodeTransformNCPM", "chkCodeTransformNCBSSum", "chkCodeTransformNCBSSumSub", "chkCodeTransformNCSDX", "chkCodeTransformNCDW" };

            [MethodImpl(MethodImplOptions.NoInlining)]
            public PK10CodeTransformBSSDDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 每个勾选的选项一注，例 冠军 大、单 与 第三名 小 为 3 注
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                // The boxes are read with suffixes 0..3, which come back as "00".."03".
                // Convert.ToInt32 turns these into indexes into s_nAstOption, so "02" becomes "单".
                // Ticking 大 and 单 on the first row and 小 on the third gives "大,单--小-------".
                List<string[]> nLnAstSelectedOption = PK10CheckedNumbers(m_oMainFormObject, s_nAstNumberName, 0, 3).Select(p => p.Select(n => s_nAstOption[Convert.ToInt32(n)]).ToArray()).ToList();
                // The note count is the sum of the ticked options over all ten rows.
                PK10AddOrEditRow(m_oMainFormObject, "dgvCodeRotationNumberList", sender, "btnCodeTransformPlay", PK10JoinCode(nLnAstSelectedOption), nLnAstSelectedOption.Sum(p => p.Length));
                PK10ClearNumbers(m_oMainFormObject, s_nAstNumberName, 0, 3);
                ClearCheckBoxValue();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                PK10ClearNumbers(m_oMainFormObject, s_nAstNumberName, 0, 3);
                // Array.IndexOf maps the option text back to its suffix, so "双" becomes 3.
                PK10TickRow(m_oMainFormObject, sender, e, s_nAstNumberName, p => Array.IndexOf(s_nAstOption, p));
            }
        }

        public partial class PK10CodeTransformLocateBravery
        {
            private MainForm m_oMainFormObject;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public PK10CodeTransformLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstSelectedNumber = SaveCheckedState();
                // The code from BetNumber is split by PK10TickRow on "-" and ",", so each group
                // must hold items that convert to the number suffixes 1..10.
                PK10AddOrEditRow(m_oMainFormObject, "dgvCodeRotationNumberList", sender, "btnAdd", BetNumber(nLnAstSelectedNumber), CountNoteAmount(nLnAstSelectedNumber));
                ClearCheckBoxValue();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                ClearCheckBoxValue();
                // The five prefixes are listed in position order, so the nth "-" group of a row is
                // ticked on the nth prefix.
                PK10TickRow(m_oMainFormObject, sender, e, new string[] { "定位膽第一個選項號碼", "定位膽第二個選項號碼", "定位膽第三個選項號碼", "定位膽第四個選項號碼", "定位膽第五個選項號碼" }, p => Convert.ToInt32(p));
            }
        }
    }
}
