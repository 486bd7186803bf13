/*
 * Builds a histogram of the span (largest minus smallest number) of each issue over the most
 * recent issues, then plots it onto one series of a chart. DrawHistogram unpacks its arguments and
 * gets a zeroed bucket array from CountSetZero. For each chosen issue it computes the span and
 * passes it to a counter. It then hands the buckets to SetHistogramValue, which adds one labelled
 * point per bucket. The lottery type read from BetData.Instance selects the array size, the
 * counter and the label offset, and these three must stay in step for every type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 跨度绘图策略类
    /// </summary>
    public class HistogramSpanValue : IDrawHistogramStrategy
    {
        #region 接口实现

        /// <summary>
        /// Arguments come in this order: the chart, the series index as a boxed int, a List of
        /// BeforeIssue, and the number of issues to include. A wrong type in an int slot throws at
        /// the cast, and a non-list third argument makes ToList throw.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            string[] strContext = { string.Empty };
            int[] narrHistogramData;
          
            // Scratch buffer reused for every issue and cleared after each copy, so one issue's
            // numbers never mix with the next.
            List<string> codeList = new List<string>();
            int nSpanValue = 0;

            #region 参数列表
            Chart chartKjlsHistogram = values[0] as Chart;
            int iSeriesIndex = (int)values[1];
            // ToList copies the list, so the Reverse below leaves the caller's list in its order.
            List<BeforeIssue> pagerIssues = (values[2] as List<BeforeIssue>).ToList();
            int itemCounts = (int)values[3];
            #endregion                        

            // After reversing, indexes itemCounts-1 down to 0 cover the input's final itemCounts
            // issues. For example, issues a to e with itemCounts 2 give e,d,c,b,a, and the loop
            // reads d then e.
            pagerIssues.Reverse();

            // Keeps indexing inside the list; a count of zero or less skips the loop and charts
            // empty buckets.
            if (pagerIssues.Count <= itemCounts)
            {
                itemCounts = pagerIssues.Count;
            }

            // Must exist before counting, since the counters increment it in place.
            narrHistogramData = CountSetZero();
            // Reset to 0 for each issue before the folding loop overwrites it.
            int CGSpanValue;
            for (int i = itemCounts - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "SSC":  //时时彩（官方）
                    case "SSQ":  //二星时时彩玩法
                        // Each character is one digit, so string Max and Min match numeric order.
                        // For example, "38150" has max 8 and min 0, giving span 8 and bucket 8.
                        for (int p = 0; p < pagerIssues[i].code.Length; p++)
                        {
                            codeList.Add(pagerIssues[i].code[p].ToString());
                        }
                        strContext = codeList.ToArray();
                        codeList.Clear();
                        nSpanValue = Convert.ToInt32(strContext.Max()) - Convert.ToInt32(strContext.Min());
                        SSCAnd3DSpanValueCount(nSpanValue, narrHistogramData);
                        break;
                    case "SYXW": //11选5
                        // Tokens are compared as strings, which follows numeric order only for
                        // equal-width tokens. For example, "01 03 05 07 11" gives 11 - 1 = 10,
                        // which lands in bucket 9.
                        strContext = pagerIssues[i].code.Trim().Split(' ');
                        nSpanValue = Convert.ToInt32(strContext.Max()) - Convert.ToInt32(strContext.Min());
                        FiveOfElevenSpanValueCount(nSpanValue, narrHistogramData);
                        break;
                    case "KS":   //快三
                        for (int k = 0; k < pagerIssues[i].code.Length; k++)
                        {
                            codeList.Add(pagerIssues[i].code[k].ToString());
                        }
                        strContext = codeList.ToArray();
                        codeList.Clear();
                        // Dice spans are 0..5. The digit counter is used here, and its
                        // span-equals-index mapping stays inside the 6-slot array. For example,
                        // "116" gives 6 - 1 = 5, which lands in bucket 5.
                        nSpanValue = Convert.ToInt32(strContext.Max()) - Convert.ToInt32(strContext.Min());
                        SSCAnd3DSpanValueCount(nSpanValue, narrHistogramData);
                        break;
                    case "1": //龙虎
                        strContext = pagerIssues[i].code.Split(' ');
                        int[] intContext=new int[strContext.Length];
                        CGSpanValue = 0;
                        for (int k = 0; k < strContext.Length; k++)
                        {
                            // Folds into 1..13 by the remainder on division by 13, with 0 becoming
                            // 13: 26 becomes 13 and 14 becomes 1.
                            CGSpanValue = Convert.ToInt32(strContext[k]) % 13 == 0 ? 13 : Convert.ToInt32(strContext[k]) % 13;
                            intContext[k] = CGSpanValue;
                        }
                        // The span of folded values lies in 0..12. For example, "14 26 5" folds to
                        // 1, 13, 5, giving span 12 and bucket 12.
                        nSpanValue = intContext.Max() - intContext.Min();
                        CGSpanValueCountLongHu(nSpanValue, narrHistogramData);
                        break;
                }
            }

            SetHistogramValue(chartKjlsHistogram, iSeriesIndex, narrHistogramData);
        }
        #endregion
        #region 辅助方法

        /// <summary>
        /// Sizes the array by lottery type: 10 slots for spans 0..9 and for the 11-of-5 spans
        /// 1..10, 6 for dice spans 0..5, and 13 for folded spans 0..12. Any other type gets one
        /// slot.
        /// </summary>
        private int[] CountSetZero()
        {
            int[] nArr = new int[1];
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "SSC":  //时时彩（官方）
                case "SSQ":  //二星时时彩玩法
                case "SYXW": //11选5

                    nArr = new int[10];
                    break;                
                case "KS":   //快三

                    nArr = new int[6];
                    break;
                case "1": //龙虎
                        nArr = new int[13];
                    break;
                
            }
            // .NET already zeroes new int arrays, so this loop does not change them.
            for (int i = 0; i < nArr.Length; i++)
            {
                nArr[i] = 0;
            }
            return nArr;
        }

        private void CGSpanValueCountLongHu(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Span v in 0..12 goes to bucket v; other values are dropped.
            switch (p_iSpanValue)
            {
                case 0:
                    p_nAinNubmerCount[0] += 1;
                    break;
                case 1:
                    p_nAinNubmerCount[1] += 1;
                    break;
                case 2:
                    p_nAinNubmerCount[2] += 1;
                    break;
                case 3:
                    p_nAinNubmerCount[3] += 1;
                    break;
                case 4:
                    p_nAinNubmerCount[4] += 1;
                    break;
                case 5:
                    p_nAinNubmerCount[5] += 1;
                    break;
                case 6:
                    p_nAinNubmerCount[6] += 1;
                    break;
                case 7:
                    p_nAinNubmerCount[7] += 1;
                    break;
                case 8:
                    p_nAinNubmerCount[8] += 1;
                    break;
                case 9:
                    p_nAinNubmerCount[9] += 1;
                    break;
                case 10:
                    p_nAinNubmerCount[10] += 1;
                    break;
                case 11:
                    p_nAinNubmerCount[11] += 1;
                    break;
                case 12:
                    p_nAinNubmerCount[12] += 1;
                    break;
            }
        }

        /// <summary>
        /// 时时彩（官方）跨度数量统计
        /// </summary>
        private void SSCAnd3DSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Span v in 0..9 goes to bucket v. It also serves dice spans, where the array has only
            // 6 slots.
            switch (p_iSpanValue)
            {
                case 0:
                    p_nAinNubmerCount[0] += 1;
                    break;
                case 1:
                    p_nAinNubmerCount[1] += 1;
                    break;
                case 2:
                    p_nAinNubmerCount[2] += 1;
                    break;
                case 3:
                    p_nAinNubmerCount[3] += 1;
                    break;
                case 4:
                    p_nAinNubmerCount[4] += 1;
                    break;
                case 5:
                    p_nAinNubmerCount[5] += 1;
                    break;
                case 6:
                    p_nAinNubmerCount[6] += 1;
                    break;
                case 7:
                    p_nAinNubmerCount[7] += 1;
                    break;
                case 8:
                    p_nAinNubmerCount[8] += 1;
                    break;
                case 9:
                    p_nAinNubmerCount[9] += 1;
                    break;
            }
        }

        /// <summary>
        /// 快三（官方）跨度统计
        /// </summary>
        private void K3SpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            switch (p_iSpanValue)
            {
                case 0:
                    p_nAinNubmerCount[0] += 1;
                    break;
                case 1:
                    p_nAinNubmerCount[1] += 1;
                    break;
                case 2:
                    p_nAinNubmerCount[2] += 1;
                    break;
                case 3:
                    p_nAinNubmerCount[3] += 1;
                    break;
                case 4:
                    p_nAinNubmerCount[4] += 1;
                    break;
                case 5:
                    p_nAinNubmerCount[5] += 1;
                    break;
            }
        }

        /// <summary>
        /// 11选5（官方）跨度统计
        /// </summary>
        private void FiveOfElevenSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Span v in 1..10 goes to bucket v-1. A span of 0, which happens when all tokens are
            // equal, is not counted.
            switch (p_iSpanValue)
            {
                case 1:
                    p_nAinNubmerCount[0] += 1;
                    break;
                case 2:
                    p_nAinNubmerCount[1] += 1;
                    break;
                case 3:
                    p_nAinNubmerCount[2] += 1;
                    break;
                case 4:
                    p_nAinNubmerCount[3] += 1;
                    break;
                case 5:
                    p_nAinNubmerCount[4] += 1;
                    break;
                case 6:
                    p_nAinNubmerCount[5] += 1;
                    break;
                case 7:
                    p_nAinNubmerCount[6] += 1;
                    break;
                case 8:
                    p_nAinNubmerCount[7] += 1;
                    break;
                case 9:
                    p_nAinNubmerCount[8] += 1;
                    break;
                case 10:
                    p_nAinNubmerCount[9] += 1;
                    break;
            }
        }

        /// <summary>
        /// 设置开奖历史柱状图数据
        /// </summary>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // Appends one point per bucket to the existing series contents, with X 0, the count as
            // Y, and an axis label giving the span value.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "SSC":  //时时彩（官方）
                case "SSQ":  //二星时时彩玩法
                case "KS": //快三
                
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                        // For these types the bucket index is the span itself, so the label is i.
                        dp.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dp);
                    }
                    break;

                case "SYXW": //11选5

                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                        // The label i+1 undoes the v-1 mapping, so bucket 0 reads "1" and bucket 9
                        // reads "10".
                        dp.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dp);
                    }
                    break;

                case "1": //龙虎
                        for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                        // Folded spans start at 0, so the bucket index is the label.
                        dp.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dp);
                    }
                    break;
            }
        }
        #endregion
    }
}
