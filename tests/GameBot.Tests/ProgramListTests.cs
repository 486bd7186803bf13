// The bet programs (方案) of a lottery: add, copy, edit, delete through the program tab's buttons,
// their files, and the list read back from the files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
    [Collection("App")]
    public class ProgramListTests
    {
        /// <summary>
        /// Only this lottery's program folder is wiped and refilled; its files sit under the user's
        /// project folder in a subfolder named by this id.
        /// </summary>
        private const string LOTTERY_ID = "1002";
        private readonly AppFixture m_oApp;
        /// <summary>
        /// Set by OpenProgramTab or directly by a test; Rows, Click, ClickCell and the other
        /// helpers search this form, so they need it set first.
        /// </summary>
        private MainForm m_frmMain;

        public ProgramListTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        /// <summary>
        /// Searches every descendant and takes the first control of that name; a missing name
        /// throws on the [0] index, and a control of another type fails the cast.
        /// </summary>
        private T Find<T>(Control p_ctlParent, string p_stName) where T : Control
        {
            return (T)p_ctlParent.Controls.Find(p_stName, true)[0];
        }

        private string Folder()
        {
            return Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, LOTTERY_ID);
        }

        /// <summary>
        /// Bare file names sorted by ordinal code-unit order, not by the order the programs were
        /// added, so the tests expect "乙.txt" before "甲.txt".
        /// </summary>
        private string[] Files()
        {
            return Directory.GetFiles(Folder()).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Reads the program's file as UTF-8, one key=value pair per line; a line without '=' makes
        /// a[1] throw, and a repeated key makes ToDictionary throw.
        /// </summary>
        private Dictionary<string, string> FileContent(string p_stName)
        {
            return File.ReadAllLines(Path.Combine(Folder(), p_stName + ".txt"), Encoding.UTF8).Select(l => l.Split('=')).ToDictionary(a => a[0], a => a[1]);
        }

        /// <summary>
        /// Text of one column of the program list, read on the UI thread. The tests read column 2
        /// as the name, column 0 as the tick status ("True"/"False") and column 3 as the play
        /// class. A null cell reads as "".
        /// </summary>
        private string[] Rows(int p_iColumn = 2)
        {
            return m_oApp.Ui(() => Find<DataGridView>(m_frmMain, "dgvProgramList").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[p_iColumn].Value)).ToArray());
        }

        /// <summary>
        /// Logs in, opens the program tab of a lottery whose program folder starts empty.
        /// </summary>
        private void OpenProgramTab()
        {
            // Login returns an empty string when it succeeds.
            Assert.Equal("", m_oApp.Login("test", "123456"));
            m_frmMain = m_oApp.OpenForm<MainForm>();
            // With the folder gone, the list loaded for the lottery starts empty, as the assertion
            // below checks.
            if (Directory.Exists(Folder()))
            {
                Directory.Delete(Folder(), true);
            }
            m_oApp.Ui(() =>
            {
                // Switching away and back reloads the lottery's programs, even when LOTTERY_ID was
                // already chosen.
                m_frmMain.SelectLottery("1001");
                m_frmMain.SelectLottery(LOTTERY_ID);
                Find<Button>(m_frmMain, "btnBot").PerformClick();
                Find<TabControl>(m_frmMain, "tctlFunctionSelect").SelectedTab = Find<TabPage>(m_frmMain, "tpProgramSet");
            });
            Assert.Empty(Rows());
            // The fixture's alert list is locked here as in LastAlert, so LastAlert later sees
            // only alerts raised by this test.
            lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
        }

        private void Click(string p_stButton)
        {
            m_oApp.Ui(() => Find<Button>(m_frmMain, p_stButton).PerformClick());
        }

        /// <summary>
        /// Clicks a button that opens a dialog and answers the dialog once it shows; a timer on
        /// the UI thread does the answering, since the click only returns when the dialog closes.
        /// </summary>
        private void ClickAndAnswer<TDialog>(string p_stButton, Action<TDialog> p_dgAnswer) where TDialog : Form
        {
            // Set by the timer's tick on the UI thread and read here after Ui returns; it stays
            // false if no dialog of type TDialog ever became visible.
            bool isAnswered = false;
            m_oApp.Ui(() =>
            {
                // A Forms timer ticks through the UI thread's message loop, and the dialog's modal
                // loop keeps pumping, so ticks still come while PerformClick is blocked. The using
                // block disposes the timer once the click returns.
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        // Only a visible instance counts, so a hidden form of the same type left
                        // from an earlier step is not answered.
                        TDialog dlg = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible);
                        if (dlg != null)
                        {
                            // Stopped before answering, so a tick that comes while the answer runs
                            // cannot answer the same dialog a second time.
                            timer.Stop();
                            isAnswered = true;
                            p_dgAnswer(dlg);
                        }
                    };
                    timer.Start();
                    // Started before the click, because the click returns only after the dialog
                    // has closed.
                    Find<Button>(m_frmMain, p_stButton).PerformClick();
                }
            });
            Assert.True(isAnswered);
        }

        /// <summary>
        /// Add and copy ask for the name through the same dialog type, so both buttons go through
        /// here.
        /// </summary>
        private void AnswerName(string p_stButton, string p_stName)
        {
            ClickAndAnswer<AskAddOrCopyForm>(p_stButton, dlg =>
            {
                Find<TextBox>(dlg, "txtInputProgramName").Text = p_stName;
                Find<Button>(dlg, "btnOK").PerformClick();
            });
        }

        /// <summary>
        /// Add leaves the new program open for editing; quitting ends that, so the list buttons
        /// work again for the next step.
        /// </summary>
        private void AddAndQuit(string p_stName)
        {
            AnswerName("btnAddProgram", p_stName);
            Click("btnQuitProgramSet");
        }

        /// <summary>
        /// Setting CurrentCell does not raise CellClick, so the grid's protected OnCellClick is
        /// invoked by reflection with the same column and row, as a mouse click would.
        /// </summary>
        private void ClickCell(int p_iRow, int p_iColumn)
        {
            m_oApp.Ui(() =>
            {
                DataGridView dgv = Find<DataGridView>(m_frmMain, "dgvProgramList");
                dgv.CurrentCell = dgv.Rows[p_iRow].Cells[p_iColumn];
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(p_iColumn, p_iRow) });
            });
        }

        /// <summary>
        /// Null when no alert was raised since OpenProgramTab cleared the list.
        /// </summary>
        private string LastAlert()
        {
            lock (m_oApp.m_nLstAlert) return m_oApp.m_nLstAlert.LastOrDefault();
        }

        [Fact]
        public void AddWritesProgramFileAndRefusesEmptyOrRepeatedName()
        {
            OpenProgramTab();
            AnswerName("btnAddProgram", "甲");
            // a new program is left open for editing
            Assert.False(m_oApp.Ui(() => Find<Panel>(m_frmMain, "pnlProgramToolStrip").Enabled));
            Assert.Equal("甲", m_oApp.Ui(() => Find<TextBox>(m_frmMain, "txtProgramName").Text));
            Click("btnQuitProgramSet");
            AddAndQuit("乙");
            Assert.Equal(new[] { "甲", "乙" }, Rows());
            // Newly added programs start ticked in the status column.
            Assert.Equal(new[] { "True", "True" }, Rows(0));
            // A new program's file records the default play method title.
            Assert.Equal("後三", FileContent("乙")["[BET_PLAY_METHODTITLE]"]);

            // a name that is no file name is refused as a blank one is
            AnswerName("btnAddProgram", "甲/乙");
            Assert.Equal(Resource.MAIN_ADD_ERROR_1, LastAlert());
            AnswerName("btnAddProgram", "  ");
            Assert.Equal(Resource.MAIN_ADD_ERROR_1, LastAlert());
            AnswerName("btnAddProgram", "甲");
            // A name already in the list gets the second error, not the first.
            Assert.Equal(Resource.MAIN_ADD_ERROR_2, LastAlert());
            // The refused names left neither a row nor a file behind.
            Assert.Equal(new[] { "甲", "乙" }, Rows());
            Assert.Equal(new[] { "乙.txt", "甲.txt" }, Files());
        }

        [Fact]
        public void SaveRightAfterAddGoesThroughThePlayClassShown()
        {
            OpenProgramTab();
            // The play class selected before the add; the save below must go through this class.
            object oPlayClass = m_oApp.Ui(() => Find<ComboBox>(m_frmMain, "cboPlayClass").SelectedItem);
            Assert.NotNull(oPlayClass);
            // the new program's class "Project" is not in the list: the class shown stays chosen
            AnswerName("btnAddProgram", "甲");
            Click("btnSaveProgramSet");
            Assert.Equal(oPlayClass, m_oApp.Ui(() => Find<ComboBox>(m_frmMain, "cboPlayClass").SelectedItem));
            // The alert comes from the play class's own save, which refuses to save with no bet
            // numbers entered.
            Assert.Equal("请先输入投注号码！", LastAlert());
        }

        [Fact]
        public void FreeDoublingSequenceIsCheckedInTheStakeRowsBox()
        {
            OpenProgramTab();
            AnswerName("btnAddProgram", "甲");
            // Holds the free doubling sequence when both boxes below are checked.
            TextBox txtSequence = Find<TextBox>(m_frmMain, "txtReplace");
            m_oApp.Ui(() =>
            {
                // The sequence is checked on save only with both continue play and free doubling
                // checked.
                Find<CheckBox>(m_frmMain, "cboContiunePlay").Checked = true;
                Find<CheckBox>(m_frmMain, "cboFreeDouble").Checked = true;
                txtSequence.Text = "a,b";
            });
            Click("btnSaveProgramSet");
            Assert.Equal("請輸入正確自由連續倍數", LastAlert());
            // A refused sequence is also cleared from the box.
            Assert.Equal("", m_oApp.Ui(() => txtSequence.Text));
            // an entry holding a letter beside its digits is refused too
            m_oApp.Ui(() => txtSequence.Text = "1,a3");
            Click("btnSaveProgramSet");
            Assert.Equal("請輸入正確自由連續倍數", LastAlert());
            // a sequence of numbers passes on to the play class's save
            m_oApp.Ui(() => txtSequence.Text = "1,2,4");
            Click("btnSaveProgramSet");
            // A valid sequence passes the check and reaches the play class's save, which then
            // stops on the empty bet numbers.
            Assert.Equal("请先输入投注号码！", LastAlert());
        }

        [Fact]
        public void CopyWritesSecondFileThatReadsBackAndRefusesRepeatedName()
        {
            OpenProgramTab();
            AddAndQuit("甲");
            // Selects 甲 as the program to copy.
            ClickCell(0, 2);
            AnswerName("btnCopyProgram", "丙");
            Assert.Equal(new[] { "甲", "丙" }, Rows());
            Assert.Equal(new[] { "丙.txt", "甲.txt" }, Files());
            Assert.Equal("後三", FileContent("丙")["[BET_PLAY_METHODTITLE]"]);

            // A second copy under the same name is refused and writes no third file.
            ClickCell(0, 2);
            AnswerName("btnCopyProgram", "丙");
            Assert.Equal("已存在相同名稱檔案", LastAlert());
            Assert.Equal(2, Files().Length);

            // choosing the lottery again reads its programs from their files
            m_oApp.Ui(() => { m_frmMain.SelectLottery("1001"); m_frmMain.SelectLottery(LOTTERY_ID); });
            // After the reload the rows follow the order of the files as Files() sorts them, not
            // the order of creation.
            Assert.Equal(new[] { "丙", "甲" }, Rows());
            // Column 3 shows each program's class, "Project" for both the added and the copied
            // program.
            Assert.Equal(new[] { "Project", "Project" }, Rows(3));
            // no program is open until a row is clicked: 编辑 waits for it
            Assert.False(m_oApp.Ui(() => Find<Button>(m_frmMain, "btnEditProgram").Enabled));
        }

        [Fact]
        public void EditThenQuitLeavesProgramFileAsItWas()
        {
            OpenProgramTab();
            AddAndQuit("甲");
            // Raw bytes, so the check below catches any rewrite of the file, even one with equal
            // content.
            byte[] bBefore = File.ReadAllBytes(Path.Combine(Folder(), "甲.txt"));
            ClickCell(0, 2);
            Click("btnEditProgram");
            Assert.False(m_oApp.Ui(() => Find<Panel>(m_frmMain, "pnlProgramToolStrip").Enabled));
            Assert.True(m_oApp.Ui(() => Find<Panel>(m_frmMain, "pnlProgramInfo").Enabled));
            // Renamed in the form only; quitting without saving must undo this.
            m_oApp.Ui(() => Find<TextBox>(m_frmMain, "txtProgramName").Text = "改名");
            Click("btnQuitProgramSet");
            Assert.True(m_oApp.Ui(() => Find<Panel>(m_frmMain, "pnlProgramToolStrip").Enabled));
            Assert.False(m_oApp.Ui(() => Find<Panel>(m_frmMain, "pnlProgramInfo").Enabled));
            // Quitting puts the stored name back in the box.
            Assert.Equal("甲", m_oApp.Ui(() => Find<TextBox>(m_frmMain, "txtProgramName").Text));
            Assert.Equal(bBefore, File.ReadAllBytes(Path.Combine(Folder(), "甲.txt")));
            Assert.Equal(new[] { "甲" }, Rows());

            // changing lottery while editing ends the edit
            Click("btnEditProgram");
            // Lottery 4002 is chosen while editing is still open.
            m_oApp.Ui(() => m_frmMain.SelectLottery("4002"));
            Assert.True(m_oApp.Ui(() => Find<Panel>(m_frmMain, "pnlProgramToolStrip").Enabled));
            Assert.False(m_oApp.Ui(() => Find<Panel>(m_frmMain, "pnlProgramInfo").Enabled));
        }

        [Fact]
        public void DeleteRemovesProgramFilesAndTheRestComeBackAfterRestart()
        {
            OpenProgramTab();
            AddAndQuit("甲");
            AddAndQuit("乙");
            AddAndQuit("丙");
            // Row 1 is 乙, the middle program.
            ClickCell(1, 2);
            string stPrompt = null;
            ClickAndAnswer<AskDeleteForm>("btnDeleteProgram", dlg =>
            {
                stPrompt = Find<Label>(dlg, "labMessage").Text;
                Find<Button>(dlg, "btnOK").PerformClick();
            });
            // The delete prompt names the program to be deleted.
            Assert.Contains("乙", stPrompt);
            Assert.Equal(new[] { "甲", "丙" }, Rows());
            Assert.Equal(new[] { "丙.txt", "甲.txt" }, Files());

            // untick 甲 on its status cell; 丙 and a new 丁 stay ticked and go together
            ClickCell(0, 0);
            Assert.Equal("False", Rows(0)[0]);
            // Unticking writes the new status straight to the program's file under the
            // PROJECT_OPEN key.
            Assert.Equal("False", FileContent("甲")[Resource.PROJECT_LIST_PROJECT_OPEN]);
            AddAndQuit("丁");
            // Deletes every ticked program: 丙 and the new 丁, while the unticked 甲 stays.
            ClickAndAnswer<AskDeleteForm>("btnDeleteCheckedProgram", dlg => Find<Button>(dlg, "btnOK").PerformClick());
            Assert.Equal(new[] { "甲" }, Rows());
            Assert.Equal(new[] { "甲.txt" }, Files());

            // a restart starts with no programs in memory and reads them from the files
            m_oApp.Ui(() => m_frmMain.SignOut());
            // Emptying the in-memory list and the grid makes the log-in below rebuild both from
            // the files only.
            m_oApp.Ui(() => { BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Clear(); Find<DataGridView>(m_frmMain, "dgvProgramList").Rows.Clear(); });
            Assert.Equal("", m_oApp.Login("test", "123456"));
            Assert.Equal(new[] { "甲" }, Rows());
            // The unticked status read back from the file survives the restart, in the grid and in
            // memory.
            Assert.Equal(new[] { "False" }, Rows(0));
            Assert.False(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST["甲"].isOpen);
        }

        [Fact]
        public void SavedProgramOpensWithItsRowsAfterRestart()
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            m_frmMain = m_oApp.OpenForm<MainForm>();
            // Uses its own lottery folder, wiped first and deleted in finally, so the saved
            // program does not reach the other tests.
            string stFolder = Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER, "2002");
            if (Directory.Exists(stFolder))
            {
                Directory.Delete(stFolder, true);
            }
            m_oApp.Ui(() =>
            {
                Find<Button>(m_frmMain, "btnBot").PerformClick();
                Find<TabControl>(m_frmMain, "tctlFunctionSelect").SelectedTab = Find<TabPage>(m_frmMain, "tpProgramSet");
                m_frmMain.SelectLottery("2002");
            });
            // Adds the program through the fixture and leaves it open for editing.
            m_oApp.AddProgram(m_frmMain, "转换");
            try
            {
                // a 3D code-transform row 1&2|3|4&5&6 of 6 notes, saved
                m_oApp.Ui(() =>
                {
                    Find<ComboBox>(m_frmMain, "cboPlayClass").SelectedItem = "號碼轉換";
                    // Checked boxes for the transform row described above; btnAdd puts that row in
                    // the bet number grid before the save.
                    foreach (string stBox in new[] { "chkDelete1", "chkDelete2", "chkAddItemNumber3", "chkRemoveItemNumber4", "chkRemoveItemNumber5", "chkRemoveItemNumber6" })
                    {
                        Find<CheckBox>(m_frmMain, stBox).Checked = true;
                    }
                    Find<Button>(m_frmMain, "btnAdd").PerformClick();
                    Find<Button>(m_frmMain, "btnSaveProgramSet").PerformClick();
                });

                // a restart: no programs in memory, an empty panel, the list built at log-in, the row clicked
                m_oApp.Ui(() => m_frmMain.SignOut());
                m_oApp.Ui(() =>
                {
                    BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Clear();
                    Find<DataGridView>(m_frmMain, "dgvProgramList").Rows.Clear();
                    // The bet number grid is cleared too, so the row checked later can only come
                    // from the saved file.
                    Find<DataGridView>(m_frmMain, "dgvBetNumber").Rows.Clear();
                });
                Assert.Equal("", m_oApp.Login("test", "123456"));
                // The list built at log-in shows the saved play class, not the "Project" a new
                // program has.
                Assert.Equal(new[] { "號碼轉換" }, Rows(3));
                // saved while open, it stays open
                Assert.Equal(new[] { "True" }, Rows(0));
                ClickCell(0, 2);
                m_oApp.Ui(() =>
                {
                    // Clicking the row opens the program with its play class selected again.
                    Assert.Equal("號碼轉換", Find<ComboBox>(m_frmMain, "cboPlayClass").SelectedItem);
                    DataGridView dgvList = Find<DataGridView>(m_frmMain, "dgvBetNumber");
                    // Compares only the first three cells of each row, joined by spaces.
                    Assert.Equal(new[] { "1 1&2|3|4&5&6 6" }, dgvList.Rows.Cast<DataGridViewRow>().Select(oRow => string.Join(" ", oRow.Cells.Cast<DataGridViewCell>().Take(3).Select(oCell => oCell.Value))));
                });
            }
            finally
            {
                // Runs even when an assertion fails; switching to 1001 takes the form away from
                // the deleted lottery.
                Directory.Delete(stFolder, true);
                m_oApp.Ui(() => m_frmMain.SelectLottery("1001"));
            }
        }
    }
}
