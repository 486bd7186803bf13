// The 3D (P3) plays: the panel reached from the 3D family button, random numbers, code transform.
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
    /// Drives the main window's 3D program-set panel through the shared App fixture. Each test
    /// reaches the panel in one of two ways: Show3D opens the panel only, while AddProgram creates
    /// a new program under lottery 2002 and leaves it open for editing. The test then sets combos,
    /// checkboxes and up-downs, clicks a button, and checks alerts, note counts, previews, grid
    /// rows or the saved program's text file. Alerts are read from the fixture's m_nLstAlert under
    /// its lock and are cleared before the step being checked. Tests that add a program delete its
    /// file in finally, and RemoveProgram reselects the lottery that AddProgram found.
    /// </summary>
    [Collection("App")]
    public class P3PlaysTests
    {
        /// <summary>
        /// Shared fixture of the App collection; every login, form, program add, UI step and alert
        /// read in this class goes through it.
        /// </summary>
        private readonly AppFixture m_oApp;

        public P3PlaysTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match. A missing name throws
        /// IndexOutOfRangeException and a control of another type throws InvalidCastException, so a
        /// renamed control fails the test at the lookup.
        /// </summary>
        private static T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            return (T)p_frm.Controls.Find(p_stName, true)[0];
        }

        /// <summary>
        /// Logs in, clicks the 3D family button and picks a play class (and for random numbers a menu group).
        /// </summary>
        private MainForm Show3D(string p_stPlayClass, string p_stHeader = null)
        {
            // The test requires Login to return an empty string; any other text fails the test
            // here, before any form is opened.
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            m_oApp.Ui(() =>
            {
                Find<TabControl>(frmMain, "tctlFunctionSelect").SelectedTab = Find<TabPage>(frmMain, "tpProgramSet");
                // The program-set tab is selected first, then btn3DAndP3 is clicked; the
                // play-class and header combos looked up next must exist once that click has run.
                Find<Button>(frmMain, "btn3DAndP3").PerformClick();
                // a program being edited: its detail panel is usable
                Find<Panel>(frmMain, "pnlProgramDetail").Enabled = true;
                Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = p_stPlayClass;
                // Only the random-number class is given a header group here; a null header leaves
                // cboPlayHeader_ on whatever the class change selected.
                if (p_stHeader != null)
                {
                    Find<ComboBox>(frmMain, "cboPlayHeader_").SelectedItem = p_stHeader;
                }
            });
            return frmMain;
        }

        /// <summary>
        /// Ticks boxes named prefix plus number: prefix chkWanAndStar with 2 and 6 ticks
        /// chkWanAndStar2 and chkWanAndStar6. It doesn't go through m_oApp.Ui itself, so callers
        /// run it inside a Ui action.
        /// </summary>
        private void Tick(MainForm p_frmMain, string p_stPrefix, params int[] p_nAiNumber)
        {
            foreach (int iNumber in p_nAiNumber)
            {
                Find<CheckBox>(p_frmMain, p_stPrefix + iNumber).Checked = true;
            }
        }

        /// <summary>
        /// Clears the shared list, runs the action through m_oApp.Ui, and returns a copy taken
        /// under the lock. The result therefore holds only alerts raised during that action, and
        /// later changes to the list don't reach it.
        /// </summary>
        private List<string> Alerts(Action p_dgAction)
        {
            lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
            m_oApp.Ui(p_dgAction);
            lock (m_oApp.m_nLstAlert) return m_oApp.m_nLstAlert.ToList();
        }

        /// <summary>
        /// Lottery selected before a program test, selected again after it
        /// </summary>
        private string m_stLotteryBefore;

        /// <summary>
        /// Selects the 3D lottery 2002 (type SSC) and adds a program through ProgramAction,
        /// answering its name dialog as a user would; the program is then being edited.
        /// </summary>
        private MainForm AddProgram(string p_stName)
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // The current lottery is read before anything is clicked so that RemoveProgram can
            // restore it; RemoveProgram therefore relies on this method having run earlier in the
            // same test.
            m_stLotteryBefore = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            m_oApp.Ui(() =>
            {
                Find<Button>(frmMain, "btnBot").PerformClick();
                Find<TabControl>(frmMain, "tctlFunctionSelect").SelectedTab = Find<TabPage>(frmMain, "tpProgramSet");
                // btnBot is clicked, then the program-set tab is selected, then lottery 2002;
                // ProgramFile builds its path under a folder named 2002, so this id and that
                // folder name must agree.
                frmMain.SelectLottery("2002");
            });
            m_oApp.AddProgram(frmMain, p_stName);
            // Alerts raised while adding the program are dropped, so a test's later Assert.Empty
            // sees only what its own steps raise.
            lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
            return frmMain;
        }

        private static string ProgramFile(string p_stName)
        {
            // A saved program lives at project folder, then 2002, then the name plus .txt, e.g.
            // P3R123 gives 2002 and P3R123.txt under the project folder.
            return Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, "2002", p_stName + ".txt");
        }

        private void RemoveProgram(MainForm p_frmMain, string p_stName)
        {
            // File.Delete doesn't throw when the file is already gone, and this runs from finally,
            // so the lottery is reselected even after a failed assertion.
            File.Delete(ProgramFile(p_stName));
            m_oApp.Ui(() => p_frmMain.SelectLottery(m_stLotteryBefore));
        }

        /// <summary>
        /// Opens the current program again from its row, as after quitting the edit.
        /// </summary>
        private void OpenAgain(MainForm p_frmMain)
        {
            m_oApp.Ui(() =>
            {
                DataGridView dgvProgramList = Find<DataGridView>(p_frmMain, "dgvProgramList");
                p_frmMain.m_iIsSelectedIndex = -1;
                // Calls the form's private dgvProgramList_CellClick by reflection, passing column
                // 2 and the current row's index, so a row must be current. If the handler is
                // renamed, GetMethod returns null and Invoke throws NullReferenceException.
                typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p_frmMain, new object[] { dgvProgramList, new DataGridViewCellEventArgs(2, dgvProgramList.CurrentRow.Index) });
            });
        }

        [Fact]
        public void RandomNumberProgramSavedAndOpenedAgainShowsItsSettings()
        {
            // The tick count makes each run's program name unique, so a file left by an earlier
            // run can't match.
            string stName = "P3R" + DateTime.Now.Ticks;
            MainForm frmMain = AddProgram(stName);
            try
            {
                // 三星 直選: 1,5,7 / 2,6 / 3,8,9, drawing 2, 2 and 1 of them
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼";
                    Find<ComboBox>(frmMain, "cboPlayHeader_").SelectedItem = "三星";
                    // Picking the 三星 header must by itself leave cbbCurBetType on 直選.
                    Assert.Equal("直選", Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem);
                    Tick(frmMain, "chkWeiAndStar", 1, 5, 7);
                    Tick(frmMain, "chkWanAndStar", 2, 6);
                    Tick(frmMain, "chkQianAndStar", 3, 8, 9);
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                    Find<NumericUpDown>(frmMain, "nudRandNumber2").Value = 2;
                    Find<NumericUpDown>(frmMain, "nudRandNumber3").Value = 1;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // The save must raise no alert. The file is then read as [KEY]=value lines:
                // positions are split by '|', ticks within a position by spaces, and the draw
                // counts follow the same position order.
                lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
                string stFile = File.ReadAllText(ProgramFile(stName));
                Assert.Contains("[BET_WIN_CODE]=1 5 7|2 6|3 8 9", stFile);
                Assert.Contains("[BET_WIN_NUMBER]=2|2|1", stFile);
                Assert.Contains("[BET_PLAY_CLASS]=隨機號碼", stFile);

                // the inputs are changed, then the program is opened again
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換");
                // The class was switched to 號碼轉換 just before, so the checks below pass only if
                // opening the row restores the saved class, bet type, counts and ticks.
                OpenAgain(frmMain);
                m_oApp.Ui(() =>
                {
                    Assert.Equal("隨機號碼", Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem);
                    Assert.Equal("直選", Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem);
                    Assert.Equal(new[] { 2m, 2m, 1m }, new[] { 1, 2, 3 }.Select(i => Find<NumericUpDown>(frmMain, "nudRandNumber" + i).Value));
                    // Rebuilds each position's ticks as the digits 0 to 9 whose box is checked,
                    // joined by spaces, so boxes 1, 5 and 7 give "1 5 7" to compare with the saved
                    // codes.
                    Assert.Equal(new[] { "1 5 7", "2 6", "3 8 9" }, new[] { "chkWeiAndStar", "chkWanAndStar", "chkQianAndStar" }.Select(stPrefix => string.Join(" ", Enumerable.Range(0, 10).Where(i => Find<CheckBox>(frmMain, stPrefix + i).Checked))));
                });
            }
            finally
            {
                RemoveProgram(frmMain, stName);
            }
        }

        [Fact]
        public void TwoStarsProgramSavedAndOpenedAgainKeepsItsTicksAndCounts()
        {
            string stName = "P3T" + DateTime.Now.Ticks;
            MainForm frmMain = AddProgram(stName);
            try
            {
                // 二星 雙赴單式: 0,4,8 / 3,7, drawing 2 and 1 of them; the third row isn't the play's
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼";
                    Find<ComboBox>(frmMain, "cboPlayHeader_").SelectedItem = "二星";
                    Tick(frmMain, "chkWeiAndStar", 0, 4, 8);
                    Tick(frmMain, "chkWanAndStar", 3, 7);
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                    Find<NumericUpDown>(frmMain, "nudRandNumber2").Value = 1;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
                string stFile = File.ReadAllText(ProgramFile(stName));
                // Only two segments are written, so the third position is left out of both the
                // codes and the counts.
                Assert.Contains("[BET_WIN_CODE]=0 4 8|3 7", stFile);
                Assert.Contains("[BET_WIN_NUMBER]=2|1", stFile);

                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換");
                OpenAgain(frmMain);
                m_oApp.Ui(() =>
                {
                    // Reopening must restore the 二星 header and its 雙赴單式 method along with the two
                    // counts and the two rows of ticks.
                    Assert.Equal("二星", Find<ComboBox>(frmMain, "cboPlayHeader_").SelectedItem);
                    Assert.Equal("雙赴單式", Find<ComboBox>(frmMain, "cbbCurBetType").SelectedItem);
                    Assert.Equal(new[] { 2m, 1m }, new[] { 1, 2 }.Select(i => Find<NumericUpDown>(frmMain, "nudRandNumber" + i).Value));
                    Assert.Equal(new[] { "0 4 8", "3 7" }, new[] { "chkWeiAndStar", "chkWanAndStar" }.Select(stPrefix => string.Join(" ", Enumerable.Range(0, 10).Where(i => Find<CheckBox>(frmMain, stPrefix + i).Checked))));
                });
            }
            finally
            {
                RemoveProgram(frmMain, stName);
            }
        }

        [Fact]
        public void CodeTransformProgramSavedAndOpenedAgainShowsItsRows()
        {
            string stName = "P3C" + DateTime.Now.Ticks;
            MainForm frmMain = AddProgram(stName);
            try
            {
                // 直选单式: two converted rows, 1&2|3|4&5&6 (6 notes) and 7|8|9 (1 note)
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換";
                    Tick(frmMain, "chkDelete", 1, 2);
                    Tick(frmMain, "chkAddItemNumber", 3);
                    Tick(frmMain, "chkRemoveItemNumber", 4, 5, 6);
                    // Each btnAdd turns the ticks made since the previous add into one grid row;
                    // the add clears the ticks, as CodeTransformDirectAddsTheConvertedRow checks,
                    // so the second row starts empty.
                    Find<Button>(frmMain, "btnAdd").PerformClick();
                    Tick(frmMain, "chkDelete", 7);
                    Tick(frmMain, "chkAddItemNumber", 8);
                    Tick(frmMain, "chkRemoveItemNumber", 9);
                    Find<Button>(frmMain, "btnAdd").PerformClick();
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
                string stFile = File.ReadAllText(ProgramFile(stName));
                // Rows are joined by ';'. Within a row, positions are split by '|' and numbers by
                // '&'. The counts follow the same row order: 2×1×3 = 6 for the first row and 1×1×1
                // = 1 for the second.
                Assert.Contains("[BET_WIN_CODE]=1&2|3|4&5&6;7|8|9", stFile);
                Assert.Contains("[BET_RANDOM_COUNT]=6;1", stFile);
                Assert.Contains("[BET_PLAY_CLASS]=號碼轉換", stFile);

                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼");
                OpenAgain(frmMain);
                m_oApp.Ui(() =>
                {
                    Assert.Equal("號碼轉換", Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem);
                    DataGridView dgvList = Find<DataGridView>(frmMain, "dgvBetNumber");
                    // Each grid row is read as its first three cells (row number, code, count)
                    // joined by spaces, so the comparison doesn't depend on whether the count is
                    // stored as a number or as text.
                    Assert.Equal(new[] { "1 1&2|3|4&5&6 6", "2 7|8|9 1" }, dgvList.Rows.Cast<DataGridViewRow>().Select(oRow => string.Join(" ", oRow.Cells.Cast<DataGridViewCell>().Take(3).Select(oCell => oCell.Value))));
                });
            }
            finally
            {
                RemoveProgram(frmMain, stName);
            }
        }

        [Fact]
        public void ANewProgramAndAProgramOpenedAfterAnotherStartFromACleanPanel()
        {
            // Both names use the same tick value; the different prefixes P3O and P3P keep them
            // apart.
            string[] stArrName = { "P3O" + DateTime.Now.Ticks, "P3P" + DateTime.Now.Ticks };
            MainForm frmMain = AddProgram(stArrName[0]);
            try
            {
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換";
                    Tick(frmMain, "chkDelete", 7);
                    Tick(frmMain, "chkAddItemNumber", 8);
                    Tick(frmMain, "chkRemoveItemNumber", 9);
                    Find<Button>(frmMain, "btnAdd").PerformClick();
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // 新增 keeps the play class shown with nothing picked: 保存 gives its alert and writes no row
                m_oApp.AddProgram(frmMain, stArrName[1]);
                // With the new program's panel empty, the save must give the no-number alert. The
                // second file, which already exists after AddProgram, must not carry the first
                // program's 7|8|9 row.
                Assert.Contains("请先输入投注号码！", Alerts(() => Find<Button>(frmMain, "btnSaveProgramSet").PerformClick()));
                Assert.DoesNotContain("7|8|9", File.ReadAllText(ProgramFile(stArrName[1])));
                m_oApp.Ui(() =>
                {
                    Tick(frmMain, "chkDelete", 1, 2);
                    Tick(frmMain, "chkAddItemNumber", 3);
                    Tick(frmMain, "chkRemoveItemNumber", 4, 5, 6);
                    Find<Button>(frmMain, "btnAdd").PerformClick();
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // opened after the first, the second program shows and saves its own row only
                foreach (string stName in stArrName)
                {
                    m_oApp.Ui(() =>
                    {
                        DataGridView dgvProgramList = Find<DataGridView>(frmMain, "dgvProgramList");
                        // Makes current the row whose third cell (index 2) holds the program's
                        // name; First throws if the list has no such row.
                        dgvProgramList.CurrentCell = dgvProgramList.Rows.Cast<DataGridViewRow>().First(r => stName.Equals(r.Cells[2].Value)).Cells[2];
                    });
                    // The first program is opened and then the second, so the grid must drop the
                    // first program's row when the second loads.
                    OpenAgain(frmMain);
                }
                m_oApp.Ui(() =>
                {
                    DataGridView dgvList = Find<DataGridView>(frmMain, "dgvBetNumber");
                    Assert.Equal(new[] { "1 1&2|3|4&5&6 6" }, dgvList.Rows.Cast<DataGridViewRow>().Select(oRow => string.Join(" ", oRow.Cells.Cast<DataGridViewCell>().Take(3).Select(oCell => oCell.Value))));
                    // btnEditProgram is clicked before the second save. ReadAllLines with Contains
                    // needs one line exactly equal to the single row's code, so a leftover second
                    // row would make that line differ.
                    Find<Button>(frmMain, "btnEditProgram").PerformClick();
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                Assert.Contains("[BET_WIN_CODE]=1&2|3|4&5&6", File.ReadAllLines(ProgramFile(stArrName[1])));
            }
            finally
            {
                // The first file is deleted directly because only one RemoveProgram call is needed
                // to reselect the lottery.
                File.Delete(ProgramFile(stArrName[0]));
                RemoveProgram(frmMain, stArrName[1]);
            }
        }

        [Fact]
        public void CodeTransformSavedAfterARandomNumberSaveKeepsItsOwnMethod()
        {
            string stName = "P3N" + DateTime.Now.Ticks, stCodeName = "P3M" + DateTime.Now.Ticks;
            MainForm frmMain = AddProgram(stName);
            try
            {
                // 不定位 saved, then a second program of 直选单式 rows
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼";
                    Find<ComboBox>(frmMain, "cboPlayHeader_").SelectedItem = "不定位";
                    Tick(frmMain, "chkWeiAndStar", 1, 2, 3);
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // The first save writes 不定位 as BET_LOCATION_BIN3. The second program's file must
                // then carry its own 直选玩法 and 直选单式 values instead.
                Assert.Contains("[BET_LOCATION_BIN3]=不定位", File.ReadAllText(ProgramFile(stName)));
                m_oApp.AddProgram(frmMain, stCodeName);
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換";
                    Tick(frmMain, "chkDelete", 7);
                    Tick(frmMain, "chkAddItemNumber", 8);
                    Tick(frmMain, "chkRemoveItemNumber", 9);
                    Find<Button>(frmMain, "btnAdd").PerformClick();
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                string stFile = File.ReadAllText(ProgramFile(stCodeName));
                Assert.Contains("[BET_WIN_CODE]=7|8|9", stFile);
                Assert.Contains("[BET_LOCATION_BIN1]=直选玩法", stFile);
                Assert.Contains("[BET_LOCATION_BIN3]=直选单式", stFile);
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                RemoveProgram(frmMain, stCodeName);
            }
        }

        [Fact]
        public void RandomNumberSaveRefusesAnEmptyPositionAndMoreNumbersThanTicked()
        {
            string stName = "P3V" + DateTime.Now.Ticks;
            MainForm frmMain = AddProgram(stName);
            try
            {
                // the third position has no tick, then the first asks 2 numbers of its 1 tick
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "隨機號碼";
                    Find<ComboBox>(frmMain, "cboPlayHeader_").SelectedItem = "三星";
                    Tick(frmMain, "chkWeiAndStar", 1);
                    Tick(frmMain, "chkWanAndStar", 2);
                    // Two saves are tried here. The first comes while the third position has no
                    // tick, and the second after nudRandNumber1 asks 2 numbers of a single tick;
                    // the check below only requires that neither wrote a code line.
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                    Tick(frmMain, "chkQianAndStar", 3);
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // ReadAllText needs the file to exist already, before any save has gone through,
                // which the test takes from AddProgram.
                Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName)));
                m_oApp.Ui(() =>
                {
                    Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 1;
                    Find<Button>(frmMain, "btnSaveProgramSet").PerformClick();
                });
                // Once one number is asked of each position's single tick, the save goes through
                // and writes the ticks as 1|2|3.
                Assert.Contains("[BET_WIN_CODE]=1|2|3", File.ReadAllText(ProgramFile(stName)));
            }
            finally
            {
                RemoveProgram(frmMain, stName);
            }
        }

        [Fact]
        public void ThreeStarsDirectDrawsFromEachPositionsTicks()
        {
            MainForm frmMain = Show3D("隨機號碼", "三星");
            m_oApp.Ui(() =>
            {
                Tick(frmMain, "chkWeiAndStar", 1, 5, 7);
                Tick(frmMain, "chkWanAndStar", 2, 6);
                Tick(frmMain, "chkQianAndStar", 3, 8, 9);
                Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                Find<NumericUpDown>(frmMain, "nudRandNumber2").Value = 2;
                Find<NumericUpDown>(frmMain, "nudRandNumber3").Value = 1;
                // Draws 2 of 1, 5, 7, then 2 of 2, 6, then 1 of 3, 8, 9, giving 2×2×1 = 4 notes,
                // which the label must show as 4 (注).
                Find<Button>(frmMain, "btnPayment").PerformClick();
            });
            Assert.Equal("4 (注)", m_oApp.Ui(() => Find<Label>(frmMain, "lblBetCountAndAmount").Text));
            // The preview lists the drawn lines joined by ', '. All four must differ, and each
            // character must come from its own position's ticks, e.g. 523 or 163.
            string[] nAstPreview = m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbPreviewNumber").Text).Split(new[] { ", " }, StringSplitOptions.None);
            Assert.Equal(4, nAstPreview.Distinct().Count());
            Assert.All(nAstPreview, stLine =>
            {
                Assert.Contains(stLine[0], "157");
                Assert.Contains(stLine[1], "26");
                Assert.Contains(stLine[2], "389");
            });
        }

        [Fact]
        public void ThreeStarsDirectRefusesAnEmptyPosition()
        {
            MainForm frmMain = Show3D("隨機號碼", "三星");
            List<string> nLstAlert = Alerts(() =>
            {
                Tick(frmMain, "chkWeiAndStar", 1);
                Tick(frmMain, "chkWanAndStar", 2);
                Find<Button>(frmMain, "btnPayment").PerformClick();
            });
            // Exactly one alert is expected when the third position has no tick, and the preview
            // must stay empty, so the draw stops before writing anything.
            Assert.Equal(new[] { "不能有三位选零个" }, nLstAlert);
            Assert.Equal("", m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbPreviewNumber").Text));
        }

        [Fact]
        public void CodeTransformDirectAddsTheConvertedRow()
        {
            MainForm frmMain = Show3D("號碼轉換");
            DataGridView dgvList = m_oApp.Ui(() => Find<DataGridView>(frmMain, "dgvBetNumber"));
            m_oApp.Ui(() =>
            {
                // 直选单式 is the method the code-transform class must start on.
                Assert.Equal("直选单式", Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem);
                Tick(frmMain, "chkDelete", 1, 2);
                Tick(frmMain, "chkAddItemNumber", 3);
                Tick(frmMain, "chkRemoveItemNumber", 4, 5, 6);
                Find<Button>(frmMain, "btnAdd").PerformClick();
            });
            // Row 0 holds the row number, the code and 2×1×3 = 6 notes, all as ints. The add
            // clears the ticks, which is checked on chkDelete1.
            Assert.Equal(new object[] { 1, "1&2|3|4&5&6", 6 }, m_oApp.Ui(() => dgvList.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(oCell => oCell.Value).ToArray()));
            Assert.False(m_oApp.Ui(() => Find<CheckBox>(frmMain, "chkDelete1").Checked));
        }

        [Fact]
        public void CodeTransformGroupPlaysCountTheirNotesAndRefuseTooFewNumbers()
        {
            MainForm frmMain = Show3D("號碼轉換");
            List<string> nLstAlert = Alerts(() =>
            {
                Find<ComboBox>(frmMain, "cboPlayTypes").SelectedItem = "组选玩法";
                Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem = "组选复式";
                Tick(frmMain, "chkDelete", 1, 2);
                // Under 组选复式, two ticks give the 组六 alert and add no row. Four ticks then add a
                // row, and 组选单式 with the same four ticks adds one too, so exactly one alert is
                // expected.
                Find<Button>(frmMain, "btnAdd").PerformClick();
                Tick(frmMain, "chkDelete", 1, 2, 3, 4);
                Find<Button>(frmMain, "btnAdd").PerformClick();
                Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem = "组选单式";
                Tick(frmMain, "chkDelete", 1, 2, 3, 4);
                Find<Button>(frmMain, "btnAdd").PerformClick();
            });
            Assert.Single(nLstAlert);
            Assert.Contains("組六需至少選擇3個號碼", nLstAlert[0]);
            DataGridView dgvList = m_oApp.Ui(() => Find<DataGridView>(frmMain, "dgvBetNumber"));
            Assert.Equal(new object[] { "1&2&3&4", 12 }, m_oApp.Ui(() => new[] { dgvList.Rows[0].Cells[1].Value, dgvList.Rows[0].Cells[2].Value }));
        }

        [Fact]
        public void CodeTransformSumCountsTheDigitsAddingUpToEachSum()
        {
            MainForm frmMain = Show3D("號碼轉換");
            DataGridView dgvList = m_oApp.Ui(() => Find<DataGridView>(frmMain, "dgvBetNumber"));
            // 直選和值 0,1,27: 000 / 001,010,100 / 999
            m_oApp.Ui(() =>
            {
                Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem = "直接玩法";
                Tick(frmMain, "chkAddValue", 0, 1, 27);
                // The note count for a sum is how many three-digit numbers add up to it, summed
                // over the ticked sums: 1 + 3 + 1 = 5.
                Find<Button>(frmMain, "btnAdd").PerformClick();
            });
            Assert.Equal(new object[] { "0&1&27", 5 }, m_oApp.Ui(() => new[] { dgvList.Rows[0].Cells[1].Value, dgvList.Rows[0].Cells[2].Value }));
            // 組選和值 1,3 (boxes 0 and 2): 001 / 003,012, without the triple 111
            m_oApp.Ui(() =>
            {
                Find<ComboBox>(frmMain, "cboPlayTypes").SelectedItem = "组选玩法";
                Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem = "直接玩法";
                Tick(frmMain, "chkAddValue", 0, 2);
                // Row 0 is read again after this add, so once the play type has changed, the group
                // row must be the first one in the grid.
                Find<Button>(frmMain, "btnAdd").PerformClick();
            });
            Assert.Equal(new object[] { "1&3", 3 }, m_oApp.Ui(() => new[] { dgvList.Rows[0].Cells[1].Value, dgvList.Rows[0].Cells[2].Value }));
        }

        [Fact]
        public void TwoStarsDuplexDrawsFromTheHundredsAndTens()
        {
            MainForm frmMain = Show3D("隨機號碼", "二星");
            List<string> nLstAlert = Alerts(() =>
            {
                // This play's method combo is cboPlayHeader, without the trailing underscore of
                // the group combo cboPlayHeader_, and picking 二星 must leave it on 雙赴單式.
                Assert.Equal("雙赴單式", Find<ComboBox>(frmMain, "cboPlayHeader").SelectedItem);
                Tick(frmMain, "chkWeiAndStar", 0, 4, 8);
                Tick(frmMain, "chkWanAndStar", 3, 7);
                Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                Find<NumericUpDown>(frmMain, "nudRandNumber2").Value = 2;
                // Drawing 2 of 0, 4, 8 and 2 of 3, 7 gives 2×2 = 4 notes, which lblChose must show
                // as 4注.
                Find<Button>(frmMain, "btnPlay").PerformClick();
            });
            Assert.Equal("4注", m_oApp.Ui(() => Find<Label>(frmMain, "lblChose").Text));
            // This play's preview puts one line per note, separated by '\n', each written as
            // hundreds digit, comma, tens digit, e.g. 4,7.
            string[] nAstPreview = m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbPreviewNumber").Text).Split('\n');
            Assert.Equal(4, nAstPreview.Distinct().Count());
            Assert.All(nAstPreview, stLine => Assert.Matches("^[048],[37]$", stLine));
        }

        [Fact]
        public void PositioningBileDrawsItsCountFromEachTickedPositionAndRefusesTooFewTicks()
        {
            MainForm frmMain = Show3D("隨機號碼", "定位膽");
            List<string> nLstAlert = Alerts(() =>
            {
                Tick(frmMain, "chkWeiAndStar", 1, 2, 3);
                Tick(frmMain, "chkWanAndStar", 4);
                Tick(frmMain, "chkQianAndStar", 6, 7, 8, 9);
                Find<NumericUpDown>(frmMain, "nudRandNumber1").Value = 2;
                Find<NumericUpDown>(frmMain, "nudRandNumber2").Value = 2;
                Find<Button>(frmMain, "btnPlaySure").PerformClick();
            });
            // On the first click the tens position has one tick for a count of 2; that must
            // produce exactly this alert and leave the count at 0注.
            Assert.Equal(new[] { "任何位置的勾选號碼數量，至少要比該位置的膽碼個數多一個" }, nLstAlert);
            Assert.Equal("0注", m_oApp.Ui(() => Find<Label>(frmMain, "Label_NoteCount").Text));
            m_oApp.Ui(() =>
            {
                Find<NumericUpDown>(frmMain, "nudRandNumber2").Value = 1;
                Find<NumericUpDown>(frmMain, "nudRandNumber3").Value = 3;
                // With counts 2, 1 and 3, the notes add up rather than multiply: 2 + 1 + 3 = 6.
                Find<Button>(frmMain, "btnPlaySure").PerformClick();
            });
            Assert.Equal("6注", m_oApp.Ui(() => Find<Label>(frmMain, "Label_NoteCount").Text));
            // 百位 2 of 1,2,3; 十位 4; 個位 3 of 6-9
            Assert.Matches(@"^[123],[123],#4#,\$[6-9];\$[6-9];\$[6-9]$", m_oApp.Ui(() => Find<RichTextBox>(frmMain, "QuInterface_RichTextBox_Balls").Text));
        }

        [Fact]
        public void EveryMenuMethodReachesItsStrategy()
        {
            MainForm frmMain = Show3D("隨機號碼");
            List<string> nLstHeader = m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayHeader_").Items.Cast<string>().ToList());
            // The header combo must list exactly these four groups in this order, and the loop
            // below walks them from this list.
            Assert.Equal(new[] { "三星", "二星", "定位膽", "不定位" }, nLstHeader);
            // Maps each header to the combo that lists its methods and the button that runs them;
            // 不定位 runs through the button named by GameConstant.EXECUTE_BUTTON_PROGRAM_SET_NAME.
            var ndMethodCombo = new Dictionary<string, string[]> { { "三星", new[] { "cbbCurBetType", "btnPayment" } }, { "二星", new[] { "cboPlayHeader", "btnPlay" } }, { "定位膽", new[] { "cboPlayNumerAssayData", "btnPlaySure" } }, { "不定位", new[] { "QuInterface_ComboBox_PlayLimitKindName", GameConstant.EXECUTE_BUTTON_PROGRAM_SET_NAME } } };
            // Expected strategy class names, keyed by header or play type plus the method's index,
            // e.g. 三星2 is the third 三星 method.
            var ndStrategy = new Dictionary<string, string>
            {
                { "三星0", "P3RandNumberTheThreeDuplex" }, { "三星1", "P3RandNumberTheThreeDirectElectionAddesValue" }, { "三星2", "P3RandNumberTheThreeGroupThree" }, { "三星3", "P3RandNumberTheThreeGroupSix" },
                { "二星0", "P3RandNumberTheSecondDuplex" }, { "二星1", "P3RandNumberTheSecondDuplex" }, { "二星2", "P3RandNumberTheSecondGroupDuplex" }, { "二星3", "P3RandNumberTheSecondGroupDuplex" },
                { "定位膽0", "P3RandNumberLocateBravery" }, { "不定位0", "P3RandNumberNotPositioningCode" },
                { "直选玩法0", "P3CodeTransformTheThreeDuplex" }, { "直选玩法1", "P3CodeTransformTheThreeDirectElectionAddesValue" },
                { "组选玩法0", "P3CodeTransformTheThreeGroupThree" }, { "组选玩法1", "P3CodeTransformTheThreeGroupSix" }, { "组选玩法2", "P3CodeTransformTheThreeGroupAddesValue" },
            };
            foreach (string stHeader in nLstHeader)
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayHeader_").SelectedItem = stHeader);
                int iCount = m_oApp.Ui(() => Find<ComboBox>(frmMain, ndMethodCombo[stHeader][0]).Items.Count);
                // Each header must offer at least one method, and the header name is the
                // assertion's message.
                Assert.True(iCount > 0, stHeader);
                for (int i = 0; i < iCount; i++)
                {
                    string stStrategy = m_oApp.Ui(() =>
                    {
                        // Selecting the index and clicking the button sets the static
                        // MainForm.m_I_PlayGameStrategy, and its runtime type name is compared. A
                        // method index missing from the dictionary throws KeyNotFoundException.
                        Find<ComboBox>(frmMain, ndMethodCombo[stHeader][0]).SelectedIndex = i;
                        Find<Button>(frmMain, ndMethodCombo[stHeader][1]).PerformClick();
                        return MainForm.m_I_PlayGameStrategy.GetType().Name;
                    });
                    Assert.Equal(ndStrategy[stHeader + i], stStrategy);
                }
            }
            m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = "號碼轉換");
            foreach (string stPlayType in new[] { "直选玩法", "组选玩法" })
            {
                m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboPlayTypes").SelectedItem = stPlayType);
                int iCount = m_oApp.Ui(() => Find<ComboBox>(frmMain, "cboSelectPlay").Items.Count);
                for (int i = 0; i < iCount; i++)
                {
                    m_oApp.Ui(() =>
                    {
                        Find<ComboBox>(frmMain, "cboSelectPlay").SelectedIndex = i;
                        // For code transform, the strategy is read from the static
                        // MainForm.m_I_CodeTransformCellClick after btnAdd is clicked with nothing
                        // ticked.
                        Find<Button>(frmMain, "btnAdd").PerformClick();
                        Assert.Equal(ndStrategy[stPlayType + i], MainForm.m_I_CodeTransformCellClick.GetType().Name);
                    });
                }
            }
        }
    }
}
