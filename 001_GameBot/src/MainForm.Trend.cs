/*
 * Handles the clicks on the continuous-trend labels, and each of the eleven handlers follows the
 * same sequence. It stores the sender's Name in m_stKTrendCurrentSelect and passes it to
 * KTrendLabelBackAndFontColor. It then picks legend text from
 * TrendData.Instance.P_R_D_ST_KTRENDLEGEND, keyed by lottery type or lottery id from
 * BetData.Instance.P_RW_T_LOTTERY_DETAIL. If the issue list has entries and SeriesDataPointIsNull
 * returns false, it keeps a reversed copy in m_nLoPreviouslist, wraps a trend-specific object in a
 * new DrawChart, clears series 0 of chartKtrend and draws it. Otherwise it calls
 * SeriesDataPointClear.
 */
using System;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;


namespace GameBot
{
    public partial class MainForm
    {
        #region 跳转到连续走势图

        /// <summary>
        /// Prime-number trend. The sender must be a Label, because its Name is read through an
        /// as-cast without a null check, and P_RW_T_LOTTERY_DETAIL must be non-null before the
        /// switch. The legend key depends on app_lotterytype, with XYFT and C5 sharing one key; a
        /// type outside the four cases leaves labKTrendDescription showing the previous text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendPrimeAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

#pragma warning disable IDE0066 // Convert switch statement to expression
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case WMPrompt.NAME_XYFT:
                case WMPrompt.NAME_C5:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.PRIME_NUMBER_TREND]; break;
                case WMPrompt.NAME_FT:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.FT_PRIME_NUMBER_TREND]; break;
                case WMPrompt.NAME_PK10:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.PK10_PRIME_NUMBER_TREND]; break;
                case WMPrompt.NAME_SC:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.NOMALSSC_PRIME_NUMBER_TREND]; break;
            }
#pragma warning restore IDE0066 // Convert switch statement to expression

            // A null issue list skips both drawing and clearing, so the chart keeps what the
            // previous selection drew. An empty list, or SeriesDataPointIsNull returning true,
            // takes the else branch and calls SeriesDataPointClear instead.
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    // ToList makes a new list, so the in-place Reverse below changes only
                    // m_nLoPreviouslist. P_RW_ISSUE_INFO keeps its order and is passed to
                    // ExecuteDraw in that order.
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    // Each click builds a new DrawChart around a new KTrendPrimeAndValue and
                    // replaces m_oChartKTrendObject. ClearTrendPoint and ExecuteDraw both target
                    // series index 0, and m_iTrendCurrentPeriod goes to ExecuteDraw as its last
                    // argument.
                    m_oChartKTrendObject = new DrawChart(new KTrendPrimeAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// Big-number trend. It follows the same flow as the prime-number handler but draws through
        /// KTrendBigAndSmallAndValue, whose ExecuteDraw call also takes a split value and a mode
        /// argument. The legend uses the BIG_NUMBER key for each lottery type, with XYFT and C5
        /// again sharing one key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendBigAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

#pragma warning disable IDE0066 // Convert switch statement to expression
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case WMPrompt.NAME_XYFT:
                case WMPrompt.NAME_C5:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.BIG_NUMBER_TREND]; break;
                case WMPrompt.NAME_FT:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.FT_BIG_NUMBER_TREND]; break;
                case WMPrompt.NAME_PK10:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.PK10_BIG_NUMBER_TREND]; break;
                case WMPrompt.NAME_SC:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.NOMALSSC_BIG_NUMBER_TREND]; break;
            }
#pragma warning restore IDE0066 // Convert switch statement to expression

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    // The split value is chosen by lottery type just before drawing. FT gives 11,
                    // PK10 gives 6, SC gives 13, and any other type, XYFT and C5 included, falls
                    // to 9. For example, a PK10 lottery reaches ExecuteDraw with 6. The initial 0
                    // never reaches the call, because the switch has a default.
                    int iSplitValue = 0;
#pragma warning disable IDE0066 // Convert switch statement to expression
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case WMPrompt.NAME_FT: iSplitValue = 11; break;
                        case WMPrompt.NAME_PK10: iSplitValue = 6; break;
                        case WMPrompt.NAME_SC: iSplitValue = 13; break;
                        default: iSplitValue = 9; break;
                    }
#pragma warning restore IDE0066 // Convert switch statement to expression
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    /* 连续走势--大数分布，时时彩1至9算小数，大数5-9；11选5彩右侧匹配大数6-10，小数1-5；
					 * 时时彩分二种情况，1:号码不含“0”，另一种含有“0”*/
                    m_oChartKTrendObject = new DrawChart(new KTrendBigAndSmallAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // WMPrompt.NUMERICAL_VALUE is the mode argument here. The small-number handler
                    // calls the same drawer with WMPrompt.SMALL, and that argument is the only
                    // difference between the two ExecuteDraw calls.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, iSplitValue, WMPrompt.NUMERICAL_VALUE, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// Small-number trend. It mirrors the big-number handler step for step, and only the
        /// SMALL_NUMBER legend keys and the WMPrompt.SMALL mode differ. A change to the split
        /// values has to be made in both handlers' switches, or the big and small views would split
        /// the numbers differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendSmallAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

#pragma warning disable IDE0066 // Convert switch statement to expression
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case WMPrompt.NAME_XYFT:
                case WMPrompt.NAME_C5:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.SMALL_NUMBER_TREND]; break;
                case WMPrompt.NAME_FT:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.FT_SMALL_NUMBER_TREND]; break;
                case WMPrompt.NAME_PK10:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.PK10_SMALL_NUMBER_TREND]; break;
                case WMPrompt.NAME_SC:
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.NOMALSSC_SMALL_NUMBER_TREND]; break;
            }
#pragma warning restore IDE0066 // Convert switch statement to expression

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    int iSplitValue = 0;
#pragma warning disable IDE0066 // Convert switch statement to expression
                    // Same mapping as in the big-number handler: FT 11, PK10 6, SC 13, everything
                    // else 9.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case WMPrompt.NAME_FT: iSplitValue = 11; break;
                        case WMPrompt.NAME_PK10: iSplitValue = 6; break;
                        case WMPrompt.NAME_SC: iSplitValue = 13; break;
                        default: iSplitValue = 9; break;
                    }
#pragma warning restore IDE0066 // Convert switch statement to expression

                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    /* 连续走势--大数分布，时时彩1至9算小数，大数5-9；11选5彩右侧匹配大数6-10，小数1-5；
					 * 时时彩分二种情况，1:号码不含“0”，另一种含有“0”*/
                    m_oChartKTrendObject = new DrawChart(new KTrendBigAndSmallAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, iSplitValue, WMPrompt.SMALL, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// First-and-last value trend. Unlike the number-distribution handlers, this legend is
        /// keyed by app_lotteryid. The XJ and TJ ids have their own keys and every other id falls
        /// to the NOMALSSC key, so the description is always overwritten here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendFirstAndLastAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

#pragma warning disable IDE0066 // Convert switch statement to expression
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
            {
                case WMPrompt.LOTTERY_ID_SSC_XJ: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.HF_FIRST_AND_LAST_VALUE_TREND]; break;
                case WMPrompt.LOTTERY_ID_SSC_TJ: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.TJ_FIRST_AND_LAST_VALUE_TREND]; break;
                default: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.NOMALSSC_FIRST_AND_LAST_VALUE_TREND]; break;
            }
#pragma warning restore IDE0066 // Convert switch statement to expression

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    // KTrendFirstAndLastAndValue is drawn with the four-argument ExecuteDraw,
                    // which takes no split value or mode.
                    m_oChartKTrendObject = new DrawChart(new KTrendFirstAndLastAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// Span trend. The legend follows the same XJ, TJ and default pattern on app_lotteryid as
        /// the first-and-last handler, using the SPAN keys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendSpanValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

#pragma warning disable IDE0066 // Convert switch statement to expression
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
            {
                case WMPrompt.LOTTERY_ID_SSC_XJ: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.HF_SPAN_TREND]; break;
                case WMPrompt.LOTTERY_ID_SSC_TJ: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.TJ_SPAN_TREND]; break;
                default: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.NOMALSSC_SPAN_TREND]; break;
            }
#pragma warning restore IDE0066 // Convert switch statement to expression

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    // Only the KTrendSpanValue object differs from the other four-argument draws;
                    // the guards, the list copy and the clearing of series 0 are the same.
                    m_oChartKTrendObject = new DrawChart(new KTrendSpanValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// Maximum-value trend, drawn through KTrendMaxValue. Its legend switch uses the MAX_VALUE
        /// keys with the same XJ, TJ and default choice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendMaxValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

#pragma warning disable IDE0066 // Convert switch statement to expression
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
            {
                case WMPrompt.LOTTERY_ID_SSC_XJ: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.HF_MAX_VALUE_TREND]; break;
                case WMPrompt.LOTTERY_ID_SSC_TJ: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.TJ_MAX_VALUE_TREND]; break;
                default: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.NOMALSSC_MAX_VALUE_TREND]; break;
            }
#pragma warning restore IDE0066 // Convert switch statement to expression

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    m_oChartKTrendObject = new DrawChart(new KTrendMaxValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// Minimum-value trend, drawn through KTrendMinValue. Its legend switch uses the MIN_VALUE
        /// keys with the same XJ, TJ and default choice, so the description is always set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendMinValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

#pragma warning disable IDE0066 // Convert switch statement to expression
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
            {
                case WMPrompt.LOTTERY_ID_SSC_XJ: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.HF_MIN_VALUE_TREND]; break;
                case WMPrompt.LOTTERY_ID_SSC_TJ: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.TJ_MIN_VALUE_TREND]; break;
                default: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.NOMALSSC_MIN_VALUE_TREND]; break;
            }
#pragma warning restore IDE0066 // Convert switch statement to expression

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    m_oChartKTrendObject = new DrawChart(new KTrendMinValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// The legend here is a two-way choice. The XJ id gets HF_AND_VALUE_LAST_TREND, and every
        /// other id, TJ included, gets the general AND_VALUE_LAST_TREND key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendAndValueLast_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == WMPrompt.LOTTERY_ID_SSC_XJ)
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.HF_AND_VALUE_LAST_TREND];
            else
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.AND_VALUE_LAST_TREND];

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    // Drawn through KTrendAndValueLastValue with the four-argument ExecuteDraw.
                    m_oChartKTrendObject = new DrawChart(new KTrendAndValueLastValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// Average-value trend. This is the only legend switch that gives XYFT and C5 separate
        /// keys, and FT uses the K3 key. For SC lotteries it also checks app_lotteryid: XJ and TJ
        /// get their own keys, while any other SC id, like any unlisted type, leaves
        /// labKTrendDescription holding the previous selection's text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendAverageValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

#pragma warning disable IDE0066 // Convert switch statement to expression
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case WMPrompt.NAME_XYFT: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.AVERAGE_VALUE_TYPE_XYFT_TREND]; break;
                case WMPrompt.NAME_C5: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.AVERAGE_VALUE_TYPE_C5_TREND]; break;
                case WMPrompt.NAME_FT: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.AVERAGE_VALUE_TYPE_K3_TREND]; break;
                case WMPrompt.NAME_PK10: labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.AVERAGE_VALUE_TYPE_PK10_TREND]; break;
                case WMPrompt.NAME_SC:
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == WMPrompt.LOTTERY_ID_SSC_XJ)
                        labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.HF_AVERAGE_VALUE_TYPE_TREND];
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == WMPrompt.LOTTERY_ID_SSC_TJ)
                        labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.TJ_AVERAGE_VALUE_TYPE_TREND];
                    break;
            }
#pragma warning restore IDE0066 // Convert switch statement to expression

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    // The drawing step does not depend on whether a legend was found;
                    // KTrendAverageValue is drawn whenever the issue-list guards pass.
                    m_oChartKTrendObject = new DrawChart(new KTrendAverageValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }

        }
        /// <summary>
        /// Cross-add trend. The legend uses the same XJ-or-not choice as the AndValueLast handler,
        /// with the AND_CROSS_ADD keys, and the chart is drawn through KTrendAndCrossAddValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendAndCrossAddValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == WMPrompt.LOTTERY_ID_SSC_XJ)
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.HF_AND_CROSS_ADD_VALUE_TREND];
            else
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.AND_CROSS_ADD_VALUE_TREND];

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    m_oChartKTrendObject = new DrawChart(new KTrendAndCrossAddValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// Cross-less trend, the counterpart of the cross-add handler, with the AND_CROSS_LESS keys
        /// and KTrendAndCrossLessValue. Every handler overwrites m_stKTrendCurrentSelect,
        /// m_nLoPreviouslist and m_oChartKTrendObject, so the label clicked last determines all
        /// three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void labKTrendAndCrossLessValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;

            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == WMPrompt.LOTTERY_ID_SSC_XJ)
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.HF_AND_CROSS_LESS_VALUE_TREND];
            else
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND[WMPrompt.AND_CROSS_LESS_VALUE_TREND];

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                //获取网站上一期的开奖号码，如果有数据则表示，好有连续走势图
                //大数分两种 5-9 6-10
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    this.m_nLoPreviouslist.Reverse();//反转

                    m_oChartKTrendObject = new DrawChart(new KTrendAndCrossLessValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    // Reached when the list is empty or SeriesDataPointIsNull returns true; a null
                    // list never gets here.
                    SeriesDataPointClear();
                }
            }
        }

        #endregion
    }
}
