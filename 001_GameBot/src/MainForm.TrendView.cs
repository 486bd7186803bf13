/*
 * The trend view of the main window: btnTrend shows the trend panel, each K-line label draws
 * chartKtrend and each histogram label draws chartHistogram through its chart strategy from the
 * draw history (BetData.P_RW_ISSUE_INFO, the last m_iTrendCurrentPeriod draws), highlights itself
 * and shows its legend; btnTrend starts from the first K-line and the number-distribution
 * histogram, btnTrendRefresh reloads the draw history and redraws the current selections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        #region 趋势图的视图

        /// <summary>
        /// K线图可点选的 label
        /// </summary>
        private Label[] m_arrKTrendLabel = new Label[0];

        /// <summary>
        /// 柱状图可点选的 label
        /// </summary>
        private Label[] m_arrHistogramLabel = new Label[0];

        /// <summary>
        /// Wires the trend view's controls; called once after InitializeComponent.
        /// </summary>
        private void InitTrendEvents()
        {
            // The 31 K-line labels in this array are the only ones RefreshTrend searches by Name
            // to restore a selection, and the only ones TrendLabelBackAndFontColor recolours. A
            // K-line label left out of it can't be restored after a refresh and keeps its
            // highlight when another label is picked. The array is filled before this method
            // attaches any Click handler, so no handler attached here runs against the empty
            // initial array.
            m_arrKTrendLabel = new Label[]
            {
                labKTrendFirst, labKTrendSecond, labKTrendThird, labKTrendFourth, labKTrendFifth,
                labKTrendSixth, labKTrendSeventh, labKTrendEighth, labKTrendNinth, labKTrendTenth,
                labKTrendAndTheNumber, labKTrendOddAndValue, labKTrendEvenAndValue, labKTrendPrimeAndValue,
                labKTrendBigAndValue, labKTrendSmallAndValue, labKTrendFirstAndLastAndValue,
                labKTrendSpanValue, labKTrendMaxValue, labKTrendMinValue, labKTrendAndValueLast,
                labKTrendAverageValue, labKTrendAndCrossAddValue, labKTrendAndCrossLessValue,
                labKTrendDivisionResidueAndValue, labKTrendOddCount, labKTrendBigNumberCount,
                labKTrendPrimeConut, labKTrendZeroRoadCount, labKTrendOneRoadCount, labKTrendTwoRoadCount
            };
            // The same rule holds for these 16 histogram labels: RefreshTrend restores only a name
            // found here, and HistogramLabelBackAndFontColor clears the highlight only from labels
            // in this array.
            m_arrHistogramLabel = new Label[]
            {
                labHistogramBaseNumber, labHistogramAndValue, labHistogramSpanValue, labHistogramMaxValue,
                labHistogramMinValue, labHistogramAndValueLast, labHistogramFirstAndLastAndValue,
                labHistogramAverageValue, labHistogramCrossAndValue, labHistogramCrossLessValue,
                labHistogramOddAndEvenRatio, labHistogramBigAndSmallRatio, labHistogramPrimeAndCompositeRatio,
                labHistogramOddAndEvenState, labHistogramBigAndSmallState, labHistogramPrimeAndCompositeState
            };

            // Opening the trend panel always starts from the defaults. With both saved names
            // emptied, RefreshTrend finds no label whose Name equals "" and falls back to
            // labKTrendFirst and labHistogramBaseNumber.
            btnTrend.Click += (sender, e) =>
            {
                ShowMainPanel(pnlTrend);
                m_stKTrendCurrentSelect = "";
                m_stHistogramCurrentSelect = "";
                RefreshTrend();
            };
            // Unlike btnTrend, this handler keeps m_stKTrendCurrentSelect and
            // m_stHistogramCurrentSelect, so the same two charts are drawn again after the reload.
            // The cast throws InvalidCastException if m_oMgr is not a MainMgr.
            btnTrendRefresh.Click += (sender, e) =>
            {
                ((MainMgr)m_oMgr).LoadLottery();
                RefreshTrend();
            };

            // Every handler is attached with +=, so this method must run only once. A second call
            // would attach each handler again, and each click would then draw its chart twice.
            labKTrendFirst.Click += labKTrendFirst_Click;
            labKTrendSecond.Click += labKTrendSecond_Click;
            labKTrendDivisionResidueAndValue.Click += labKTrendDivisionResidueAndValue_Click;
            labKTrendOddCount.Click += labKTrendOddCount_Click;
            labKTrendBigNumberCount.Click += labKTrendBigNumberCount_Click;
            labKTrendPrimeConut.Click += labKTrendPrimeConut_Click;
            labKTrendZeroRoadCount.Click += labKTrendZeroRoadCount_Click;
            labKTrendOneRoadCount.Click += labKTrendOneRoadCount_Click;
            labKTrendTwoRoadCount.Click += labKTrendTwoRoadCount_Click;

            // Each of the 16 histogram labels gets a handler here, one per entry of
            // m_arrHistogramLabel, so any histogram name RefreshTrend restores has a handler to
            // run.
            labHistogramBaseNumber.Click += labHistogramBaseNumber_Click;
            labHistogramAndValue.Click += labHistogramAndValue_Click;
            labHistogramSpanValue.Click += labHistogramSpanValue_Click;
            labHistogramMaxValue.Click += labHistogramMaxValue_Click;
            labHistogramMinValue.Click += labHistogramMinValue_Click;
            labHistogramAndValueLast.Click += labHistogramAndValueLast_Click;
            labHistogramFirstAndLastAndValue.Click += labHistogramFirstAndLastAndValue_Click;
            labHistogramAverageValue.Click += labHistogramAverageValue_Click;
            labHistogramCrossAndValue.Click += labHistogramCrossAndValue_Click;
            labHistogramCrossLessValue.Click += labHistogramCrossLessValue_Click;
            labHistogramOddAndEvenRatio.Click += labHistogramOddAndEvenRatio_Click;
            labHistogramBigAndSmallRatio.Click += labHistogramBigAndSmallRatio_Click;
            labHistogramPrimeAndCompositeRatio.Click += labHistogramPrimeAndCompositeRatio_Click;
            labHistogramOddAndEvenState.Click += labHistogramOddAndEvenState_Click;
            labHistogramBigAndSmallState.Click += labHistogramBigAndSmallState_Click;
            labHistogramPrimeAndCompositeState.Click += labHistogramPrimeAndCompositeState_Click;
        }

        /// <summary>
        /// 重画目前选中的K线图与柱状图（未选过时为"第1位"与"号码分布"），例如取得新的开奖记录之后
        /// </summary>
        public void RefreshTrend()
        {
            // Controls may only be used on the thread that created them, and RefreshTrend is
            // public, so a call from another thread is passed to the UI thread with Invoke. Invoke
            // blocks the caller until the UI thread has run it. The return stops the calling
            // thread from running the body a second time.
            if (InvokeRequired)
            {
                Invoke(new Action(RefreshTrend));
                return;
            }
            // For example, "labKTrendOddCount" in m_stKTrendCurrentSelect returns that label. ""
            // (as after btnTrend) or a name not in the array returns null, and ?? picks
            // labKTrendFirst. The histogram line works the same way with labHistogramBaseNumber.
            Label labKTrend = m_arrKTrendLabel.FirstOrDefault(lab => lab.Name == m_stKTrendCurrentSelect) ?? labKTrendFirst;
            Label labHistogram = m_arrHistogramLabel.FirstOrDefault(lab => lab.Name == m_stHistogramCurrentSelect) ?? labHistogramBaseNumber;
            // InvokeOnClick raises each label's Click event as if the user had clicked it. A
            // refresh therefore runs that label's own handler and repeats its whole path: saving
            // the selection, highlighting, setting the legend text and drawing.
            InvokeOnClick(labKTrend, EventArgs.Empty);
            InvokeOnClick(labHistogram, EventArgs.Empty);
        }

        /// <summary>
        /// 选中的K线图 label 以主题色突出，其余回到面板的颜色
        /// </summary>
        private void KTrendLabelBackAndFontColor(string p_stLabelName)
        {
            // Color76 and Color77 are the keys ViewDetal uses to paint labKTrendFirst on the first
            // view, so the default selection looks the same as a clicked one.
            TrendLabelBackAndFontColor(m_arrKTrendLabel, p_stLabelName, "Color76", "Color77");
        }

        /// <summary>
        /// 选中的柱状图 label 以主题色突出，其余回到面板的颜色
        /// </summary>
        private void HistogramLabelBackAndFontColor(string p_stLabelName)
        {
            // Color94 and Color95 are the keys ViewDetal uses to paint labHistogramBaseNumber on
            // the first view, so the default histogram selection matches a clicked one.
            TrendLabelBackAndFontColor(m_arrHistogramLabel, p_stLabelName, "Color94", "Color95");
        }

        /// <summary>
        /// ViewDetal indexes P_R_D_ST_ALLCOLOR directly and throws on a missing key. Here
        /// TryGetValue falls back to the system highlight colours instead, so a theme without these
        /// keys still shows the selection. A name that matches no label leaves none highlighted,
        /// and labels that share a Name are all highlighted.
        /// </summary>
        private void TrendLabelBackAndFontColor(Label[] p_arrLabel, string p_stLabelName, string p_stBackColor, string p_stForeColor)
        {
            Color colorBack, colorFore;
            if (!UserData.Instance.P_R_D_ST_ALLCOLOR.TryGetValue(p_stBackColor, out colorBack))
            {
                colorBack = SystemColors.Highlight;
            }
            if (!UserData.Instance.P_R_D_ST_ALLCOLOR.TryGetValue(p_stForeColor, out colorFore))
            {
                colorFore = SystemColors.HighlightText;
            }
            foreach (Label lab in p_arrLabel)
            {
                // Color.Empty lets a label take its panel's colours again.
                lab.BackColor = lab.Name == p_stLabelName ? colorBack : Color.Empty;
                lab.ForeColor = lab.Name == p_stLabelName ? colorFore : Color.Empty;
            }
        }

        /// <summary>
        /// 要画的开奖记录（最近 m_iTrendCurrentPeriod 期）中有没有号码的一期时为 true，此时不画图
        /// </summary>
        private bool SeriesDataPointIsNull()
        {
            // Only the last m_iTrendCurrentPeriod draws are checked. Example: 120 draws and a
            // period of 30 give Skip(90), so draws 91 to 120 are tested. 20 draws and a period of
            // 30 give Math.Max(0, -10) = 0, so all 20 are tested. One null entry or one empty code
            // in that window makes the result true. A null list throws here, which is why both
            // callers test for null first.
            List<BeforeIssue> nLoIssueInfo = BetData.Instance.P_RW_ISSUE_INFO;
            return nLoIssueInfo.Skip(Math.Max(0, nLoIssueInfo.Count - m_iTrendCurrentPeriod)).Any(oIssue => oIssue == null || string.IsNullOrEmpty(oIssue.code));
        }

        /// <summary>
        /// 清除K线图的点
        /// </summary>
        private void SeriesDataPointClear()
        {
            // Only the first series is cleared, and chartKtrend must hold at least one series or
            // the indexer throws.
            chartKtrend.Series[0].Points.Clear();
        }

        /// <summary>
        /// K线图的共同步骤：记下选中项、突出 label、显示说明，有开奖记录时以 p_I_strategy 重画 chartKtrend，
        /// 否则清除。p_arrArgument 为图表与第几条曲线之后、开奖记录之前的参数。
        /// </summary>
        private void DrawKTrendSelected(Label p_labSelect, string p_stLegendKey, IDrawKTrendStrategy p_I_strategy, params object[] p_arrArgument)
        {
            // The name is saved before the legend lookup and the draw. If either of them throws,
            // the next RefreshTrend still restores this label.
            m_stKTrendCurrentSelect = p_labSelect.Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // A legend key missing from P_R_D_ST_KTRENDLEGEND throws KeyNotFoundException here. By
            // then the selection and highlight have already changed, but nothing has been drawn.
            // The histogram reads its legends from the same dictionary.
            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[p_stLegendKey];
            // With no history list at all, neither branch runs and the chart keeps whatever it
            // showed before.
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                // Count > 0 is tested before SeriesDataPointIsNull. An empty list and a window
                // with an incomplete draw both lead to the clearing branch instead of a draw.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    // The argument array is: chart, series index 0, the handler's own arguments,
                    // the history, then the period. Example: labKTrendSecond passes 1, giving
                    // {chartKtrend, 0, 1, history, period}. labKTrendOddCount passes nothing,
                    // giving {chartKtrend, 0, history, period}.
                    List<object> nLoValue = new List<object> { chartKtrend, 0 };
                    nLoValue.AddRange(p_arrArgument);
                    nLoValue.Add(BetData.Instance.P_RW_ISSUE_INFO);
                    nLoValue.Add(m_iTrendCurrentPeriod);
                    // Each draw wraps its strategy in a new DrawChart and keeps it in
                    // m_oChartKTrendObject. ClearTrendPoint is called on chartKtrend before
                    // ExecuteDraw, in that order.
                    m_oChartKTrendObject = new DrawChart(p_I_strategy);
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    m_oChartKTrendObject.ExecuteDraw(nLoValue.ToArray());
                }
                else
                {
                    // Clearing here keeps the previous selection's line from staying on the chart
                    // under the new legend text.
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 柱状图的共同步骤：记下选中项、突出 label、显示说明，有开奖记录时以 p_I_strategy 重画
        /// chartHistogram，否则清除。
        /// </summary>
        private void DrawHistogramSelected(Label p_labSelect, string p_stLegendKey, IDrawHistogramStrategy p_I_strategy)
        {
            // The steps run in the same order as in DrawKTrendSelected. The selection name is
            // saved first, so a failing legend lookup or draw still leaves it for RefreshTrend.
            m_stHistogramCurrentSelect = p_labSelect.Name;
            m_isHistogramSelected = true;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[p_stLegendKey];
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    // The histogram takes its arguments directly rather than as an array: chart,
                    // series index 0, history and period. ClearTrendPoint gets the same series
                    // index 0.
                    m_oChartHistiogramonject = new DrawChartHistogram(p_I_strategy);
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    // SeriesDataPointClear works only on chartKtrend, so the histogram clears its
                    // own first series directly.
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }

        /// <summary>
        /// 大数个数的分界类型（与大和值、小和值相同）
        /// </summary>
        private int KTrendBigNumberType()
        {
            // The value depends only on the current lottery type: 11 for WMPrompt.NAME_FT, 6 for
            // NAME_PK10, 13 for NAME_SC, and 9 for every other type. It throws
            // NullReferenceException if P_RW_T_LOTTERY_DETAIL is null.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case WMPrompt.NAME_FT: return 11;
                case WMPrompt.NAME_PK10: return 6;
                case WMPrompt.NAME_SC: return 13;
                default: return 9;
            }
        }

        #endregion

        #region K线图：其余的 label

        private void labKTrendFirst_Click(object sender, EventArgs e)
        {
            // Both digit labels share the KTrendDigit strategy. The extra argument picks the
            // position, counted from 0: labKTrendFirst passes 0 and labKTrendSecond passes 1.
            DrawKTrendSelected(sender as Label, "digit_first_prompting", new KTrendDigit(), 0);
        }

        private void labKTrendSecond_Click(object sender, EventArgs e)
        {
            DrawKTrendSelected(sender as Label, "digit_second_prompting", new KTrendDigit(), 1);
        }

        private void labKTrendDivisionResidueAndValue_Click(object sender, EventArgs e)
        {
            // From here on the strategies take no argument beyond the chart, the series index, the
            // history and the period.
            DrawKTrendSelected(sender as Label, "division_residue_prompting", new KTrendDivisionThreeResidueAndValue());
        }

        private void labKTrendOddCount_Click(object sender, EventArgs e)
        {
            DrawKTrendSelected(sender as Label, "odd_count_prompting", new KTrendOddCount());
        }

        private void labKTrendBigNumberCount_Click(object sender, EventArgs e)
        {
            // KTrendBigNumberType is evaluated on each click, so the value follows the lottery
            // type at that moment. For example, it changes from 9 to 6 once the type is NAME_PK10.
            DrawKTrendSelected(sender as Label, "big_count_prompting", new KTrendBigCount(), KTrendBigNumberType());
        }

        private void labKTrendPrimeConut_Click(object sender, EventArgs e)
        {
            DrawKTrendSelected(sender as Label, "prime_count_prompting", new KTrendPrimeCount());
        }

        private void labKTrendZeroRoadCount_Click(object sender, EventArgs e)
        {
            // Unlike the two digit labels, the three road-count labels each use a separate
            // strategy class rather than one class with an argument.
            DrawKTrendSelected(sender as Label, "zero_road_count_prompting", new KTrendZeroRoadCount());
        }

        private void labKTrendOneRoadCount_Click(object sender, EventArgs e)
        {
            DrawKTrendSelected(sender as Label, "one_road_count_prompting", new KTrendOneRoadCount());
        }

        private void labKTrendTwoRoadCount_Click(object sender, EventArgs e)
        {
            DrawKTrendSelected(sender as Label, "two_road_count_prompting", new KTrendTwoRoadCount());
        }

        #endregion

        #region 柱状图

        private void labHistogramBaseNumber_Click(object sender, EventArgs e)
        {
            // labHistogramBaseNumber is the histogram default. RefreshTrend falls back to it, so
            // this handler also runs every time btnTrend opens the trend panel.
            DrawHistogramSelected(sender as Label, "histogram_base_number_prompting", new HistogramBaseNubmer());
        }

        private void labHistogramAndValue_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_and_value_prompting", new HistogramAndValue());
        }

        private void labHistogramSpanValue_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_span_value_prompting", new HistogramSpanValue());
        }

        private void labHistogramMaxValue_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_max_value_prompting", new HistogramMaxValue());
        }

        private void labHistogramMinValue_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_min_value_prompting", new HistogramMinValue());
        }

        private void labHistogramAndValueLast_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_and_value_last_prompting", new HistogramAndValueLast());
        }

        private void labHistogramFirstAndLastAndValue_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_first_and_last_prompting", new HistogramFirstAndLastAndValue());
        }

        private void labHistogramAverageValue_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_average_value_prompting", new HistogramAverageValue());
        }

        private void labHistogramCrossAndValue_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_cross_and_value_prompting", new HistogramCrossAndValue());
        }

        private void labHistogramCrossLessValue_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_cross_less_value_prompting", new HistogramCrossLessValue());
        }

        private void labHistogramOddAndEvenRatio_Click(object sender, EventArgs e)
        {
            // The ratio and state labels each pair their own strategy with their own legend key.
            // Each key must exist in P_R_D_ST_KTRENDLEGEND, or the click throws before drawing.
            DrawHistogramSelected(sender as Label, "histogram_odd_and_even_ratio_prompting", new HistogramOddAndEvenRatio());
        }

        private void labHistogramBigAndSmallRatio_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_big_and_small_ratio_prompting", new HistogramBigAndSmallRatio());
        }

        private void labHistogramPrimeAndCompositeRatio_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_prime_and_composite_ratio_prompting", new HistogramPrimeAndCompositeRatio());
        }

        private void labHistogramOddAndEvenState_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_odd_and_even_state_prompting", new HistogramOddAndEvenState());
        }

        private void labHistogramBigAndSmallState_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_big_and_small_state_prompting", new HistogramBigAndSmallState());
        }

        private void labHistogramPrimeAndCompositeState_Click(object sender, EventArgs e)
        {
            DrawHistogramSelected(sender as Label, "histogram_prime_and_composite_state_prompting", new HistogramPrimeAndCompositeState());
        }

        #endregion
    }
}
