/*
 * Handles clicks on the K-trend chart's selector labels, with one handler per view, and every
 * handler follows the same sequence. Each handler stores the clicked label's name in
 * m_stKTrendCurrentSelect and passes it to KTrendLabelBackAndFontColor to restyle the labels. It
 * then sets labKTrendDescription from the TrendData legend table, using a key chosen by the
 * current lottery type and, for "lhc" in some views, by the lottery id selected in UserData. When
 * BetData holds a non-empty issue list and SeriesDataPointIsNull returns false, it keeps a
 * reversed copy in m_nLoPreviouslist, builds a fresh DrawChart around a trend strategy, clears
 * chartKtrend's old points and draws with the issue list and m_iTrendCurrentPeriod; otherwise it
 * calls SeriesDataPointClear, unless the issue list is null. The views differ only in their legend
 * keys, their strategy type and, for KTrendDigit, the integer passed third in the draw arguments
 * (2 through 9).
 */
using System;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        #region 趋势图的视图

        /// <summary>
        /// 单击"三星最新开奖"的label执行所有事件
        /// </summary>
        private void labKTrendThird_Click(object sender, EventArgs e)
        {
            // The handler requires the sender to be a Label: with any other sender the as-cast
            // yields null and reading Name throws a NullReferenceException before anything else
            // happens.
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            // The same name is handed on so the label restyling reflects the view that was just
            // chosen.
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // There is no default branch, so for a lottery type not listed here the description
            // keeps whatever text the previously selected view left in it.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "ssc"://时时彩
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["ssc_dxds_prompting"];
                    break;
                case "3d":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["3d_dxds_prompting"];
                    break;
                case "11x5"://11选5
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["11x5_dxds_prompting"];
                    break;
                case "k3"://快3
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["k3_dxds_prompting"];
                    break;                             
                case "pk10"://PK10
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["pk10_dxds_prompting"];      
                    break;              
                case "lhc"://六合彩
                    // For "lhc" the key also depends on the selected lottery id; an id other than
                    // "60001" or "60002" matches no case and leaves the description unchanged.
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {
                        case "60001"://特码A:
                            this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_dxds_prompting"];
                            break;
                        case "60002"://特码B:
                            this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_dxds_prompting_tmb"];
                            break;
                    }
                    break;
            }

            // A null issue list skips both drawing and clearing, so the chart keeps the points it
            // already had.
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                // The && short-circuits, so SeriesDataPointIsNull is only consulted when at least
                // one issue exists; an empty list and a true result from it both lead to the
                // SeriesDataPointClear branch.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // ToList builds a new list, so the Reverse below changes only this copy and
                    // leaves the order of the shared BetData list as it was.
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // Every click creates a new DrawChart with the KTrendDigit strategy and
                    // replaces the previous chart object held in m_oChartKTrendObject.
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    // Old points are removed before drawing so the new view is not laid on top of
                    // the previous one.
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // The argument array is the chart, 0, the view index 2, the unreversed issue
                    // list from BetData and the current period; among the KTrendDigit handlers
                    // only the index changes, counting up by one per label to 9.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend,0, 2, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {                
                     // Reached when the issue list is empty or SeriesDataPointIsNull reports true,
                     // so the series points are cleared instead of redrawn.
                     SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"二星最新开奖"的label执行所有事件
        /// </summary>
        private void labKTrendFourth_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only "ssc", "11x5", "k3" and "lhc" set a description in this view; "3d" and "pk10"
            // match no case and keep the earlier text.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "ssc"://时时彩
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["ssc_ntg_prompting"];
                    break;
                case "11x5"://11选5
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["11x5_ntg_prompting"];
                    break;
                case "k3"://快3
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["k3_ntg_prompting"];
                    break;
                case "lhc"://六合彩
                    // As in the previous view, ids other than "60001" and "60002" leave the
                    // description untouched.
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {
                        case "60001"://特码A:
                            this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_ntg_prompting"];
                            break;
                        case "60002"://特码B:
                            this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_ntg_prompting_tmb"];
                            break;
                    }
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                // Same guard as the other views: an empty list or a true SeriesDataPointIsNull
                // result leads to clearing rather than drawing.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Same draw sequence as the previous view, with index 3 passed to the
                    // KTrendDigit strategy.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, 3, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"三星单选投注"的label执行所有事件
        /// </summary>
        private void labKTrendFifth_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // For "lhc" only id "60001" sets text here, so with "60002" selected the description
            // from the previous view stays.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "ssc"://时时彩
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["ssc_stg_prompting"];
                    break;
                case "11x5"://11选5
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["11x5_stg_prompting"];
                    break;
                case "k3"://快3
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["k3_ssdxdc_prompting"];
                    break;
                case "lhc"://六合彩
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {
                        case "60001":
                            this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_stg_prompting"];
                            break;
                    }
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    // The reversed copy is refreshed on each click, so m_nLoPreviouslist always
                    // matches the issue list at the time of the latest selection.
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Index 4 is passed to KTrendDigit; the rest of the array matches the other
                    // digit views.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, 4, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"斗牛两面最新开奖"的label执行所有事件
        /// </summary>
        private void labKTrendSixth_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only "k3" and "lhc" with id "60001" set a description in this view; every other
            // combination keeps the previous text.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "k3":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["k3_dnlm_prompting"];
                    break;
                case "lhc":
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {
                        case "60001":
                            this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_dnlm_prompting"];
                            break;
                    }
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Index 5 is passed to KTrendDigit for this view.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, 5, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"前后二"的label执行所有事件
        /// </summary>
        private void labKTrendSeventh_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only "k3" sets a description here; all other lottery types keep the text of the
            // previous view.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "k3":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_qhe_prompting"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Index 6 is passed to KTrendDigit for this view.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, 6, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"后二"的label执行所有事件
        /// </summary>
        private void labKTrendEighth_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // As in the previous view, only "k3" changes the description.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "k3":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_hee_prompting"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Index 7 is passed to KTrendDigit for this view.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, 7, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"段"的label执行所有事件
        /// </summary>
        private void labKTrendNinth_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only "k3" changes the description; other types keep the earlier text.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "k3":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_hbs_prompting"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Index 8 is passed to KTrendDigit for this view.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, 8, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"极值"的label执行所有事件
        /// </summary>
        private void labKTrendTenth_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only "k3" changes the description in this view as well.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "k3":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_jz_prompting"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Index 9 is passed to KTrendDigit, the highest index used by these handlers.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, 9, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"和值"的label执行所有事件
        /// </summary>
        private void labKTrendAndTheNumber_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // This view branches on app_lotteryid instead of app_lotterytype: ids "60000" and
            // "60001" get the lhc_hz_prompting text and every other lottery gets hzds_prompting,
            // so the description is always replaced here.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "60000" || BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "60001")
            {
                this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_hz_prompting"];
            }
            else
            {
                this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["hzds_prompting"];
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // The sum view uses the KTrendAndValue strategy instead of KTrendDigit.
                    m_oChartKTrendObject = new DrawChart(new KTrendAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // This strategy receives a four-element array with no view index: the chart,
                    // 0, the unreversed issue list and the current period.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // As elsewhere, an empty list or a true SeriesDataPointIsNull result clears
                    // the series points instead of drawing.
                    SeriesDataPointClear();
                }
            }

        }

        /// <summary>
        /// 单击"奇和值"的label执行所有事件
        /// </summary>
        private void labKTrendOddAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // "ssc" and "3d" share one key through case fall-through; "k3" is not listed, so for
            // it the description keeps the previous text.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "ssc":
                case "3d":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["parity_prompting"];
                    break;
                case "11x5":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["k3_odd_prompting"];
                    break;
                case "pk10":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["pk10_odd_prompting"];
                    break;
                case "lhc":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_hzds_prompting"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // The odd-sum view draws with the KTrendOddAndValue strategy, after the old
                    // points are cleared.
                    m_oChartKTrendObject = new DrawChart(new KTrendOddAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Same four-element argument layout as the sum view, with no view index.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// 单击"偶和值"的label执行所有事件
        /// </summary>
        private void labKTrendEvenAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as System.Windows.Forms.Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // The branches mirror the odd-sum view, and "lhc" reads the same key here as it does
            // there.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "ssc":
                case "3d":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["parity_even_prompting"];
                    break;
                case "11x5":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["k3_even_prompting"];
                    break;
                case "pk10":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["pk10_even_prompting"];
                    break;
                case "lhc":
                    this.labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["lhc_hzds_prompting"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // The even-sum view draws with the KTrendEvenAndValue strategy, using a fresh
                    // DrawChart each time.
                    m_oChartKTrendObject = new DrawChart(new KTrendEvenAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend);
                    // Same four-element argument layout as the sum and odd-sum views.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // Reached when there are no issues or SeriesDataPointIsNull reports true,
                    // leaving the chart without data points.
                    SeriesDataPointClear();
                }
            }
        }
        #endregion
    }
}
