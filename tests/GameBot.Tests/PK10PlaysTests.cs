// PK10's play panel reached from the main window: the code-transform plays, their strategies'
// rows and note counts, the select-all boxes, and a program saved and opened again.
using System;
using System.Linq;
using System.Windows.Forms;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
    /// <summary>
    /// Checks the PK10 play panel of the main window through the App fixture. OpenPlay logs in,
    /// clicks btnPK10 and picks a play; each test then ticks car boxes, clicks add buttons and
    /// reads the resulting rows, note counts, strategies, visibility or layout. Program tests add a
    /// program under lottery 4002, save it to a text file, reopen it through the form's private
    /// list handler and compare the restored rows. Dispose runs after each test and selects the 时时彩
    /// group again. It uses m_frmMain, which only OpenPlay sets, and every test here calls OpenPlay
    /// first.
    /// </summary>
    [Collection("App")]
    public class PK10PlaysTests : IDisposable
    {
        private readonly AppFixture m_oApp;
        /// <summary>
        /// Set by OpenPlay; every helper below searches this form, so none of them works before
        /// OpenPlay has run.
        /// </summary>
        private MainForm m_frmMain;

        public PK10PlaysTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        /// <summary>
        /// Logs in, clicks btnPK10 and picks a code-transform play.
        /// </summary>
        private void OpenPlay(string p_stPlay)
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            m_frmMain = m_oApp.OpenForm<MainForm>();
            m_oApp.Ui(() => Find<Button>("btnPK10").PerformClick());
            // Confirms the button switched the bet data to a PK10 lottery before any play is
            // picked.
            Assert.Equal("PK10", BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype);
            m_oApp.Ui(() => Find<ComboBox>("cbbCurBetType").SelectedItem = p_stPlay);
        }

        /// <summary>
        /// The other tests expect the first lottery selected.
        /// </summary>
        public void Dispose()
        {
            m_oApp.Ui(() => m_frmMain.SelectLotteryGroup("时时彩"));
        }

        private T Find<T>(string p_stName) where T : Control
        {
            // First throws InvalidOperationException when no control has the name, and the cast
            // throws InvalidCastException when the control is of another type.
            return (T)m_frmMain.Controls.Find(p_stName, true).First();
        }

        /// <summary>
        /// A click on a cell of a grid's row, through the grid's own CellClick event.
        /// </summary>
        private void CellClick(string p_stGrid, int p_iRow)
        {
            // OnCellClick is protected, so it is reached by reflection. Column 1 is passed as the
            // clicked cell, and the row index must exist in the grid.
            m_oApp.Ui(() => typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Find<DataGridView>(p_stGrid), new object[] { new DataGridViewCellEventArgs(1, p_iRow) }));
        }

        private void Tick(params string[] p_nAstName)
        {
            // Ticks all the named boxes inside one Ui action, so callers need not wrap it.
            m_oApp.Ui(() => { foreach (string stName in p_nAstName) Find<CheckBox>(stName).Checked = true; });
        }

        private object[] Row(string p_stGrid, int p_iRow)
        {
            // Returns every cell value as stored, so an int count and a text count compare
            // differently, e.g. 3 against "3".
            return m_oApp.Ui(() => Find<DataGridView>(p_stGrid).Rows[p_iRow].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
        }

        [Fact]
        public void EachPlayReachesItsStrategyThroughItsFactory()
        {
            OpenPlay("前一");
            Assert.Equal(new[] { "前一", "前二", "前三", "大小单双", "定位胆" }, m_oApp.Ui(() => Find<ComboBox>("cbbCurBetType").Items.Cast<string>().ToArray()));
            Assert.Equal(UserData.Instance.NAME_CODETRANSFORM, m_oApp.Ui(() => Find<ComboBox>("cboPlayClass").SelectedItem));
            string[] nAstStrategy = { "TheFirstOneDuplex", "TheFirstTwoDuplex", "TheFirstThreeDuplex", "BSSDDuplex", "LocateBravery" };
            string[] nAstPlay = { "前一", "前二", "前三", "大小单双", "定位胆" };
            for (int i = 0; i < nAstPlay.Length; i++)
            {
                m_oApp.Ui(() => Find<ComboBox>("cbbCurBetType").SelectedItem = nAstPlay[i]);
                // Selecting a play replaces MainForm.m_I_CodeTransformCellClick. EndsWith lets the
                // type name carry a prefix before the expected suffix, e.g. any name ending in
                // TheFirstTwoDuplex for 前二.
                Assert.EndsWith(nAstStrategy[i], MainForm.m_I_CodeTransformCellClick.GetType().Name);
            }
        }

        [Fact]
        public void FirstTwoTurnsTickedCarsIntoRowsAndACellClickTicksThemAgain()
        {
            OpenPlay("前二");
            Tick("chk_WDNum_01", "chk_WDNum_02", "chk_CDNum_02", "chk_CDNum_03");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnSelected")));
            // 2 x 2 pairs less the pair 02-02
            Assert.Equal(new object[] { 1, "01,02-02,03", 3 }, Row("dgvRotationList", 0));
            // The add clears the ticks, which is checked on chk_WDNum_01.
            Assert.False(m_oApp.Ui(() => Find<CheckBox>("chk_WDNum_01").Checked));

            Tick("chk_WDNum_05", "chk_CDNum_06");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnSelected")));
            // A second add appends row 2: 05 against 06 is a single pair, so 1 note.
            Assert.Equal(new object[] { 2, "05-06", 1 }, Row("dgvRotationList", 1));

            CellClick("dgvRotationList", 0);
            // Clicking row 0 ticks 01, 02 and 02, 03 again and leaves 05 and 06 clear, so the
            // click replaces the ticks with that row's own.
            Assert.Equal(new[] { true, true, false, true, true, false }, m_oApp.Ui(() => new[] { "chk_WDNum_01", "chk_WDNum_02", "chk_WDNum_05", "chk_CDNum_02", "chk_CDNum_03", "chk_CDNum_06" }.Select(n => Find<CheckBox>(n).Checked).ToArray()));

            // the second button rewrites the current row
            m_oApp.Ui(() => { Find<CheckBox>("chk_WDNum_02").Checked = false; Find<DataGridView>("dgvRotationList").CurrentCell = Find<DataGridView>("dgvRotationList").Rows[0].Cells[1]; });
            // The current row was set to row 0 just before. 01 against 02, 03 now gives 1×2 = 2
            // notes.
            m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnSubmit")));
            Assert.Equal(new object[] { 1, "01-02,03", 2 }, Row("dgvRotationList", 0));
        }

        [Fact]
        public void LocateBraveryCountsOneNotePerTickedCarOverFivePositions()
        {
            OpenPlay("定位胆");
            Tick("定位膽第一個選項號碼1", "定位膽第一個選項號碼10", "定位膽第三個選項號碼5");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnAdd")));
            // The code has five positions separated by '-', with empty ones left blank:
            // 01,10--05-- is 01,10 in the first position and 05 in the third, one note per ticked
            // car, so 3.
            Assert.Equal(new object[] { 1, "01,10--05--", 3 }, Row("dgvCodeRotationNumberList", 0));
            CellClick("dgvCodeRotationNumberList", 0);
            // The click must tick the row's cars again, while car 5 of the second position stays
            // clear, so the positions aren't swapped.
            Assert.True(m_oApp.Ui(() => Find<CheckBox>("定位膽第一個選項號碼10").Checked && Find<CheckBox>("定位膽第三個選項號碼5").Checked && !Find<CheckBox>("定位膽第二個選項號碼5").Checked));
        }

        [Fact]
        public void CountingRulesOfTheFirstThreeAndBSSDAndAnEmptySelection()
        {
            OpenPlay("前三");
            // only 02-03-01 of the eight picks has three different cars
            Tick("chk_ArryMoneyGG1", "chk_ArryMoneyGG2", "chk_ArryMoneyWW2", "chk_ArryMoneyWW3", "chk_ArryMoneyHH1");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnSelect01")));
            // The first position gives 01 or 02, the second 02 or 03, and the third 01, so 2×2×1 =
            // 4 picks. 01-02-01, 01-03-01 and 02-02-01 repeat a car, which leaves 1 note.
            Assert.Equal(new object[] { 1, "01,02-02,03-01", 1 }, Row("dgvNumberList0_", 0));

            m_oApp.Ui(() => Find<ComboBox>("cbbCurBetType").SelectedItem = "大小单双");
            Tick("chkCodeTransformBit0", "chkCodeTransformBit2", "chkCodeTransformNC1");
            m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnCodeTransformPlay")));
            // This code has ten positions separated by '-', holding three picks in all at one note
            // each, so 3.
            Assert.Equal(new object[] { 1, "大,单--小-------", 3 }, Row("dgvCodeRotationNumberList", 0));

            // The alert count is taken before the empty click, so Skip keeps only alerts raised by
            // that click. That must be exactly 请先选择号码, and the grid keeps its single row.
            int iAlert = m_oApp.m_nLstAlert.Count;
            m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnCodeTransformPlay")));
            Assert.Equal(1, m_oApp.Ui(() => Find<DataGridView>("dgvCodeRotationNumberList").RowCount));
            Assert.Equal("请先选择号码", m_oApp.m_nLstAlert.Skip(iAlert).Single());
        }

        [Fact]
        public void SelectAllTicksItsRowAndCancelClearsIt()
        {
            OpenPlay("大小单双");
            Tick("chkThirdBSSD");
            // Ticking the select-all box ticks ThirdBSSD0 to ThirdBSSD3 and no box of the second
            // row.
            Assert.True(m_oApp.Ui(() => Enumerable.Range(0, 4).All(i => Find<CheckBox>("ThirdBSSD" + i).Checked)));
            Assert.False(m_oApp.Ui(() => Find<CheckBox>("SecondBSSD0").Checked));
            Tick("chkCancelThirdBSSD");
            m_oApp.Ui(() => Find<CheckBox>("chkCancelThirdBSSD").Checked = false);
            // The cancel box is unticked again right away, and the row must still be clear after
            // that.
            Assert.True(m_oApp.Ui(() => Enumerable.Range(0, 4).All(i => !Find<CheckBox>("ThirdBSSD" + i).Checked)));

            Tick("chkFifthBarAllSelect");
            // The fifth bar's boxes are numbered 1 to 10, unlike the BSSD boxes numbered 0 to 3.
            Assert.True(m_oApp.Ui(() => Enumerable.Range(1, 10).All(i => Find<CheckBox>("FifthNumberOfBar" + i).Checked)));
            Tick("chkCancelFifthBarAllSelect");
            m_oApp.Ui(() => Find<CheckBox>("chkCancelFifthBarAllSelect").Checked = false);
            Assert.True(m_oApp.Ui(() => Enumerable.Range(1, 10).All(i => !Find<CheckBox>("FifthNumberOfBar" + i).Checked)));
        }

        /// <summary>
        /// Selects the PK10 lottery 4002 and adds a program through ProgramAction, answering its
        /// name dialog as a user would.
        /// </summary>
        private void AddProgram(string p_stName)
        {
            m_oApp.Ui(() =>
            {
                // The lottery is selected before the program-set tab; the 4002 folder used for the
                // file path must match this id.
                m_frmMain.SelectLottery("4002");
                Find<TabControl>("tctlFunctionSelect").SelectedTab = Find<TabPage>("tpProgramSet");
            });
            m_oApp.AddProgram(m_frmMain, p_stName);
        }

        [Fact]
        public void ACodeTransformProgramSavedFromLocateBraveryOpensAgainWithItsRows()
        {
            OpenPlay("前一");
            string stName = "PK10" + DateTime.Now.Ticks;
            string stFile = System.IO.Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, "4002", stName + ".txt");
            try
            {
                AddProgram(stName);
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>("cbbCurBetType").SelectedItem = "定位胆";
                    Find<ComboBox>("cboPlayClass").SelectedItem = UserData.Instance.NAME_CODETRANSFORM;
                });
                // Alerts raised while opening and adding are dropped, so the save's alert list can
                // be compared exactly.
                lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
                // no rows yet: refused, nothing written
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                lock (m_oApp.m_nLstAlert) Assert.Equal(new[] { "请先输入投注号码！" }, m_oApp.m_nLstAlert);
                // The file exists after AddProgram, but with no rows the save writes no code line.
                Assert.DoesNotContain("[BET_WIN_CODE]", System.IO.File.ReadAllText(stFile));
                lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();

                Tick("定位膽第一個選項號碼1", "定位膽第一個選項號碼10", "定位膽第三個選項號碼5");
                m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnAdd")));
                Tick("定位膽第四個選項號碼2");
                m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnAdd")));
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
                string stContent = System.IO.File.ReadAllText(stFile);
                Assert.Contains("[BET_PLAY_CLASS]=號碼轉換", stContent);
                // Rows are joined by ';', and the counts 3 and 1 follow the same order; the fourth
                // position's car 02 gives ---02-.
                Assert.Contains("[BET_WIN_CODE]=01,10--05--;---02-", stContent);
                Assert.Contains("[BET_RANDOM_COUNT]=3;1", stContent);
                Assert.Contains("[BET_LOCATION_BIN1]=定位胆", stContent);
                // The program list's current row shows the saved class in its fourth cell (index
                // 3).
                Assert.Equal(UserData.Instance.NAME_CODETRANSFORM, m_oApp.Ui(() => Find<DataGridView>("dgvProgramList").CurrentRow.Cells[3].Value));

                // the inputs are changed, then the program is opened again from its row
                m_oApp.Ui(() =>
                {
                    // The rows are cleared and the play and class changed, so the checks below see
                    // only what reopening restores.
                    Find<DataGridView>("dgvCodeRotationNumberList").Rows.Clear();
                    Find<ComboBox>("cbbCurBetType").SelectedItem = "前一";
                    Find<ComboBox>("cboPlayClass").SelectedItem = UserData.Instance.NAME_OPENVOTE;
                    m_frmMain.m_iIsSelectedIndex = -1;    // no program open, as after quitting the edit
                    DataGridView dgvProgramList = Find<DataGridView>("dgvProgramList");
                    // Calls the form's private list handler with column 2 of the current row. If
                    // the handler is renamed, GetMethod returns null and Invoke throws.
                    typeof(MainForm).GetMethod("dgvProgramList_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(m_frmMain, new object[] { dgvProgramList, new DataGridViewCellEventArgs(2, dgvProgramList.CurrentRow.Index) });
                });
                Assert.Equal(UserData.Instance.NAME_CODETRANSFORM, m_oApp.Ui(() => Find<ComboBox>("cboPlayClass").SelectedItem));
                Assert.Equal("定位胆", m_oApp.Ui(() => Find<ComboBox>("cbbCurBetType").SelectedItem));
                // Restored counts come back as the text "3" and "1", while rows added by a click
                // hold ints.
                Assert.Equal(new object[] { 1, "01,10--05--", "3" }, Row("dgvCodeRotationNumberList", 0));
                Assert.Equal(new object[] { 2, "---02-", "1" }, Row("dgvCodeRotationNumberList", 1));
                Assert.Equal(stName, m_oApp.Ui(() => Find<TextBox>("txtProgramName").Text));
                // a click on a restored row ticks its cars again
                CellClick("dgvCodeRotationNumberList", 1);
                // After clicking row 2, only that row's car is ticked, and car 1 of the first
                // position stays clear.
                Assert.True(m_oApp.Ui(() => Find<CheckBox>("定位膽第四個選項號碼2").Checked && !Find<CheckBox>("定位膽第一個選項號碼1").Checked));
            }
            finally
            {
                System.IO.File.Delete(stFile);
            }
        }

        /// <summary>
        /// Adds a program, picks the play, then saves what the given action puts in; returns the file.
        /// </summary>
        private string SaveProgram(string p_stName, string p_stPlay, Action p_dgInput)
        {
            AddProgram(p_stName);
            m_oApp.Ui(() =>
            {
                Find<ComboBox>("cbbCurBetType").SelectedItem = p_stPlay;
                Find<ComboBox>("cboPlayClass").SelectedItem = UserData.Instance.NAME_CODETRANSFORM;
            });
            p_dgInput();
            // Alerts raised by the input are cleared just before the save, so Assert.Empty judges
            // the save alone.
            lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
            m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
            lock (m_oApp.m_nLstAlert) Assert.Empty(m_oApp.m_nLstAlert);
            return System.IO.File.ReadAllText(ProgramFile(p_stName));
        }

        private static string ProgramFile(string p_stName)
        {
            // Same rule as the path built inline in the locate-bravery program test: project
            // folder, then 4002, then the name plus .txt.
            return System.IO.Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, "4002", p_stName + ".txt");
        }

        [Fact]
        public void AFirstTwoProgramSavesItsRowsAndOpensAgainInItsPlay()
        {
            OpenPlay("前一");
            string stName = "PK10" + DateTime.Now.Ticks;
            try
            {
                string stContent = SaveProgram(stName, "前二", () =>
                {
                    Tick("chk_WDNum_01", "chk_WDNum_02", "chk_CDNum_02", "chk_CDNum_03");
                    m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnSelected")));
                });
                // Two cars against two, less the pair 02-02, gives 3 notes, as both lines show.
                Assert.Contains("[BET_WIN_CODE]=01,02-02,03", stContent);
                Assert.Contains("[BET_RANDOM_COUNT]=3", stContent);
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>("cbbCurBetType").SelectedItem = "前一";
                    // Only the play is changed before reopening; the reopen must bring back 前二 and
                    // its row, with the count as text.
                    m_frmMain.m_iIsSelectedIndex = -1;
                    DataGridView dgvProgramList = Find<DataGridView>("dgvProgramList");
                    typeof(MainForm).GetMethod("dgvProgramList_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(m_frmMain, new object[] { dgvProgramList, new DataGridViewCellEventArgs(2, dgvProgramList.CurrentRow.Index) });
                });
                Assert.Equal("前二", m_oApp.Ui(() => Find<ComboBox>("cbbCurBetType").SelectedItem));
                Assert.Equal(new object[] { 1, "01,02-02,03", "3" }, Row("dgvRotationList", 0));
                CellClick("dgvRotationList", 0);
                Assert.True(m_oApp.Ui(() => Find<CheckBox>("chk_WDNum_02").Checked && Find<CheckBox>("chk_CDNum_03").Checked));
            }
            finally
            {
                System.IO.File.Delete(ProgramFile(stName));
            }
        }

        [Fact]
        public void APlayChosenAfterAnotherSavesOnlyItsOwnRows()
        {
            OpenPlay("定位胆");
            string stName = "PK10" + DateTime.Now.Ticks;
            try
            {
                string stContent = SaveProgram(stName, "定位胆", () =>
                {
                    Tick("定位膽第一個選項號碼1", "定位膽第一個選項號碼2");
                    m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnAdd")));
                    // Switching play after the 定位胆 add means the saved codes and counts must come
                    // only from the play shown at save time.
                    m_oApp.Ui(() => Find<ComboBox>("cbbCurBetType").SelectedItem = "前二");
                    Tick("chk_WDNum_05", "chk_CDNum_06");
                    m_oApp.Click(m_oApp.Ui(() => Find<Button>("btnSelected")));
                });
                // 定位胆's row 01,02---- (2 notes) is gone with its play
                Assert.Contains("[BET_WIN_CODE]=05-06", stContent);
                Assert.DoesNotContain("01,02", stContent);
                Assert.Contains("[BET_RANDOM_COUNT]=1", stContent);
            }
            finally
            {
                System.IO.File.Delete(ProgramFile(stName));
            }
        }

        [Fact]
        public void PlayClassSwitchesThePanelBetweenCodeTransformRandomNumberAndOpenVote()
        {
            OpenPlay("前一");
            m_oApp.Ui(() => Find<TabControl>("tctlFunctionSelect").SelectedTab = Find<TabPage>("tpProgramSet"));
            // code transform shows the play area only, the other two the state panel only
            Func<bool[]> dgState = () => new[] { Find<DataGridView>("UI_DGV_NumberArrange").Visible, Find<RichTextBox>("UI_RTB_PostMessage").Visible, Find<DataGridView>("UI_DGV_OpenVote").Visible, Find<Panel>("pnlPK10PlayArea").Visible };
            Assert.Equal(new[] { false, false, false, true }, m_oApp.Ui(dgState));
            m_oApp.Ui(() => Find<ComboBox>("cboPlayClass").SelectedItem = UserData.Instance.NAME_RANDOMNUMBER);
            Assert.Equal(new[] { false, true, false, false }, m_oApp.Ui(dgState));
            m_oApp.Ui(() => Find<ComboBox>("cboPlayClass").SelectedItem = UserData.Instance.NAME_OPENVOTE);
            Assert.Equal(new[] { false, false, true, false }, m_oApp.Ui(dgState));
            m_oApp.Ui(() => Find<ComboBox>("cboPlayClass").SelectedItem = UserData.Instance.NAME_CODETRANSFORM);
            Assert.Equal(new[] { false, false, false, true }, m_oApp.Ui(dgState));
            // another family's lottery takes the PK10 panel off
            m_oApp.Ui(() => Find<Button>("btnK3").PerformClick());
            // After the other family's button, Controls.Find over the whole tree must return no
            // control by that name.
            Assert.Empty(m_oApp.Ui(() => m_frmMain.Controls.Find("pnlPK10Plays", true)));
        }

        [Fact]
        public void AllTenCarsOfEachPlaysRowLieInsideItsPanelClearOfItsGridWithinTheDetailPanelsHeight()
        {
            OpenPlay("前一");
            string[] nAstPlay = { "前一", "前二", "前三", "定位胆" };
            // For each play, gives the name prefix of its ten car boxes and the grid they must
            // avoid, indexed like nAstPlay; 前一 uses controls named 10508 and 196 as they stand.
            string[] nAstRow = { "10508", "chk_WDNum_0", "chk_ArryMoneyGG", "定位膽第一個選項號碼" };
            string[] nAstGrid = { "196", "dgvRotationList", "dgvNumberList0_", "dgvCodeRotationNumberList" };
            for (int i = 0; i < nAstPlay.Length; i++)
            {
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>("cbbCurBetType").SelectedItem = nAstPlay[i];
                    DataGridView dgvGrid = Find<DataGridView>(nAstGrid[i]);
                    for (int iCar = 1; iCar <= 10; iCar++)
                    {
                        CheckBox chkCar = Find<CheckBox>(nAstRow[i] + iCar);
                        // Each car box must lie wholly inside its parent's client area.
                        Assert.True(chkCar.Parent.ClientRectangle.Contains(chkCar.Bounds), nAstPlay[i] + " " + iCar);
                        // the play's panel, buttons and combos included, needs no scrolling
                        Assert.True(chkCar.Parent.Bottom <= Find<Panel>("pnlProgramDetail").ClientSize.Height, nAstPlay[i]);
                        System.Drawing.Rectangle rctCar = chkCar.Bounds;
                        // Offsetting by the parent's location moves the box into the coordinates
                        // of the parent's container, which is where the grid's Bounds are
                        // compared, so the grid must sit in that same container.
                        rctCar.Offset(chkCar.Parent.Location);
                        Assert.False(rctCar.IntersectsWith(dgvGrid.Bounds), nAstPlay[i] + " " + iCar);
                    }
                });
            }
        }
    }
}
