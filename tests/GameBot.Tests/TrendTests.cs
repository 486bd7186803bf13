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
    /// <summary>
    /// Shares the "App" collection, so trend tests reuse whatever log-in and lottery state the
    /// earlier tests left behind.
    /// </summary>
    [Collection("App")]
    public class TrendTests
    {
        private readonly AppFixture m_oApp;

        public TrendTests(AppFixture p_oApp)
        {
            m_oApp = p_oApp;
        }

        /// <summary>
        /// Searches nested controls too and takes the first match; a missing name throws when
        /// indexing the empty result.
        /// </summary>
        private T Find<T>(Form p_frm, string p_stName) where T : Control
        {
            return (T)p_frm.Controls.Find(p_stName, true)[0];
        }

        /// <summary>
        /// A point's Y value is read through its non-public YValue property, so renaming that
        /// property breaks every chart check.
        /// </summary>
        private static double Value(DataPoint p_point)
        {
            return (double)typeof(DataPoint).GetProperty("YValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(p_point);
        }

        /// <summary>
        /// The Points collection is fetched on the UI thread, then its private m_lstPoint list is
        /// copied with ToList, so the checks work on a snapshot.
        /// </summary>
        private List<DataPoint> Points(MainForm p_frmMain, string p_stChart)
        {
            object oPoints = m_oApp.Ui(() => Find<Chart>(p_frmMain, p_stChart).Series[0].Points);
            return ((List<DataPoint>)typeof(DataPointCollection).GetField("m_lstPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(oPoints)).ToList();
        }

        /// <summary>
        /// Logs in, selects a lottery, opens the trend panel and clicks a label; returns the draws
        /// the chart covers (the last m_iTrendCurrentPeriod), oldest first.
        /// </summary>
        private List<BeforeIssue> ShowTrend(string p_stLotteryID, string p_stLabel, out MainForm p_frmMain)
        {
            // Logs in only when no main window is open, so several calls within one test, or tests
            // in a row, reuse the same session.
            if (m_oApp.OpenForm<MainForm>() == null)
            {
                Assert.Equal("", m_oApp.Login("test", "123456"));
            }
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // The order matters: select the lottery first, then open the trend panel, then click
            // the label, so the chart is built for that lottery's history.
            m_oApp.Ui(() => frmMain.SelectLottery(p_stLotteryID));
            m_oApp.Ui(() => Find<Button>(frmMain, "btnTrend").PerformClick());
            m_oApp.Click(Find<Label>(frmMain, p_stLabel));
            p_frmMain = frmMain;
            List<BeforeIssue> nLoIssue = BetData.Instance.P_RW_ISSUE_INFO;
            // Skips all but the last m_iTrendCurrentPeriod draws; with 50 draws and a period of 30
            // it skips 20 and keeps draws 21 to 50, oldest first.
            return nLoIssue.Skip(nLoIssue.Count - frmMain.m_iTrendCurrentPeriod).ToList();
        }

        /// <summary>
        /// Each point of the K-line chart is the rule applied to its draw's numbers (one a digit, or
        /// space-separated when p_isSpaced), under its issue.
        /// </summary>
        private void AssertKTrend(string p_stLotteryID, string p_stLabel, Func<int[], double> p_dgRule, bool p_isSpaced = false)
        {
            MainForm frmMain;
            List<BeforeIssue> nLoIssue = ShowTrend(p_stLotteryID, p_stLabel, out frmMain);
            List<DataPoint> nLoPoint = Points(frmMain, "chartKtrend");
            // The 30 points have to match the number of draws ShowTrend returns, one per draw and
            // in the same order.
            Assert.Equal(30, nLoPoint.Count);
            for (int i = 0; i < nLoPoint.Count; i++)
            {
                Assert.Equal(nLoIssue[i].issue, nLoPoint[i].AxisLabel);
                // Unspaced codes become one digit per character ("31415" gives 3,1,4,1,5); spaced
                // codes are split and parsed ("03 10 07" gives 3,10,7).
                int[] iCode = p_isSpaced ? nLoIssue[i].code.Split(' ').Select(int.Parse).ToArray() : nLoIssue[i].code.Select(c => c - '0').ToArray();
                // Exact double equality holds because every rule here returns a whole number; the
                // message names the label and the code that failed.
                Assert.True(p_dgRule(iCode) == Value(nLoPoint[i]), p_stLabel + " " + nLoIssue[i].code);
            }
        }

        /// <summary>
        /// The set the prime rules use on digits 0 to 9; it includes 1 and leaves out 0, 4, 6, 8
        /// and 9.
        /// </summary>
        private static readonly int[] s_iPrime = { 1, 2, 3, 5, 7 };

        [Fact]
        public void KTrendFirstPlotsEachDrawsFirstNumberAndShowsItsLegend()
        {
            AssertKTrend("1006", "labKTrendFirst", iCode => iCode[0]);
            MainForm frmMain = m_oApp.OpenForm<MainForm>();
            // The clicked label is marked by a background colour that differs from an unclicked
            // label's.
            Assert.NotEqual(m_oApp.Ui(() => Find<Label>(frmMain, "labKTrendSecond").BackColor), m_oApp.Ui(() => Find<Label>(frmMain, "labKTrendFirst").BackColor));
            // The description label shows the legend text stored under the clicked label's key.
            Assert.Equal(TrendData.Instance.P_R_D_ST_KTRENDLEGEND["digit_first_prompting"], m_oApp.Ui(() => Find<Label>(frmMain, "labKTrendDescription").Text));
        }

        [Fact]
        public void KTrendSumsAndSpanFollowTheirRules()
        {
            AssertKTrend("1006", "labKTrendAndTheNumber", iCode => iCode.Sum());
            AssertKTrend("1006", "labKTrendOddAndValue", iCode => iCode.Where(i => i % 2 == 1).Sum());
            AssertKTrend("1006", "labKTrendEvenAndValue", iCode => iCode.Where(i => i % 2 == 0).Sum());
            AssertKTrend("1006", "labKTrendPrimeAndValue", iCode => iCode.Where(i => s_iPrime.Contains(i)).Sum());
            AssertKTrend("1006", "labKTrendSpanValue", iCode => iCode.Max() - iCode.Min());
        }

        [Fact]
        public void KTrendCountsFollowTheirRules()
        {
            AssertKTrend("1003", "labKTrendBigNumberCount", iCode => iCode.Count(i => i >= 5));
            AssertKTrend("1003", "labKTrendPrimeConut", iCode => iCode.Count(i => s_iPrime.Contains(i)));
            AssertKTrend("1003", "labKTrendZeroRoadCount", iCode => iCode.Count(i => i % 3 == 0));
            AssertKTrend("1003", "labKTrendOneRoadCount", iCode => iCode.Count(i => i % 3 == 1));
            AssertKTrend("1003", "labKTrendTwoRoadCount", iCode => iCode.Count(i => i % 3 == 2));
        }

        [Fact]
        public void KTrendReadsSpaceSeparatedDraws()
        {
            // Lottery 4003 draws ten spaced numbers, so labKTrendTenth plots element 9.
            AssertKTrend("4003", "labKTrendTenth", iCode => iCode[9], true);
            AssertKTrend("3005", "labKTrendAndTheNumber", iCode => iCode.Sum(), true);
        }

        [Fact]
        public void HistogramMaxAndSpanCountDiceDraws()
        {
            MainForm frmMain;
            // Dice draws are unspaced digits, so code.Max() gives the largest character and
            // subtracting '0' turns it into a face value.
            List<BeforeIssue> nLoIssue = ShowTrend("5003", "labHistogramMaxValue", out frmMain);
            List<DataPoint> nLoBar = Points(frmMain, "chartHistogram");
            Assert.Equal(6, nLoBar.Count);
            for (int i = 0; i < nLoBar.Count; i++)
            {
                // Bar i counts the draws whose highest die is i+1, so the six bars cover faces 1
                // to 6; code "153" adds one to bar 4.
                Assert.Equal(nLoIssue.Count(oIssue => oIssue.code.Max() - '0' == i + 1), Value(nLoBar[i]));
            }
            nLoIssue = ShowTrend("5003", "labHistogramSpanValue", out frmMain);
            nLoBar = Points(frmMain, "chartHistogram");
            Assert.Equal(6, nLoBar.Count);
            for (int i = 0; i < nLoBar.Count; i++)
            {
                // Subtracting the largest and smallest characters gives the span directly, so bar
                // i counts spans of i, from 0 to 5.
                Assert.Equal(nLoIssue.Count(oIssue => oIssue.code.Max() - oIssue.code.Min() == i), Value(nLoBar[i]));
            }
        }

        [Fact]
        public void HistogramMinValueCountsDrawsBySmallestNumber()
        {
            MainForm frmMain;
            List<BeforeIssue> nLoIssue = ShowTrend("3001", "labHistogramMinValue", out frmMain);
            List<DataPoint> nLoBar = Points(frmMain, "chartHistogram");
            // This lottery's spaced draws give seven bars; bar i counts the draws whose smallest
            // number is i+1.
            Assert.Equal(7, nLoBar.Count);
            for (int i = 0; i < nLoBar.Count; i++)
            {
                Assert.Equal(nLoIssue.Count(oIssue => oIssue.code.Split(' ').Select(int.Parse).Min() == i + 1), Value(nLoBar[i]));
            }
        }

        [Fact]
        public void HistogramSpanValueCountsDrawsBySpan()
        {
            MainForm frmMain;
            List<BeforeIssue> nLoIssue = ShowTrend("1004", "labHistogramSpanValue", out frmMain);
            List<DataPoint> nLoBar = Points(frmMain, "chartHistogram");
            // A digit lottery can span 0 to 9, so there are ten bars, each counting the draws with
            // span i.
            Assert.Equal(10, nLoBar.Count);
            for (int i = 0; i < nLoBar.Count; i++)
            {
                Assert.Equal(nLoIssue.Count(oIssue => oIssue.code.Max() - oIssue.code.Min() == i), Value(nLoBar[i]));
            }
        }
    }
}
