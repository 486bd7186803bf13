/*
 * Builds a histogram of the largest number drawn in each issue over the most recent issues, then
 * plots it onto one series of a chart. DrawHistogram unpacks its loosely typed arguments and gets
 * a zeroed bucket array from CountSetZero. For each chosen issue it extracts the numbers, takes
 * their maximum and passes it to the bucket counter for the current lottery type. Every step reads
 * the same lottery type from BetData.Instance, so CountSetZero, the counters and SetHistogramValue
 * must agree on bucket count and value offset for each type. SetHistogramValue then turns each
 * bucket into one labelled data point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 最大值绘图策略类
    /// </summary>
    public class HistogramMaxValue : IDrawHistogramStrategy
    {
        #region 接口实现
        /// <summary>
        /// Expects, in this order: the chart, the series index as a boxed int, a List of
        /// BeforeIssue, and the number of issues to include. The int casts throw if a slot holds
        /// another type. A third argument that is not such a list becomes null, and ToList then
        /// throws.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            // Holds the current issue's numbers as strings; each branch overwrites it before use.
            string[] strContext = { string.Empty };
            int[] narrHistogramData;

            // Scratch buffer shared by every issue; each branch clears it after copying it out, so
            // numbers from one issue never leak into the next.
            List<string> codeList = new List<string>();
            int nMaxValue = 0;

            #region 参数列表
            Chart chartKjlsHistogram = values[0] as Chart;
            int iSeriesIndex = (int)values[1];
            // ToList copies the list, so the Reverse below does not reorder the caller's list.
            List<BeforeIssue> pagerIssues = (values[2] as List<BeforeIssue>).ToList();
            int itemCounts = (int)values[3];
            #endregion

            // After reversing, index 0 is the input's last issue, so the loop below visits the
            // final itemCounts issues. For example, issues a to e with itemCounts 3 reverse to
            // e,d,c,b,a, and the loop reads c, d, e.
            pagerIssues.Reverse();

            // Clamps the count so indexing stays inside the list. A count of zero or less leaves
            // the loop empty, and the chart gets all-zero buckets.
            if (pagerIssues.Count <= itemCounts)
            {
                itemCounts = pagerIssues.Count;
            }

            // Must run before the loop, since the counters increment this array in place; its
            // length and offset depend on the lottery type.
            narrHistogramData = CountSetZero();

            for (int i = itemCounts - 1; i >= 0; i--)
            {
                // A type matching no case adds nothing, so the buckets stay zero.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "SSC":  //时时彩（官方）
                    case "SSQ":  //二星时时彩玩法
                        // Each character of the code is one number. For single digits, string Max
                        // ordering equals numeric ordering, so "38150" gives "8" and increments
                        // bucket 8.
                        for (int p = 0; p < pagerIssues[i].code.Length; p++)
                        {
                            codeList.Add(pagerIssues[i].code[p].ToString());
                        }
                        strContext = codeList.ToArray();
                        codeList.Clear();
                        nMaxValue = Convert.ToInt32(strContext.Max());
                        SSCAnd3DSpanValueCount(nMaxValue, narrHistogramData);
                        break;
                    case "SYXW": //11选5
                        // Numbers are space-separated tokens, and Max compares them as strings, so
                        // it follows numeric order only when the tokens have equal width. For
                        // example, "03 07 01 11 05" yields "11", which lands in bucket 6.
                        strContext = pagerIssues[i].code.Trim().Split(' ');
                        nMaxValue = Convert.ToInt32(strContext.Max());
                        FiveOfElevenSpanValueCount(nMaxValue, narrHistogramData);
                        break;
                    case "KS":   //快三
                        // Each character is a die value; a maximum of 1 to 6 goes to buckets 0 to
                        // 5.
                        for (int k = 0; k < pagerIssues[i].code.Length; k++)
                        {
                            codeList.Add(pagerIssues[i].code[k].ToString());
                        }
                        strContext = codeList.ToArray();
                        codeList.Clear();
                        nMaxValue = Convert.ToInt32(strContext.Max());
                        K3SpanValueCount(nMaxValue, narrHistogramData);
                        break;
                    case "1": //龙虎
                        strContext = pagerIssues[i].code.Split(' ');
                        int[] intContext=new int[strContext.Length];

                        int IntSpanValue = 0;
                        for (int j = 0; j <strContext.Length; j++)
                        {
                            // Folds each number into 1..13 by its remainder on division by 13,
                            // with remainder 0 becoming 13: 26 becomes 13, 27 becomes 1, and 5
                            // stays 5.
                            IntSpanValue = Convert.ToInt32(strContext[j]) % 13 == 0 ? 13 : Convert.ToInt32(strContext[j]) % 13;
                            codeList.Add(IntSpanValue.ToString());
                            intContext[j] = IntSpanValue;
                        }
                        // strContext now holds the folded values, so the comparisons below see
                        // 1..13 and not the raw numbers.
                        strContext = codeList.ToArray();
                        codeList.Clear();
                        // The lottery id decides which folded values count: only the first two for
                        // "20003", all of them for "20004" and "20006".
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            case "20003":
                                // Compares as integers, so "13" beats "9". The code needs at least
                                // two tokens, or indexing throws. For example, "14 26" folds to 1
                                // and 13, giving 13.
                                if (Convert.ToInt32(strContext[0]) > Convert.ToInt32(strContext[1]))
                                {
                                    nMaxValue = Convert.ToInt32(strContext[0]);
                                }
                                else
                                {
                                    nMaxValue = Convert.ToInt32(strContext[1]);
                                }
                                break;
                            case "20004":
                            case "20006":
                                nMaxValue = intContext.Max();
                                break;
                        }
                        // A folded maximum of 1..13 lands in bucket 0..12.
                        CGSpanValueCountLongHu(nMaxValue, narrHistogramData);
                        break;
                }
            }

            SetHistogramValue(chartKjlsHistogram, iSeriesIndex, narrHistogramData);
        }
        #endregion

        #region 辅助方法

        /// <summary>
        /// Returns an array sized for the current lottery type: 10 buckets for digits 0..9, 7 for
        /// maxima 5..11, 6 for die values 1..6, and 13 for folded values 1..13. An unknown type
        /// gets a single bucket.
        /// </summary>
        private int[] CountSetZero()
        {
            int[] nArr = new int[1];
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "SSC":  //时时彩（官方）
                case "SSQ":  //二星时时彩玩法
                    

                    nArr = new int[10];
                    break;
                case "SYXW": //11选5

                    nArr = new int[7];
                    break;
                case "KS":   //快三

                    nArr = new int[6];
                    break;
                case "1": //龙虎

                    nArr = new int[13];
                    break;
            }

            // New int arrays already hold zeros in .NET, so this loop leaves the contents
            // unchanged.
            for (int i = 0; i < nArr.Length; i++)
            {
                nArr[i] = 0;
            }
            return nArr;
        }

        private void CGSpanValueCountLongHu(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Maps a folded maximum v in 1..13 to bucket v-1. Any other value, including 0, is
            // dropped without error.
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
                case 11:
                    p_nAinNubmerCount[10] += 1;
                    break;
                case 12:
                    p_nAinNubmerCount[11] += 1;
                    break;
                case 13:
                    p_nAinNubmerCount[12] += 1;
                    break;
            }
        }

        /// <summary>
        /// 快三（官方）最大值统计
        /// </summary>
        private void K3SpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // A die maximum v goes to bucket v-1; values outside 1..6 are not counted.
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
            }
        }

        /// <summary>
        /// 时时彩（官方）最大值统计
        /// </summary>
        private void SSCAnd3DSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Digit v goes to bucket v, so the array needs at least 10 slots; values outside 0..9
            // are dropped.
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
        /// 11选5（官方）最大值统计
        /// </summary>
        private void FiveOfElevenSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // A maximum v in 5..11 goes to bucket v-5, which fills the 7-slot array exactly.
            // Smaller or larger maxima are not counted.
            switch (p_iSpanValue)
            {
                case 5:
                    p_nAinNubmerCount[0] += 1;
                    break;
                case 6:
                    p_nAinNubmerCount[1] += 1;
                    break;
                case 7:
                    p_nAinNubmerCount[2] += 1;
                    break;
                case 8:
                    p_nAinNubmerCount[3] += 1;
                    break;
                case 9:
                    p_nAinNubmerCount[4] += 1;
                    break;
                case 10:
                    p_nAinNubmerCount[5] += 1;
                    break;
                case 11:
                    p_nAinNubmerCount[6] += 1;
                    break;
            }
        }

        /// <summary>
        /// 设置开奖历史柱状图数据
        /// </summary>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // Appends to whatever points the series already holds. Each bucket becomes one point
            // with X 0 and its count as Y. The axis label restores the value the bucket stands for
            // by undoing the offset used when counting.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "SSC":  //时时彩（官方）
                case "SSQ":  //二星时时彩玩法

                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                        // Bucket index equals the digit, so the label is the index itself.
                        dp.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dp);
                    }
                    break;

                case "SYXW": //11选5

                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                        // The label i+5 undoes the v-5 mapping, so bucket 0 reads "5" and bucket 6
                        // reads "11".
                        dp.AxisLabel = (i + 5).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dp);
                    }
                    break;

                case "KS": //快三

                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                        // The label i+1 undoes the v-1 mapping, giving die values 1..6.
                        dp.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dp);
                    }
                    break;
                case "1": //龙虎
                        for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                        {
                            DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                            // Buckets for values 1, 11, 12 and 13 get fixed text labels in place
                            // of the number; values 2 to 10 show the number.
                            switch (i+1)
                            {
                                case 1:
                                    dp.AxisLabel = "龙,虎,大";
                                    break;
                                case 11:
                                    dp.AxisLabel = "前,和,对子";
                                    break;
                                case 12:
                                    dp.AxisLabel = "后,正,半顺";
                                    break;
                                case 13:
                                    dp.AxisLabel = "小,幸,豹子";
                                    break;
                                default:
                                    dp.AxisLabel = (i + 1).ToString();
                                    break;
                            }
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dp);
                        }
                    break;
                
            }
        }
        #endregion
    }
}
