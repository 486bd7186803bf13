// 快三 plays: the panel reached from the 快三 button, code transform, random numbers, the
// counting rules the plays rest on, and programs saved from the panel and opened again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
    /// <summary>
    /// Drives the application's main form through its 快三 panel as a user would, and checks what the
    /// plays show, count and write. Tests start with ShowK3, which logs in, opens the program tab
    /// and empties the three bet grids, because the form stays open between tests through the "App"
    /// collection fixture. ShowPlay, Tick and the button clicks change the form only inside
    /// m_oApp.Ui, and results are read back the same way from grids, labels, rich text boxes and
    /// the fixture's alert list. Tests that save a program call AddProgram first, which selects
    /// lottery 5002, so ProgramFile can find the saved text file and check its [KEY]=value lines.
    /// Their finally blocks delete those files and select again the lottery that was current
    /// before.
    /// </summary>
    [Collection("App")]
    public class K3PlaysTests
    {
        /// <summary>
        /// The twelve play names of cboK3PlayKind that the first test walks through for each of the
        /// two play classes, 24 selections in all.
        /// </summary>
        private static readonly string[] s_stArrPlay = { "二同号", "二不同号", "颜色", "杂六", "半顺", "三连号", "三不同号", "三同号", "和值", "猜不出", "猜一码", "跨度" };

        /// <summary>
        /// Set once by xUnit from the collection fixture; it runs the application, marshals work
        /// onto its UI thread through Ui, clicks through Click and records alerts in m_nLstAlert.
        /// </summary>
        private readonly AppFixture m_oApp;

        public K3PlaysTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        /// <summary>
        /// Searches the whole control tree below the form (the true argument) for controls of this
        /// name and keeps the first one of type T, so a same-named control of another type is
        /// passed over; First throws InvalidOperationException when none matches. Callers in this
        /// class run it inside m_oApp.Ui.
        /// </summary>
        private static T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            return (T)p_frm.Controls.Find(p_stName, true).First(c => c is T);
        }

        /// <summary>
        /// Logs in, clicks the 快三 button and opens the program tab.
        /// </summary>
        private MainForm ShowK3()
        {
            // Login must come back with an empty message, otherwise the test stops here before any
            // form is touched.
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            m_oApp.Ui(() =>
            {
                // Clicking the 快三 button shows the 快三 panel; the program tab is then made current
                // through its parent TabControl.
                Find<Button>(frmMain, "btnK3").PerformClick();
                TabPage tpProgramSet = Find<TabPage>(frmMain, "tpProgramSet");
                ((TabControl)tpProgramSet.Parent).SelectedTab = tpProgramSet;
                // the program stays open between tests: each test starts from empty bet lists
                foreach (string stGrid in new[] { "dgvCodeRotationNumberList", "dgvBetNumber", "d_dgvBetRecordList" })
                {
                    Find<DataGridView>(frmMain, stGrid).Rows.Clear();
                }
            });
            return frmMain;
        }

        /// <summary>
        /// Picks a play class and a play, then a method of the play's own method list.
        /// </summary>
        private void ShowPlay(MainForm p_frmMain, string p_stPlayClass, string p_stPlay, string p_stMethodCombo = null, string p_stMethod = null)
        {
            // The play class is set before the play, so the play picked next is laid out by a
            // strategy of that class, which the first test checks through the strategy's declaring
            // type. When p_stMethodCombo is null, the play keeps the method it lays out itself.
            m_oApp.Ui(() =>
            {
                Find<ComboBox>(p_frmMain, "cboPlayClass").SelectedItem = p_stPlayClass;
                Find<ComboBox>(p_frmMain, "cboK3PlayKind").SelectedItem = p_stPlay;
                if (p_stMethodCombo != null)
                {
                    // The method combo differs from play to play, so callers name it together with
                    // the method text to select.
                    Find<ComboBox>(p_frmMain, p_stMethodCombo).SelectedItem = p_stMethod;
                }
            });
        }

        /// <summary>
        /// Only ticks: boxes already ticked stay ticked and nothing is unticked, so a test wanting
        /// fewer ticks clears them itself, as the 30-row test does with chb_Ball_1. Setting Checked
        /// raises CheckedChanged only when the box was unticked.
        /// </summary>
        private void Tick(MainForm p_frmMain, params string[] p_stArrName)
        {
            m_oApp.Ui(() =>
            {
                foreach (string stName in p_stArrName)
                {
                    Find<CheckBox>(p_frmMain, stName).Checked = true;
                }
            });
        }

        /// <summary>
        /// Each row becomes the pair of cells 1 and 2, in these tests the code and its note count,
        /// e.g. {"1&amp;3&amp;6", "3"}; cell 0 is left out, and Convert.ToString turns an empty
        /// cell into an empty string rather than null.
        /// </summary>
        private List<string[]> Rows(MainForm p_frmMain, string p_stGrid)
        {
            return m_oApp.Ui(() => Find<DataGridView>(p_frmMain, p_stGrid).Rows.Cast<DataGridViewRow>().Select(r => new[] { Convert.ToString(r.Cells[1].Value), Convert.ToString(r.Cells[2].Value) }).ToList());
        }

        /// <summary>
        /// Read under the list's lock, like every other access to it in this class; only the newest
        /// alert is returned, and null when none has been recorded since the list was last cleared.
        /// </summary>
        private string LastAlert()
        {
            lock (m_oApp.m_nLstAlert)
            {
                return m_oApp.m_nLstAlert.LastOrDefault();
            }
        }

        /// <summary>
        /// Starts from 號碼轉換/跨度 so that the first selection, 號碼轉換/二同号, already differs from the play
        /// shown; all 24 selections must then yield a new strategy object of the expected class.
        /// </summary>
        [Fact]
        public void EveryPlayOfBothPlayClassesReachesItsStrategy()
        {
            MainForm frmMain = ShowK3();
            ShowPlay(frmMain, "號碼轉換", "跨度");
            // The strategy object is read on the UI thread and kept only for the reference
            // comparison on the next pass.
            object oPlayBefore = m_oApp.Ui(() => frmMain.m_I_K3PlayClass);
            foreach (string stPlayClass in new[] { "號碼轉換", "隨機號碼" })
            {
                foreach (string stPlay in s_stArrPlay)
                {
                    // each choice lays out a new play of its play class, not the one shown before
                    ShowPlay(frmMain, stPlayClass, stPlay);
                    object oPlay = m_oApp.Ui(() => frmMain.m_I_K3PlayClass);
                    // NotSame compares references, so a strategy object reused for the new play
                    // fails even when its type is right.
                    Assert.NotSame(oPlayBefore, oPlay);
                    // The strategy must be a type nested in K3CodeTransform or K3RandNumber; a
                    // top-level type has a null DeclaringType and the test fails with
                    // NullReferenceException instead.
                    Assert.Equal(stPlayClass == "號碼轉換" ? "K3CodeTransform" : "K3RandNumber", oPlay.GetType().DeclaringType.Name);
                    oPlayBefore = oPlay;
                }
            }
        }

        /// <summary>
        /// Fills dgvCodeRotationNumberList to its limit with the same 二同号 entry, checks that one
        /// more add is refused with an alert, and that clicking a row restores its ticks.
        /// </summary>
        [Fact]
        public void CodeTransformAddsRowsUpToThirtyAndACellClickReticksTheRow()
        {
            MainForm frmMain = ShowK3();
            ShowPlay(frmMain, "號碼轉換", "二同号");
            // btnPlayCenter is the add button of this play; it is looked up once and reused for
            // every click.
            Button btnAdd = m_oApp.Ui(() => Find<Button>(frmMain, "btnPlayCenter"));
            for (int i = 0; i < 30; i++)
            {
                // The balls are ticked again on every pass because an add unticks them, as checked
                // after the loop.
                Tick(frmMain, "chb_Ball_0", "chb_Ball_19");
                m_oApp.Click(btnAdd);
                // Only on the first pass, while the grid holds a single row, is the row click
                // checked.
                if (i == 0)
                {
                    // a click on the only row ticks its numbers again
                    ClickRow(frmMain, 0);
                    // Scans chb_Ball_0 to chb_Ball_29 and collects the indexes still ticked;
                    // exactly 0 and 19 must come back from the row.
                    Assert.Equal(new[] { 0, 19 }, m_oApp.Ui(() => Enumerable.Range(0, 30).Where(j => Find<CheckBox>(frmMain, "chb_Ball_" + j).Checked).ToArray()));
                }
            }
            List<string[]> nLstRow = Rows(frmMain, "dgvCodeRotationNumberList");
            // Thirty adds give exactly thirty rows; row 0 holds the code built from balls 0 and 19
            // with its note count of 2.
            Assert.Equal(30, nLstRow.Count);
            Assert.Equal(new[] { "AA&BC", "2" }, nLstRow[0]);
            // Ball 0 was ticked before the last add and is unticked after it, so an add clears the
            // ticks it used.
            Assert.False(m_oApp.Ui(() => Find<CheckBox>(frmMain, "chb_Ball_0").Checked));

            // A 31st add with ball 1 must leave the row count at 30 and raise the limit alert,
            // read as the newest one.
            Tick(frmMain, "chb_Ball_1");
            m_oApp.Click(btnAdd);
            Assert.Equal(30, Rows(frmMain, "dgvCodeRotationNumberList").Count);
            Assert.Equal("已經超過下注項目上限，請先送出再加入項目", LastAlert());

            // Ball 1 is unticked by hand first, so the check after the row click sees only what
            // the click ticked, here the 0 and 19 of row 4.
            m_oApp.Ui(() => Find<CheckBox>(frmMain, "chb_Ball_1").Checked = false);
            ClickRow(frmMain, 4);
            Assert.Equal(new[] { 0, 19 }, m_oApp.Ui(() => Enumerable.Range(0, 30).Where(i => Find<CheckBox>(frmMain, "chb_Ball_" + i).Checked).ToArray()));
        }

        /// <summary>
        /// Imitates a user click on column 1 of a row of dgvCodeRotationNumberList: CurrentCell is
        /// moved first so handlers reading the current row see the clicked one, then the protected
        /// OnCellClick is invoked through reflection, which raises CellClick as a mouse click
        /// would. A row index past the end throws from Rows.
        /// </summary>
        private void ClickRow(MainForm p_frmMain, int p_iRow)
        {
            m_oApp.Ui(() =>
            {
                DataGridView dgvList = Find<DataGridView>(p_frmMain, "dgvCodeRotationNumberList");
                dgvList.CurrentCell = dgvList.Rows[p_iRow].Cells[1];
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgvList, new object[] { new DataGridViewCellEventArgs(1, p_iRow) });
            });
        }

        /// <summary>
        /// Ticked boxes 0, 2 and 5 become one row of dgvBetNumber: each box index plus one, joined
        /// with &amp;, so "1&amp;3&amp;6", and a note count equal to the number of numbers, 3.
        /// </summary>
        [Fact]
        public void CodeTransformRowsOfCaiYiMaCarryTheirCodes()
        {
            MainForm frmMain = ShowK3();
            ShowPlay(frmMain, "號碼轉換", "猜一码");
            Tick(frmMain, "chkNum_0", "chkNum_2", "chkNum_5");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnAddData_")));
            Assert.Equal(new[] { new[] { "1&3&6", "3" } }, Rows(frmMain, "dgvBetNumber"));
        }

        [Fact]
        public void SanBuTongDareCapsItsBankersAndCountsTheDragCombinations()
        {
            MainForm frmMain = ShowK3();
            ShowPlay(frmMain, "號碼轉換", "三不同号", "cboCodeTransform", "form3");
            // The banker boxes share a name prefix returned by K3Bet_Code.s_stBetCodeValue; the
            // boxes are that prefix followed by 0 to 5.
            string stDare = K3Bet_Code.s_stBetCodeValue(7066);
            Tick(frmMain, stDare + 0, stDare + 1, stDare + 2);
            // Ticking boxes 0, 1 and 2 in that order leaves only 0 and 2 ticked, so no third
            // banker stays.
            Assert.Equal(new[] { 0, 2 }, m_oApp.Ui(() => Enumerable.Range(0, 6).Where(i => Find<CheckBox>(frmMain, stDare + i).Checked).ToArray()));

            // Banker small box 0 with drag big boxes 2, 3 and 4 gives "1|3&4&5": bankers before
            // the |, drags after, each box index plus one. Its count is 3, the ways to pick the
            // two other numbers from three drags.
            Tick(frmMain, "chkcsmall0", "chkcbig2", "chkcbig3", "chkcbig4");
            // btnInitialize adds the row of this method; rows collect in d_dgvBetRecordList in the
            // order of the clicks.
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnInitialize")));
            // Two bankers, 1 and 2, with drags 3 and 4 need one more number chosen from two drags,
            // so "1&2|3&4" counts 2.
            Tick(frmMain, "chkcsmall0", "chkcsmall1", "chkcbig2", "chkcbig3");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnInitialize")));
            Assert.Equal(new[] { new[] { "1|3&4&5", "3" }, new[] { "1&2|3&4", "2" } }, Rows(frmMain, "d_dgvBetRecordList"));
        }

        [Fact]
        public void GuessNotAppearingAndSpanCountTheirNotes()
        {
            MainForm frmMain = ShowK3();
            // The 猜二不出 method of 猜不出 pairs the ticked numbers: four numbers 1 to 4 give the six
            // pairs of C(4,2), saved as one row "1&2&3&4" with note count 6.
            ShowPlay(frmMain, "號碼轉換", "猜不出", "cboAFewPeriodsTop10", "猜二不出");
            Tick(frmMain, "ckbYBCC_0", "ckbYBCC_1", "ckbYBCC_2", "ckbYBCC_3");
            // btnInvestDelMin is the add button of 猜不出.
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnInvestDelMin")));
            // A single ticked number forms no pair, so the second add leaves the grid at one row
            // and raises stMessage.stBetNumberNull.
            Tick(frmMain, "ckbYBCC_0");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnInvestDelMin")));
            Assert.Equal(new[] { new[] { "1&2&3&4", "6" } }, Rows(frmMain, "dgvBetNumber"));
            Assert.Equal(stMessage.stBetNumberNull, LastAlert());

            // 跨度 writes box indexes as they are, starting at 0, so boxes 0 and 5 become "0&5" with
            // one note per span, 2; btnRecord adds the row.
            ShowPlay(frmMain, "號碼轉換", "跨度");
            Tick(frmMain, "chkNumberArray0", "chkNumberArray5");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnRecord")));
            Assert.Equal(new[] { new[] { "0&5", "2" } }, Rows(frmMain, "dgvBetNumber"));
        }

        [Fact]
        public void RandomNumbersDrawFromTheTickedNumbersAndRefuseAWrongCount()
        {
            MainForm frmMain = ShowK3();
            // 和值 boxes 0 to 4 stand for the sums 3 to 7 accepted by the assertion below; three of
            // them are drawn without repeats.
            ShowPlay(frmMain, "隨機號碼", "和值");
            Tick(frmMain, "selectedhaoma0", "selectedhaoma1", "selectedhaoma2", "selectedhaoma3", "selectedhaoma4");
            m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "amount").Value = 3);
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnSelfBuy")));
            // The preview is split into lines on CRLF or LF; an empty last line would fail the
            // Contains check below, so the text must end without a line break.
            string[] stArrLine = m_oApp.Ui(() => Find<RichTextBox>(frmMain, "playContent").Text).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            // Three distinct lines for a count of 3 means no sum was drawn twice.
            Assert.Equal(3, stArrLine.Distinct().Count());
            Assert.All(stArrLine, stLine => Assert.Contains(stLine, new[] { "3", "4", "5", "6", "7" }));
            Assert.Equal("3 注", m_oApp.Ui(() => Find<Label>(frmMain, "selectedDigit").Text));

            // Six drawn from five ticked sums is refused with the rule alert, and the preview left
            // by the previous draw is emptied.
            m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "amount").Value = 6);
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnSelfBuy")));
            Assert.Equal("请检查输入号码是否符合规则!", LastAlert());
            Assert.Equal("", m_oApp.Ui(() => Find<RichTextBox>(frmMain, "playContent").Text));

            ShowPlay(frmMain, "隨機號碼", "猜一码");
            // Random 猜一码 boxes 0, 1, 4 and 5 give the numbers 1, 2, 5 and 6; two distinct ones of
            // them must be drawn into rtbTimesBetContent by btnStart.
            Tick(frmMain, "chkdan0", "chkdan1", "chkdan4", "chkdan5");
            m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber0").Value = 2);
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnStart")));
            stArrLine = m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbTimesBetContent").Text).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            Assert.Equal(2, stArrLine.Distinct().Count());
            Assert.All(stArrLine, stLine => Assert.Contains(stLine, new[] { "1", "2", "5", "6" }));
        }

        [Fact]
        public void RandomErTongExpandsTheDrawnNumbersIntoCombinations()
        {
            MainForm frmMain = ShowK3();
            ShowPlay(frmMain, "隨機號碼", "二同号");
            Tick(frmMain, "chkGest_K3RandNumberErTong_0", "chkGest_K3RandNumberErTong_1", "chkGest_K3RandNumberErTong_2", "chkGest_K3RandNumberErTong_3");
            // one count box gives both the numbers drawn and the size of each combination
            m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudK3Counts").Value = 3);
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnK3AddIssue")));
            // Combinations in the result are separated by "<span>", so a single piece means a
            // single combination.
            string[] stArrCombination = m_oApp.Ui(() => Find<RichTextBox>(frmMain, "richboxQSCResult").Text).Split(new[] { "<span>" }, StringSplitOptions.None);
            Assert.Single(stArrCombination);
            // The combination's space-separated parts must include three different entries of the
            // four listed, and the label counts it as 3 注.
            Assert.Equal(3, stArrCombination[0].Split(' ').Distinct().Intersect(new[] { "3个6", "3个5", "3个4", "3个3" }).Count());
            Assert.Equal("3 注", m_oApp.Ui(() => Find<Label>(frmMain, "lblCollect_SSC").Text));
        }

        [Fact]
        public void RandomSanTongCountsEachCombinationAndBothClearWhenTheSizeExceedsTheDraw()
        {
            MainForm frmMain = ShowK3();
            ShowPlay(frmMain, "隨機號碼", "三同号");
            Tick(frmMain, "CheckBoxGroup1_0", "CheckBoxGroup1_1", "CheckBoxGroup1_2", "CheckBoxGroup1_3");
            // 2 of 4 drawn: six combinations, six bets
            m_oApp.Ui(() => { Find<NumericUpDown>(frmMain, "NumericUpDownQuantity0").Value = 4; Find<NumericUpDown>(frmMain, "NumericUpDownNotesCount1").Value = 2; });
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnSelfBuy")));
            // Pieces between "<span>" separators are counted, so the combinations are joined with
            // no separator left at the end.
            Assert.Equal(6, m_oApp.Ui(() => Find<RichTextBox>(frmMain, "RichTextBoxPreviewNumber").Text).Split(new[] { "<span>" }, StringSplitOptions.None).Length);
            Assert.Equal("6 注", m_oApp.Ui(() => Find<Label>(frmMain, "LabelBetNumber").Text));
            // Drawing 2 with a combination size of 3 leaves no combination, C(2,3) = 0, and the
            // label falls to 0 注.
            m_oApp.Ui(() => { Find<NumericUpDown>(frmMain, "NumericUpDownQuantity0").Value = 2; Find<NumericUpDown>(frmMain, "NumericUpDownNotesCount1").Value = 3; });
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnSelfBuy")));
            Assert.Equal("0 注", m_oApp.Ui(() => Find<Label>(frmMain, "LabelBetNumber").Text));

            // 三连号 under 三【三连号-经典快投】 shows the same rule: two drawn with a size of 3 gives 0注,
            // written here without a space before 注.
            ShowPlay(frmMain, "隨機號碼", "三连号", "cboOption2", "三【三连号-经典快投】");
            Tick(frmMain, "numberl00", "numberl01");
            m_oApp.Ui(() => { Find<NumericUpDown>(frmMain, "r0").Value = 2; Find<NumericUpDown>(frmMain, "selectcount").Value = 3; });
            // The button's name comes from the BetSelectControl.BUTTON constant rather than a
            // literal.
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, BetSelectControl.BUTTON)));
            Assert.Equal("0注", m_oApp.Ui(() => Find<Label>(frmMain, "perioditem").Text));
        }

        /// <summary>
        /// Selects the 快三 lottery 5002 (type K3, which the save's 快三 branches name) and adds a
        /// program through ProgramAction, answering its name dialog as a user would.
        /// </summary>
        private void AddProgram(MainForm p_frmMain, string p_stName)
        {
            m_oApp.Ui(() => p_frmMain.SelectLottery("5002"));
            m_oApp.AddProgram(p_frmMain, p_stName);
            // Alerts raised while adding are dropped, so Assert.Empty and LastAlert later see only
            // what the play and its save raise.
            lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
        }

        /// <summary>
        /// Builds the path project folder\5002\name.txt; the file exists once AddProgram returns,
        /// as RandomNumberSaveRefusesMoreNumbersThanTicked reads it without any save succeeding.
        /// </summary>
        private static string ProgramFile(string p_stName)
        {
            return Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, "5002", p_stName + ".txt");
        }

        /// <summary>
        /// Opens the program of the current row again, as after quitting the edit.
        /// </summary>
        private void OpenProgram(MainForm p_frmMain)
        {
            m_oApp.Ui(() =>
            {
                DataGridView dgvProgramList = Find<DataGridView>(p_frmMain, "dgvProgramList");
                // The form's recorded selection is set to -1 before its private
                // dgvProgramList_CellClick handler is invoked through reflection, so the handler
                // starts from no selected row.
                p_frmMain.m_iIsSelectedIndex = -1;
                // The click goes to column 2 of the current row, the column SelectProgram matches
                // program names on; CurrentRow must not be null.
                typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p_frmMain, new object[] { dgvProgramList, new DataGridViewCellEventArgs(2, dgvProgramList.CurrentRow.Index) });
            });
        }

        /// <summary>
        /// Saves a random 猜一码 program, checks its file keys, then changes the panel and reopens the
        /// program to see its settings restored.
        /// </summary>
        [Fact]
        public void RandomNumberProgramSavedAndOpenedAgainShowsItsSettings()
        {
            MainForm frmMain = ShowK3();
            // AddProgram switches the lottery to 5002, so the lottery current before is kept for
            // the finally block.
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            // The clock's ticks make the program name new for each run, so a file left by an
            // earlier run is not read.
            string stName = "K3" + DateTime.Now.Ticks;
            try
            {
                AddProgram(frmMain, stName);
                // 猜一码: two of the ticked numbers 1, 3 and 4 are drawn when the program is saved
                ShowPlay(frmMain, "隨機號碼", "猜一码");
                Tick(frmMain, "chkdan0", "chkdan2", "chkdan3");
                m_oApp.Ui(() =>
                {
                    Find<NumericUpDown>(frmMain, "nudRandNumber0").Value = 2;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // The save must raise no alert at all.
                lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
                // Saving draws the notes: the count label shows 2 注 from nudRandNumber0.
                Assert.Equal("2 注", m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));
                // [BET_WIN_CODE] holds the ticked numbers separated by spaces and [BET_WIN_NUMBER]
                // the count from nudRandNumber0.
                string stFile = File.ReadAllText(ProgramFile(stName));
                Assert.Contains("[BET_WIN_CODE]=1 3 4", stFile);
                Assert.Contains("[BET_WIN_NUMBER]=2", stFile);
                Assert.Contains("[BET_PLAY_CLASS]=隨機號碼", stFile);
                Assert.Contains("[BET_LOCATION_BIN3]=猜一码", stFile);

                // the inputs are changed, then the program is opened again from its row
                ShowPlay(frmMain, "號碼轉換", "和值");
                // nudRandNumber0 is zeroed so that the 2 seen after reopening can only come from
                // the file.
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber0").Value = 0);
                OpenProgram(frmMain);
                m_oApp.Ui(() =>
                {
                    Assert.Equal("隨機號碼", Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem);
                    Assert.Equal("猜一码", Find<ComboBox>(frmMain, "cboK3PlayKind").SelectedItem);
                    Assert.Equal(2, Find<NumericUpDown>(frmMain, "nudRandNumber0").Value);
                    Assert.Equal(new[] { 0, 2, 3 }, Enumerable.Range(0, 6).Where(i => Find<CheckBox>(frmMain, "chkdan" + i).Checked).ToArray());
                });
            }
            finally
            {
                // File.Delete does not throw when the file is missing, so cleanup also runs when
                // the test failed before saving.
                File.Delete(ProgramFile(stName));
                // The lottery is put back so later tests start from the one they found.
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        /// <summary>
        /// With two numbers ticked and a count of 3 the save is refused with the rule alert, and
        /// the program file gets no [BET_WIN_CODE] line.
        /// </summary>
        [Fact]
        public void RandomNumberSaveRefusesMoreNumbersThanTicked()
        {
            MainForm frmMain = ShowK3();
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            string stName = "K3" + DateTime.Now.Ticks;
            try
            {
                AddProgram(frmMain, stName);
                ShowPlay(frmMain, "隨機號碼", "猜一码");
                Tick(frmMain, "chkdan1", "chkdan4");
                m_oApp.Ui(() =>
                {
                    Find<NumericUpDown>(frmMain, "nudRandNumber0").Value = 3;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                Assert.Equal("请检查输入号码是否符合规则!", LastAlert());
                Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName)));
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        /// <summary>
        /// Two code transform 猜一码 rows are saved joined with ;, codes "1&amp;3&amp;6;2" and counts
        /// "3;1", and reopening from another play restores both rows.
        /// </summary>
        [Fact]
        public void CodeTransformProgramSavedAndOpenedAgainShowsItsRows()
        {
            MainForm frmMain = ShowK3();
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            string stName = "K3" + DateTime.Now.Ticks;
            try
            {
                AddProgram(frmMain, stName);
                ShowPlay(frmMain, "號碼轉換", "猜一码");
                Tick(frmMain, "chkNum_0", "chkNum_2", "chkNum_5");
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnAddData_")));
                Tick(frmMain, "chkNum_1");
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnAddData_")));
                // Alerts from the adds are dropped so the Empty check below covers the save only.
                lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
                string stFile = File.ReadAllText(ProgramFile(stName));
                Assert.Contains("[BET_WIN_CODE]=1&3&6;2", stFile);
                Assert.Contains("[BET_RANDOM_COUNT]=3;1", stFile);
                Assert.Contains("[BET_PLAY_CLASS]=號碼轉換", stFile);

                ShowPlay(frmMain, "隨機號碼", "和值");
                // The grid is emptied by hand so the rows seen after reopening come from the file.
                m_oApp.Ui(() => Find<DataGridView>(frmMain, "dgvBetNumber").Rows.Clear());
                OpenProgram(frmMain);
                Assert.Equal("號碼轉換", m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem));
                Assert.Equal("猜一码", m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboK3PlayKind").SelectedItem));
                Assert.Equal(new[] { new[] { "1&3&6", "3" }, new[] { "2", "1" } }, Rows(frmMain, "dgvBetNumber"));
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        /// <summary>
        /// Each play class's 猜一码 layout must show its boxes, buttons and outputs visibly inside
        /// pnlK3Play, with no other shown control over them.
        /// </summary>
        [Fact]
        public void CaiYiMaOfBothPlayClassesShowsWhatItUsesUncoveredWithinThePanel()
        {
            MainForm frmMain = ShowK3();
            // Boxes 0 to 5 for each class: chkdan for random numbers, chkNum_ for code transform.
            IEnumerable<string> nIeDan = Enumerable.Range(0, 6).Select(i => "chkdan" + i);
            IEnumerable<string> nIeNum = Enumerable.Range(0, 6).Select(i => "chkNum_" + i);
            Dictionary<string, string[]> ndUsed = new Dictionary<string, string[]>
            {
                { "隨機號碼", nIeDan.Concat(new[] { "nudRandNumber0", "btnStart", "rtbTimesBetContent", "lblBetCountAndAmount" }).ToArray() },
                { "號碼轉換", nIeNum.Concat(new[] { "btnAddData_", "btnRandom_", "dgvBetNumber" }).ToArray() },
            };
            foreach (KeyValuePair<string, string[]> pair in ndUsed)
            {
                ShowPlay(frmMain, pair.Key, "猜一码");
                AssertShown(frmMain, pair.Value);
            }
        }

        /// <summary>
        /// The controls a play uses are shown inside the 快三 panel, uncovered by the others it shows.
        /// </summary>
        private void AssertShown(MainForm p_frmMain, params string[] p_stArrName)
        {
            m_oApp.Ui(() =>
            {
                // Bounds are in the parent's coordinates, so the containment and overlap checks
                // compare like with like for direct children of pnlK3Play.
                Panel pnlK3Play = Find<Panel>(p_frmMain, "pnlK3Play");
                // Only visible direct children of the panel take part in the overlap check.
                Control[] arrShown = pnlK3Play.Controls.Cast<Control>().Where(c => c.Visible).ToArray();
                foreach (string stName in p_stArrName)
                {
                    Control oControl = Find<Control>(p_frmMain, stName);
                    // Visible reads false when any parent is hidden, so a control inside a hidden
                    // container fails here; the control's name is the failure message.
                    Assert.True(oControl.Visible, stName);
                    Assert.True(pnlK3Play.ClientRectangle.Contains(oControl.Bounds), stName);
                    // Any other shown child whose rectangle overlaps the control's fails the test;
                    // controls that only share an edge pass, since IntersectsWith needs an
                    // overlapping area.
                    Assert.DoesNotContain(arrShown, c => c != oControl && c.Bounds.IntersectsWith(oControl.Bounds));
                }
            });
        }

        [Fact]
        public void SpanAndErBuTongRandomAndGuessNotAppearingCodeUseWhatTheyShowAndSave()
        {
            MainForm frmMain = ShowK3();
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            string stName = "K3" + DateTime.Now.Ticks;
            try
            {
                AddProgram(frmMain, stName);
                // 跨度: spans 1, 2 and 3 ticked, two drawn, a note each; its save has no 快三 branch and writes nothing
                ShowPlay(frmMain, "隨機號碼", "跨度");
                // Only boxes 1 and 3 are checked for placement; box 2 is ticked below as well.
                AssertShown(frmMain, "checkBoxB201Kuadu1", "checkBoxB201Kuadu3", "domainUpDownPlayMutipleNumber", "btnStart", "lblBetCountAndAmount", "rtbPreviewNumber");
                // In this play btnStart carries the caption 隨機.
                Assert.Equal("隨機", m_oApp.Ui(() => Find<Button>(frmMain, "btnStart").Text));
                Tick(frmMain, "checkBoxB201Kuadu1", "checkBoxB201Kuadu2", "checkBoxB201Kuadu3");
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "domainUpDownPlayMutipleNumber").Value = 2);
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnStart")));
                Assert.Equal("2 注", m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));
                // Two preview lines, one per drawn span.
                Assert.Equal(2, m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbPreviewNumber").Lines.Length));
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName)));

                // 二不同号: three sums ticked, two drawn into its preview and count; its save stops short of a code
                ShowPlay(frmMain, "隨機號碼", "二不同号");
                AssertShown(frmMain, "chkHistory0", "nudRandNumber", "btnPlay", "lblRandNumberDareDesc", "rtbAutomaticLog");
                Tick(frmMain, "chkHistory0", "chkHistory1", "chkHistory2");
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber").Value = 2);
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnPlay")));
                // This play's count label ends in (注) rather than 注.
                Assert.Equal("2(注)", m_oApp.Ui(() => Find<Label>(frmMain, "lblRandNumberDareDesc").Text));
                // The log's space-separated entries hold two distinct values, one per draw.
                Assert.Equal(2, m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbAutomaticLog").Text).Split(' ').Distinct().Count());
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName)));

                // 猜不出 (猜一不出): a row of the ticked numbers, saved with its play and note count
                ShowPlay(frmMain, "號碼轉換", "猜不出");
                AssertShown(frmMain, "ckbYBCC_0", "ckbYBCC_5", "btnInvestDelMin", "dgvBetNumber");
                // Code transform boxes ckbYBCC_1 and ckbYBCC_4 give "2&5", index plus one, with a
                // count of 2 under the method the play shows by default.
                Tick(frmMain, "ckbYBCC_1", "ckbYBCC_4");
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnInvestDelMin")));
                Assert.Equal(new[] { new[] { "2&5", "2" } }, Rows(frmMain, "dgvBetNumber"));
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                string stFile = File.ReadAllText(ProgramFile(stName));
                Assert.Contains("[BET_PLAY_CLASS]=號碼轉換", stFile);
                // BIN3 carries the method, here 猜一不出 although no method was chosen.
                Assert.Contains("[BET_LOCATION_BIN3]=猜一不出", stFile);
                Assert.Contains("[BET_WIN_CODE]=2&5", stFile);
                Assert.Contains("[BET_WIN_NUMBER]=2", stFile);
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void RandomPlaysDrawFromTheBoxesTheyShowAndSaveWithoutEndingTheProgram()
        {
            MainForm frmMain = ShowK3();
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            string stName = "K3" + DateTime.Now.Ticks;
            // play, ticked boxes, count box and its count, button, note label and its count, preview, method combo and method
            string[][] stArrArrPlay =
            {
                new[] { "颜色", "cboxK3S0", "nudK3Counts", "1", "btnK3AddIssue", "lblK3Tip5", "1注", "richboxQSCResult", "cboK3CqShiCaiPlayKind", "大" },
                new[] { "杂六", "chk_Shishi_FuShi1 chk_Shishi_FuShi2 chk_Shishi_FuShi3", "nudAmount", "2", "btnPlay", "lbNumber", "2注", "rtbPrintBetSheet", "cboPlayMethod", "包子" },
                new[] { "三连号", "chkBetNum0 chkBetNum1 chkBetNum2", "nudBetNumeri", "2", "btnBetSelect", "lbOpenBoxPeriod", "2注", "rtbBetSelect", "cboOption2", "三【三连号-标准键投】" },
                new[] { "半顺", "cboOpenBoxNumber_0 cboOpenBoxNumber_1 cboOpenBoxNumber_2", "numBetPrice", "2", "btnABC", "lbOpenBoxPeriod", "2注", "richTextBoxMessage", "cboPlayMethod", "包子" },
                new[] { "三不同号", "ckb3bth0 ckb3bth1 ckb3bth2", "nudBetMoney", "2", "btnBonusStatPlay", "lblBetNumTitle", "2(注)", "rbBonusStatContent", BetSelectControl.SECONDCOMBOX, "三连号通选" },
            };
            try
            {
                AddProgram(frmMain, stName);
                // Five random plays are run from the table over the same program, which stays open
                // for editing between saves.
                foreach (string[] stArrPlay in stArrArrPlay)
                {
                    // Columns 8 and 9 give the method combo and method passed to ShowPlay.
                    ShowPlay(frmMain, "隨機號碼", stArrPlay[0], stArrPlay[8], stArrPlay[9]);
                    string[] stArrBox = stArrPlay[1].Split(' ');
                    // The boxes, count box, button, preview and method combo must all be shown and
                    // uncovered.
                    AssertShown(frmMain, stArrBox.Concat(new[] { stArrPlay[2], stArrPlay[4], stArrPlay[7], stArrPlay[8] }).ToArray());
                    Tick(frmMain, stArrBox);
                    // The count is parsed from the table's text column.
                    m_oApp.Ui(() => Find<NumericUpDown>(frmMain, stArrPlay[2]).Value = int.Parse(stArrPlay[3]));
                    m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, stArrPlay[4])));
                    Assert.Equal(stArrPlay[6], m_oApp.Ui(() => Find<Label>(frmMain, stArrPlay[5]).Text));
                    string[] stArrCaption = m_oApp.Ui(() => stArrBox.Select(stBox => Find<CheckBox>(frmMain, stBox).Text).ToArray());
                    // At least one ticked box's caption must appear in the preview; each predicate
                    // call reads the preview again on the UI thread.
                    Assert.Contains(stArrCaption, stCaption => m_oApp.Ui(() => Find<RichTextBox>(frmMain, stArrPlay[7]).Text).Contains(stCaption));
                    // the validator has no branch for these plays: 保存 writes no code and the program goes on
                    m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                    Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName)));
                }
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void RandomPlaysStartFromTheirOwnRangesANewProgramFromAnEmptyPanelAndHeZhiSavesWithACount()
        {
            MainForm frmMain = ShowK3();
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            string stName = "K3" + DateTime.Now.Ticks;
            try
            {
                AddProgram(frmMain, stName);
                // 颜色's strategy pins the count box 跨度 reads to 1; 跨度 chosen next counts 2 again
                ShowPlay(frmMain, "隨機號碼", "颜色", "cboK3CqShiCaiPlayKind", "大");
                ShowPlay(frmMain, "隨機號碼", "跨度");
                Tick(frmMain, "checkBoxB201Kuadu1", "checkBoxB201Kuadu2", "checkBoxB201Kuadu3");
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "domainUpDownPlayMutipleNumber").Value = 2);
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnStart")));
                Assert.Equal("2 注", m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));
                ShowPlay(frmMain, "隨機號碼", "三连号", "cboOption2", "三【三连号-标准键投】");
                Tick(frmMain, "chkBetNum0", "chkBetNum1", "chkBetNum2");
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudBetNumeri").Value = 2);
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnBetSelect")));
                // 三连号 with three boxes and a count of 2 counts 2注 in lbOpenBoxPeriod.
                Assert.Equal("2注", m_oApp.Ui(() => Find<Label>(frmMain, "lbOpenBoxPeriod").Text));

                // a new program's 三连号 shows no ticks or note count of the one before
                AddProgram(frmMain, stName + "b");
                ShowPlay(frmMain, "隨機號碼", "三连号", "cboOption2", "三【三连号-标准键投】");
                // An empty label means no note count was carried over from the first program.
                Assert.Equal("", m_oApp.Ui(() => Find<Label>(frmMain, "lbOpenBoxPeriod").Text));
                Assert.False(m_oApp.Ui(() => Find<CheckBox>(frmMain, "chkBetNum0").Checked));

                // 和值 saved while 猜一码's count box holds a count: the 快三 和值 check runs to its result and writes no code
                ShowPlay(frmMain, "隨機號碼", "猜一码");
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber0").Value = 3);
                ShowPlay(frmMain, "隨機號碼", "和值");
                // Three 和值 sums are ticked and two drawn before the save.
                Tick(frmMain, "selectedhaoma4", "selectedhaoma7", "selectedhaoma16");
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "amount").Value = 2);
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnSelfBuy")));
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                // The check reads program b's file, the program being edited.
                Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName + "b")));
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                File.Delete(ProgramFile(stName + "b"));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void CodeTransformColorZaLiuAndSanLianHaoAddRowsFromTheBoxesTheyShowAndSaveThem()
        {
            MainForm frmMain = ShowK3();
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            string stName = "K3" + DateTime.Now.Ticks;
            // play, method combo and method, ticked boxes, add button, the row's code and note count
            string[][] stArrArrPlay =
            {
                new[] { "颜色", "cboGameMethod", "猜前", "chkButongEnableBox0", "cmdAddIn", "猜前", "1" },
                new[] { "颜色", "cboGameMethod", "猜中", "chkButongEnableBox0", "cmdAddIn", "猜中", "1" },
                new[] { "杂六", "cboPlayContext", "三同號", "chkCodeTransformColorSheet_0", "btnGenerateOdd_ZaLiu", "單選號碼", "1" },
                new[] { "三连号", "cboKindsOfPlayList", "單注投", "chBoxSanLianHao1 chBoxSanLianHao3", "btnPlayKind", "234456", "2" },
                new[] { "三连号", "cboKindsOfPlayList", "三【三连号-标准键投】", "chBoxSanLianHao0", "btnPlayKind", "任意3連號", "1" },
            };
            try
            {
                // Five code transform rows are added and saved in turn to the same program; the
                // file keys follow each save and reopening restores the last.
                AddProgram(frmMain, stName);
                foreach (string[] stArrPlay in stArrArrPlay)
                {
                    ShowPlay(frmMain, "號碼轉換", stArrPlay[0], stArrPlay[1], stArrPlay[2]);
                    string[] stArrBox = stArrPlay[3].Split(' ');
                    // The grid must be shown as well, since the row is read from it.
                    AssertShown(frmMain, stArrBox.Concat(new[] { stArrPlay[1], stArrPlay[4], "dgvBetNumber" }).ToArray());
                    Tick(frmMain, stArrBox);
                    m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, stArrPlay[4])));
                    // Exactly one row: nothing from the previous pass's play is left in
                    // dgvBetNumber.
                    Assert.Equal(new[] { new[] { stArrPlay[5], stArrPlay[6] } }, Rows(frmMain, "dgvBetNumber"));
                    m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                    string stFile = File.ReadAllText(ProgramFile(stName));
                    // [BET_WIN_CODE] starts with the row's code, [BET_LOCATION_BIN1] holds the
                    // play and [BET_LOCATION_BIN3] the method.
                    Assert.Contains("[BET_WIN_CODE]=" + stArrPlay[5], stFile);
                    Assert.Contains("[BET_LOCATION_BIN1]=" + stArrPlay[0], stFile);
                    Assert.Contains("[BET_LOCATION_BIN3]=" + stArrPlay[2], stFile);
                    // the save ends the edit: the next play edits the program again
                    m_oApp.Ui(() => Find<Button>(frmMain, "btnEditProgram").PerformClick());
                }
                // opened again, the last program shows its play, its method and its row
                ShowPlay(frmMain, "隨機號碼", "和值");
                OpenProgram(frmMain);
                Assert.Equal("三连号", m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboK3PlayKind").SelectedItem));
                Assert.Equal("三【三连号-标准键投】", m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboKindsOfPlayList").SelectedItem));
                // The last saved row, from 三连号 with box 0, comes back alone.
                Assert.Equal(new[] { new[] { "任意3連號", "1" } }, Rows(frmMain, "dgvBetNumber"));
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        /// <summary>
        /// A row click in code transform 猜一码 ticks that row's numbers, and btnRandom_ then writes
        /// the edited ticks back into that row rather than adding one.
        /// </summary>
        [Fact]
        public void CodeTransformRowClickTicksItsNumbersForEditing()
        {
            MainForm frmMain = ShowK3();
            ShowPlay(frmMain, "號碼轉換", "猜一码");
            Button btnAddData = m_oApp.Ui(() => Find<Button>(frmMain, "btnAddData_"));
            Tick(frmMain, "chkNum_0", "chkNum_3");
            // Boxes 0 and 3 become row "1&4"; box 1 alone becomes row "2".
            m_oApp.Click(btnAddData);
            Tick(frmMain, "chkNum_1");
            m_oApp.Click(btnAddData);
            m_oApp.Ui(() =>
            {
                DataGridView dgvBetNumber = Find<DataGridView>(frmMain, "dgvBetNumber");
                // The same click as ClickRow, on row 0 of dgvBetNumber.
                dgvBetNumber.CurrentCell = dgvBetNumber.Rows[0].Cells[1];
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgvBetNumber, new object[] { new DataGridViewCellEventArgs(1, 0) });
            });
            Assert.Equal(new[] { 0, 3 }, m_oApp.Ui(() => Enumerable.Range(0, 6).Where(i => Find<CheckBox>(frmMain, "chkNum_" + i).Checked).ToArray()));
            Tick(frmMain, "chkNum_5");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnRandom_")));
            // Row 0 now holds 1, 4 and 6 with three notes and row 1 is unchanged, so the grid
            // still has two rows.
            Assert.Equal(new[] { new[] { "1&4&6", "3" }, new[] { "2", "1" } }, Rows(frmMain, "dgvBetNumber"));
        }

        /// <summary>
        /// Makes the row of the named program the current one.
        /// </summary>
        private void SelectProgram(MainForm p_frmMain, string p_stName)
        {
            m_oApp.Ui(() =>
            {
                DataGridView dgvProgramList = Find<DataGridView>(p_frmMain, "dgvProgramList");
                // Matches column 2 against the name with string.Equals(object), true only for a
                // string cell of the same text; First throws when no row matches.
                dgvProgramList.CurrentCell = dgvProgramList.Rows.Cast<DataGridViewRow>().First(r => p_stName.Equals(r.Cells[2].Value)).Cells[2];
            });
        }

        [Fact]
        public void SpanProgramsOpenWithTheirOwnRowsAndARowClickRunsOnlyThePlayShown()
        {
            MainForm frmMain = ShowK3();
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            // The second name adds "b", so the two stay different even when both Ticks reads
            // return the same value.
            string[] stArrName = { "K3" + DateTime.Now.Ticks, "K3" + DateTime.Now.Ticks + "b" };
            try
            {
                // 猜不出's row click (on the list 跨度 fills) is not left behind by the plays shown after it
                ShowPlay(frmMain, "號碼轉換", "猜不出");
                ShowPlay(frmMain, "號碼轉換", "二同号");
                AddProgram(frmMain, stArrName[0]);
                ShowPlay(frmMain, "號碼轉換", "跨度");
                // Two 跨度 rows are recorded, boxes 0, 2, 5 and boxes 1, 4.
                foreach (string[] stArrRow in new[] { new[] { "chkNumberArray0", "chkNumberArray2", "chkNumberArray5" }, new[] { "chkNumberArray1", "chkNumberArray4" } })
                {
                    Tick(frmMain, stArrRow);
                    m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnRecord")));
                }
                m_oApp.Ui(() =>
                {
                    DataGridView dgvBetNumber = Find<DataGridView>(frmMain, "dgvBetNumber");
                    dgvBetNumber.CurrentCell = dgvBetNumber.Rows[0].Cells[1];
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgvBetNumber, new object[] { new DataGridViewCellEventArgs(1, 0) });
                    // Clicking row 0 ticks exactly its spans 0, 2 and 5 among 跨度's boxes.
                    Assert.Equal(new[] { 0, 2, 5 }, Enumerable.Range(0, 6).Where(i => Find<CheckBox>(frmMain, "chkNumberArray" + i).Checked).ToArray());
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // ReadAllLines with Contains needs the whole line to match, so the code line is
                // exactly the two rows joined by ; with nothing after it.
                Assert.Contains("[BET_WIN_CODE]=0&2&5;1&4", File.ReadAllLines(ProgramFile(stArrName[0])));

                AddProgram(frmMain, stArrName[1]);
                ShowPlay(frmMain, "號碼轉換", "跨度");
                Tick(frmMain, "chkNumberArray3", "chkNumberArray5");
                m_oApp.Click(m_oApp.Ui(() => Find<Button>(frmMain, "btnRecord")));
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                // opened after the first, the second program shows and saves its own row only
                SelectProgram(frmMain, stArrName[0]);
                OpenProgram(frmMain);
                SelectProgram(frmMain, stArrName[1]);
                OpenProgram(frmMain);
                Assert.Equal(new[] { new[] { "3&5", "2" } }, Rows(frmMain, "dgvBetNumber"));
                m_oApp.Ui(() =>
                {
                    // btnEditProgram is pressed before saving the program just opened.
                    Find<Button>(frmMain, "btnEditProgram").PerformClick();
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // The saved code holds only the second program's row.
                Assert.Contains("[BET_WIN_CODE]=3&5", File.ReadAllLines(ProgramFile(stArrName[1])));
            }
            finally
            {
                File.Delete(ProgramFile(stArrName[0]));
                File.Delete(ProgramFile(stArrName[1]));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void ASavedProgramOpenedAfterAnotherOfTheSamePlayShowsAndSavesOnlyItsOwnTicks()
        {
            MainForm frmMain = ShowK3();
            string stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            string[] stArrName = { "K3" + DateTime.Now.Ticks, "K3" + DateTime.Now.Ticks + "b" };
            string[][] stArrArrBox = { new[] { "chkdan0", "chkdan2", "chkdan4", "chkdan5" }, new[] { "chkdan1", "chkdan3" } };
            try
            {
                // the second program is picked in the play shown right after 新增, without choosing it again
                for (int i = 0; i < 2; i++)
                {
                    // Only the first program goes through AddProgram and ShowPlay; the second is
                    // added by the fixture directly, without selecting the lottery or clearing
                    // alerts, and keeps the play already shown.
                    if (i == 0)
                    {
                        AddProgram(frmMain, stArrName[i]);
                        ShowPlay(frmMain, "隨機號碼", "猜一码");
                    }
                    else
                    {
                        m_oApp.AddProgram(frmMain, stArrName[i]);
                    }
                    Tick(frmMain, stArrArrBox[i]);
                    m_oApp.Ui(() =>
                    {
                        // The count is 3 for the first program and 2 for the second.
                        Find<NumericUpDown>(frmMain, "nudRandNumber0").Value = 3 - i;
                        Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                    });
                }
                SelectProgram(frmMain, stArrName[0]);
                OpenProgram(frmMain);
                SelectProgram(frmMain, stArrName[1]);
                OpenProgram(frmMain);
                m_oApp.Ui(() =>
                {
                    // Only boxes 1 and 3 of the second program are ticked, none of the first
                    // program's 0, 2, 4 and 5.
                    Assert.Equal(new[] { 1, 3 }, Enumerable.Range(0, 6).Where(i => Find<CheckBox>(frmMain, "chkdan" + i).Checked).ToArray());
                    Assert.Equal(2, Find<NumericUpDown>(frmMain, "nudRandNumber0").Value);
                    Find<Button>(frmMain, "btnEditProgram").PerformClick();
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // Boxes 1 and 3 are saved as numbers 2 and 4, separated by a space; for this
                // random play BIN1 carries the play.
                Assert.Contains("[BET_WIN_CODE]=2 4", File.ReadAllLines(ProgramFile(stArrName[1])));
                Assert.Contains("[BET_LOCATION_BIN1]=猜一码", File.ReadAllLines(ProgramFile(stArrName[1])));
            }
            finally
            {
                File.Delete(ProgramFile(stArrName[0]));
                File.Delete(ProgramFile(stArrName[1]));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void ACodeTransformPlayShowsOnlyItsOwnMethodComboAfterTheRandomPlay()
        {
            MainForm frmMain = ShowK3();
            // Random 半顺 is shown first so that its layout could be left behind when code transform
            // 半顺 replaces it.
            ShowPlay(frmMain, "隨機號碼", "半顺");
            ShowPlay(frmMain, "號碼轉換", "半顺");
            m_oApp.Ui(() =>
            {
                Panel pnlK3Play = Find<Panel>(frmMain, "pnlK3Play");
                // A combo counts when it is visible, at least partly inside the panel's client
                // area and lists 顺子; only cboBankRules may match.
                Assert.Equal(new[] { "cboBankRules" }, pnlK3Play.Controls.OfType<ComboBox>().Where(c => c.Visible && pnlK3Play.ClientRectangle.IntersectsWith(c.Bounds) && c.Items.Contains("顺子")).Select(c => c.Name));
            });
        }
    }
}
