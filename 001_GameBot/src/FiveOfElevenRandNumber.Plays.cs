/*
 * The 11选5 random-number plays that the factories of FiveOfElevenRandNumberDataCLassCheck.cs
 * create, with the family's shared statics and the members FiveOfElevenRandNumberOptionalDuplex
 * lacks. The position and taste plays draw nudRandNumber1..3 boxes from the ticked boxes of each
 * row of the random-number panel (chkFiveOfElevenRandNumberDareHeader, ...Tail, ...OneFarLeft
 * 1..11; the taste groups ...OneFarRightNumber 0..5 and ...TwoFarLeft 1..7) and preview every
 * bet in rtbPreviewNumber with its count in lblRandCountNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        /// <summary>
        /// 一注所需的號碼數(膽+拖)
        /// </summary>
        static Int32 s_iDareMinSelectCount = 2;

        /// <summary>
        /// 三排號碼框的名稱前綴
        /// </summary>
        static readonly string[] s_stBarPrefix = { "chkFiveOfElevenRandNumberDareHeader", "chkFiveOfElevenRandNumberDareTail", "chkFiveOfElevenRandNumberDareOneFarLeft" };

        /// <summary>
        /// 趣味號碼框的名稱前綴：定單雙 0~5、猜中位 1~7
        /// </summary>
        static readonly string[] s_stTasteRow = { "chkFiveOfElevenRandNumberDareOneFarRightNumber", "chkFiveOfElevenRandNumberDareTwoFarLeft" };

        /// <summary>
        /// 依玩法菜單標題(cboPlayHeader)填入玩法名(cboPlayName)
        /// </summary>
        static void FillPlayName(MainForm p_oMainFormObject, EventHandler p_dgStartLayout)
        {
            // Both lookups search the whole form, and the menu entry is the first one whose title
            // contains the chosen header text, so a header that is part of another title can match
            // that earlier entry.
            ComboBox cboPlayHeader_ = p_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayName = p_oMainFormObject.Controls.Find("cboPlayName", true).FirstOrDefault() as ComboBox;
            LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()));
            // StartLayout is detached while the list is cleared and refilled, so the emptying and
            // refilling of the list do not lay out a play.
            cboPlayName.SelectedIndexChanged -= p_dgStartLayout;
            cboPlayName.Items.Clear();
            cboPlayName.Items.AddRange(oMenu.data.realdata.Select(x => (object)x.app_methodname).ToArray());
            // StartLayout is attached again before the index is set, so choosing the first play
            // name lays out that play at once; the constructors below rely on this to build their
            // first layout.
            cboPlayName.SelectedIndexChanged += p_dgStartLayout;
            cboPlayName.SelectedIndex = 0;
        }

        /// <summary>
        /// 換上新策略：舊策略從隨機按鈕與儲存按鈕卸下，新策略裝上，儲存按鈕再接回方案儲存
        /// </summary>
        static void ChangeStrategy(MainForm p_oMainFormObject, string p_stButton, iPlayGameStrategy p_I_PlayStrategy)
        {
            // The strategy is attached only to the given button, but the old one is detached from
            // both random buttons, so switching between 任選 (btnMoreOne) and the position plays
            // (btnClickRand) leaves no stale handler on either.
            Button btnRand = p_oMainFormObject.Controls.Find(p_stButton, true).FirstOrDefault() as Button;
            foreach (string stButton in new string[] { "btnClickRand", "btnMoreOne" })
            {
                Button btn = p_oMainFormObject.Controls.Find(stButton, true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btn.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
            }
            // The old strategy also comes off the save button, so each save runs only the current
            // play's Execute.
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                p_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
            }
            MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            btnRand.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            p_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            // Removing and then adding the program-save handler keeps exactly one copy and puts it
            // after the strategy's Execute, so a save first redraws the preview and sets
            // m_isSaveFiveOfElevenDuplex, then saves.
            p_oMainFormObject.btnSaveProgramSet.Click -= p_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            p_oMainFormObject.btnSaveProgramSet.Click += p_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
        }

        #region 任選複式
        public partial class FiveOfElevenRandNumberOptionalDuplex
        {
            MainForm m_oMainFormObject;

            public FiveOfElevenRandNumberOptionalDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // FillPlayName ends by selecting the first play, which runs StartLayout here
                // inside the constructor.
                FillPlayName(m_oMainFormObject, StartLayout);
                AdjustControlPoint(new int[] { 3, 3, 213, 7 }, new int[] { 140, 160, 155, 185 });
            }

            /// <summary>
            /// 隨機按鈕(btnMoreOne)與儲存按鈕接上任選策略
            /// </summary>
            public void PlayDenomination()
            {
                ChangeStrategy(m_oMainFormObject, "btnMoreOne", new FiveOfElevenRandNumberOptional(m_oMainFormObject));
            }

            /// <summary>
            /// 任選號碼只顯示儲存方案讀取的第一排號碼框 (在 ckb紅色1~11 的位置)，其餘號碼排與全選框隱藏；
            /// 選號數顯示儲存方案讀取的 nudRandNumber1 (在 numNumericForRandNumber 的位置，範圍隨玩法)
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // Of the panel's check boxes, only the numbered header row stays visible; its
                // SelectAll box and every other row are hidden.
                foreach (Control oControl in (m_oMainFormObject.Controls.Find("pnlMainContent", true)[0]).Controls.OfType<CheckBox>())
                {
                    oControl.Visible = oControl.Name.StartsWith("chkFiveOfElevenRandNumberDareHeader") && !oControl.Name.EndsWith("SelectAll");
                }
                // 任選的選號數、獎金組數、隨機按鈕與預覽
                foreach (string stName in new string[] { "nudRandNumber1", "lblAwardText", "btnMoreOne", "rtbPreviewResultText" })
                {
                    m_oMainFormObject.Controls.Find(stName, true)[0].Visible = true;
                }
                // The flag is cleared on each layout change, so the preview of an earlier play is
                // not counted as ready to save.
                m_oMainFormObject.m_isSaveFiveOfElevenDuplex = false;
                PlayDenomination();
                NumericUpDown numNumericForRandNumber = m_oMainFormObject.Controls.Find("numNumericForRandNumber", true)[0] as NumericUpDown;
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true)[0] as NumericUpDown;
                // The spinner takes the place, minimum and value of numNumericForRandNumber;
                // Minimum is set before Value so the copied value is not checked against the old
                // minimum.
                nudRandNumber1.Location = numNumericForRandNumber.Location;
                nudRandNumber1.Minimum = numNumericForRandNumber.Minimum;
                nudRandNumber1.Value = numNumericForRandNumber.Value;
            }
        }
        #endregion

        #region 位置玩法
        /// <summary>
        /// 位置玩法的隨機選號：每排從勾選的號碼框隨機取 nudRandNumber(排) 個，依玩法計注數並預覽
        /// </summary>
        public class FiveOfElevenRandNumberBar : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;
            private readonly string[] m_nAstRow;
            private readonly int m_iFrom, m_iTo;
            private readonly Func<List<string[]>, List<string>> m_dgBets;

            public FiveOfElevenRandNumberBar(MainForm p_oMainFormObject, string[] p_nAstRow, int p_iFrom, int p_iTo, Func<List<string[]>, List<string>> p_dgBets)
            {
                m_oMainFormObject = p_oMainFormObject;
                m_nAstRow = p_nAstRow;
                m_iFrom = p_iFrom;
                m_iTo = p_iTo;
                m_dgBets = p_dgBets;
            }

            public void Execute(object sender, EventArgs e)
            {
                // Seeding from a new Guid's hash keeps two draws made in quick succession from
                // repeating the same order.
                Random oRandTool = new Random(Guid.NewGuid().GetHashCode());
                List<string[]> nLnAstRandNumber = new List<string[]>();
                for (int iRow = 0; iRow < m_nAstRow.Length; iRow++)
                {
                    // Row index 0..2 maps to spinner nudRandNumber1..3, so each row has its own
                    // draw count.
                    NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (iRow + 1), true).FirstOrDefault() as NumericUpDown;
                    List<string> nLstChecked = new List<string>();
                    // The range is inclusive and set by the layout: 0..5 for 定單雙, 1..7 for 猜中位,
                    // else 1..11; the box text, not the index, becomes the number.
                    for (int i = m_iFrom; i <= m_iTo; i++)
                    {
                        CheckBox chk = m_oMainFormObject.Controls.Find(m_nAstRow[iRow] + i, true).FirstOrDefault() as CheckBox;
                        if (chk.Checked)
                        {
                            nLstChecked.Add(chk.Text);
                        }
                    }
                    // A single row with no ticks or too few ticks aborts the whole draw: the
                    // preview is cleared, the flag reset and nothing saved; e.g. 2 ticked boxes
                    // with a count of 3 stops here.
                    if (nLstChecked.Count == 0 || nudRandNumber.Value > nLstChecked.Count)
                    {
                        m_oMainFormObject.m_isSaveFiveOfElevenDuplex = false;
                        ShowPreview(new List<string>());
                        m_oMainFormObject.Alert("落码组数过大，请重新选择！");
                        return;
                    }
                    // Sorting by a random key shuffles the ticked numbers, the first N are kept,
                    // and they are sorted again as text, so "10" comes before "2".
                    nLnAstRandNumber.Add(nLstChecked.OrderBy(x => oRandTool.Next()).Take((int)nudRandNumber.Value).OrderBy(x => x).ToArray());
                }
                // m_dgBets is the play's Bets, given one sorted array per row in row order.
                List<string> nLstBets = m_dgBets(nLnAstRandNumber);
                // Saving is armed only when the draw gives at least one bet; DirectBets can give
                // none when every pick repeats a number taken in an earlier place.
                m_oMainFormObject.m_isSaveFiveOfElevenDuplex = nLstBets.Count > 0;
                ShowPreview(nLstBets);
                if (nLstBets.Count == 0)
                {
                    m_oMainFormObject.Alert("预览区无可下注号码，请重新落码！");
                }
            }

            /// <summary>
            /// Used both for a result and, with an empty list, to clear the preview when a draw is
            /// refused.
            /// </summary>
            private void ShowPreview(List<string> p_nLstBets)
            {
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label lblRandCountNumber = m_oMainFormObject.Controls.Find("lblRandCountNumber", true).FirstOrDefault() as Label;
                // Bets go one per line, and the count reads e.g. "3 組".
                rtbPreviewNumber.Text = string.Join("\n", p_nLstBets);
                lblRandCountNumber.Text = p_nLstBets.Count + " 組";
            }
        }

        /// <summary>
        /// 各位各取一個、彼此不重複的排列
        /// </summary>
        public static List<string> DirectBets(List<string[]> p_nLnAstNumber)
        {
            // Starts from one empty bet and extends every partial bet by each number of the next
            // row that it does not already hold; Trim drops the leading space of the first place.
            // E.g. rows {01,02} and {01,03} give "01 03", "02 01" and "02 03", while "01 01" is
            // dropped. An empty row gives no bets.
            List<string> nLstBets = new List<string> { "" };
            foreach (string[] nAstRow in p_nLnAstNumber)
            {
                nLstBets = nLstBets.SelectMany(stBet => nAstRow.Where(n => !stBet.Split(' ').Contains(n)).Select(n => (stBet + " " + n).Trim())).ToList();
            }
            return nLstBets;
        }

        /// <summary>
        /// 位置玩法的共同版面：只顯示所需的號碼排與選號數，裝上策略
        /// </summary>
        public abstract class FiveOfElevenRandNumberBarPlay : iPlayClass
        {
            protected MainForm m_oMainFormObject;
            private string[] m_nAstRow;
            /// <summary>
            /// These defaults hold only until StartLayout sets the range for the chosen play.
            /// </summary>
            private int m_iFrom = 1, m_iTo = 11;

            protected FiveOfElevenRandNumberBarPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // StartLayout, and through it the abstract Rows, runs inside this base constructor
                // before any derived constructor body; the derived classes keep no fields of their
                // own, so nothing they need is missing yet.
                FillPlayName(m_oMainFormObject, StartLayout);
            }

            /// <summary>
            /// 所選玩法用的號碼排(名稱前綴)
            /// </summary>
            protected abstract string[] Rows(string p_stPlayName);

            /// <summary>
            /// Receives the drawn numbers, one sorted array per row, and returns the bet lines to
            /// preview.
            /// </summary>
            protected abstract List<string> Bets(List<string[]> p_nLnAstNumber);

            public void PlayDenomination()
            {
                // The strategy takes the row set and range as they stand now, so it is rebuilt on
                // each layout change.
                ChangeStrategy(m_oMainFormObject, "btnClickRand", new FiveOfElevenRandNumberBar(m_oMainFormObject, m_nAstRow, m_iFrom, m_iTo, Bets));
            }

            private void StartLayout(object sender, EventArgs e)
            {
                // sender is cboPlayName, whose items are the menu's app_methodname values.
                m_nAstRow = Rows((sender as ComboBox).SelectedItem.ToString());
                // 定單雙's row runs 0..5 and 猜中位's row 1..7; every other row runs 1..11.
                m_iFrom = m_nAstRow[0] == s_stTasteRow[0] ? 0 : 1;
                m_iTo = m_nAstRow[0] == s_stTasteRow[0] ? 5 : m_nAstRow[0] == s_stTasteRow[1] ? 7 : 11;
                foreach (string stRow in s_stBarPrefix.Concat(s_stTasteRow))
                {
                    // The 定單雙 row's SelectAll box drops "Number" from the prefix, giving
                    // "chkFiveOfElevenRandNumberDareOneFarRightSelectAll"; every other row just
                    // appends "SelectAll".
                    string stSelectAll = (stRow.EndsWith("RightNumber") ? stRow.Substring(0, stRow.Length - "Number".Length) : stRow) + "SelectAll";
                    (m_oMainFormObject.Controls.Find(stSelectAll, true).FirstOrDefault() as CheckBox).Visible = m_nAstRow.Contains(stRow);
                    // 0..11 covers every row's range, and names that find no box (for example 0 on
                    // a 1..11 row) are skipped.
                    for (int i = 0; i <= 11; i++)
                    {
                        CheckBox chk = m_oMainFormObject.Controls.Find(stRow + i, true).FirstOrDefault() as CheckBox;
                        if (chk != null)
                        {
                            chk.Visible = m_nAstRow.Contains(stRow);
                            // Every box is unticked, including those of hidden rows, so a new play
                            // never draws from ticks left by the last one.
                            chk.Checked = false;
                        }
                    }
                }
                // One spinner per row the play uses stays visible, and each is reset to 1.
                for (int iRow = 1; iRow <= 3; iRow++)
                {
                    NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + iRow, true).FirstOrDefault() as NumericUpDown;
                    nudRandNumber.Visible = iRow <= m_nAstRow.Length;
                    nudRandNumber.Value = 1;
                }
                m_oMainFormObject.m_isSaveFiveOfElevenDuplex = false;
                // Rewires btnClickRand and the save button to a strategy for the rows and range
                // just set.
                PlayDenomination();
            }
        }

        /// <summary>
        /// 前三直選
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstThree : FiveOfElevenRandNumberBarPlay
        {
            public FiveOfElevenRandNumberTheFirstThree(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] Rows(string p_stPlayName)
            {
                // All three rows, one per place, so a bet has three different numbers.
                return s_stBarPrefix;
            }

            protected override List<string> Bets(List<string[]> p_nLnAstNumber)
            {
                return DirectBets(p_nLnAstNumber);
            }
        }

        /// <summary>
        /// 前二直選
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstTwo : FiveOfElevenRandNumberBarPlay
        {
            public FiveOfElevenRandNumberTheFirstTwo(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] Rows(string p_stPlayName)
            {
                // Only the first two rows, so each bet has two places.
                return s_stBarPrefix.Take(2).ToArray();
            }

            protected override List<string> Bets(List<string[]> p_nLnAstNumber)
            {
                return DirectBets(p_nLnAstNumber);
            }
        }

        /// <summary>
        /// 不定位：每個號碼一注
        /// </summary>
        public class FiveOfElevenRandNumberIndefinitePosition : FiveOfElevenRandNumberBarPlay
        {
            public FiveOfElevenRandNumberIndefinitePosition(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] Rows(string p_stPlayName)
            {
                // One row only; its drawn numbers are not combined.
                return s_stBarPrefix.Take(1).ToArray();
            }

            protected override List<string> Bets(List<string[]> p_nLnAstNumber)
            {
                // Each drawn number is its own bet.
                return p_nLnAstNumber[0].ToList();
            }
        }

        /// <summary>
        /// 定位膽：前三位，每位每個號碼一注
        /// </summary>
        public class FiveOfElevenRandNumberPositioningBile : FiveOfElevenRandNumberBarPlay
        {
            public FiveOfElevenRandNumberPositioningBile(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] Rows(string p_stPlayName)
            {
                return s_stBarPrefix;
            }

            protected override List<string> Bets(List<string[]> p_nLnAstNumber)
            {
                List<string> nLstBets = new List<string>();
                for (int iRow = 0; iRow < p_nLnAstNumber.Count; iRow++)
                {
                    // Each number is shown in its own row's place with "-" in the others, joined
                    // by commas; e.g. with three rows, "05" drawn in the second row gives
                    // "-,05,-"; AddRange enumerates at once, so each lambda uses the iRow of its
                    // own pass.
                    nLstBets.AddRange(p_nLnAstNumber[iRow].Select(n => string.Join(",", Enumerable.Range(0, p_nLnAstNumber.Count).Select(i => i == iRow ? n : "-"))));
                }
                return nLstBets;
            }
        }

        /// <summary>
        /// 趣味：定單雙(EXW5XZDS)取單雙組合，猜中位(EXW5DXDS)取中位數，每項一注
        /// </summary>
        public class FiveOfElevenRandNumberTasteType : FiveOfElevenRandNumberBarPlay
        {
            public FiveOfElevenRandNumberTasteType(MainForm p_oMainFormObject) : base(p_oMainFormObject) { }

            protected override string[] Rows(string p_stPlayName)
            {
                // "EXW5DXDS" takes the 猜中位 row (1..7); every other name takes the 定單雙 row (0..5).
                return new string[] { p_stPlayName == "EXW5DXDS" ? s_stTasteRow[1] : s_stTasteRow[0] };
            }

            protected override List<string> Bets(List<string[]> p_nLnAstNumber)
            {
                // Each drawn item is its own bet.
                return p_nLnAstNumber[0].ToList();
            }
        }
        #endregion
    }
}
