/*
 * Builds a big/small histogram from recent draw results for the lottery type in
 * BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype. DrawHistogram splits each selected
 * issue's code into numbers according to that type. CountBigAndSmallRatio turns those numbers into
 * a key string holding the count of big numbers and the count of small numbers. A per-type
 * counting method matches the key and adds one to a bucket in an array sized by CountSetZero, and
 * SetHistogramValue then writes one labelled chart point per bucket. The class holds no fields and
 * each step reads the lottery type again, so that value must not change during a call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 大小比
    /// </summary>
    public class HistogramBigAndSmallRatio : IDrawHistogramStrategy
    {
        /// <summary>
        /// Expects values[0] to be a Chart, values[1] a boxed int series index, values[2] a
        /// List&lt;BeforeIssue&gt; and values[3] a boxed int issue count; a non-int at index 1 or 3
        /// fails the unboxing cast with InvalidCastException.
        /// </summary>
        public void DrawHistogram(params Object[] values)
        {
            // Starts as a one-element array holding an empty string, so a lottery type no case
            // handles still passes an array to CountBigAndSmallRatio, which leaves its center at 0
            // for such types and never converts the entry.
            string[] p_nAstCode = { string.Empty };
            int[] p_nAinNubmerCount;
            // Reusable buffer that collects one issue's numbers; it is cleared after each ToArray
            // so numbers from the previous issue are not carried over.
            List<string> p_nAstTmpCode = new List<string>();
            string p_stOddAndEvenRatio = "";

            Chart p_chartHistogram = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            // ToList makes a new list, so the Reverse below does not reorder the caller's list; a
            // null or wrongly typed values[2] throws NullReferenceException here.
            List<BeforeIssue> p_lBeforeIssueInfo = (values[2] as List<BeforeIssue>).ToList();
            int p_iBeforeIssueNumber = (int)values[3];

            p_lBeforeIssueInfo.Reverse();
            // Clamps the requested count to the number of issues available, so the loop below
            // never indexes past the list.
            if (p_lBeforeIssueInfo.Count <= p_iBeforeIssueNumber) { p_iBeforeIssueNumber = p_lBeforeIssueInfo.Count; }
            p_nAinNubmerCount = CountSetZero();
            // Visits the first N entries of the reversed list, which are the last N of the
            // original list in their original order. For example, [A,B,C,D,E] with N=3 reverses to
            // [E,D,C,B,A], and j=2,1,0 visits C, D, E. If N is 0 or less, the loop does not run
            // and every bucket stays 0.
            for (int j = p_iBeforeIssueNumber - 1; j >= 0; j--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "SSC":
                    case "FFC":
                    case "XYSSC":
                        // Each character of the code becomes one number, so "12789" yields
                        // 1,2,7,8,9.
                        for (int q = 0; q < p_lBeforeIssueInfo[j].code.Length; q++) { p_nAstTmpCode.Add(p_lBeforeIssueInfo[j].code[q].ToString()); }
                        p_nAstCode = p_nAstTmpCode.ToArray();
                        p_nAstTmpCode.Clear();
                        break;
                    case "K3":
                        // Splits on single spaces after trimming; two spaces in a row produce an
                        // empty entry, which Convert.ToInt32 later rejects with a FormatException.
                        p_nAstCode = p_lBeforeIssueInfo[j].code.Trim().Split(' ');
                        break;
                    case "XYLHC":
                        int p_nInTmpCode = 0;
                        // Each space-separated number is folded into 1..13 by modulo 13, and
                        // multiples of 13 map to 13 instead of 0: 26 becomes 13, 27 becomes 1 and
                        // 5 stays 5.
                        string[] tmpBeforeCode = p_lBeforeIssueInfo[j].code.Split(' ');
                        for (int q = 0; q < tmpBeforeCode.Length; q++)
                        {
                            //进位规则
                            p_nInTmpCode = Convert.ToInt32(tmpBeforeCode[q]) % 13 == 0 ? 13 : Convert.ToInt32(tmpBeforeCode[q]) % 13;

                            p_nAstTmpCode.Add(p_nInTmpCode.ToString());
                        }

                        p_nAstCode = p_nAstTmpCode.ToArray();
                        p_nAstTmpCode.Clear();
                        break;
                }
                // Despite the variable's name, this holds the big/small key, not an odd/even
                // ratio.
                p_stOddAndEvenRatio = CountBigAndSmallRatio(p_nAstCode);
                // The counting method chosen for each type indexes the buckets of the array
                // CountSetZero sized for that type. SSC and K3 arrays are sized by SH11, FFC and
                // XYSSC arrays by PK10, and XYLHC arrays by LHC.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "SSC":
                        SSCAndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                        break;
                    case "FFC":
                        P3AndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                        break;
                    case "K3":
                        FiveOfElevenAndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                        break;
                    case "XYSSC":
                        K3AndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                        break;
                    case "XYLHC":
                        CGAndValueCountLongHu(p_stOddAndEvenRatio, p_nAinNubmerCount);
                        break;
                }

                // Cleared after each issue; the next iteration assigns it again before it is used.
                p_stOddAndEvenRatio = "";
            }
            // Plotting happens once, after every selected issue has been counted.
            SetHistogramValue(p_chartHistogram, p_iSeriesIndex, p_nAinNubmerCount);
        }


        /// <summary>
        /// 将彩种大小比统计归0赋值和初始化
        /// </summary>
        /// <returns></returns>
        private int[] CountSetZero()
        {
            // Length-1 placeholder for lottery types no case handles; SetHistogramValue also skips
            // such types, so nothing is plotted for them.
            int[] p_nAinNubmerCount = new int[1];

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "SSC":
                case "K3":
                    p_nAinNubmerCount = new int[(int)NumberBigAndSmallRatio.SH11];
                    break;
                case "FFC":
                case "XYSSC":
                    p_nAinNubmerCount = new int[(int)NumberBigAndSmallRatio.PK10];
                    break;
                case "XYLHC":
                    p_nAinNubmerCount = new int[(int)NumberBigAndSmallRatio.LHC];
                    break;
            }

            for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                p_nAinNubmerCount[i] = 0;

            return p_nAinNubmerCount;
        }


        /// <summary>
        /// 统计一期开奖号码的大小比
        /// </summary>
        /// <param name="p_nAstCode">一期开奖号码</param>
        /// <returns></returns>
        private string CountBigAndSmallRatio(string[] p_nAstCode)
        {
            int p_nInOdd = 0;
            int p_nInEven = 0;
            string p_stBigAndSmallRatio = "";
            // Numbers strictly above this midpoint count as big and all others as small. Draw
            // numbers are integers and each center ends in .5, so no number can equal it.
            decimal p_nInCenter = 0;

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "SSC":
                case "FFC":
                    p_nInCenter = 4.5m;
                    break;
                case "K3":
                    p_nInCenter = 5.5m;
                    break;
                case "XYSSC":
                    p_nInCenter = 3.5m;
                    break;
                case "XYLHC":
                    p_nInCenter = 6.5m;
                    break;
            }
            // For an unhandled lottery type the center stays 0, the loop is skipped and the key is
            // built from two zero counts.
            if (p_nInCenter != 0)
            {
                for (int j = 0; j < p_nAstCode.Length; j++)
                {
                    // Converts each entry with Convert.ToInt32, which throws on non-numeric text.
                    // For example, SSC code "12789" with center 4.5 gives big 7,8,9 (3) and small
                    // 1,2 (2).
                    if (Convert.ToInt32(p_nAstCode[j]) > p_nInCenter)
                    {
                        p_nInOdd++;
                    }
                    else
                    {
                        p_nInEven++;
                    }
                }
            }
            // The key is the big count, then the separator string returned by this lookup, then
            // the small count. The counting methods compare against strings from the same lookup,
            // so the two must keep the same format.
            p_stBigAndSmallRatio = p_nInOdd.ToString() + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45888) + p_nInEven.ToString();
            return p_stBigAndSmallRatio;
        }


        /// <summary>
        /// 统计时时彩的大小比情况
        /// </summary>
        /// <param name="p_stOddAndEvenRatio"></param>
        /// <param name="p_nAinNubmerCount"></param>
        private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Enum.Parse gives the integer value of the SH11 member; if the array is shorter than
            // that, the method returns without counting instead of throwing
            // IndexOutOfRangeException.
            if (p_nAinNubmerCount.Length < (int)Enum.Parse(typeof(NumberBigAndSmallRatio), "SH11")) { return; }
            // A key that matches none of these branches increments no bucket and is dropped from
            // the histogram.
            if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45924))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11五小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45934))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11四小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45944))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11三小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45954))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11二小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45964))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11一小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45974))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11零小] += 1;
            return;
        }


        /// <summary>
        /// 统计3D的大小比情况
        /// </summary>
        /// <param name="p_stOddAndEvenRatio"></param>
        /// <param name="p_nAinNubmerCount"></param>
        private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Same length guard as the SH11 methods, but against the PK10 member value.
            if (p_nAinNubmerCount.Length < (int)Enum.Parse(typeof(NumberBigAndSmallRatio), "PK10")) { return; }
            if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45984))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.PK10六小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45994))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.PK10五小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46004))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.PK10四小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46014))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.PK10三小] += 1;
            return;
        }


        /// <summary>
        /// 统计大小比情况
        /// </summary>
        /// <param name="p_stOddAndEvenRatio"></param>
        /// <param name="p_nAinNubmerCount"></param>
        private void K3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Has no length check, so its indexes rely on CountSetZero having sized the array for
            // the current type.
            if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45984))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.PK10六小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45994))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.PK10五小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46004))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.PK10四小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46014))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.PK10三小] += 1;
            return;
        }


        /// <summary>
        /// 统计大小比情况
        /// </summary>
        /// <param name="p_stOddAndEvenRatio"></param>
        /// <param name="p_nAinNubmerCount"></param>
        private void CGAndValueCountLongHu(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Also has no length check; it indexes LongHu members into the array CountSetZero
            // sized by LHC for XYLHC.
            if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45894))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.LongHu龙小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45904))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.LongHu和小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45914))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.LongHu虎小] += 1;
            return;
        }


        /// <summary>
        /// 统计11选5的大小比情况
        /// </summary>
        /// <param name="p_stOddAndEvenRatio"></param>
        /// <param name="p_nAinNubmerCount"></param>
        private void FiveOfElevenAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Same guard and the same six keys as SSCAndValueCount, so these two methods count
            // into identical buckets.
            if (p_nAinNubmerCount.Length < (int)Enum.Parse(typeof(NumberBigAndSmallRatio), "SH11")) { return; }
            if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45924))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11五小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45934))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11四小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45944))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11三小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45954))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11二小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45964))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11一小] += 1;
            else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45974))
                p_nAinNubmerCount[(int)NumberBigAndSmallRatio.SH11零小] += 1;
            return;
        }

        /// <summary>
        /// 将统计值赋给绘图的柱
        /// </summary>
        /// <param name="p_chartHistogram"></param>
        /// <param name="p_iSeriesIndex"></param>
        /// <param name="p_nAinNubmerCount"></param>
        private void SetHistogramValue(Chart p_chartHistogram, Int32 p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // This instance is replaced on every loop pass before it is used.
            DataPoint p_chartDataPoint = new DataPoint();

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "SSC":
                case "K3":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        // X is 0 and Y is the bucket count; the points appear in array-index
                        // order, so the bucket order in the enum decides the bar order.
                        p_chartDataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case (int)NumberBigAndSmallRatio.SH11五小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45924);
                                break;
                            case (int)NumberBigAndSmallRatio.SH11四小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45934);
                                break;
                            case (int)NumberBigAndSmallRatio.SH11三小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45944);
                                break;
                            case (int)NumberBigAndSmallRatio.SH11二小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45954);
                                break;
                            case (int)NumberBigAndSmallRatio.SH11一小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46024);
                                break;
                            case (int)NumberBigAndSmallRatio.SH11零小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46034);
                                break;
                        }
                        // Points.Add appends without clearing the series, so drawing twice on the
                        // same series index adds a second set of points.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_chartDataPoint);
                    }
                    break;
                // Bucket indexes not listed in the inner switch still get a point, but with no
                // axis label.
                case "FFC":
                case "XYSSC":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p_chartDataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case (int)NumberBigAndSmallRatio.PK10六小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45984);
                                break;
                            case (int)NumberBigAndSmallRatio.PK10五小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45994);
                                break;
                            case (int)NumberBigAndSmallRatio.PK10四小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46004);
                                break;
                            case (int)NumberBigAndSmallRatio.PK10三小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46014);
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_chartDataPoint);
                    }
                    break;
                // The XYLHC array length comes from LHC, while labels are given only for the three
                // LongHu buckets.
                case "XYLHC":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p_chartDataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case (int)NumberBigAndSmallRatio.LongHu龙小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45894);
                                break;
                            case (int)NumberBigAndSmallRatio.LongHu和小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45904);
                                break;
                            case (int)NumberBigAndSmallRatio.LongHu虎小:
                                p_chartDataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45914);
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_chartDataPoint);
                    }
                    break;
            }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public HistogramBigAndSmallRatio()
        {
        }

    }
}
