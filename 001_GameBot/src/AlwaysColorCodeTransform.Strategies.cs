/*
 * The 时时彩 code-transform strategies of the three-star plays (後三, 中三, 任彩第一球) that the
 * play classes create, in the form of their twins (FourStarsGroup4/12 for the add, edit and
 * cell-click handling, the random-number plays for the rules), and the other parts of the
 * two-star and front-three plays. Each strategy reads the ticked numbers of
 * its rows, checks them, counts the bets of its rule and adds or edits a row of
 * dgvCodeRotationNumberList (serial, code, bet count): the add button ("下注") adds, the edit
 * button ("修改") rewrites the current row. A cell click ticks the row's numbers again. Codes keep
 * the twins' form: rows joined by '|', numbers of a row by '&'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 目前号码转换玩法的下注策略
        /// </summary>
        public static iPlayGameStrategy m_I_PlayStrategy;

        /// <summary>百位、十位、个位号码列（各 0..9）</summary>
        internal static readonly string[] s_stThreeRows = new string[] { StringTable.Strings.Get(16936), StringTable.Strings.Get(16958), StringTable.Strings.Get(642) };
        /// <summary>和值列 0..27</summary>
        internal static readonly string s_stAddesValueRow = StringTable.Strings.Get(704);
        /// <summary>特殊号码列：豹子、顺子、对子</summary>
        internal static readonly string s_stSpecialRow = StringTable.Strings.Get(17034);

        /// <summary>
        /// The ticked numbers of each row, row by row.
        /// </summary>
        internal static List<string[]> CheckedNumbers(MainForm p_oMainFormObject, string[] p_stRows, int p_iCount)
        {
            // For each row prefix, the boxes named prefix+0 up to prefix+(count-1) are read, and
            // the indexes of the ticked ones are kept as strings in ascending order. For example,
            // a row with boxes 2 and 7 ticked gives {"2","7"}, and a row with nothing ticked gives
            // an empty array. A missing box gives null from the cast, and reading Checked then
            // throws.
            return p_stRows.Select(stRow => Enumerable.Range(0, p_iCount)
                .Where(i => (p_oMainFormObject.Controls.Find(stRow + i, true).FirstOrDefault() as CheckBox).Checked)
                .Select(i => i.ToString()).ToArray()).ToList();
        }

        /// <summary>
        /// Joins the per-row arrays into the code text stored in the grid, the form that
        /// TickCodeRow splits apart again.
        /// </summary>
        internal static string JoinCode(List<string[]> p_nLnAstNumber)
        {
            // Rows are joined by '|' and the numbers inside a row by '&', so {"1","3"},{"5"},{}
            // becomes "1&3|5|". An empty row leaves an empty segment rather than dropping its
            // place.
            return string.Join("|", p_nLnAstNumber.Select(stRow => string.Join("&", stRow)));
        }

        /// <summary>
        /// Unticks every box that CheckedNumbers reads for the same prefixes and count, so a read
        /// followed by a clear covers the same controls.
        /// </summary>
        internal static void ClearRows(MainForm p_oMainFormObject, string[] p_stRows, int p_iCount)
        {
            // Each prefix is cleared over the full 0..count-1 range, whether or not any of its
            // boxes were ticked.
            foreach (string stRow in p_stRows)
            {
                // The box name is the prefix followed by the index, matching the names
                // CheckedNumbers builds.
                for (int i = 0; i < p_iCount; i++)
                {
                    (p_oMainFormObject.Controls.Find(stRow + i, true).FirstOrDefault() as CheckBox).Checked = false;
                }
            }
        }

        /// <summary>
        /// Adds ("下注") or rewrites ("修改") a row of the code list, at most 30 rows, then clears
        /// the ticks; a rule without bets is refused.
        /// </summary>
        internal static void BetCodeRow(MainForm p_oMainFormObject, object sender, string p_stCode, int p_iNoteCount, string[] p_stRows, int p_iCount)
        {
            // The grid is looked up by name on every call and is not cached.
            DataGridView dgvCodeRotationNumberList = p_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            // The button's visible text decides the action below. A sender that is not a Button
            // gives null, and reading its Text then throws.
            Button btnCodeRotation = sender as Button;
            // The bet count is checked before the button text, so a rule with zero bets is refused
            // for both buttons. For example, ticking only sum 0 under group sum gives 0, because
            // 000 is not a group number.
            if (p_iNoteCount < 1)
            {
                p_oMainFormObject.Alert("選球資訊不足！");
                return;
            }
            // Dispatching on the caption lets one Execute handler serve both the add and the edit
            // button.
            switch (btnCodeRotation.Text)
            {
                case "下注":
                    // The 30-row limit is checked before adding, so a grid already holding 30 rows
                    // refuses a 31st.
                    if (dgvCodeRotationNumberList.RowCount >= 30)
                    {
                        p_oMainFormObject.Alert("單次購買單號數量最多30組！");
                        return;
                    }
                    // The serial is RowCount+1 taken before the add, so the first row gets 1 and
                    // the next gets 2. The three values fill the columns in order: serial, code,
                    // bet count.
                    dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stCode, p_iNoteCount);
                    // Selecting the code cell of the new last row makes it the CurrentRow, which a
                    // later 修改 click rewrites.
                    dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                    break;
                case "修改":
                    // Editing needs a current row; with no row selected, the user is told to use
                    // the add button instead.
                    if (dgvCodeRotationNumberList.CurrentRow == null)
                    {
                        p_oMainFormObject.Alert("下注清單無號碼資料，請改按「下注」鍵，新增號碼！！");
                        return;
                    }
                    // Only the code and bet-count cells are rewritten; the serial in cell 0 keeps
                    // its value.
                    dgvCodeRotationNumberList.CurrentRow.Cells[1].Value = p_stCode;
                    dgvCodeRotationNumberList.CurrentRow.Cells[2].Value = p_iNoteCount;
                    break;
                default:
                    return;
            }
            // The ticks are cleared only after a successful add or edit. Every refusal returns
            // earlier and leaves the ticks in place so the user can correct them.
            ClearRows(p_oMainFormObject, p_stRows, p_iCount);
        }

        /// <summary>
        /// Ticks again the numbers of the clicked row's code.
        /// </summary>
        internal static void TickCodeRow(MainForm p_oMainFormObject, object sender, DataGridViewCellEventArgs e, string[] p_stRows, int p_iCount)
        {
            // The sender is expected to be the grid whose CellClick this handler is attached to.
            DataGridView dgvCodeRotationNumberList = sender as DataGridView;
            // Header clicks report RowIndex -1, and those and any index past the last row return
            // without changing the ticks.
            if (e.RowIndex < 0 || e.RowIndex >= dgvCodeRotationNumberList.RowCount)
            {
                return;
            }
            // All boxes are cleared first, so ticks left over from an earlier row or selection do
            // not mix with the clicked row's code.
            ClearRows(p_oMainFormObject, p_stRows, p_iCount);
            // Convert.ToString turns a null cell into an empty string. For example, "1&3|5|"
            // splits into {"1&3","5",""}, one segment per row.
            string[] stRowCode = Convert.ToString(dgvCodeRotationNumberList.Rows[e.RowIndex].Cells[1].Value).Split('|');
            // The loop stops at the shorter of the segment count and the row count, so extra
            // segments in a code are ignored.
            for (int i = 0; i < stRowCode.Length && i < p_stRows.Length; i++)
            {
                // Empty entries are dropped, so an empty segment ticks nothing. A number with no
                // matching box for that prefix yields null, and setting Checked then throws.
                foreach (string stNumber in stRowCode[i].Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    (p_oMainFormObject.Controls.Find(p_stRows[i] + stNumber, true).FirstOrDefault() as CheckBox).Checked = true;
                }
            }
        }

        /// <summary>
        /// 所有三位直选号码
        /// </summary>
        internal static IEnumerable<int[]> AllThreeDigits()
        {
            // The digits 0..9 form each of the three positions passed to the product.
            int[] iDigit = Enumerable.Range(0, 10).ToArray();
            // Each product sequence is turned into an int array so the rules below can index, sum
            // and take the max or min of it.
            return Matrix.CartesianProduct(new[] { iDigit, iDigit, iDigit }).Select(nLstBet => nLstBet.ToArray());
        }

        /// <summary>
        /// 所有组选号码（组三与组六，不含豹子），号码由小到大
        /// </summary>
        internal static IEnumerable<int[]> AllGroupDigits()
        {
            // Only non-descending triples are kept, so each unordered group bet is counted once.
            // Under that order, first == last means all three are equal. For example, (1,1,2) and
            // (1,2,3) stay, while (2,1,3) and (4,4,4) are dropped.
            return AllThreeDigits().Where(iBet => iBet[0] <= iBet[1] && iBet[1] <= iBet[2] && !(iBet[0] == iBet[2]));
        }

        /// <summary>
        /// The bets of a code-transform rule: p_dgNoteCount counts them from the ticked rows.
        /// </summary>
        public abstract class AlwaysColorCodeTransformTheThreeRule : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Shared with subclasses; every control lookup of the rule searches this form.
            /// </summary>
            protected MainForm m_oMainFormObject;
            /// <summary>
            /// The row prefixes that this rule reads, clears and ticks back.
            /// </summary>
            private readonly string[] m_stRows;
            /// <summary>
            /// The number of boxes per row, checked from index 0 to m_iCount-1.
            /// </summary>
            private readonly int m_iCount;
            /// <summary>
            /// The least number of ticks every row must have before bets are counted.
            /// </summary>
            private readonly int m_iMinChecked;
            /// <summary>
            /// The message shown when any row has fewer than m_iMinChecked ticks.
            /// </summary>
            private readonly string m_stAlert;

            protected AlwaysColorCodeTransformTheThreeRule(MainForm p_oMainFormObject, string[] p_stRows, int p_iCount, int p_iMinChecked, string p_stAlert)
            {
                m_oMainFormObject = p_oMainFormObject;
                m_stRows = p_stRows;
                m_iCount = p_iCount;
                m_iMinChecked = p_iMinChecked;
                m_stAlert = p_stAlert;
            }

            /// <summary>
            /// 依规则计算注数
            /// </summary>
            internal abstract int NoteCount(List<string[]> p_nLnAstNumber);

            /// <summary>
            /// Reads the ticks, checks the minimum, counts the bets through NoteCount, then adds or
            /// edits a grid row through BetCodeRow.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstNumber = CheckedNumbers(m_oMainFormObject, m_stRows, m_iCount);
                // Every row must meet the minimum. For example, a three-star duplex with the tens
                // row empty shows m_stAlert and adds nothing.
                if (nLnAstNumber.Any(stRow => stRow.Length < m_iMinChecked))
                {
                    m_oMainFormObject.Alert(m_stAlert);
                    return;
                }
                // NoteCount runs only after validation, so single-row subclasses can index [0]
                // without a length check.
                BetCodeRow(m_oMainFormObject, sender, JoinCode(nLnAstNumber), NoteCount(nLnAstNumber), m_stRows, m_iCount);
            }

            /// <summary>
            /// Uses the same rows and count as Execute, so a clicked row's code ticks back exactly
            /// the boxes it was made from.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                TickCodeRow(m_oMainFormObject, sender, e, m_stRows, m_iCount);
            }
        }

        /// <summary>三星复式：各位号码个数之积</summary>
        public class AlwaysColorCodeTransformTheThreeDuplex : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// Three rows of ten boxes, each needing at least one tick.
            /// </summary>
            public AlwaysColorCodeTransformTheThreeDuplex(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, s_stThreeRows, 10, 1, "每位必須至少選擇1個球號！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                // The product starts at 1 and multiplies the tick counts. For example, 2, 3 and 1
                // ticks give 2×3×1 = 6 bets.
                return p_nLnAstNumber.Aggregate(1, (iCount, stRow) => iCount * stRow.Length);
            }
        }

        /// <summary>直选和值：和值等于所选值的直选号码个数</summary>
        public class AlwaysColorCodeTransformTheThreeDirectElectionAddesValue : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// A single row of 28 boxes, one for each sum from 0 to 27.
            /// </summary>
            public AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, new[] { s_stAddesValueRow }, 28, 1, "和值至少選擇1個號碼！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                // Counts every ordered triple whose digit sum is among the ticked values. For
                // example, ticking 1 matches 001, 010 and 100 for 3 bets, and ticking 0 matches
                // only 000 for 1 bet.
                return AllThreeDigits().Count(iBet => p_nLnAstNumber[0].Contains(iBet.Sum().ToString()));
            }
        }

        /// <summary>组三包号：n 个号码 n·(n−1) 注</summary>
        public class AlwaysColorCodeTransformTheThreeGroupThree : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// Only the first of the three rows is used, and at least two numbers must be ticked.
            /// </summary>
            public AlwaysColorCodeTransformTheThreeGroupThree(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, new[] { s_stThreeRows[0] }, 10, 2, "組三至少選擇2個號碼！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                int iCount = p_nLnAstNumber[0].Length;
                // Each ordered pair of a doubled digit and a different single digit is one bet.
                // For example, 3 ticked numbers give 3×2 = 6.
                return iCount * (iCount - 1);
            }
        }

        /// <summary>组六包号：n 个号码取 3 的组合数</summary>
        public class AlwaysColorCodeTransformTheThreeGroupSix : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// Uses the first row alone and needs at least three numbers.
            /// </summary>
            public AlwaysColorCodeTransformTheThreeGroupSix(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, new[] { s_stThreeRows[0] }, 10, 3, "組六至少選擇3個號碼！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                int iCount = p_nLnAstNumber[0].Length;
                // This is n choose 3. For example, 5 numbers give 5×4×3/6 = 10, and all ten give
                // 120. The product of three consecutive integers is always divisible by 6, so the
                // division is exact.
                return iCount * (iCount - 1) * (iCount - 2) / 6;
            }
        }

        /// <summary>组选和值：和值等于所选值的组选号码（组三、组六）个数</summary>
        public class AlwaysColorCodeTransformTheThreeGroupAddesValue : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// The same 28-box sum row as the direct sum rule, counted over group numbers only.
            /// </summary>
            public AlwaysColorCodeTransformTheThreeGroupAddesValue(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, new[] { s_stAddesValueRow }, 28, 1, "和值至少選擇1個號碼！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                // For example, ticking sum 1 matches only (0,0,1) for 1 bet. Ticking only 0 or 27
                // gives 0, which BetCodeRow refuses.
                return AllGroupDigits().Count(iBet => p_nLnAstNumber[0].Contains(iBet.Sum().ToString()));
            }
        }

        /// <summary>包胆：含所选任一号码的组选号码个数（一个胆 54 注）</summary>
        public class AlwaysColorCodeTransformTheThreePackBile : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// Uses the first row alone and needs at least one ticked number.
            /// </summary>
            public AlwaysColorCodeTransformTheThreePackBile(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, new[] { s_stThreeRows[0] }, 10, 1, "包膽至少選擇1個號碼！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                // Any() makes a triple count once even when it holds several ticked digits. For
                // example, with 0 and 1 ticked, (0,1,5) adds a single bet.
                return AllGroupDigits().Count(iBet => iBet.Any(iDigit => p_nLnAstNumber[0].Contains(iDigit.ToString())));
            }
        }

        /// <summary>和值（三位码）：同其随机号码玩法，各位个数之积的三倍</summary>
        public class AlwaysColorCodeTransformTheThreeMaTzuHe : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// The same three rows and minimum as the duplex rule.
            /// </summary>
            public AlwaysColorCodeTransformTheThreeMaTzuHe(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, s_stThreeRows, 10, 1, "每位必須至少選擇1個球號！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                // The duplex product is tripled. For example, one tick in each row gives 1×1×1×3 =
                // 3 bets.
                return p_nLnAstNumber.Aggregate(1, (iCount, stRow) => iCount * stRow.Length) * 3;
            }
        }

        /// <summary>跨度：最大与最小号码之差等于所选值的直选号码个数</summary>
        public class AlwaysColorCodeTransformTheThreeKuaDu : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// A single row of ten boxes holds the span values 0 to 9.
            /// </summary>
            public AlwaysColorCodeTransformTheThreeKuaDu(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, new[] { s_stThreeRows[0] }, 10, 1, "跨度至少選擇1個號碼！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                // The span is max minus min of the ordered triple. For example, ticking 0 matches
                // the ten triples 000 to 999 with all digits equal, for 10 bets.
                return AllThreeDigits().Count(iBet => p_nLnAstNumber[0].Contains((iBet.Max() - iBet.Min()).ToString()));
            }
        }

        /// <summary>和值尾数：和值个位等于所选值的直选号码个数（每个尾数 100 注）</summary>
        public partial class AlwaysColorCodeTransformTheThreeHeZhiWeiShu : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// This class does not derive from the rule base, so it repeats the read, check, count
            /// and write steps itself on the first three-star row.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // Only the first row is read, with ten boxes.
                List<string[]> nLnAstNumber = CheckedNumbers(m_oMainFormObject, new[] { s_stThreeRows[0] }, 10);
                if (nLnAstNumber[0].Length < 1)
                {
                    m_oMainFormObject.Alert("和值尾數至少選擇1個號碼！");
                    return;
                }
                // The tail is the digit sum modulo 10. For example, 5+4+4 = 13 has tail 3, so 544
                // counts when 3 is ticked.
                int iNoteCount = AllThreeDigits().Count(iBet => nLnAstNumber[0].Contains((iBet.Sum() % 10).ToString()));
                // The same single row is passed in, so BetCodeRow clears exactly the boxes read
                // here.
                BetCodeRow(m_oMainFormObject, sender, JoinCode(nLnAstNumber), iNoteCount, new[] { s_stThreeRows[0] }, 10);
            }

            /// <summary>
            /// Unticks the same single row that Execute reads.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                ClearRows(m_oMainFormObject, new[] { s_stThreeRows[0] }, 10);
            }
        }

        /// <summary>特殊号码：豹子、顺子、对子，各一注</summary>
        public class AlwaysColorCodeTransformTheThreeSpecialNumber : AlwaysColorCodeTransformTheThreeRule
        {
            /// <summary>
            /// A single row of three boxes, one each for 豹子, 顺子 and 对子.
            /// </summary>
            public AlwaysColorCodeTransformTheThreeSpecialNumber(MainForm p_oMainFormObject)
                : base(p_oMainFormObject, new[] { s_stSpecialRow }, 3, 1, "特殊號碼至少選擇1個！")
            {
            }

            internal override int NoteCount(List<string[]> p_nLnAstNumber)
            {
                // Each ticked box is one bet, so the result ranges from 1 to 3 after validation.
                return p_nLnAstNumber[0].Length;
            }
        }

        /// <summary>二星复式：两位号码个数之积</summary>
        public partial class AlwaysColorCodeTransformTheSecondDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>第一位、第二位号码列</summary>
            private static readonly string[] s_stTwoRows = new string[] { "chkFirstPos", "chkThenPos" };

            /// <summary>
            /// The two-star bet reads both rows, requires a tick in each, and counts the product.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // Both position rows are read with ten boxes each.
                List<string[]> nLnAstNumber = CheckedNumbers(m_oMainFormObject, s_stTwoRows, 10);
                if (nLnAstNumber.Any(stRow => stRow.Length < 1))
                {
                    m_oMainFormObject.Alert("每位必須至少選擇1個球號！");
                    return;
                }
                // For example, 3 ticks in the first row and 4 in the second give 12 bets.
                BetCodeRow(m_oMainFormObject, sender, JoinCode(nLnAstNumber), nLnAstNumber[0].Length * nLnAstNumber[1].Length, s_stTwoRows, 10);
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Ticks back the two-star rows from the clicked row's code.
                TickCodeRow(m_oMainFormObject, sender, e, s_stTwoRows, 10);
            }
        }

        /// <summary>
        /// The two-star play, after its three-star twins: the type combo fills the method list
        /// from the menu, every method bets the two-star duplex through the add and edit buttons.
        /// </summary>
        public partial class AlwaysColorCodeTransformTwoStars : iPlayClass
        {
            /// <summary>
            /// A default duplex strategy is created when none is set yet, then its Execute is
            /// attached to both buttons. BetCodeRow tells the add and edit buttons apart by
            /// caption.
            /// </summary>
            public void PlayDenomination()
            {
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformTheSecondDuplex(m_oMainFormObject);
                }
                (m_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button).Click += m_I_PlayStrategy.Execute;
                (m_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button).Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Refills the method list for the chosen play type and starts the layout for its first
            /// method.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayTypes = sender as ComboBox;
                ComboBox cboPlayMethod = m_oMainFormObject.Controls.Find("cboPlayMethod", true).FirstOrDefault() as ComboBox;
                // Takes the first menu entry whose gtitle contains the selected type text,
                // ignoring case. When none matches, it falls back to the first menu entry.
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FirstOrDefault(oItem => oItem.data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                cboPlayMethod.Items.Clear();
                // Every method name of the chosen entry becomes an item of the method combo box.
                cboPlayMethod.Items.AddRange(oMenu.data.realdata.Select(oMethod => oMethod.app_methodname).ToArray<object>());
                // Removing before adding keeps exactly one StartLayout subscription, however often
                // the type changes.
                cboPlayMethod.SelectedIndexChanged -= StartLayout;
                cboPlayMethod.SelectedIndexChanged += StartLayout;
                // Selecting the first method runs StartLayout through the subscription above. An
                // empty method list makes this assignment throw.
                cboPlayMethod.SelectedIndex = 0;
            }

            /// <summary>
            /// Swaps the bet and cell-click handlers to fresh two-star instances, clears the view,
            /// then attaches the new handlers.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Removal matches the delegate of the same strategy instance that PlayDenomination
                // attached, so it must run before m_I_PlayStrategy is replaced.
                if (m_I_PlayStrategy != null)
                {
                    (m_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button).Click -= m_I_PlayStrategy.Execute;
                    (m_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button).Click -= m_I_PlayStrategy.Execute;
                }
                // Detaching the old cell-click handler first keeps only one on the grid after
                // repeated method changes.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // The cell-click handler and the bet strategy are two separate instances, so state
                // held by one is not seen by the other.
                MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheSecondDuplex(m_oMainFormObject);
                // Setting the strategy here makes PlayDenomination skip its default and attach
                // this instance.
                m_I_PlayStrategy = new AlwaysColorCodeTransformTheSecondDuplex(m_oMainFormObject);
                // The new handler is attached only after the old one was removed above.
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                ClearContent();
                // Runs after ClearContent, so the handlers are attached to a freshly cleared view.
                PlayDenomination();
            }
        }

        /// <summary>
        /// The front-three play, after its back-three twin: the type combo fills the method list
        /// from the menu; each method lays the panel out with the play's layout and picks the
        /// strategy that its random-number twin picks for the same method.
        /// </summary>
        public partial class AlwaysColorCodeTransformTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Set once in the constructor; every control lookup of this play searches this form.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheFirstThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The type combo box is found through the name held in ComboBoxString.
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find(ComboBoxString.cboPlayTypes, true).FirstOrDefault() as ComboBox;
                // Removing before adding keeps a single subscription if this class is built again
                // on the same form.
                cboPlayTypes.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlayTypes.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // Setting index 0 runs the type handler, which fills the method list and starts
                // the first layout.
                cboPlayTypes.SelectedIndex = 0;
                // The label, bar and input layout runs once here, after the first StartLayout has
                // finished.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveNumericUpDown();
                MoveTextBox();
            }

            /// <summary>
            /// Creates a default three-star duplex when no strategy is set, and attaches its
            /// Execute to the two buttons named in ButtonName.
            /// </summary>
            public void PlayDenomination()
            {
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
                }
                (m_oMainFormObject.Controls.Find(ButtonName.btnStart, true).FirstOrDefault() as Button).Click += m_I_PlayStrategy.Execute;
                (m_oMainFormObject.Controls.Find(ButtonName.btnStop, true).FirstOrDefault() as Button).Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Replaces the shared static strategy that PlayDenomination attaches.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Works like the two-star type handler, but removes one named item from the list
            /// before selecting.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayTypes = sender as ComboBox;
                ComboBox cboPlayMethod = m_oMainFormObject.Controls.Find(ComboBoxString.cboPlayList, true).FirstOrDefault() as ComboBox;
                // Falls back to the first menu entry when no gtitle contains the selected type
                // text.
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FirstOrDefault(oItem => oItem.data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                cboPlayMethod.Items.Clear();
                cboPlayMethod.Items.AddRange(oMenu.data.realdata.Select(oMethod => oMethod.app_methodname).ToArray<object>());
                // Removes the item named by ComboBoxString.chkBoxString, if present, so it is
                // never offered as a method.
                cboPlayMethod.Items.Remove(ComboBoxString.chkBoxString);
                cboPlayMethod.SelectedIndexChanged -= StartLayout;
                cboPlayMethod.SelectedIndexChanged += StartLayout;
                // Selecting index 0 runs StartLayout for the first remaining method.
                cboPlayMethod.SelectedIndex = 0;
            }

            /// <summary>
            /// Removes the old handlers, lays out the panel, picks a rule by method name, then
            /// attaches the new handlers.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(DataGridViewName.dgvCodeList, true).FirstOrDefault() as DataGridView;
                // The old strategy's Execute is removed from the same two buttons PlayDenomination
                // uses, before any replacement.
                if (m_I_PlayStrategy != null)
                {
                    (m_oMainFormObject.Controls.Find(ButtonName.btnStart, true).FirstOrDefault() as Button).Click -= m_I_PlayStrategy.Execute;
                    (m_oMainFormObject.Controls.Find(ButtonName.btnStop, true).FirstOrDefault() as Button).Click -= m_I_PlayStrategy.Execute;
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // The layout runs for every method before the rule is picked.
                TheLastThreeAddesValueLayout();
                // The method's text selects the rule. For an unlisted name, both static references
                // keep their previous instances, which are attached again below.
                switch (Convert.ToString((sender as ComboBox).SelectedItem))
                {
                    // Each case sets the cell-click handler and the strategy to two separate
                    // instances of the same rule class.
                    case "任彩第一球二重":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject));
                        break;
                    case "任彩第一球直选复式":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        break;
                    case "任彩第一球组选三单式":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject));
                        break;
                    case "任彩第一球组选六单式":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject));
                        break;
                    case "任彩第一球三组值":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject));
                        break;
                    case "任彩第一球包胆":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreePackBile(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreePackBile(m_oMainFormObject));
                        break;
                    case "任彩第一球和值":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject));
                        break;
                    case "任彩第一球跨度":
                    // Both span method names share the span rule.
                    case "任彩第一球组选跨度":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject));
                        break;
                    case "任彩第一球合值尾数":
                        // This rule's Execute and clear code are its own, not the rule base's.
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject));
                        break;
                    case "任彩第一球特殊号航":
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject));
                        break;
                }
                // The handler removed above is reattached here, or replaced by the new one when a
                // case matched.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Clears the view before PlayDenomination attaches the strategy's Execute to the
                // buttons.
                ClearContent();
                PlayDenomination();
            }
        }
    }
}
