// The 3D (P3) plays: the panel reached from the 3D family button, random numbers, code transform.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
    [Collection("App")]
    public class P3PlaysTests
    {
        private readonly AppFixture m_oApp;

        public P3PlaysTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        private static T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            return (T)p_frm.Controls.Find(p_stName, true)[0];
        }

        /// <summary>
        /// Logs in, clicks the 3D family button and picks a play class (and for random numbers a menu group).
        /// </summary>
        private MainForm Show3D(string p_stPlayClass, string p_stHeader = null)
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            m_oApp.Ui(() =>
            {
                Find<TabControl>(frmMain, "tctlFunctionSelect").SelectedTab = Find<TabPage>(frmMain, "tpProgramSet");
                Find<Button>(frmMain, "btn3DAndP3").PerformClick();
                // a program being edited: its detail panel is usable
                Find<Panel>(frmMain, "pnlProgramDetail").Enabled = true;
                Find<ComboBox>(frmMain, "cboPlayClass").SelectedItem = p_stPlayClass;
                if (p_stHeader != null)
                {
                    Find<ComboBox>(frmMain, "cboPlayHeader_").SelectedItem = p_stHeader;
                }
            });
            return frmMain;
        }

        private void Tick(MainForm p_frmMain, string p_stPrefix, params int[] p_nAiNumber)
        {
            foreach (int iNumber in p_nAiNumber)
            {
                Find<CheckBox>(p_frmMain, p_stPrefix + iNumber).Checked = true;
            }
        }

        private List<string> Alerts(Action p_dgAction)
        {
            lock (m_oApp.m_nLstAlert) m_oApp.m_nLstAlert.Clear();
            m_oApp.Ui(p_dgAction);
            lock (m_oApp.m_nLstAlert) return m_oApp.m_nLstAlert.ToList();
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
                Find<NumericUpDown>(frmMain, "nmudWeiAmount1").Value = 2;
                Find<NumericUpDown>(frmMain, "nmudWeiAmount2").Value = 2;
                Find<NumericUpDown>(frmMain, "nmudWeiAmount3").Value = 1;
                Find<Button>(frmMain, "btnPayment").PerformClick();
            });
            Assert.Equal("4 (注)", m_oApp.Ui(() => Find<Label>(frmMain, "lblNoteAmount").Text));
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
            Assert.Equal(new[] { "不能有三位选零个" }, nLstAlert);
            Assert.Equal("", m_oApp.Ui(() => Find<RichTextBox>(frmMain, "rtbPreviewNumber").Text));
        }

        [Fact]
        public void CodeTransformDirectAddsTheConvertedRow()
        {
            MainForm frmMain = Show3D("號碼轉換");
            DataGridView dgvList = m_oApp.Ui(() => Find<DataGridView>(frmMain, "dgvCodeRotationNumberList"));
            m_oApp.Ui(() =>
            {
                Assert.Equal("直选单式", Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem);
                Tick(frmMain, "chkDelete", 1, 2);
                Tick(frmMain, "chkAddItemNumber", 3);
                Tick(frmMain, "chkRemoveItemNumber", 4, 5, 6);
                Find<Button>(frmMain, "btnAdd").PerformClick();
            });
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
                Find<Button>(frmMain, "btnAdd").PerformClick();
                Tick(frmMain, "chkDelete", 1, 2, 3, 4);
                Find<Button>(frmMain, "btnAdd").PerformClick();
                Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem = "组选单式";
                Tick(frmMain, "chkDelete", 1, 2, 3, 4);
                Find<Button>(frmMain, "btnAdd").PerformClick();
            });
            Assert.Single(nLstAlert);
            Assert.Contains("組六需至少選擇3個號碼", nLstAlert[0]);
            DataGridView dgvList = m_oApp.Ui(() => Find<DataGridView>(frmMain, "dgvCodeRotationNumberList"));
            Assert.Equal(new object[] { "1&2&3&4", 12 }, m_oApp.Ui(() => new[] { dgvList.Rows[0].Cells[1].Value, dgvList.Rows[0].Cells[2].Value }));
        }

        [Fact]
        public void CodeTransformSumCountsTheDigitsAddingUpToEachSum()
        {
            MainForm frmMain = Show3D("號碼轉換");
            DataGridView dgvList = m_oApp.Ui(() => Find<DataGridView>(frmMain, "dgvCodeRotationNumberList"));
            // 直選和值 0,1,27: 000 / 001,010,100 / 999
            m_oApp.Ui(() =>
            {
                Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem = "直接玩法";
                Tick(frmMain, "chkAddValue", 0, 1, 27);
                Find<Button>(frmMain, "btnAdd").PerformClick();
            });
            Assert.Equal(new object[] { "0&1&27", 5 }, m_oApp.Ui(() => new[] { dgvList.Rows[0].Cells[1].Value, dgvList.Rows[0].Cells[2].Value }));
            // 組選和值 1,3 (boxes 0 and 2): 001 / 003,012, without the triple 111
            m_oApp.Ui(() =>
            {
                Find<ComboBox>(frmMain, "cboPlayTypes").SelectedItem = "组选玩法";
                Find<ComboBox>(frmMain, "cboSelectPlay").SelectedItem = "直接玩法";
                Tick(frmMain, "chkAddValue", 0, 2);
                Find<Button>(frmMain, "btnAdd").PerformClick();
            });
            Assert.Equal(new object[] { "1&3", 3 }, m_oApp.Ui(() => new[] { dgvList.Rows[0].Cells[1].Value, dgvList.Rows[0].Cells[2].Value }));
        }
    }
}
