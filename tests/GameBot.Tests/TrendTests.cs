// The trend view: K-line and histogram labels draw their charts from the draw history.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GameBot;
using Xunit;

namespace GameBot.Tests
{
    [Collection("App")]
    public class TrendTests
    {
        private readonly AppFixture m_oApp;

        public TrendTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        private T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            return (T)p_frm.Controls.Find(p_stName, true)[0];
        }

        private static double Value(DataPoint p_point)
        {
            return (double)typeof(DataPoint).GetProperty("YValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(p_point);
        }

        private List<DataPoint> Points(MainForm p_frmMain, string p_stChart)
        {
            object oPoints = m_oApp.Ui(() => Find<Chart>(p_frmMain, p_stChart).Series[0].Points);
            return ((List<DataPoint>)typeof(DataPointCollection).GetField("m_lstPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(oPoints)).ToList();
        }

        /// <summary>
        /// Logs in, picks a family, opens the trend panel and clicks a label; returns the last 30 draws.
        /// </summary>
        private List<BeforeIssue> ShowTrend(string p_stFamilyButton, string p_stLabel, out MainForm p_frmMain)
        {
            Assert.Equal("", m_oApp.Login("test", "123456"));
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            m_oApp.Ui(() => Find<Button>(frmMain, p_stFamilyButton).PerformClick());
            m_oApp.Ui(() => Find<Button>(frmMain, "btnTrend").PerformClick());
            m_oApp.Click(Find<Label>(frmMain, p_stLabel));
            p_frmMain = frmMain;
            List<BeforeIssue> nLoIssue = BetData.Instance.P_RW_ISSUE_INFO;
            return nLoIssue.Skip(nLoIssue.Count - frmMain.m_iTrendCurrentPeriod).ToList();
        }

        [Fact]
        public void HistogramMinValueCountsDrawsBySmallestNumber()
        {
            MainForm frmMain;
            List<BeforeIssue> nLoIssue = ShowTrend("btnFiveOfEleven", "labHistogramMinValue", out frmMain);
            List<DataPoint> nLoBar = Points(frmMain, "chartHistogram");
            Assert.Equal(7, nLoBar.Count);
            for (int i = 0; i < nLoBar.Count; i++)
            {
                Assert.Equal(nLoIssue.Count(oIssue => oIssue.code.Split(' ').Select(int.Parse).Min() == i + 1), Value(nLoBar[i]));
            }
        }
    }
}
