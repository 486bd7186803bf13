// The 11选5 plays reached from the main window: code transform, random numbers, and the rules
// the plays count notes by.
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
    /// Tests the 11选5 plays through the main window and the AppFixture shared with the App
    /// collection. On its first use in a test, Open takes the form, logging in if none is open, and
    /// clicks the family button once; every call then picks play class, title and play and clears
    /// the alert list. Small helpers tick boxes named by prefix and number, press buttons and read
    /// the last grid row, the alerts and the chosen plays, so checks compare note counts, preview
    /// lines and saved file text. Tests that save add a program to lottery 3003, reopen it through
    /// the form's private row-click handler and delete its file. Dispose puts the first family back
    /// after each test.
    /// </summary>
    [Collection("App")]
    public class FiveOfElevenPlaysTests : IDisposable
    {
        private readonly AppFixture m_oApp;
        /// <summary>
        /// Null until the first Open of a test; xUnit makes a new instance for each test, so every
        /// test takes its form once.
        /// </summary>
        private MainForm m_frmMain;

        public FiveOfElevenPlaysTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        /// <summary>
        /// The other tests expect the first family's lottery selected at log-in; with another
        /// family selected, the 11选5 panel leaves on the next play-class change.
        /// </summary>
        public void Dispose()
        {
            // Nothing is done when the test never called Open.
            if (m_frmMain != null)
            {
                m_oApp.Ui(() =>
                {
                    ((Button)m_frmMain.Controls.Find("btnAlwaysColor", true)[0]).PerformClick();
                    // Index -1 clears the play choice, so a later choice of any class changes the
                    // index.
                    Find<ComboBox>("cboPlayClass").SelectedIndex = -1;
                });
            }
        }

        /// <summary>
        /// Logs in, clicks the 11选5 family button and picks play class, title and play.
        /// </summary>
        private void Open(string p_stPlayClass, string p_stTitle, string p_stMethod)
        {
            if (m_frmMain == null)
            {
                // OpenForm may give null when no main window is open; the form is then taken again
                // after logging in.
                m_frmMain = m_oApp.OpenForm<MainForm>();
                if (m_frmMain == null)
                {
                    Assert.Equal("", m_oApp.Login("test", "123456"));
                    m_frmMain = m_oApp.OpenForm<MainForm>();
                }
                // Clicked only when the form is first taken; later calls in the same test change
                // only the three choices.
                m_oApp.Ui(() => ((Button)m_frmMain.Controls.Find("btnFiveOfEleven", true)[0]).PerformClick());
            }
            m_oApp.Ui(() =>
            {
                // Order matters: the chosen class fills the title list and the title fills the
                // play list, which is why the first test reads each list after the choice above
                // it.
                Find<ComboBox>("cboPlayClass").SelectedItem = p_stPlayClass;
                Find<ComboBox>("cboMethodTitle").SelectedItem = p_stTitle;
                Find<ComboBox>("cboMethodName").SelectedItem = p_stMethod;
            });
            // Cleared after the choices, so Alerts shows only what later steps raise.
            lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
        }

        private T Find<T>(string p_stName) where T : Control
        {
            return (T)m_frmMain.Controls.Find(p_stName, true).Single();
        }

        private void Tick(string p_stPrefix, params int[] p_nAiNumber)
        {
            // Box names are prefix plus number, so "chkDareCode" with 1 gives chkDareCode1; this
            // only ticks and never unticks.
            m_oApp.Ui(() => { foreach (int i in p_nAiNumber) Find<CheckBox>(p_stPrefix + i).Checked = true; });
        }

        private void Press(string p_stButton)
        {
            m_oApp.Click(Find<Button>(p_stButton));
        }

        private string[] LastRow()
        {
            return m_oApp.Ui(() =>
            {
                DataGridView dgv = Find<DataGridView>("dgvCodeRotationNumberList");
                // An empty grid makes the index -1 and throws; cell 1 is compared as the numbers
                // text and cell 2 as the note count, and Convert.ToString turns a null cell into
                // "".
                DataGridViewRow row = dgv.Rows[dgv.RowCount - 1];
                return new string[] { Convert.ToString(row.Cells[1].Value), Convert.ToString(row.Cells[2].Value) };
            });
        }

        private string[] Alerts()
        {
            // A copy taken under the lock, so later alerts cannot change what an assert sees.
            lock (m_oApp.m_nLstAlert) return m_oApp.m_nLstAlert.ToArray();
        }

        [Fact]
        public void FamilyButtonBuildsThePanelAndEveryPlayReachesItsStrategy()
        {
            Open("號碼轉換", "任選", "二中二");
            // the code-transform layout of FiveOfElevenControlStateChange put number 11 of the first row
            // on the third line of the row
            Assert.Equal(new System.Drawing.Point(235, 190), m_oApp.Ui(() => Find<CheckBox>("chkDareCode11").Location));
            foreach (string stPlayClass in new string[] { "號碼轉換", "隨機號碼" })
            {
                m_oApp.Ui(() => Find<ComboBox>("cboPlayClass").SelectedItem = stPlayClass);
                string[] nAstTitle = m_oApp.Ui(() => Find<ComboBox>("cboMethodTitle").Items.Cast<string>().ToArray());
                // Each class offers seven titles.
                Assert.Equal(7, nAstTitle.Length);
                foreach (string stTitle in nAstTitle)
                {
                    m_oApp.Ui(() => Find<ComboBox>("cboMethodTitle").SelectedItem = stTitle);
                    // The play list is read after each title is chosen; the test passes when every
                    // class, title and play can be chosen without an exception.
                    foreach (string stMethod in m_oApp.Ui(() => Find<ComboBox>("cboMethodName").Items.Cast<string>().ToArray()))
                    {
                        m_oApp.Ui(() => Find<ComboBox>("cboMethodName").SelectedItem = stMethod);
                    }
                }
            }
        }

        /// <summary>
        /// The controls shown on the 11选5 panel after a play is chosen, with their bounds on the
        /// panel; labels without text show nothing and are left out.
        /// </summary>
        private List<KeyValuePair<string, System.Drawing.Rectangle>> Shown()
        {
            return m_oApp.Ui(() =>
            {
                Control pnlFiveOfEleven = Find<Panel>("pnlFiveOfEleven");
                List<KeyValuePair<string, System.Drawing.Rectangle>> nLstShown = new List<KeyValuePair<string, System.Drawing.Rectangle>>();
                Stack<Control> oStack = new Stack<Control>(pnlFiveOfEleven.Controls.Cast<Control>());
                while (oStack.Count > 0)
                {
                    Control oControl = oStack.Pop();
                    // Visible is false for a control whose parent is hidden, and a hidden panel's
                    // children are never pushed, so only controls that can be seen are kept.
                    if (!oControl.Visible)
                    {
                        continue;
                    }
                    if (oControl is Panel)
                    {
                        // Panels are walked into and not listed themselves, so only their inner
                        // controls take part in the overlap check.
                        foreach (Control oChild in oControl.Controls) oStack.Push(oChild);
                    }
                    else if (!(oControl is Label) || oControl.Text != "")
                    {
                        // Bounds pass through screen coordinates into the panel's client
                        // coordinates, so controls nested in inner panels compare on one grid.
                        nLstShown.Add(new KeyValuePair<string, System.Drawing.Rectangle>(oControl.Name, pnlFiveOfEleven.RectangleToClient(oControl.RectangleToScreen(oControl.ClientRectangle))));
                    }
                }
                return nLstShown;
            });
        }

        [Fact]
        public void EachPlayShowsItsRowsCountsButtonsAndPreviewUncoveredWithinThePanel()
        {
            foreach (string[] nAstPlay in new[] { new[] { "隨機號碼", "前三", "前三直選" }, new[] { "號碼轉換", "前三", "前三直選" } })
            {
                Open(nAstPlay[0], nAstPlay[1], nAstPlay[2]);
                m_oApp.Ui(() => { Find<Button>("btnBot").PerformClick(); Find<TabControl>("tctlFunctionSelect").SelectedTab = Find<TabPage>("tpProgramSet"); });
                List<KeyValuePair<string, System.Drawing.Rectangle>> nLstShown = Shown();
                // A sample of the controls each mode must show, not every one.
                string[] nAstUsed = nAstPlay[0] == "隨機號碼"
                    ? new[] { "chkFiveOfElevenRandNumberDareOneFarLeft11", "lblThirdPosition", "nudRandNumber3", "btnClickRand", "rtbPreviewNumber" }
                    : new[] { "chkDanNumber11", "chkDanNumber1", "lblThirdPosition", "btnbetTotal", "btnMoveDownCodeRotationDager", "dgvCodeRotationNumberList", "cboRangeOfChange" };
                // Except leaves the required names that are not shown, so an empty result means
                // all of them are visible.
                Assert.Empty(nAstUsed.Except(nLstShown.Select(x => x.Key)));
                // no two shown controls overlap, and all lie within the panel's own height
                Assert.Empty(from a in nLstShown from b in nLstShown where string.CompareOrdinal(a.Key, b.Key) < 0 && a.Value.IntersectsWith(b.Value) select a.Key + "/" + b.Key);
                // Bottoms are in pnlFiveOfEleven coordinates and are held to the client height of
                // pnlProgramDetail.
                Assert.True(nLstShown.Max(x => x.Value.Bottom) <= m_oApp.Ui(() => Find<Panel>("pnlProgramDetail").ClientSize.Height));
            }
        }

        [Fact]
        public void CodeTransformAddsBankerDragDuplexAndFirstThreeRowsWithTheirNoteCounts()
        {
            // 任選胆拖 五中五: banker 01, drag 02..06 -> C(5,4) = 5 notes
            Open("號碼轉換", "任選", "五中五");
            Tick("chkDareCode", 1);
            Tick("chkGutCode", 2, 3, 4, 5, 6);
            Press("btnbetTotal");
            // The banker stands before ∏ and the drags follow joined by &.
            Assert.Equal(new[] { "01∏02&03&04&05&06", "5" }, LastRow());
            // too few numbers is refused with the alert
            Tick("chkDareCode", 1);
            Tick("chkGutCode", 2);
            // This refusal is seen only through the alert list, which Open cleared.
            Press("btnbetTotal");
            Assert.Contains("請選取5個號碼", Alerts());

            // 任選複式 五中五: 01..07 -> C(7,5) = 21 notes
            Open("號碼轉換", "任選複式", "五中五");
            Tick("chkDareCode", 1, 2, 3, 4, 5, 6, 7);
            Press("btnbetTotal");
            // Without a banker the row is the ticked numbers joined by &.
            Assert.Equal(new[] { "01&02&03&04&05&06&07", "21" }, LastRow());

            // 前三直選: {1,2} {1,3} {3,4} -> 1-3-4, 2-1-3, 2-1-4, 2-3-4 = 4 notes
            Open("號碼轉換", "前三", "前三直選");
            Tick("chkDareCode", 1, 2);
            Tick("chkGutCode", 1, 3);
            Tick("chkDanNumber", 3, 4);
            Press("btnbetTotal");
            // Rows of a positional play are joined by |, numbers within a row by &.
            Assert.Equal(new[] { "01&02|01&03|03&04", "4" }, LastRow());
            // a click on the row ticks its numbers again
            m_oApp.Ui(() =>
            {
                DataGridView dgv = Find<DataGridView>("dgvCodeRotationNumberList");
                dgv.CurrentCell = dgv.Rows[0].Cells[1];
                // OnCellClick is protected, so reflection raises the grid's CellClick as a click
                // on cell 1 of row 0 would; the current cell is moved there first to match.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(1, 0) });
            });
            // One box is checked in each of the three rows, and a number that was never ticked
            // must stay off.
            Assert.True(m_oApp.Ui(() => Find<CheckBox>("chkDareCode2").Checked && Find<CheckBox>("chkGutCode3").Checked && Find<CheckBox>("chkDanNumber4").Checked && !Find<CheckBox>("chkDanNumber5").Checked));
        }

        [Fact]
        public void DareBoxCapsTheBankersAndNumberCannotBeBankerAndDrag()
        {
            // 三中三 allows two bankers: a third banker drops the last one kept
            Open("號碼轉換", "任選", "三中三");
            Tick("chkDareCode", 1, 2, 3);
            // 01 and 03 stay: ticking 3 as a third banker dropped 02.
            Assert.Equal(new[] { 1, 3 }, m_oApp.Ui(() => Enumerable.Range(1, 11).Where(i => Find<CheckBox>("chkDareCode" + i).Checked).ToArray()));
            // ticking drag 3 takes 3 off the bankers
            Tick("chkGutCode", 3);
            Assert.False(m_oApp.Ui(() => Find<CheckBox>("chkDareCode3").Checked));
            Tick("chkGutCode", 4);
            Press("btnbetTotal");
            // Banker 01 with drags 03 and 04 makes the three numbers of 三中三 in only one way, so
            // one note.
            Assert.Equal(new[] { "01∏03&04", "1" }, LastRow());
        }

        [Fact]
        public void RandomNumbersDrawAndPreviewAndRefuseWrongCounts()
        {
            // 面單 落尾三面單 (five numbers a bet): one banker from 01,02 and five drags from 03..08
            Open("隨機號碼", "面單", "落尾三面單");
            Tick("chkFiveOfElevenRandNumberDareHeader", 1, 2);
            Tick("chkFiveOfElevenRandNumberDareTail", 3, 4, 5, 6, 7, 8);
            // the play's rule holds banker + drag counts to the five a bet needs: with one banker at
            // least four drags, and the draw takes the counts from those boxes
            m_oApp.Ui(() => { Find<NumericUpDown>("nudRandNumber").Value = 3; Find<NumericUpDown>("nudFiveOfElevenRandNumberDareMinSelectCount").Value = 2; Find<NumericUpDown>("nudRandNumber").Value = 1; });
            // The draw count rose from 2 to 4 once the banker count fell to 1, since one banker
            // and four drags make five.
            Assert.Equal(4, m_oApp.Ui(() => Find<NumericUpDown>("nudFiveOfElevenRandNumberDareMinSelectCount").Value));
            m_oApp.Ui(() => Find<NumericUpDown>("nudFiveOfElevenRandNumberDareMinSelectCount").Value = 5);
            Press("btnClickRand");
            Assert.Empty(Alerts());
            Assert.True(MainForm.m_I_PlayGameStrategy is FiveOfElevenRandNumber.FiveOfElevenRandNumberDare);
            // The label's name is used as it stands; its text starts with the count 5 set above.
            Assert.StartsWith("5", m_oApp.Ui(() => Find<Label>("NumericUpDown] = oMacthNumericUpDown.Label").Text));
            Assert.True(m_frmMain.m_isSaveFiveOfElevenDare);
            // drawing more bankers than are ticked is refused
            m_oApp.Ui(() => Find<NumericUpDown>("nudRandNumber").Value = 3);
            Press("btnClickRand");
            Assert.Contains("落码组数过大，请重新选择！", Alerts());
            // fewer ticked numbers than a bet needs is refused
            m_oApp.Ui(() => { for (int i = 3; i <= 8; i++) Find<CheckBox>("chkFiveOfElevenRandNumberDareTail" + i).Checked = false; });
            Tick("chkFiveOfElevenRandNumberDareTail", 3);
            Press("btnClickRand");
            Assert.Contains("落5个号码，才符合落码规则！", Alerts());

            // 前一任選 任五: seven of 01..09 drawn -> C(7,5) = 21 bets
            Open("隨機號碼", "前一任選", "任五");
            Tick("chkFiveOfElevenRandNumberDareHeader", 1, 2, 3, 4, 5, 6, 7, 8, 9);
            m_oApp.Ui(() => Find<NumericUpDown>("nudRandNumber1").Value = 7);
            Press("btnMoreOne");
            Assert.Equal("21組數", m_oApp.Ui(() => Find<Label>("lblAwardText").Text));
            // The result preview has one line per bet.
            Assert.Equal(21, m_oApp.Ui(() => Find<RichTextBox>("rtbPreviewResultText").Lines.Length));
            // drawing more numbers than are ticked is refused
            m_oApp.Ui(() => Find<NumericUpDown>("nudRandNumber1").Value = 10);
            Press("btnMoreOne");
            Assert.Contains("將選號碼不足，請增加選號或改變型態！", Alerts());

            // 前三直選: one number from each of three ticked rows, no number twice
            Open("隨機號碼", "前三", "前三直選");
            Tick("chkFiveOfElevenRandNumberDareHeader", 1);
            Tick("chkFiveOfElevenRandNumberDareTail", 2, 3);
            Tick("chkFiveOfElevenRandNumberDareOneFarLeft", 2, 3, 4);
            m_oApp.Ui(() => { Find<NumericUpDown>("nudRandNumber2").Value = 2; Find<NumericUpDown>("nudRandNumber3").Value = 3; });
            Press("btnClickRand");
            Assert.Equal("4 組", m_oApp.Ui(() => Find<Label>("lblRandCountNumber").Text));
            // Row one gives 01, row two 02 or 03, row three any of 02, 03, 04 not yet used: 01 02
            // 03, 01 02 04, 01 03 02, 01 03 04.
            Assert.Equal(new[] { "01 02 03", "01 02 04", "01 03 02", "01 03 04" }, m_oApp.Ui(() => Find<RichTextBox>("rtbPreviewNumber").Lines));
            // The third row has three ticked numbers, and four are asked of it.
            m_oApp.Ui(() => Find<NumericUpDown>("nudRandNumber3").Value = 4);
            Press("btnClickRand");
            Assert.Contains("落码组数过大，请重新选择！", Alerts());
        }

        [Fact]
        public void NotesFollowTheRulesOfPickNBankerAndDragAndPositions()
        {
            // pick N of 11: 二中二 of all eleven numbers is C(11,2) = 55, 八中八 of eight is 1
            Open("號碼轉換", "任選複式", "二中二");
            Tick("chkDareCode", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11);
            Press("btnbetTotal");
            Assert.Equal("55", LastRow()[1]);
            Open("號碼轉換", "任選複式", "八中八");
            Tick("chkDareCode", 1, 2, 3, 4, 5, 6, 7, 8);
            Press("btnbetTotal");
            Assert.Equal("1", LastRow()[1]);
            // banker and drag: 二中二 with banker 11 and ten drags is ten notes
            Open("號碼轉換", "任選", "二中二");
            Tick("chkDareCode", 11);
            Tick("chkGutCode", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            Press("btnbetTotal");
            Assert.Equal(new[] { "11∏01&02&03&04&05&06&07&08&09&10", "10" }, LastRow());
            // positions: each ticked number of each place is one note
            Open("號碼轉換", "定位膽", "定位膽");
            Tick("chkDareCode", 1, 2);
            Tick("chkGutCode", 3);
            Press("btnbetTotal");
            // Places are separated by CRLF and numbers in a place by commas: two in the first
            // place plus one in the second give three notes.
            Assert.Equal(new[] { "01,02\r\n03\r\n", "3" }, LastRow());
            Open("號碼轉換", "不定位", "前三不定位");
            Tick("chkDareCode", 4, 5, 6);
            Press("btnbetTotal");
            // Each ticked number is one note.
            Assert.Equal(new[] { "04&05&06", "3" }, LastRow());
            // taste plays: each ticked odd/even split or middle number is one note
            Open("號碼轉換", "趣味", "EXW5XZDS");
            Tick("chkNxD_", 0, 5);
            Press("btnbetTotal");
            // The two ticked splits are joined by &, one note each.
            Assert.Equal(new[] { "5單0雙&0單5雙", "2" }, LastRow());
            Open("號碼轉換", "趣味", "EXW5DXDS");
            Tick("lblNxD_", 1);
            Press("btnbetTotal");
            Assert.Equal(new[] { "3", "1" }, LastRow());
            Open("隨機號碼", "定位膽", "定位膽");
            Tick("chkFiveOfElevenRandNumberDareHeader", 1);
            Tick("chkFiveOfElevenRandNumberDareTail", 2);
            Tick("chkFiveOfElevenRandNumberDareOneFarLeft", 3);
            Press("btnClickRand");
            // Each ticked number goes to its own place, with - for places left empty.
            Assert.Equal(new[] { "01,-,-", "-,02,-", "-,-,03" }, m_oApp.Ui(() => Find<RichTextBox>("rtbPreviewNumber").Lines));
            // the open-vote layout lists the eleven prize rows
            m_oApp.Ui(() => Find<ComboBox>("cboPlayClass").SelectedItem = "公開投注");
            Assert.Equal(11, m_oApp.Ui(() => Find<DataGridView>("dgvPrize").RowCount));
        }

        /// <summary>
        /// Selects the 11选5 lottery 3003 (type CQKL10, the one the save's 11选5 branches name), adds
        /// a program through ProgramAction, answering its name dialog as a user would, and picks
        /// the play again on the panel the lottery change rebuilt.
        /// </summary>
        private string AddProgram(string p_stPlayClass, string p_stTitle, string p_stMethod)
        {
            Open(p_stPlayClass, p_stTitle, p_stMethod);
            // The tick count keeps the program name new on each run.
            string stName = "11x5" + DateTime.Now.Ticks;
            m_oApp.Ui(() =>
            {
                Find<Button>("btnBot").PerformClick();
                Find<TabControl>("tctlFunctionSelect").SelectedTab = Find<TabPage>("tpProgramSet");
                // The lottery is selected only after the bot view and program tab are shown.
                m_frmMain.SelectLottery("3003");
            });
            m_oApp.AddProgram(m_frmMain, stName);
            Open(p_stPlayClass, p_stTitle, p_stMethod);
            return stName;
        }

        private static string ProgramFile(string p_stName)
        {
            // Files of this lottery lie under the project folder in the subfolder 3003, named
            // after the program.
            return Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, "3003", p_stName + ".txt");
        }

        /// <summary>
        /// Changes the play class and clicks the program's row as after quitting the edit, so that
        /// the program opens again through FiveOfElevenLoadTextFile.
        /// </summary>
        private void Reopen()
        {
            m_oApp.Ui(() =>
            {
                // Switched to open vote first, so a restored play class can only come from the
                // file.
                Find<ComboBox>("cboPlayClass").SelectedItem = "公開投注";
                m_frmMain.m_iIsSelectedIndex = -1;
                DataGridView dgvProgramList = Find<DataGridView>("dgvProgramList");
                typeof(MainForm).GetMethod("dgvProgramList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_frmMain, new object[] { dgvProgramList, new DataGridViewCellEventArgs(2, dgvProgramList.CurrentRow.Index) });
            });
        }

        private string[] Plays()
        {
            // Class, title and play, in that order; Convert.ToString gives "" when nothing is
            // selected.
            return m_oApp.Ui(() => new[] { "cboPlayClass", "cboMethodTitle", "cboMethodName" }.Select(x => Convert.ToString(Find<ComboBox>(x).SelectedItem)).ToArray());
        }

        private int[] Ticked(string p_stPrefix)
        {
            // The numbers 1 to 11 whose box under the prefix is ticked, in ascending order; each
            // of the eleven boxes must exist or Find throws.
            return m_oApp.Ui(() => Enumerable.Range(1, 11).Where(i => Find<CheckBox>(p_stPrefix + i).Checked).ToArray());
        }

        [Fact]
        public void RandomNumberProgramSavedAndOpenedAgainShowsItsSettings()
        {
            string stName = AddProgram("隨機號碼", "前三", "前三直選");
            try
            {
                Tick("chkFiveOfElevenRandNumberDareHeader", 1);
                Tick("chkFiveOfElevenRandNumberDareTail", 2, 3);
                Tick("chkFiveOfElevenRandNumberDareOneFarLeft", 2, 3, 4);
                m_oApp.Ui(() => { Find<NumericUpDown>("nudRandNumber2").Value = 2; Find<NumericUpDown>("nudRandNumber3").Value = 3; });
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                string stFile = File.ReadAllText(ProgramFile(stName));
                Assert.Empty(Alerts());
                Assert.Contains("[BET_PLAY_CLASS]=隨機號碼", stFile);
                // Counts per row joined by |: the first row keeps 1 although only rows two and
                // three are set here.
                Assert.Contains("[BET_WIN_NUMBER]=1|2|3", stFile);
                // Rows are joined by |, numbers within a row by spaces, each written with two
                // digits.
                Assert.Contains("[BET_WIN_CODE]=01|02 03|02 03 04", stFile);
                Reopen();
                Assert.Equal(new[] { "隨機號碼", "前三", "前三直選" }, Plays());
                Assert.Equal(new decimal[] { 1, 2, 3 }, m_oApp.Ui(() => new[] { "nudRandNumber1", "nudRandNumber2", "nudRandNumber3" }.Select(x => Find<NumericUpDown>(x).Value).ToArray()));
                Assert.Equal(new[] { 1 }, Ticked("chkFiveOfElevenRandNumberDareHeader"));
                Assert.Equal(new[] { 2, 3 }, Ticked("chkFiveOfElevenRandNumberDareTail"));
                Assert.Equal(new[] { 2, 3, 4 }, Ticked("chkFiveOfElevenRandNumberDareOneFarLeft"));
            }
            finally
            {
                File.Delete(ProgramFile(stName));
            }
        }

        [Fact]
        public void PickAnyProgramSavedAndOpenedAgainKeepsItsNumbersAndCountForItsPlay()
        {
            string stName = AddProgram("隨機號碼", "前一任選", "任二");
            try
            {
                Tick("chkFiveOfElevenRandNumberDareHeader", 1, 3, 5);
                m_oApp.Ui(() => { Find<NumericUpDown>("nudRandNumber1").Value = 3; Find<Button>("btnSaveProgramSet").PerformClick(); });
                string stFile = File.ReadAllText(ProgramFile(stName));
                Assert.Contains("[BET_WIN_NUMBER]=3", stFile);
                Assert.Contains("[BET_WIN_CODE]=01 03 05", stFile);
                Reopen();
                Assert.Equal(new[] { "隨機號碼", "前一任選", "任二" }, Plays());
                // The saved count and numbers come back in numNumericForRandNumber and the ckb紅色
                // boxes, not in the controls they were entered in.
                Assert.Equal(3, m_oApp.Ui(() => Find<NumericUpDown>("numNumericForRandNumber").Value));
                Assert.Equal(new[] { 1, 3, 5 }, Ticked("ckb紅色"));
            }
            finally
            {
                File.Delete(ProgramFile(stName));
            }
        }

        [Fact]
        public void CodeTransformProgramSavedAndOpenedAgainShowsItsRows()
        {
            string stName = AddProgram("號碼轉換", "任選", "五中五");
            try
            {
                Tick("chkDareCode", 1);
                Tick("chkGutCode", 2, 3, 4, 5, 6);
                Press("btnbetTotal");
                Tick("chkDareCode", 2);
                Tick("chkGutCode", 3, 4, 5, 6);
                Press("btnbetTotal");
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                string stFile = File.ReadAllText(ProgramFile(stName));
                Assert.Empty(Alerts());
                Assert.Contains("[BET_PLAY_CLASS]=號碼轉換", stFile);
                // The two grid rows are joined by ; in the order they were added.
                Assert.Contains("[BET_WIN_CODE]=01∏02&03&04&05&06;02∏03&04&05&06", stFile);
                Reopen();
                Assert.Equal(new[] { "號碼轉換", "任選", "五中五" }, Plays());
                Assert.Equal(2, m_oApp.Ui(() => Find<DataGridView>("dgvCodeRotationNumberList").RowCount));
                // Banker 02 with four drags fills the five numbers of 五中五 once, so the second row
                // counts one note.
                Assert.Equal(new[] { "02∏03&04&05&06", "1" }, LastRow());
            }
            finally
            {
                File.Delete(ProgramFile(stName));
            }
        }

        [Fact]
        public void AddingAProgramAfterASavedProgramOpensTheNewOne()
        {
            string stName = AddProgram("隨機號碼", "前一任選", "前一");
            string stSecond = stName + "b";
            try
            {
                // Both previews, the drawn numbers and the result text, in that order.
                Func<string[]> dgPreviews = () => m_oApp.Ui(() => new[] { "rtbPreviewNumber", "rtbPreviewResultText" }.Select(x => Find<RichTextBox>(x).Text).ToArray());
                Tick("chkFiveOfElevenRandNumberDareHeader", 1, 3);
                m_oApp.Ui(() => Find<NumericUpDown>("nudRandNumber1").Value = 2);
                Press("btnMoreOne");
                // The draw filled at least one preview before the save.
                Assert.NotEqual(new[] { "", "" }, dgPreviews());
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                // The second program is added while the first is open with its draws.
                m_oApp.AddProgram(m_frmMain, stSecond);
                // the new program opens on a clean panel in the play shown (its own title is not a random-number one)
                Assert.Empty(Ticked("ckb紅色"));
                Assert.Equal(new[] { "", "" }, dgPreviews());
                Assert.Equal(1, m_oApp.Ui(() => Find<NumericUpDown>("nudRandNumber1").Value));
                Assert.Equal(new[] { "隨機號碼", "前一任選", "前一" }, Plays());
                Assert.Empty(Ticked("chkFiveOfElevenRandNumberDareHeader"));
                Open("隨機號碼", "前三", "前三直選");
                Assert.Equal(new[] { "隨機號碼", "前三", "前三直選" }, Plays());
                // the random-number strategy leaves 保存 with its play class: code transform saves alone
                Open("號碼轉換", "任選", "二中二");
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                Assert.Equal(new[] { "请先输入投注号码！" }, Alerts());
            }
            finally
            {
                File.Delete(ProgramFile(stName));
                File.Delete(ProgramFile(stSecond));
            }
        }

        [Fact]
        public void ReopenedBankerDragProgramEditedAndSavedKeepsItsCounts()
        {
            string stName = AddProgram("隨機號碼", "面單", "落四面單");
            try
            {
                Tick("chkFiveOfElevenRandNumberDareHeader", 1, 2);
                Tick("chkFiveOfElevenRandNumberDareTail", 3, 4, 5);
                m_oApp.Ui(() => { Find<NumericUpDown>("nudRandNumber2").Value = 3; Find<Button>("btnSaveProgramSet").PerformClick(); });
                // the program list read again from the files, as after a restart
                m_oApp.Ui(() =>
                {
                    // The rows are rebuilt from the files; Single needs exactly one row with the
                    // program's name.
                    m_frmMain.LoadProgramList();
                    DataGridView dgv = Find<DataGridView>("dgvProgramList");
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells[2].Value) == stName).Cells[2];
                });
                Reopen();
                // The edit button is pressed before the extra drag is ticked.
                m_oApp.Ui(() => Find<Button>("btnEditProgram").PerformClick());
                Tick("chkFiveOfElevenRandNumberDareTail", 6);
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                string stFile = File.ReadAllText(ProgramFile(stName));
                // Banker count 1 and drag count 3 are kept from before reopening, although a
                // fourth drag is ticked now.
                Assert.Contains("[BET_WIN_NUMBER]=1|3", stFile);
                Assert.Contains("[BET_WIN_CODE]=01 02|03 04 05 06", stFile);
            }
            finally
            {
                File.Delete(ProgramFile(stName));
            }
        }

        [Fact]
        public void SaveRefusesARowWithoutNumbersOrMoreNumbersThanTicked()
        {
            string stName = AddProgram("隨機號碼", "前二", "前二直選");
            try
            {
                // the second row has nothing ticked, then one number fewer than it draws
                Tick("chkFiveOfElevenRandNumberDareHeader", 1, 2);
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                Tick("chkFiveOfElevenRandNumberDareTail", 3);
                // One ticked number with a count of 2 is refused as well.
                m_oApp.Ui(() => { Find<NumericUpDown>("nudRandNumber2").Value = 2; Find<Button>("btnSaveProgramSet").PerformClick(); });
                Assert.DoesNotContain("[BET_WIN_CODE]", File.ReadAllText(ProgramFile(stName)));
                // with two ticked the program is saved
                Tick("chkFiveOfElevenRandNumberDareTail", 4);
                m_oApp.Ui(() => Find<Button>("btnSaveProgramSet").PerformClick());
                // With 03 and 04 ticked the second row holds the two numbers it draws, and the
                // program is saved.
                Assert.Contains("[BET_WIN_CODE]=01 02|03 04", File.ReadAllText(ProgramFile(stName)));
            }
            finally
            {
                File.Delete(ProgramFile(stName));
            }
        }
    }
}
