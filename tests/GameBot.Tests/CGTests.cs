// The 赛车 (CG) panel: the play-class choice switches it through CGControlStateChange, and a
// program saved from it opens again through CGLoadTextFile.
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
    /// Drives the 赛车 panel of the main window through the shared AppFixture, which xUnit gives to
    /// every class in the App collection and does not run in parallel with them. Each test logs in
    /// and opens the program tab through ShowCG, changes inputs inside m_oApp.Ui calls, and in a
    /// finally block selects again the lottery that was current before, so later tests find the
    /// state they expect. Tests that save first add a program named with the current tick count,
    /// then click save and read back the text file ProgramFile names, deleting it at the end. A
    /// program is reopened by calling the form's private dgvProgramList_CellClick handler through
    /// reflection. The alert list is cleared and read only under a lock on it.
    /// </summary>
    [Collection("App")]
    public class CGTests
    {
        /// <summary>
        /// One instance shared by every class in the App collection: state left on the form or in
        /// its alert list is seen by the tests that run next.
        /// </summary>
        private readonly AppFixture m_oApp;

        public CGTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        private T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            // Searches the whole control tree, not only direct children; Single throws unless
            // exactly one control has the name, and the cast throws if it is not a T, so a wrong
            // name or type fails the test at once.
            return (T)p_frm.Controls.Find(p_stName, true).Single();
        }

        /// <summary>
        /// Logs in, clicks 赛车 and shows the program tab; the lottery selected before is handed
        /// back so that the test can select it again.
        /// </summary>
        private MainForm ShowCG(out string p_stLotteryBefore)
        {
            // The test requires Login to return an empty string; any other text fails here, before
            // any form is taken.
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // Read before the clicks below, which change the selection (the first test then finds
            // 6002), so that each finally block can select this lottery again.
            p_stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            m_oApp.Ui(() =>
            {
                Find<Button>(frmMain, "btnBot").PerformClick();
                Find<Button>(frmMain, "btnCG").PerformClick();
                Find<TabControl>(frmMain, "tctlFunctionSelect").SelectedTab = Find<TabPage>(frmMain, "tpProgramSet");
            });
            return frmMain;
        }

        /// <summary>
        /// Selects the 赛车 lottery 6002 and adds a program through ProgramAction, answering its
        /// name dialog as a user would.
        /// </summary>
        private void AddProgram(MainForm p_frmMain, string p_stName)
        {
            // SelectLottery is called on the form directly; the next line checks that the project
            // lottery combo box followed it, because ProgramFile looks in the folder 6002.
            m_oApp.Ui(() => p_frmMain.SelectLottery("6002"));
            Assert.Equal("6002", m_oApp.Ui(() => Convert.ToString(Find<ComboBox>(p_frmMain, "comboProjectLottery").SelectedValue)));
            // The program is added for the lottery the form now has selected, so the check above
            // has to pass first.
            m_oApp.AddProgram(p_frmMain, p_stName);
        }

        private static string ProgramFile(string p_stName)
        {
            // Program files lie under the project folder in a subfolder named by lottery id: the
            // name "CG123" gives <project folder>/6002/CG123.txt.
            return Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, "6002", p_stName + ".txt");
        }

        private void SelectPlayClass(MainForm p_frmMain, string p_stPlayClass)
        {
            // Assigned through the combo box as a user's choice would be, so the form's own
            // handling of the change runs; choosing the item that is already selected leaves the
            // index unchanged.
            m_oApp.Ui(() => Find<ComboBox>(p_frmMain, "cboPlayClass").SelectedItem = p_stPlayClass);
        }

        [Fact]
        public void PlayClassSwitchesPanelModesAndClearsInputs()
        {
            string stLotteryBefore;
            MainForm frmMain = ShowCG(out stLotteryBefore);
            try
            {
                // ShowCG's clicks leave lottery 6002 selected; the rest of this test checks the 赛车
                // panel of that lottery.
                Assert.Equal("6002", UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID);
                string[] nAstPlayClass = m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").Items.Cast<string>().ToArray());
                // Exactly these three play classes, in this order; the three blocks below visit
                // them in the same order.
                Assert.Equal(new[] { "號碼轉換", "隨機號碼", "公開投注" }, nAstPlayClass);

                // code transform: its grid and buttons show, the rich text box does not
                SelectPlayClass(frmMain, "號碼轉換");
                m_oApp.Ui(() =>
                {
                    Assert.True(Find<DataGridView>(frmMain, "暨耱罙罥羇睗").Visible);
                    Assert.False(Find<DataGridView>(frmMain, "暨耲罙罥羇睗").Visible);
                    Assert.False(Find<RichTextBox>(frmMain, "暨耩罙罥羇睗").Visible);
                    Assert.True(Find<Button>(frmMain, "暨蒱聣筕聑約茿").Visible);
                    Assert.False(Find<Button>(frmMain, "暨蒱聣筕聏莤").Visible);
                    Assert.True(Find<CheckBox>(frmMain, "暨礱2").Visible);
                    // Left edge in this layout; the random-number layout puts the same box at 185,
                    // so a layout change in either mode shows up.
                    Assert.Equal(188, Find<CheckBox>(frmMain, "暨礱2").Left);
                    // the guess boxes and buttons lie in the number panel, clear of its list
                    Assert.Same(Find<DataGridView>(frmMain, "暨耱罙罥羇睗").Parent, Find<CheckBox>(frmMain, "暨礱2").Parent);
                    Assert.False(Find<DataGridView>(frmMain, "暨耱罙罥羇睗").Bounds.IntersectsWith(Find<CheckBox>(frmMain, "暨礱2").Bounds));
                    Assert.False(Find<DataGridView>(frmMain, "暨耱罙罥羇睗").Bounds.IntersectsWith(Find<Button>(frmMain, "暨蒱聣筕聑約茿").Bounds));
                    // inputs to be cleared by the next switch
                    Find<DataGridView>(frmMain, "暨耱罙罥羇睗").Rows.Add("1", "2", "3");
                    Find<RichTextBox>(frmMain, "暨耩罙罥羇睗").Text = "1 2 3";
                    Find<CheckBox>(frmMain, "暨礱1").Checked = true;
                    Find<CheckBox>(frmMain, "暨複樣聽詖").Checked = true;
                    Find<ComboBox>(frmMain, "暨耯罙罥羇睗").SelectedIndex = 2;
                    Find<CheckBox>(frmMain, "ckbCheckBarNumTwo").Checked = true;
                    Find<NumericUpDown>(frmMain, "nudNumberAmountTwo").Value = 5;
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                });

                // random numbers: the rich text box shows, the grids and the code-transform buttons do not
                SelectPlayClass(frmMain, "隨機號碼");
                m_oApp.Ui(() =>
                {
                    Assert.True(Find<RichTextBox>(frmMain, "暨耩罙罥羇睗").Visible);
                    Assert.False(Find<DataGridView>(frmMain, "暨耱罙罥羇睗").Visible);
                    Assert.False(Find<Button>(frmMain, "暨蒱聣筕聑約茿").Visible);
                    Assert.True(Find<Button>(frmMain, "暨蒱聣筕聏莤").Visible);
                    // The same check box sits three pixels further left than in the code-transform
                    // layout.
                    Assert.Equal(185, Find<CheckBox>(frmMain, "暨礱2").Left);
                    Assert.False(Find<RichTextBox>(frmMain, "暨耩罙罥羇睗").Bounds.IntersectsWith(Find<CheckBox>(frmMain, "暨礱2").Bounds));
                    Assert.False(Find<RichTextBox>(frmMain, "暨耩罙罥羇睗").Bounds.IntersectsWith(Find<Button>(frmMain, "暨蒱聣筕聏莤").Bounds));
                    // The grid is hidden in this mode yet must still have lost its row, so the
                    // switch clears inputs whether or not they are shown.
                    Assert.Empty(Find<DataGridView>(frmMain, "暨耱罙罥羇睗").Rows.Cast<DataGridViewRow>());
                    Assert.Equal("", Find<RichTextBox>(frmMain, "暨耩罙罥羇睗").Text);
                    Assert.False(Find<CheckBox>(frmMain, "暨礱1").Checked);
                    Assert.False(Find<CheckBox>(frmMain, "暨複樣聽詖").Checked);
                    Assert.Equal(0, Find<ComboBox>(frmMain, "暨耯罙罥羇睗").SelectedIndex);
                    Assert.False(Find<CheckBox>(frmMain, "ckbCheckBarNumTwo").Checked);
                    Assert.Equal(0, Find<NumericUpDown>(frmMain, "nudNumberAmountTwo").Value);
                    Assert.Equal(0, Find<NumericUpDown>(frmMain, "nudRandNumber1").Value);
                });

                // open vote: its grid shows, the check boxes and all five buttons do not
                SelectPlayClass(frmMain, "公開投注");
                m_oApp.Ui(() =>
                {
                    // The second grid, hidden in the code-transform layout, is the one shown for
                    // open vote.
                    Assert.True(Find<DataGridView>(frmMain, "暨耲罙罥羇睗").Visible);
                    Assert.False(Find<RichTextBox>(frmMain, "暨耩罙罥羇睗").Visible);
                    Assert.False(Find<CheckBox>(frmMain, "暨複樣聽詖").Visible);
                    Assert.False(Find<CheckBox>(frmMain, "暨礱0").Visible);
                    Assert.False(Find<Button>(frmMain, "暨蒱聣筕聏莤").Visible);
                    Assert.False(Find<Button>(frmMain, "暨蒱聣筕纻聎聿綝纘聂眕茻").Visible);
                });
            }
            finally
            {
                // Runs even when an assert fails, so the next test starts from the lottery that
                // was selected before ShowCG.
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void RandomNumberProgramSavedAndOpenedAgainShowsItsSettings()
        {
            string stLotteryBefore;
            MainForm frmMain = ShowCG(out stLotteryBefore);
            // The tick count makes the name new on each run, so a file left by an earlier run is
            // never read by mistake.
            string stName = "CG" + DateTime.Now.Ticks;
            try
            {
                AddProgram(frmMain, stName);
                // Cleared after the program is added, so the empty check after saving sees only
                // alerts raised by the save.
                lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();

                // random numbers: play 龙虎, two of the ticked cars 1 (12) and 3 (30)
                SelectPlayClass(frmMain, "隨機號碼");
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem = "龙虎";
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                    Find<CheckBox>(frmMain, "ckbCheckBarNumOne").Checked = true;
                    Find<NumericUpDown>(frmMain, "nudNumberAmountOne").Value = 12;
                    Find<CheckBox>(frmMain, "ckbCheckBarNumThree").Checked = true;
                    Find<NumericUpDown>(frmMain, "nudNumberAmountThree").Value = 30;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
                string stFile = File.ReadAllText(ProgramFile(stName));
                // Each ticked car is written as its number followed by its amount: car 1 with 12
                // gives 112, car 3 with 30 gives 330, joined by a space; the count 2 goes to
                // BET_WIN_NUMBER.
                Assert.Contains("[BET_WIN_CODE]=112 330", stFile);
                Assert.Contains("[BET_WIN_NUMBER]=2", stFile);
                Assert.Contains("[BET_PLAY_CLASS]=隨機號碼", stFile);
                // Cell 3 of the program's row shows the play class, which the save updates.
                Assert.Equal("隨機號碼", m_oApp.Ui(() => Find<DataGridView>(frmMain, "dgvProgramList").CurrentRow.Cells[3].Value));

                // the inputs are changed, then the program is opened again from its row
                m_oApp.Ui(() =>
                {
                    // Every input is moved away from what was saved, so the checks below can pass
                    // only if reopening reads the file's values back.
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換";
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 0;
                    Find<CheckBox>(frmMain, "ckbCheckBarNumOne").Checked = false;
                    Find<NumericUpDown>(frmMain, "nudNumberAmountOne").Value = 0;
                    Find<CheckBox>(frmMain, "ckbCheckBarNumThree").Checked = false;
                    Find<NumericUpDown>(frmMain, "nudNumberAmountThree").Value = 0;
                    frmMain.m_iIsSelectedIndex = -1;    // no program open, as after quitting the edit
                    // The private handler is called by reflection with column 2 and the current
                    // row, as a click on the row's name cell would call it.
                    typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain, new object[] { Find<DataGridView>(frmMain, "dgvProgramList"), new DataGridViewCellEventArgs(2, Find<DataGridView>(frmMain, "dgvProgramList").CurrentRow.Index) });
                });
                m_oApp.Ui(() =>
                {
                    // The saved play class comes back with its layout, and each car matches the
                    // file: cars 1 and 3 ticked with 12 and 30, car 2 left unticked.
                    Assert.Equal("隨機號碼", Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem);
                    Assert.True(Find<RichTextBox>(frmMain, "暨耩罙罥羇睗").Visible);
                    Assert.Equal(2, Find<NumericUpDown>(frmMain, "nudRandNumber1").Value);
                    Assert.True(Find<CheckBox>(frmMain, "ckbCheckBarNumOne").Checked);
                    Assert.Equal(12, Find<NumericUpDown>(frmMain, "nudNumberAmountOne").Value);
                    Assert.False(Find<CheckBox>(frmMain, "ckbCheckBarNumTwo").Checked);
                    Assert.True(Find<CheckBox>(frmMain, "ckbCheckBarNumThree").Checked);
                    Assert.Equal(30, Find<NumericUpDown>(frmMain, "nudNumberAmountThree").Value);
                });
            }
            finally
            {
                // File.Delete does nothing when the file does not exist, so a test that failed
                // before saving still reaches the lottery reset.
                File.Delete(ProgramFile(stName));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void ProgramsOfTwoPlaysOpenInTurnWithTheirOwnPlayAndCars()
        {
            string stLotteryBefore;
            MainForm frmMain = ShowCG(out stLotteryBefore);
            string[] nAstName = { "CGa" + DateTime.Now.Ticks, "CGb" + DateTime.Now.Ticks };
            // play, count, then car and amount pairs; the file's code is car + amount per car
            object[][] nAstProgram = { new object[] { "龙虎", 2, "One", 4, "Three", 9 }, new object[] { "万牛定位", 1, "One", 3, "Two", 7 } };
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    // Declared inside the loop, so each lambda below reads the array of its own
                    // pass.
                    object[] oProgram = nAstProgram[i];
                    AddProgram(frmMain, nAstName[i]);
                    SelectPlayClass(frmMain, "隨機號碼");
                    m_oApp.Ui(() =>
                    {
                        Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem = oProgram[0];
                        Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = (int)oProgram[1];
                        // j takes 2 and 4, the positions of the car names; j + 1 holds that car's
                        // amount.
                        for (int j = 2; j < 6; j += 2)
                        {
                            Find<CheckBox>(frmMain, "ckbCheckBarNum" + oProgram[j]).Checked = true;
                            Find<NumericUpDown>(frmMain, "nudNumberAmount" + oProgram[j]).Value = (int)oProgram[j + 1];
                        }
                        Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                    });
                    // BET_LOCATION_BIN3 stores the play chosen in cbbCurBetType.
                    Assert.Contains("[BET_LOCATION_BIN3]=" + oProgram[0], File.ReadAllText(ProgramFile(nAstName[i])));
                }
                // Car 1 with 4 and car 3 with 9 give 14 39; car 1 with 3 and car 2 with 7 give 13
                // 27.
                Assert.Contains("[BET_WIN_CODE]=14 39", File.ReadAllText(ProgramFile(nAstName[0])));
                Assert.Contains("[BET_WIN_CODE]=13 27", File.ReadAllText(ProgramFile(nAstName[1])));

                // read again from the files, as after a restart, then each row is clicked in turn
                m_oApp.Ui(() => frmMain.LoadProgramList());
                // The first program is opened again after the second, so a value left over from
                // the second would fail its checks.
                foreach (int i in new[] { 0, 1, 0 })
                {
                    m_oApp.Ui(() =>
                    {
                        DataGridView dgvProgramList = Find<DataGridView>(frmMain, "dgvProgramList");
                        // First throws when no row has the name, so a program missing from the
                        // reloaded list fails here.
                        int iRow = dgvProgramList.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells[2].Value) == nAstName[i]).Index;
                        // The current cell is moved to the row before the handler runs, as a real
                        // click would leave it.
                        dgvProgramList.CurrentCell = dgvProgramList.Rows[iRow].Cells[2];
                        typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frmMain, new object[] { dgvProgramList, new DataGridViewCellEventArgs(2, iRow) });
                        Assert.Equal(nAstProgram[i][0], Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem);
                        // The saved play must reach both the bet-type box and comboLocationBin3.
                        Assert.Equal(nAstProgram[i][0], Find<ComboBox>(frmMain, "comboLocationBin3").SelectedItem);
                        Assert.Equal((int)nAstProgram[i][1], Find<NumericUpDown>(frmMain, "nudRandNumber1").Value);
                        foreach (string stSuffix in new[] { "One", "Two", "Three" })
                        {
                            // IndexOf gives -1 for a car not in the program and 2 or 4 for one
                            // that is, so iAt > 0 means ticked, with the amount at iAt + 1; for
                            // the second program "Three" gives -1, expecting unticked and 0.
                            int iAt = Array.IndexOf(nAstProgram[i], stSuffix);
                            Assert.Equal(iAt > 0, Find<CheckBox>(frmMain, "ckbCheckBarNum" + stSuffix).Checked);
                            Assert.Equal(iAt > 0 ? (int)nAstProgram[i][iAt + 1] : 0, Find<NumericUpDown>(frmMain, "nudNumberAmount" + stSuffix).Value);
                        }
                    });
                }
            }
            finally
            {
                File.Delete(ProgramFile(nAstName[0]));
                File.Delete(ProgramFile(nAstName[1]));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void WanNiuPlaysShowAndSaveTheTwoCarsTheirSaveReads()
        {
            string stLotteryBefore;
            MainForm frmMain = ShowCG(out stLotteryBefore);
            string stName = "CG" + DateTime.Now.Ticks;
            try
            {
                AddProgram(frmMain, stName);
                SelectPlayClass(frmMain, "隨機號碼");
                // Assigned inside each Ui call; after the loop it holds the cars shown for the
                // last play, 万牛第二球.
                string[] nAstShown = null;
                foreach (string stPlay in new[] { "龙虎", "万牛定位", "万牛第一球", "万牛第二球" })
                {
                    m_oApp.Ui(() =>
                    {
                        Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem = stPlay;
                        // A car counts as shown only when both its check box and its amount box
                        // are visible.
                        nAstShown = new[] { "One", "Two", "Three" }.Where(x => Find<CheckBox>(frmMain, "ckbCheckBarNum" + x).Visible && Find<NumericUpDown>(frmMain, "nudNumberAmount" + x).Visible).ToArray();
                    });
                    // 龙虎 shows all three cars, each 万牛 play two.
                    Assert.Equal(stPlay == "龙虎" ? 3 : 2, nAstShown.Length);
                }
                // the last 万牛 play saves every car shown: each ticked with amount 5, two numbers in all
                m_oApp.Ui(() =>
                {
                    foreach (string stSuffix in nAstShown)
                    {
                        Find<CheckBox>(frmMain, "ckbCheckBarNum" + stSuffix).Checked = true;
                        Find<NumericUpDown>(frmMain, "nudNumberAmount" + stSuffix).Value = 5;
                    }
                    // The count equals the number of ticked cars, two, so it does not ask for more
                    // numbers than are ticked.
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = nAstShown.Length;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                string stFile = File.ReadAllText(ProgramFile(stName));
                Assert.Contains("[BET_LOCATION_BIN3]=万牛第二球", stFile);
                // Amount 5 on cars 1 and 2 gives 15 25, so those are the two cars the last 万牛 play
                // shows.
                Assert.Contains("[BET_WIN_CODE]=15 25", stFile);
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }

        [Fact]
        public void SaveRefusesAProgramWithoutCodesInEachMode()
        {
            string stLotteryBefore;
            MainForm frmMain = ShowCG(out stLotteryBefore);
            string stName = "CG" + DateTime.Now.Ticks;
            try
            {
                AddProgram(frmMain, stName);
                // Alerts from adding the program are cleared, so the list below holds only the two
                // refusals, in order.
                lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
                // code transform with no rows, open vote with no ticked row
                SelectPlayClass(frmMain, "號碼轉換");
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                SelectPlayClass(frmMain, "公開投注");
                m_oApp.Ui(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick());
                // Order matters: the code-transform refusal comes first, the open-vote one second.
                lock (m_oApp.m_nLstAlert) Assert.Equal(new[] { "请先输入投注号码！", "沒有勾選看清楚勾選要儲存的號碼" }, m_oApp.m_nLstAlert);
                // random numbers: a count of 0, then more numbers than ticked cars
                SelectPlayClass(frmMain, "隨機號碼");
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem = "万牛定位";
                    Find<CheckBox>(frmMain, "ckbCheckBarNumTwo").Checked = true;
                    Find<NumericUpDown>(frmMain, "nudNumberAmountTwo").Value = 5;
                    // Saved with the count at 0, the value the class switch leaves, so this save
                    // is refused.
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                    // A count of 2 with only car 2 ticked asks for more numbers than ticked cars,
                    // and is refused as well.
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // Neither refused save wrote a code line into the file the program was added with.
                Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName)));
                // one number from the one ticked car is saved
                m_oApp.Ui(() =>
                {
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 1;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // Car 2 with amount 5 gives 25.
                Assert.Contains("[BET_WIN_CODE]=25", File.ReadAllText(ProgramFile(stName)));
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                m_oApp.Ui(() => frmMain.SelectLottery(stLotteryBefore));
            }
        }
    }
}
