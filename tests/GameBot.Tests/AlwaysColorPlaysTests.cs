// The 时时彩 plays as a user reaches them from the main window: the family button, the play
// class, the menu title and the method lay out the panel; ticking numbers and pressing the play's
// button gives random numbers or converted codes with their note counts; a program saved from the
// panel opens again through AlwaysColorLoadTextFile.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
    /// <summary>
    /// Drives the 时时彩 panel of MainForm as a user would and checks its note counts, bet previews,
    /// converted code rows, alert texts and saved program files. xUnit runs the tests of the App
    /// collection one at a time, and the form, the selected lottery and BetData carry over from one
    /// test to the next. ShowPlay logs in and lays out a play. AddProgram also selects lottery
    /// 1007, shows the program tab and creates a program file; SaveAndOpenAgain or OpenProgram
    /// reopen that file, and CleanUp deletes it in a finally block. Events that setting a property
    /// does not raise are fired through reflection: SelectionChangeCommitted, CellClick and the
    /// form's private dgvProgramList_CellClick.
    /// </summary>
    [Collection("App")]
    public class AlwaysColorPlaysTests
    {
        /// <summary>
        /// Injected by xUnit. It logs in, opens forms, runs delegates on the UI thread through Ui,
        /// clicks buttons and collects alert texts in m_nLstAlert.
        /// </summary>
        private readonly AppFixture m_oApp;

        public AlwaysColorPlaysTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        /// <summary>
        /// Searches every nested control and takes the first match. A name that is absent throws
        /// IndexOutOfRangeException, and a control of another type throws InvalidCastException, so
        /// either fails the test at once.
        /// </summary>
        private static T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            return (T)p_frm.Controls.Find(p_stName, true)[0];
        }

        /// <summary>
        /// Logs in, opens 时时彩 and chooses the play class, the menu title and the method.
        /// </summary>
        private MainForm ShowPlay(string p_stPlayClass, string p_stTitle, string p_stMethodCombo, string p_stMethod)
        {
            // The test treats an empty reply as a successful log-in; any other text fails it here.
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // The family button switches the panel to 时时彩 before a play class is chosen.
            m_oApp.Ui(() => Find<Button>(frmMain, "btnAlwaysColor").PerformClick());
            m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = p_stPlayClass);
            SelectTitle(frmMain, p_stTitle);
            // p_stMethodCombo must be the method combo that this class and title use (see the
            // mapping in EveryMenuMethodReachesItsStrategy).
            m_oApp.Ui(() => Find<ComboBox>(frmMain, p_stMethodCombo).SelectedItem = p_stMethod);
            return frmMain;
        }

        /// <summary>
        /// Picks a menu title as a user does (the choice is committed).
        /// </summary>
        private void SelectTitle(MainForm p_frmMain, string p_stTitle)
        {
            // Setting SelectedItem in code raises SelectedIndexChanged but not
            // SelectionChangeCommitted, which WinForms raises only for a user's pick. The
            // protected OnSelectionChangeCommitted is therefore invoked by reflection, so handlers
            // bound to the commit run as they would for a click.
            m_oApp.Ui(() =>
            {
                ComboBox cboPlayHeader = Find<ComboBox>(p_frmMain, "cboPlayHeader");
                cboPlayHeader.SelectedItem = p_stTitle;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(cboPlayHeader, new object[] { EventArgs.Empty });
            });
        }

        /// <summary>
        /// Each box name is the row prefix plus the number, so "chkAlwaysColorFirstNumberBar" with
        /// 3 gives chkAlwaysColorFirstNumberBar3. This only ever ticks and never unticks. Tests
        /// that loop over several cases expect the form itself to clear earlier ticks between
        /// cases; otherwise their expected counts and codes could not hold.
        /// </summary>
        private void Tick(MainForm p_frmMain, string p_stRow, params int[] p_iNumber)
        {
            m_oApp.Ui(() => { foreach (int i in p_iNumber) Find<CheckBox>(p_frmMain, p_stRow + i).Checked = true; });
        }

        /// <summary>
        /// Every method of the menu titles that have a play of the class reaches a strategy:
        /// choosing it lays the panel out without an error and binds a new strategy of its class.
        /// </summary>
        [Fact]
        public void EveryMenuMethodReachesItsStrategy()
        {
            // This first ShowPlay logs in and shows the panel; the loop then changes the class and
            // the title itself.
            MainForm frmMain = ShowPlay("號碼轉換", "後三", "cboPlayMethod", "後三複式");
            foreach (string[] stPlay in new[] { new[] { "號碼轉換", "後三" }, new[] { "號碼轉換", "中三" }, new[] { "號碼轉換", "任彩第一球" }, new[] { "隨機號碼", "後三" }, new[] { "隨機號碼", "中三" }, new[] { "隨機號碼", "任彩第一球" },
                new[] { "號碼轉換", "四星" }, new[] { "隨機號碼", "五星" }, new[] { "隨機號碼", "四星" }, new[] { "隨機號碼", "二星" }, new[] { "隨機號碼", "定位膽" }, new[] { "隨機號碼", "趣味" }, new[] { "隨機號碼", "大小單雙" } })
            {
                string stPlayClass = stPlay[0];
                // 號碼轉換 always uses cboPlayMethod. 隨機號碼 uses cboStarsGroup for 四星,
                // cboTabSecondNavigationPlayer for 定位膽, cboPlayGame for 大小單雙 and cboPlayParameter
                // for every other title.
                string stMethodCombo = stPlayClass == "號碼轉換" ? "cboPlayMethod" : stPlay[1] == "四星" ? "cboStarsGroup" : stPlay[1] == "定位膽" ? "cboTabSecondNavigationPlayer" : stPlay[1] == "大小單雙" ? "cboPlayGame" : "cboPlayParameter";
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = stPlayClass);
                // A title can occur in more than one menu of the lottery detail, so every menu
                // whose title matches is walked.
                foreach (LotteryMenuData oMenu in BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Where(oItem => oItem.title == stPlay[1]))
                {
                    // The watched static field depends on the class: m_I_CodeTransformCellClick
                    // for 號碼轉換, m_I_PlayGameStrategy for 隨機號碼. Its value before the title is
                    // committed is the baseline for the first method.
                    object oStrategyBefore = stPlayClass == "號碼轉換" ? (object)MainForm.m_I_CodeTransformCellClick : MainForm.m_I_PlayGameStrategy;
                    SelectTitle(frmMain, oMenu.title);
                    foreach (MethodDetail oMethod in oMenu.data.realdata)
                    {
                        m_oApp.Ui(() => Find<ComboBox>(frmMain, stMethodCombo).SelectedItem = oMethod.app_methodname);
                        // Reading the selection back proves that the combo lists this method name
                        // as an item.
                        Assert.Equal(oMethod.app_methodname, m_oApp.Ui(() => Find<ComboBox>(frmMain, stMethodCombo).SelectedItem));
                        object oStrategy = stPlayClass == "號碼轉換" ? (object)MainForm.m_I_CodeTransformCellClick : MainForm.m_I_PlayGameStrategy;
                        // Comparing with the previous method's object demands a fresh strategy for
                        // each choice, even when two methods share a strategy class. A choice that
                        // binds nothing leaves the same object and fails.
                        Assert.NotSame(oStrategyBefore, oStrategy);
                        // The strategy's class must be nested in AlwaysColorCodeTransform or
                        // AlwaysColorRandNumber. A top-level class would give a null DeclaringType
                        // and throw on Name.
                        Assert.Equal(stPlayClass == "號碼轉換" ? "AlwaysColorCodeTransform" : "AlwaysColorRandNumber", oStrategy.GetType().DeclaringType.Name);
                        oStrategyBefore = oStrategy;
                    }
                }
            }
        }

        [Fact]
        public void CodeTransformDuplexAddsConvertedRowWithNoteCount()
        {
            MainForm frmMain = ShowPlay("號碼轉換", "後三", "cboPlayMethod", "後三複式");
            // Three rows with two, three and one ticks; the note count is their product, 2 × 3 × 1
            // = 6. The row names come from StringTable.
            Tick(frmMain, StringTable.Get(16936), 1, 2);
            Tick(frmMain, StringTable.Get(16958), 3, 4, 5);
            Tick(frmMain, StringTable.Get(642), 6);
            m_oApp.Click(Find<Button>(frmMain, "bntAddBet"));
            DataGridView dgvList = Find<DataGridView>(frmMain, "dgvCodeRotationNumberList");
            Assert.Equal(1, m_oApp.Ui(() => dgvList.RowCount));
            // Cell 1 holds the codes: & joins the numbers within a row and | joins the rows in row
            // order.
            Assert.Equal("1&2|3&4&5|6", m_oApp.Ui(() => dgvList.Rows[0].Cells[1].Value));
            // Assert.Equal on two objects compares with Equals, so the cell must hold the boxed
            // int 6; a string "6" would fail.
            Assert.Equal(6, m_oApp.Ui(() => dgvList.Rows[0].Cells[2].Value));
        }

        /// <summary>
        /// The back-three code transforms count their bets by their rules: group six C(n,3), group
        /// three n(n-1), spans, group with one bile, direct sums, group sums and sum tails.
        /// </summary>
        [Fact]
        public void CodeTransformRulesCountTheirBets()
        {
            // One row is added per method and only the last row is checked, so the rows of earlier
            // cases stay in the grid.
            MainForm frmMain = ShowPlay("號碼轉換", "後三", "cboPlayMethod", "組六包號");
            DataGridView dgvList = Find<DataGridView>(frmMain, "dgvCodeRotationNumberList");
            // Expected counts for the explained rules: 組六 C(5,3) = 10; 組三 5 × 4 = 20; spans 0 and
            // 1 give 10 + 6·1·9 = 64. Direct sums 0, 1 and 27 have 1 + 3 + 1 = 5 numbers.
            // Group-three sums 1, 2 and 26 have 001, then 002 and 011, then 998, so 4.
            foreach (object[] oCase in new[]
            {
                new object[] { "組六包號", 16936, new[] { 1, 2, 3, 4, 5 }, "1&2&3&4&5", 10 },
                new object[] { "組三包號", 16936, new[] { 1, 2, 3, 4, 5 }, "1&2&3&4&5", 20 },
                new object[] { "跨度", 16936, new[] { 0, 1 }, "0&1", 64 },
                new object[] { "混合組選", 16936, new[] { 7 }, "7", 54 },
                new object[] { "後三直選單式", 704, new[] { 0, 1, 27 }, "0&1&27", 5 },
                new object[] { "組三單式", 704, new[] { 1, 2, 26 }, "1&2&26", 4 },
                new object[] { "和值尾數", 16936, new[] { 3 }, "3", 100 },
            })
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayMethod").SelectedItem = oCase[0]);
                // The sum methods tick StringTable.Get(704)'s row, which has a box numbered 27 and
                // so runs past 9; the others tick StringTable.Get(16936)'s row.
                Tick(frmMain, StringTable.Get((int)oCase[1]), (int[])oCase[2]);
                m_oApp.Click(Find<Button>(frmMain, "bntAddBet"));
                Assert.Equal(oCase[3], m_oApp.Ui(() => dgvList.Rows[dgvList.RowCount - 1].Cells[1].Value));
                Assert.Equal(oCase[4], m_oApp.Ui(() => dgvList.Rows[dgvList.RowCount - 1].Cells[2].Value));
            }
        }

        [Fact]
        public void RandNumberDuplexDrawsTheSetCountsAndRefusesAnEmptyPosition()
        {
            MainForm frmMain = ShowPlay("隨機號碼", "任彩第一球", "cboPlayParameter", "任彩第一球二重");
            // the strategy reads the groups whose count boxes are shown: the program tab is opened
            TabControl tctlFunction = Find<TabControl>(frmMain, "tctlFunctionSelect");
            TabPage tpShown = m_oApp.Ui(() => tctlFunction.SelectedTab);
            m_oApp.Ui(() => tctlFunction.SelectedTab = Find<TabPage>(frmMain, "tpProgramSet"));
            Tick(frmMain, "chkAlwaysColorFirstNumberBar", 1, 2);
            Tick(frmMain, "chkAlwaysColorSecondNumberBar", 3, 4, 5);
            // Counts 2 and 3 draw every tick of the first two rows. nudRandNumber3 keeps its own
            // value, which the expected 6 bets (2 × 3 × 1) show to be one.
            m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2);
            m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber2").Value = 3);
            // The alerts are cleared so that Single sees only the refusal of this start, made
            // while the third row is still empty.
            m_oApp.m_nLstAlert.Clear();
            m_oApp.Click(Find<Button>(frmMain, "btnPlayStart"));
            Assert.Equal("不能有三位选零个", m_oApp.m_nLstAlert.Single());

            // With 6 and 8 ticked the start succeeds, and one of the two is drawn into every bet.
            Tick(frmMain, "chkAlwaysColorThirdNumberBar", 6, 8);
            m_oApp.Click(Find<Button>(frmMain, "btnPlayStart"));
            Assert.Equal("6注", m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));
            string[] stPreview = m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbAlwaysColorNumberComperative").Text).Split('\n');
            // Six distinct lines mean the preview holds each combination of the drawn numbers
            // exactly once.
            Assert.Equal(6, stPreview.Distinct().Count());
            Assert.All(stPreview, stBet => Assert.Matches("^[12] [345] [68]$", stBet));
            // The tab shown before is handed back so that the next test finds the panel as this
            // one did.
            m_oApp.Ui(() => tctlFunction.SelectedTab = tpShown);
        }

        /// <summary>
        /// The back-three random plays count by their rules on the drawn numbers: group six
        /// C(n,3), group three n(n-1), spans 10 for 0 and 6s(10-s) otherwise; group six refuses a
        /// group with fewer than three ticks.
        /// </summary>
        [Fact]
        public void RandNumberGroupRulesCountTheDrawnNumbers()
        {
            MainForm frmMain = ShowPlay("隨機號碼", "後三", "cboPlayParameter", "後三複式");
            TabControl tctlFunction = Find<TabControl>(frmMain, "tctlFunctionSelect");
            TabPage tpShown = m_oApp.Ui(() => tctlFunction.SelectedTab);
            m_oApp.Ui(() => tctlFunction.SelectedTab = Find<TabPage>(frmMain, "tpProgramSet"));
            // Only nudRandNumber1 is set, and the counts match the first row alone. 組六 draws 4 of
            // 1–5: C(4,3) = 4. 組三 draws 3: 3 × 2 = 6. 跨度 draws both 0 and 1: 10 + 54 = 64.
            foreach (object[] oCase in new[]
            {
                new object[] { "組六包號", 4, "4注" },
                new object[] { "組三包號", 3, "6注" },
                new object[] { "跨度", 2, "64注" },
            })
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayParameter").SelectedItem = oCase[0]);
                Tick(frmMain, "chkAlwaysColorFirstNumberBar", (string)oCase[0] == "跨度" ? new[] { 0, 1 } : new[] { 1, 2, 3, 4, 5 });
                Tick(frmMain, "chkAlwaysColorSecondNumberBar", 1, 2, 3);
                Tick(frmMain, "chkAlwaysColorThirdNumberBar", 4, 5, 6);
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = (int)oCase[1]);
                m_oApp.Click(Find<Button>(frmMain, "btnPlayStart"));
                Assert.Equal(oCase[2], m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));
            }

            // Back on 組六 with only 1 and 2 ticked, fewer than three numbers in a group is refused
            // with an alert and no count.
            m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayParameter").SelectedItem = "組六包號");
            Tick(frmMain, "chkAlwaysColorFirstNumberBar", 1, 2);
            m_oApp.m_nLstAlert.Clear();
            m_oApp.Click(Find<Button>(frmMain, "btnPlayStart"));
            Assert.Equal("组选六每组至少选择3个号码！", m_oApp.m_nLstAlert.Single());
            m_oApp.Ui(() => tctlFunction.SelectedTab = tpShown);
        }

        /// <summary>
        /// Selects the 时时彩 lottery 1007 (type CQKL8), adds a program through ProgramAction,
        /// answering its name dialog as a user would, and shows the program tab; the lottery and
        /// tab shown before are handed back.
        /// </summary>
        private MainForm AddProgram(string p_stName, out string p_stLotteryBefore, out TabPage p_tpShown)
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // The selected lottery outlives the test, so it is kept for CleanUp to restore.
            p_stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            TabControl tctlFunction = Find<TabControl>(frmMain, "tctlFunctionSelect");
            p_tpShown = m_oApp.Ui(() => tctlFunction.SelectedTab);
            m_oApp.Ui(() =>
            {
                // The lottery and the tab change run in one UI call, before the fixture's
                // AddProgram answers the name dialog.
                frmMain.SelectLottery("1007");
                tctlFunction.SelectedTab = Find<TabPage>(frmMain, "tpProgramSet");
            });
            m_oApp.AddProgram(frmMain, p_stName);
            // Alerts raised while adding the program are dropped, so later checks see only the
            // test's own; here the list is cleared under its lock.
            lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
            return frmMain;
        }

        private static string ProgramFile(string p_stName)
        {
            // A program is a text file named after it, in the subfolder 1007 of the project
            // folder; 1007 is the lottery that AddProgram selects.
            return Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, "1007", p_stName + ".txt");
        }

        /// <summary>
        /// Saves the program, switches to the other play class (the panel is built afresh) and
        /// opens the program again from its row, as after quitting the edit.
        /// </summary>
        private string SaveAndOpenAgain(MainForm p_frmMain, string p_stName, string p_stOtherPlayClass)
        {
            // The save must raise no alert. The file is read at once, so it holds what this save
            // wrote, before the class switch below.
            m_oApp.Ui(() => Find<Button>(p_frmMain, "btnSaveProgramSet").PerformClick());
            lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
            string stFile = File.ReadAllText(ProgramFile(p_stName));
            m_oApp.Ui(() =>
            {
                DataGridView dgvProgramList = Find<DataGridView>(p_frmMain, "dgvProgramList");
                // Switching to the other class rebuilds the panel, so whatever shows afterwards
                // comes from the reopened program and not from controls left over.
                Find<ComboBox>(p_frmMain, "cboPlayClass").SelectedItem = p_stOtherPlayClass;
                // m_iIsSelectedIndex is reset to -1 before the private handler is called, as in
                // OpenProgram. The handler gets column 2 of the current row, so this relies on the
                // new program's row being current.
                p_frmMain.m_iIsSelectedIndex = -1;
                typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p_frmMain, new object[] { dgvProgramList, new DataGridViewCellEventArgs(2, dgvProgramList.CurrentRow.Index) });
            });
            return stFile;
        }

        private void CleanUp(MainForm p_frmMain, string p_stName, string p_stLotteryBefore, TabPage p_tpShown)
        {
            // Deleting the file and restoring the lottery and the tab let later tests of the
            // collection start from the same state. File.Delete does nothing when the file is
            // absent.
            File.Delete(ProgramFile(p_stName));
            m_oApp.Ui(() =>
            {
                p_frmMain.SelectLottery(p_stLotteryBefore);
                Find<TabControl>(p_frmMain, "tctlFunctionSelect").SelectedTab = p_tpShown;
            });
        }

        [Fact]
        public void RandNumberProgramSavedAndOpenedAgainShowsItsNumbersAndCounts()
        {
            // Ticks make the name unique per run, so no earlier program file can collide with it.
            string stName = "AC" + DateTime.Now.Ticks, stLotteryBefore;
            TabPage tpShown;
            MainForm frmMain = AddProgram(stName, out stLotteryBefore, out tpShown);
            try
            {
                // 後三複式: two of 1 2, three of 3 4 5, one of 6 8
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼");
                // Switching to 隨機號碼 lands on 後三複式 without a method being chosen.
                Assert.Equal("後三複式", m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayParameter").SelectedItem));
                Tick(frmMain, "chkAlwaysColorFirstNumberBar", 1, 2);
                Tick(frmMain, "chkAlwaysColorSecondNumberBar", 3, 4, 5);
                Tick(frmMain, "chkAlwaysColorThirdNumberBar", 6, 8);
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2);
                m_oApp.Ui(() => Find<NumericUpDown>(frmMain, "nudRandNumber2").Value = 3);
                // The file stores the ticks of each row, spaces within a row and | between rows,
                // and the three counts 2|3|1 in row order. The third count is the box's unchanged
                // value.
                string stFile = SaveAndOpenAgain(frmMain, stName, "號碼轉換");
                Assert.Contains("[BET_PLAY_CLASS]=隨機號碼", stFile);
                Assert.Contains("[BET_WIN_CODE]=1 2|3 4 5|6 8", stFile);
                Assert.Contains("[BET_WIN_NUMBER]=2|3|1", stFile);

                m_oApp.Ui(() =>
                {
                    Assert.Equal("隨機號碼", Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem);
                    Assert.Equal("後三複式", Find<ComboBox>(frmMain, "cboPlayParameter").SelectedItem);
                    // Counts and ticks must come back from the file, because the panel was rebuilt
                    // for 號碼轉換 in between.
                    Assert.Equal(new decimal[] { 2, 3, 1 }, Enumerable.Range(1, 3).Select(i => Find<NumericUpDown>(frmMain, "nudRandNumber" + i).Value));
                    foreach (string[] stBar in new[] { new[] { "First", "12" }, new[] { "Second", "345" }, new[] { "Third", "68" } })
                    {
                        Assert.Equal(stBar[1], string.Concat(Enumerable.Range(0, 10).Where(i => Find<CheckBox>(frmMain, "chkAlwaysColor" + stBar[0] + "NumberBar" + i).Checked)));
                    }
                });
            }
            finally
            {
                CleanUp(frmMain, stName, stLotteryBefore, tpShown);
            }
        }

        [Fact]
        public void CodeTransformProgramSavedAndOpenedAgainShowsItsCodes()
        {
            string stName = "AC" + DateTime.Now.Ticks, stLotteryBefore;
            TabPage tpShown;
            MainForm frmMain = AddProgram(stName, out stLotteryBefore, out tpShown);
            try
            {
                // 後三複式: one converted row of 1 2 / 3 4 5 / 6
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換");
                Tick(frmMain, StringTable.Get(16936), 1, 2);
                Tick(frmMain, StringTable.Get(16958), 3, 4, 5);
                Tick(frmMain, StringTable.Get(642), 6);
                m_oApp.Click(Find<Button>(frmMain, "bntAddBet"));
                string stFile = SaveAndOpenAgain(frmMain, stName, "隨機號碼");
                Assert.Contains("[BET_PLAY_CLASS]=號碼轉換", stFile);
                Assert.Contains("[BET_WIN_CODE]=1&2|3&4&5|6", stFile);
                // BET_RANDOM_COUNT keeps the row's note count, 2 × 3 × 1 = 6.
                Assert.Contains("[BET_RANDOM_COUNT]=6", stFile);

                m_oApp.Ui(() =>
                {
                    Assert.Equal("號碼轉換", Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem);
                    DataGridView dgvList = Find<DataGridView>(frmMain, "dgvCodeRotationNumberList");
                    Assert.Equal(1, dgvList.RowCount);
                    Assert.Equal("1&2|3&4&5|6", dgvList.Rows[0].Cells[1].Value);
                    // Convert.ToString accepts the reopened count whether the cell holds an int or
                    // a string.
                    Assert.Equal("6", Convert.ToString(dgvList.Rows[0].Cells[2].Value));
                    // the row's cell click ticks its codes again
                    Assert.Equal("12", string.Concat(Enumerable.Range(0, 10).Where(i => Find<CheckBox>(frmMain, StringTable.Get(16936) + i).Checked)));
                    Assert.Equal("345", string.Concat(Enumerable.Range(0, 10).Where(i => Find<CheckBox>(frmMain, StringTable.Get(16958) + i).Checked)));
                });
            }
            finally
            {
                CleanUp(frmMain, stName, stLotteryBefore, tpShown);
            }
        }

        /// <summary>
        /// Choosing a play shows what the user needs of it (the title and method combos, number
        /// rows, counts, start button, note count and preview, or code rows, 下注/修改 and code
        /// list) within the panel's own size, none covered by another shown control; a control no
        /// layout of the play places, such as the code-transform grid (196), stays out of sight.
        /// </summary>
        [Fact]
        public void ChosenPlayShowsItsControlsUncoveredWithinThePanel()
        {
            // Each case lists the class, the title, the method combo, the method, the row prefixes
            // (each expanded to boxes 0 to 9) and single control names. A new ShowPlay logs in
            // again for every case.
            foreach (object[] oCase in new[]
            {
                new object[] { "隨機號碼", "後三", "cboPlayParameter", "後三複式", new[] { "chkAlwaysColorFirstNumberBar", "chkAlwaysColorSecondNumberBar", "chkAlwaysColorThirdNumberBar" }, new[] { "nudRandNumber1", "nudRandNumber2", "nudRandNumber3", "btnPlayStart", "lblBetCountAndAmount", "rtbAlwaysColorNumberComperative" } },
                new object[] { "號碼轉換", "後三", "cboPlayMethod", "後三複式", new[] { StringTable.Get(16936), StringTable.Get(16958), StringTable.Get(642) }, new[] { "bntAddBet", "bntEditBet", "dgvCodeRotationNumberList" } },
                new object[] { "號碼轉換", "後三", "cboPlayMethod", "特殊號碼", new string[0], new[] { "bntAddBet", "dgvCodeRotationNumberList" } },
                new object[] { "隨機號碼", "二星", "cboPlayParameter", "二星跨度", new[] { "checkbox" }, new[] { "nudCountPairNumber1", "btnPlayStart", "lblChangeLabelNumber" } },
                new object[] { "隨機號碼", "五星", "cboPlayParameter", "五星組選5", new[] { "num", "ball" }, new[] { "selectThisRed1", "selectThisRed2", "btnPlayStart", "amount_record", "lblOfflineBetrecord" } },
                new object[] { "隨機號碼", "大小單雙", "cboPlayGame", "總和大小單雙", new string[0], Enumerable.Range(1, 8).Select(i => "ckbBigSmallBarNumber" + i).Concat(new[] { "numSelectNumber1", "numSelectNumber2", "btnPlay", "lblnoteCount", "rtbParlayNumber" }).ToArray() },
            })
            {
                MainForm frmMain = ShowPlay((string)oCase[0], (string)oCase[1], (string)oCase[2], (string)oCase[3]);
                TabControl tctlFunction = Find<TabControl>(frmMain, "tctlFunctionSelect");
                TabPage tpShown = m_oApp.Ui(() => tctlFunction.SelectedTab);
                m_oApp.Ui(() =>
                {
                    tctlFunction.SelectedTab = Find<TabPage>(frmMain, "tpProgramSet");
                    Panel pnlPlays = Find<Panel>(frmMain, "pnlAlwaysColorPlays");
                    // The allowed area starts at the origin and has the client size of the panel's
                    // parent. A control passes only when its whole Bounds lie inside it.
                    System.Drawing.Rectangle rcPanel = new System.Drawing.Rectangle(System.Drawing.Point.Empty, pnlPlays.Parent.ClientSize);
                    // Overlap candidates are the visible children of the panel and of its parent,
                    // with the panel itself excluded.
                    Control[] arrShown = pnlPlays.Controls.Cast<Control>().Concat(pnlPlays.Parent.Controls.Cast<Control>()).Where(ctl => ctl.Visible && ctl != pnlPlays).ToArray();
                    foreach (string stName in new[] { "cboPlayHeader", (string)oCase[2] }.Concat(((string[])oCase[4]).SelectMany(stRow => Enumerable.Range(0, 10).Select(i => stRow + i))).Concat((string[])oCase[5]))
                    {
                        Control ctlPlay = Find<Control>(frmMain, stName);
                        Assert.True(ctlPlay.Visible && rcPanel.Contains(ctlPlay.Bounds), stName + " " + ctlPlay.Bounds);
                        // Each shown control that overlaps is reported by name in the failure
                        // message, as "name under other".
                        Assert.Empty(arrShown.Where(ctl => ctl != ctlPlay && ctl.Bounds.IntersectsWith(ctlPlay.Bounds)).Select(ctl => stName + " under " + ctl.Name));
                    }
                    // Every control named StringTable.Get(196), wherever it sits in the form, must
                    // lie entirely outside the allowed area.
                    Assert.DoesNotContain(frmMain.Controls.Find(StringTable.Get(196), true), ctl => rcPanel.IntersectsWith(ctl.Bounds));
                    tctlFunction.SelectedTab = tpShown;
                });
            }
        }

        /// <summary>
        /// Opens the program of a row as a user clicks it.
        /// </summary>
        private void OpenProgram(MainForm p_frmMain, string p_stName)
        {
            m_oApp.Ui(() =>
            {
                DataGridView dgvProgramList = Find<DataGridView>(p_frmMain, "dgvProgramList");
                // The row is found by the program name in column 2. First throws when no row has
                // that name, which fails the test. The row is made current before the handler is
                // called as a click would call it.
                int iRow = dgvProgramList.Rows.Cast<DataGridViewRow>().First(oRow => Convert.ToString(oRow.Cells[2].Value) == p_stName).Index;
                dgvProgramList.CurrentCell = dgvProgramList.Rows[iRow].Cells[2];
                p_frmMain.m_iIsSelectedIndex = -1;
                typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p_frmMain, new object[] { dgvProgramList, new DataGridViewCellEventArgs(2, iRow) });
            });
        }

        /// <summary>
        /// A 組六包號 program is saved with 組六包號's method id, which automatic betting takes from
        /// the program; opening it after a 後三複式 program shows its play, method and numbers
        /// alone, and opening the other again shows that one's.
        /// </summary>
        [Fact]
        public void ProgramKeepsItsMethodAndOpensAlone()
        {
            // B's name extends A's, so both names stay unique within the run.
            string stNameA = "AC" + DateTime.Now.Ticks, stNameB = stNameA + "B", stLotteryBefore;
            TabPage tpShown;
            MainForm frmMain = AddProgram(stNameA, out stLotteryBefore, out tpShown);
            try
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼");
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayParameter").SelectedItem = "組六包號");
                Tick(frmMain, "chkAlwaysColorFirstNumberBar", 1, 2, 3, 4, 5);
                Tick(frmMain, "chkAlwaysColorSecondNumberBar", 1, 2, 3);
                Tick(frmMain, "chkAlwaysColorThirdNumberBar", 4, 5, 6);
                // Four of the first row's 1–5 are drawn for 組六.
                Count(frmMain, "nudRandNumber1", 4);
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                // The expected id is read from BetData's per-lottery method table under the key
                // 後三後三組六包號. The file line must end right after the id, hence the \n once \r is
                // removed.
                string stMethodId = BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD["1007"]["後三後三組六包號"].oSelectMethodData.stMethodID;
                Assert.Contains("[BET_PLAY_METHODID]=" + stMethodId + "\n", File.ReadAllText(ProgramFile(stNameA)).Replace("\r", ""));
                // BetData's program list must hold the same id under A's name.
                Assert.Equal(stMethodId, BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[stNameA].stMethodID);

                // the new program stays in the play class shown
                m_oApp.AddProgram(frmMain, stNameB);
                Assert.Equal("隨機號碼", m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem));
                // Choosing 後三 again gives B the method 後三複式, as the reopen loop below expects.
                SelectTitle(frmMain, "後三");
                Tick(frmMain, "chkAlwaysColorFirstNumberBar", 7, 8);
                Tick(frmMain, "chkAlwaysColorSecondNumberBar", 3);
                Tick(frmMain, "chkAlwaysColorThirdNumberBar", 6);
                Count(frmMain, "nudRandNumber1", 2);
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);

                // A, then B, then A again. Each reopening must show only that program's first row
                // and method, in both cboPlayParameter and comboLocationBin3, so B's 7 and 8 do
                // not carry over to A and A's 1–5 do not carry over to B.
                foreach (string[] stProgram in new[] { new[] { stNameA, "組六包號", "12345" }, new[] { stNameB, "後三複式", "78" }, new[] { stNameA, "組六包號", "12345" } })
                {
                    OpenProgram(frmMain, stProgram[0]);
                    m_oApp.Ui(() =>
                    {
                        Assert.Equal(stProgram[1], Find<ComboBox>(frmMain, "cboPlayParameter").SelectedItem);
                        Assert.Equal(stProgram[1], Find<ComboBox>(frmMain, "comboLocationBin3").SelectedItem);
                        Assert.Equal(stProgram[2], string.Concat(Enumerable.Range(0, 10).Where(i => Find<CheckBox>(frmMain, "chkAlwaysColorFirstNumberBar" + i).Checked)));
                    });
                }
            }
            finally
            {
                // File.Delete does nothing when the file is absent, so B's file is removed even if
                // the test stopped before creating it.
                File.Delete(ProgramFile(stNameB));
                CleanUp(frmMain, stNameA, stLotteryBefore, tpShown);
            }
        }

        /// <summary>
        /// Nothing is written without codes: an empty code list, and a random play whose third
        /// group has no ticked number.
        /// </summary>
        [Fact]
        public void SaveRefusesAProgramWithoutCodes()
        {
            string stName = "AC" + DateTime.Now.Ticks, stLotteryBefore;
            TabPage tpShown;
            MainForm frmMain = AddProgram(stName, out stLotteryBefore, out tpShown);
            try
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換");
                // Saving with an empty code list gives the first expected alert.
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼");
                // The third row stays empty, which the random play refuses with the second alert.
                Tick(frmMain, "chkAlwaysColorFirstNumberBar", 1, 2);
                Tick(frmMain, "chkAlwaysColorSecondNumberBar", 3);
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                // Exactly these two alerts, in this order, and no others.
                lock (m_oApp.m_nLstAlert) Assert.Equal(new[] { "请先输入投注号码！", "不能有三位选零个" }, m_oApp.m_nLstAlert);
                // The file exists from AddProgram, or ReadAllText would throw, but neither refused
                // save may add a [BET_WIN_CODE] line to it.
                Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName)));
            }
            finally
            {
                CleanUp(frmMain, stName, stLotteryBefore, tpShown);
            }
        }

        /// <summary>
        /// Sets a count box as a user types it.
        /// </summary>
        private void Count(MainForm p_frmMain, string p_stName, int p_iValue)
        {
            // Value is set directly; NumericUpDown throws ArgumentOutOfRangeException for a value
            // outside its Minimum and Maximum.
            m_oApp.Ui(() => Find<NumericUpDown>(p_frmMain, p_stName).Value = p_iValue);
        }

        /// <summary>
        /// The five-star and four-star random plays draw as many numbers as their counts ask and
        /// show the note count and preview of the drawn bets.
        /// </summary>
        [Fact]
        public void RandNumberFiveAndFourStarsDrawTheirBets()
        {
            MainForm frmMain = ShowPlay("隨機號碼", "五星", "cboPlayParameter", "五星組選60");
            Tick(frmMain, "m_chkCenter_", 1, 2);
            Tick(frmMain, "m_chkUnits_", 2, 3, 4, 5);
            // Counts 2 and 4 draw every tick: doubles 1 and 2, singles 2 3 4 5.
            Count(frmMain, "m_nudPrefixTool_1", 2);
            Count(frmMain, "m_nudPrefixTool_2", 4);
            m_oApp.Click(Find<Button>(frmMain, "btnPlayStart"));
            // 组60 needs three singles besides the double. Double 1 leaves 2 3 4 5, giving C(4,3) =
            // 4; double 2 leaves 3 4 5, giving 1; so 5. This label shows a space before 注.
            Assert.Equal("5 注", m_oApp.Ui(() => Find<Label>(frmMain, "m_lblValidNote").Text));
            // the drawn singles keep their draw order: each bet is sorted before it is compared
            Assert.Equal(new[] { "1-234", "1-235", "1-245", "1-345", "2-345" }, m_oApp.Ui(() => Find<RichTextBox>(frmMain, "m_rtbPreviewNumber").Text).Split(new[] { "  " }, StringSplitOptions.None).Select(stBet => stBet.Substring(0, 2) + string.Concat(stBet.Substring(2).OrderBy(c => c))).OrderBy(stBet => stBet));

            TabControl tctlFunction = Find<TabControl>(frmMain, "tctlFunctionSelect");
            TabPage tpShown = m_oApp.Ui(() => tctlFunction.SelectedTab);
            m_oApp.Ui(() => tctlFunction.SelectedTab = Find<TabPage>(frmMain, "tpProgramSet"));
            SelectTitle(frmMain, "四星");
            // Committing 四星 on the program tab selects this group first in cboStarsGroup.
            Assert.Equal("4A_1PIAO_LIANG_SHU", m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboStarsGroup").SelectedItem));
            Tick(frmMain, "chkAlwaysColorFirstNumberBar", 1, 2, 3);
            Tick(frmMain, "chkAlwaysColorSecondNumberBar", 4);
            Tick(frmMain, "chkAlwaysColorThirdNumberBar", 5, 6);
            Tick(frmMain, "chkAlwaysColorFouthNumberBar", 7);
            // The rows draw 2 of 1 2 3, the lone 4, both 5 and 6, and the lone 7; nudRandNumber2
            // and nudRandNumber4 keep their values. The expected 4 bets are 2 × 1 × 2 × 1.
            Count(frmMain, "nudRandNumber1", 2);
            Count(frmMain, "nudRandNumber3", 2);
            m_oApp.Click(Find<Button>(frmMain, "btnShortcutBetPending"));
            Assert.Equal("4注", m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));
            string[] stPreview = m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbAlwaysColorNumberComperative").Text).Split('\n');
            Assert.Equal(4, stPreview.Distinct().Count());
            Assert.All(stPreview, stBet => Assert.Matches("^[123] 4 [56] 7$", stBet));
            m_oApp.Ui(() => tctlFunction.SelectedTab = tpShown);
        }

        /// <summary>
        /// The five-star groups count by their rules when every ticked number is drawn: 组60 a
        /// double with three other singles, 组30 two doubles with another single, 组20 a triple
        /// with two other singles, 组10 a triple with another double, 组5 a quadruple with
        /// another single.
        /// </summary>
        [Fact]
        public void FiveStarsGroupRulesCountTheirBets()
        {
            MainForm frmMain = ShowPlay("隨機號碼", "五星", "cboPlayParameter", "五星組選60");
            // 组30 pairs doubles from 1 2 3 with a single from 3 4 outside the pair: {1,2} with 3
            // or 4, {1,3} with 4, {2,3} with 4, so 4. 组20: triple 1 with singles 2 3, triple 2
            // with 1 3, so 2. 组10: triple 1 with double 2 or 3, triple 2 with 3, so 3. 组5 has the
            // same shape as 组10: 3.
            foreach (object[] oCase in new[]
            {
                new object[] { "五星組選60", new[] { 1, 2 }, new[] { 2, 3, 4, 5 }, "5 注" },
                new object[] { "五星組選30", new[] { 1, 2, 3 }, new[] { 3, 4 }, "4 注" },
                new object[] { "五星組選20", new[] { 1, 2 }, new[] { 1, 2, 3 }, "2 注" },
                new object[] { "五星組選10", new[] { 1, 2 }, new[] { 2, 3 }, "3 注" },
                new object[] { "五星組選5", new[] { 1, 2 }, new[] { 2, 3 }, "3注" },
            })
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayParameter").SelectedItem = oCase[0]);
                // 五星組選5 has its own rows (num, ball), its own counts (selectThisRed) and its own
                // label (amount_record), whose text has no space before 注.
                bool isGroup5 = (string)oCase[0] == "五星組選5";
                Tick(frmMain, isGroup5 ? "num" : "m_chkCenter_", (int[])oCase[1]);
                Tick(frmMain, isGroup5 ? "ball" : "m_chkUnits_", (int[])oCase[2]);
                // Each count equals its row's ticks, so every ticked number is drawn and the note
                // count is fixed rather than random.
                Count(frmMain, (isGroup5 ? "selectThisRed" : "m_nudPrefixTool_") + 1, ((int[])oCase[1]).Length);
                Count(frmMain, (isGroup5 ? "selectThisRed" : "m_nudPrefixTool_") + 2, ((int[])oCase[2]).Length);
                m_oApp.Click(Find<Button>(frmMain, "btnPlayStart"));
                Assert.Equal(oCase[3], m_oApp.Ui(() => Find<Label>(frmMain, isGroup5 ? "amount_record" : "m_lblValidNote").Text));
            }
        }

        /// <summary>
        /// The four-star groups count by their rules when every ticked number is drawn: 组24
        /// C(n,4), 组12 a double with two other singles, 组6 C(n,2), 组4 a triple with another
        /// single; 组24 refuses fewer than four ticks.
        /// </summary>
        [Fact]
        public void FourStarsGroupRulesCountTheirBets()
        {
            MainForm frmMain = ShowPlay("隨機號碼", "四星", "cboStarsGroup", "TM_4A_1PIAO_LIANG_SHU");
            TabControl tctlFunction = Find<TabControl>(frmMain, "tctlFunctionSelect");
            TabPage tpShown = m_oApp.Ui(() => tctlFunction.SelectedTab);
            m_oApp.Ui(() => tctlFunction.SelectedTab = Find<TabPage>(frmMain, "tpProgramSet"));
            // 组24: C(5,4) = 5. 组12: double 1 with two of 2 3 4 gives 3, and double 2 with 3 4
            // gives 1, so 4. 组6: C(4,2) = 6. 组4: triple 1 with 2 or 3, triple 2 with 3, so 3.
            foreach (object[] oCase in new[]
            {
                new object[] { "TM_4A_1PIAO_LIANG_SHU", new[] { 1, 2, 3, 4, 5 }, new int[0], "5注" },
                new object[] { "TM_4B_1PIAO_LIANG_SHU", new[] { 1, 2 }, new[] { 2, 3, 4 }, "4注" },
                new object[] { "TM_3A_1PIAO_LIANG_SHU", new[] { 1, 2, 3, 4 }, new int[0], "6注" },
                new object[] { "TM_3B_1PIAO_LIANG_SHU", new[] { 1, 2 }, new[] { 2, 3 }, "3注" },
            })
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboStarsGroup").SelectedItem = oCase[0]);
                Tick(frmMain, "chkAlwaysColorFirstNumberBar", (int[])oCase[1]);
                Tick(frmMain, "chkAlwaysColorSecondNumberBar", (int[])oCase[2]);
                Count(frmMain, "nudRandNumber1", ((int[])oCase[1]).Length);
                // One-row groups leave nudRandNumber2 untouched.
                if (((int[])oCase[2]).Length > 0)
                {
                    Count(frmMain, "nudRandNumber2", ((int[])oCase[2]).Length);
                }
                m_oApp.Click(Find<Button>(frmMain, "btnShortcutBetPending"));
                Assert.Equal(oCase[3], m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));
            }

            // 组24 with only three ticks is refused, naming the first group's minimum of four.
            m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboStarsGroup").SelectedItem = "TM_4A_1PIAO_LIANG_SHU");
            Tick(frmMain, "chkAlwaysColorFirstNumberBar", 1, 2, 3);
            m_oApp.m_nLstAlert.Clear();
            m_oApp.Click(Find<Button>(frmMain, "btnShortcutBetPending"));
            Assert.Equal("第1组至少选择4个号码", m_oApp.m_nLstAlert.Single());
            m_oApp.Ui(() => tctlFunction.SelectedTab = tpShown);
        }

        /// <summary>
        /// The four-star code transform turns the ticked balls into a row with its group's note
        /// count (组24 C(n,4), 组12 a double with two other singles, 组6 C(n,2), 组4 a triple
        /// with another single), and a row click ticks that row's balls again.
        /// </summary>
        [Fact]
        public void CodeTransformFourStarsAddsRowsByGroupRules()
        {
            MainForm frmMain = ShowPlay("號碼轉換", "四星", "cboPlayMethod", "TM_4A_1PIAO_LIANG_SHU");
            DataGridView dgvList = Find<DataGridView>(frmMain, "dgvCodeRotationNumberList");
            // The balls are colorball_checkBox_ and rodball_checkBox_. Codes join a row's balls
            // with & and the two rows with |, and a one-row group has no |. 组12 with double 1 and
            // singles 1 2 3 leaves only the pair 2 3, so 1.
            foreach (object[] oCase in new[]
            {
                new object[] { "TM_4A_1PIAO_LIANG_SHU", new[] { 1, 2, 3, 4, 5 }, new int[0], "1&2&3&4&5", 5 },
                new object[] { "TM_4B_1PIAO_LIANG_SHU", new[] { 1 }, new[] { 1, 2, 3 }, "1|1&2&3", 1 },
                new object[] { "TM_3B_1PIAO_LIANG_SHU", new[] { 1, 2 }, new[] { 2, 3 }, "1&2|2&3", 3 },
                new object[] { "TM_3A_1PIAO_LIANG_SHU", new[] { 1, 2, 3, 4 }, new int[0], "1&2&3&4", 6 },
            })
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayMethod").SelectedItem = oCase[0]);
                Tick(frmMain, "colorball_checkBox_", (int[])oCase[1]);
                Tick(frmMain, "rodball_checkBox_", (int[])oCase[2]);
                m_oApp.Click(Find<Button>(frmMain, "bntAddBet"));
                Assert.Equal(oCase[3], m_oApp.Ui(() => dgvList.Rows[dgvList.RowCount - 1].Cells[1].Value));
                Assert.Equal(oCase[4], m_oApp.Ui(() => dgvList.Rows[dgvList.RowCount - 1].Cells[2].Value));
            }

            // 组6: a second row, then a click on the first ticks its balls again
            Tick(frmMain, "colorball_checkBox_", 7, 8);
            m_oApp.Click(Find<Button>(frmMain, "bntAddBet"));
            m_oApp.Ui(() =>
            {
                // The expected ticks show that row 0 is the 组6 row 1&2&3&4. CellClick is raised
                // through the protected OnCellClick, because setting CurrentCell does not raise
                // it.
                dgvList.CurrentCell = dgvList.Rows[0].Cells[1];
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgvList, new object[] { new DataGridViewCellEventArgs(1, 0) });
            });
            // Exactly 1 2 3 4 may be ticked afterwards, so 7 and 8 from the second row must not
            // be.
            Assert.Equal(new[] { 1, 2, 3, 4 }, Enumerable.Range(0, 10).Where(i => m_oApp.Ui(() => Find<CheckBox>(frmMain, "colorball_checkBox_" + i).Checked)));
        }

        /// <summary>
        /// The two-star span, positioning, size/odd/even and taste random plays count their bets
        /// by their rules when every ticked item is drawn: spans by their table (span 1 has 18
        /// numbers, span 3 has 14), one bet a drawn digit at its position, one bet a pair of the
        /// two tracks' items, one bet a drawn digit.
        /// </summary>
        [Fact]
        public void RandNumberSpanPositionSizeAndTasteCountTheirBets()
        {
            MainForm frmMain = ShowPlay("隨機號碼", "二星", "cboPlayParameter", "二星跨度");
            TabControl tctlFunction = Find<TabControl>(frmMain, "tctlFunctionSelect");
            TabPage tpShown = m_oApp.Ui(() => tctlFunction.SelectedTab);
            m_oApp.Ui(() => tctlFunction.SelectedTab = Find<TabPage>(frmMain, "tpProgramSet"));
            // Ticks 1 and 3 with count 2 draw both spans: 18 + 14 = 32.
            Tick(frmMain, "checkbox", 1, 3);
            Count(frmMain, "nudCountPairNumber1", 2);
            m_oApp.Click(Find<Button>(frmMain, "btnPlayStart"));
            Assert.Equal("32注", m_oApp.Ui(() => Find<Label>(frmMain, "lblChangeLabelNumber").Text));

            SelectTitle(frmMain, "定位膽");
            // 定位膽 draws 2 of 1 2 in the first place and 5 in the third place; one bet per drawn
            // digit gives 2 + 1 = 3.
            Tick(frmMain, "chkAlwaysColorFirstNumberBar", 1, 2);
            Tick(frmMain, "chkAlwaysColorThirdNumberBar", 5);
            Count(frmMain, "nudRandNumber1", 2);
            Count(frmMain, "nudRandNumber3", 1);
            m_oApp.Click(Find<Button>(frmMain, "btnClickRandomNumber"));
            Assert.Equal("3注", m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));

            SelectTitle(frmMain, "大小單雙");
            // The expected 2 fits the two items drawn from boxes 1 and 2, each paired with box 7.
            Tick(frmMain, "ckbBigSmallBarNumber", 1, 2, 7);
            Count(frmMain, "numSelectNumber1", 2);
            m_oApp.Click(Find<Button>(frmMain, "btnPlay"));
            Assert.Equal("2注", m_oApp.Ui(() => Find<Label>(frmMain, "lblnoteCount").Text));

            SelectTitle(frmMain, "趣味");
            // 趣味 draws all three ticks, one bet each. Its row, count box and label are named
            // through StringTable.
            Tick(frmMain, StringTable.Get(16936), 1, 2, 3);
            Count(frmMain, StringTable.Get(3024), 3);
            m_oApp.Click(Find<Button>(frmMain, "btnPlayStart"));
            Assert.Equal("3注", m_oApp.Ui(() => Find<Label>(frmMain, StringTable.Get(1728)).Text));
            m_oApp.Ui(() => tctlFunction.SelectedTab = tpShown);
        }

        /// <summary>
        /// The optional code transform makes one row of the ticked positions, its note count the
        /// product of their ticks, and refuses a single position.
        /// </summary>
        [Fact]
        public void CodeTransformOptionalMultipliesItsPositions()
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            m_oApp.Ui(() => Find<Button>(frmMain, "btnAlwaysColor").PerformClick());
            m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換");
            SelectTitle(frmMain, "任選");
            // Ticks in a single place are refused with the alert checked below, and no row is
            // added.
            Tick(frmMain, "cbHundredLVL", 1, 2);
            m_oApp.m_nLstAlert.Clear();
            m_oApp.Click(Find<Button>(frmMain, "bntAddBet"));
            Assert.Equal("任選至少選擇兩個位置的號碼！", m_oApp.m_nLstAlert.Single());
            // A second place with three ticks gives one row of 2 × 3 = 6 notes. The codes keep
            // five places with blank ones empty, so 1&2 is the third place and 3&4&5 the fifth.
            Tick(frmMain, "cbOneLVL", 3, 4, 5);
            m_oApp.Click(Find<Button>(frmMain, "bntAddBet"));
            DataGridView dgvList = Find<DataGridView>(frmMain, "dgvCodeRotationNumberList");
            Assert.Equal("||1&2||3&4&5", m_oApp.Ui(() => dgvList.Rows[dgvList.RowCount - 1].Cells[1].Value));
            Assert.Equal(6, m_oApp.Ui(() => dgvList.Rows[dgvList.RowCount - 1].Cells[2].Value));
        }

        /// <summary>
        /// The 二星 and 趣味 code transforms add a row through their own buttons; each program
        /// saves it under its title and opens again in that title with the row, ticked again.
        /// </summary>
        [Fact]
        public void CodeTransformTwoStarsAndTasteProgramsSavedAndOpenedAgain()
        {
            string stName = "AC" + DateTime.Now.Ticks, stLotteryBefore;
            TabPage tpShown;
            MainForm frmMain = AddProgram(stName, out stLotteryBefore, out tpShown);
            try
            {
                // Each entry lists the title, the first and second rows, the add button, the
                // expected codes and the first row's ticks. For 趣味 both tick calls hit
                // cbHundredLVL, which gives 1&2&3 in a single row.
                foreach (string[] stPlay in new[] { new[] { "二星", "chkFirstPos", "chkThenPos", "bntAddBet", "1&2|3", "12" }, new[] { "趣味", "cbHundredLVL", "cbHundredLVL", "btnConfirm", "1&2&3", "123" } })
                {
                    if (stPlay[0] == "趣味")
                    {
                        // 趣味 goes into a new program B, so each program file holds one title.
                        m_oApp.AddProgram(frmMain, stName + "B");
                    }
                    m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換");
                    SelectTitle(frmMain, stPlay[0]);
                    Tick(frmMain, stPlay[1], 1, 2);
                    Tick(frmMain, stPlay[2], 3);
                    m_oApp.Click(Find<Button>(frmMain, stPlay[3]));
                    // \r is removed so that each expected line can end in \n and must match the
                    // whole saved value.
                    string stFile = SaveAndOpenAgain(frmMain, stPlay[0] == "趣味" ? stName + "B" : stName, "隨機號碼").Replace("\r", "");
                    Assert.Contains("[BET_LOCATION_BIN1]=" + stPlay[0] + "\n", stFile);
                    Assert.Contains("[BET_WIN_CODE]=" + stPlay[4] + "\n", stFile);
                    m_oApp.Ui(() =>
                    {
                        Assert.Equal(stPlay[0], Find<ComboBox>(frmMain, "cboPlayHeader").SelectedItem);
                        Assert.Equal(1, Find<DataGridView>(frmMain, "dgvCodeRotationNumberList").RowCount);
                        Assert.Equal(stPlay[5], string.Concat(Enumerable.Range(0, 10).Where(i => Find<CheckBox>(frmMain, stPlay[1] + i).Checked)));
                    });
                }
            }
            finally
            {
                // B's file exists only if the loop reached 趣味; File.Delete ignores a missing file.
                File.Delete(ProgramFile(stName + "B"));
                CleanUp(frmMain, stName, stLotteryBefore, tpShown);
            }
        }

        /// <summary>
        /// 任選's code transform chosen after 後三 saves its own method, not the one 後三 set, and
        /// its row keeps the rows ticked (an empty row an empty place): opened again, a click on
        /// the row ticks the same rows.
        /// </summary>
        [Fact]
        public void CodeTransformOptionalSavesItsOwnMethodAndPositions()
        {
            string stName = "AC" + DateTime.Now.Ticks, stLotteryBefore;
            TabPage tpShown;
            MainForm frmMain = AddProgram(stName, out stLotteryBefore, out tpShown);
            try
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換");
                SelectTitle(frmMain, "任選");
                // cbHundred and cbTenLVL are the first and fourth of the five places, in the order
                // the check below lists the rows. Ticks 2 5 and 7 give 2&5|||7|.
                Tick(frmMain, "cbHundred", 2, 5);
                Tick(frmMain, "cbTenLVL", 7);
                m_oApp.Click(Find<Button>(frmMain, "bntAddBet"));
                string stFile = SaveAndOpenAgain(frmMain, stName, "隨機號碼").Replace("\r", "");
                Assert.Contains("[BET_LOCATION_BIN1]=任選\n", stFile);
                // BIN3 must hold 任選's own method, even though 後三 had set its method first.
                Assert.Contains("[BET_LOCATION_BIN3]=任選複式\n", stFile);
                Assert.Contains("[BET_WIN_CODE]=2&5|||7|\n", stFile);
                m_oApp.Ui(() =>
                {
                    DataGridView dgvList = Find<DataGridView>(frmMain, "dgvCodeRotationNumberList");
                    dgvList.CurrentCell = dgvList.Rows[0].Cells[1];
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgvList, new object[] { new DataGridViewCellEventArgs(1, 0) });
                    // After the row click exactly these three boxes, across all five rows, are
                    // ticked, listed in place order.
                    Assert.Equal("cbHundred2 cbHundred5 cbTenLVL7", string.Join(" ", new[] { "cbHundred", "cbTen", "cbHundredLVL", "cbTenLVL", "cbOneLVL" }.SelectMany(stRow => Enumerable.Range(0, 10).Select(i => stRow + i)).Where(stBox => Find<CheckBox>(frmMain, stBox).Checked)));
                });
            }
            finally
            {
                CleanUp(frmMain, stName, stLotteryBefore, tpShown);
            }
        }

        /// <summary>
        /// 二星 counts into its own label: a program of its pick saves and opens again in 二星
        /// with its ticks and count.
        /// </summary>
        [Fact]
        public void TwoStarsProgramSavedAndOpenedAgain()
        {
            string stName = "AC" + DateTime.Now.Ticks, stLotteryBefore;
            TabPage tpShown;
            MainForm frmMain = AddProgram(stName, out stLotteryBefore, out tpShown);
            try
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼");
                SelectTitle(frmMain, "二星");
                // Three ticks with count 2; the file must keep the ticks 1 3 7 and the count 2
                // under 二星跨度.
                Tick(frmMain, "checkbox", 1, 3, 7);
                Count(frmMain, "nudCountPairNumber1", 2);
                string stFile = SaveAndOpenAgain(frmMain, stName, "號碼轉換").Replace("\r", "");
                Assert.Contains("[BET_LOCATION_BIN3]=二星跨度\n", stFile);
                Assert.Contains("[BET_WIN_NUMBER]=2\n", stFile);
                Assert.Contains("[BET_WIN_CODE]=1 3 7\n", stFile);
                m_oApp.Ui(() =>
                {
                    Assert.Equal("二星", Find<ComboBox>(frmMain, "cboPlayHeader").SelectedItem);
                    Assert.Equal(2, Find<NumericUpDown>(frmMain, "nudCountPairNumber1").Value);
                    Assert.Equal("137", string.Concat(Enumerable.Range(0, 10).Where(i => Find<CheckBox>(frmMain, "checkbox" + i).Checked)));
                });
            }
            finally
            {
                CleanUp(frmMain, stName, stLotteryBefore, tpShown);
            }
        }

        /// <summary>
        /// 任選 gives its random-number play: its row and count save under its menu place.
        /// </summary>
        [Fact]
        public void OptionalRandNumberProducesItsPlayAndSaves()
        {
            string stName = "AC" + DateTime.Now.Ticks, stLotteryBefore;
            TabPage tpShown;
            MainForm frmMain = AddProgram(stName, out stLotteryBefore, out tpShown);
            try
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼");
                SelectTitle(frmMain, "任選");
                // The optional random row CheckBoxOptional0Left3 with count 2; both must be saved
                // under the 任選 menu place.
                Tick(frmMain, "CheckBoxOptional0Left3", 2, 5, 8);
                Count(frmMain, "NumericUpDownOptionalLeft1", 2);
                string stFile = SaveAndOpenAgain(frmMain, stName, "號碼轉換").Replace("\r", "");
                Assert.Contains("[BET_LOCATION_BIN1]=任選\n", stFile);
                Assert.Contains("[BET_LOCATION_BIN3]=任選複式\n", stFile);
                Assert.Contains("[BET_WIN_NUMBER]=2\n", stFile);
                Assert.Contains("[BET_WIN_CODE]=2 5 8\n", stFile);
            }
            finally
            {
                CleanUp(frmMain, stName, stLotteryBefore, tpShown);
            }
        }

        /// <summary>
        /// The panel's select-all box of a number row ticks and unticks the whole row.
        /// </summary>
        [Fact]
        public void SelectAllTicksTheWholeRow()
        {
            MainForm frmMain = ShowPlay("號碼轉換", "後三", "cboPlayMethod", "後三複式");
            // Ticking chkMillonAllSelect must tick chkMillonNumber0 to 9, and unticking it must
            // untick them all.
            m_oApp.Ui(() => Find<CheckBox>(frmMain, "chkMillonAllSelect").Checked = true);
            Assert.All(Enumerable.Range(0, 10), i => Assert.True(m_oApp.Ui(() => Find<CheckBox>(frmMain, "chkMillonNumber" + i).Checked)));
            m_oApp.Ui(() => Find<CheckBox>(frmMain, "chkMillonAllSelect").Checked = false);
            Assert.All(Enumerable.Range(0, 10), i => Assert.False(m_oApp.Ui(() => Find<CheckBox>(frmMain, "chkMillonNumber" + i).Checked)));
        }
    }
}
