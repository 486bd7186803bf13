/*
 * Builds two bar charts from past draw results for the lottery type currently set in
 * BetData.Instance. HistogramMinValue counts how often each smallest number occurs, and
 * HistogramAndValueLast counts the last digit of each draw's number sum. Both expose
 * DrawHistogram(params object[]), which copies and reverses the history list and caps the issue
 * count at the list size. It then gets a zeroed count array sized for the lottery type, adds one
 * to a slot per selected issue, and appends one labelled point per slot to the chosen chart
 * series. The lottery type is read again at each of these steps, so array size, counting and
 * labels only line up while that setting stays the same for the whole call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 最小号码出现次数统计
    /// </summary>
    public class HistogramMinValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// 画直方图
        /// </summary>
        /// <param name="values">直方图控件、第几条曲线、历史数据、计算期数</param>
        public void DrawHistogram(params object[] values)
        {
            // Holds one issue's draw split into number strings; each lottery branch below rebuilds
            // it from the current issue's code before reading it.
            String[] sFinalOpenCode = new String[] { "" };
            int[] iAinNubmerCount;

            // Scratch list for the parts of one issue; it is cleared right after each ToArray so
            // parts from one issue never carry into the next.
            List<String> m_sFinalList = new List<string>();
            int times = 0;
            // values is positional: 0 is the chart, 1 the series index, 2 the history list, 3 the
            // number of issues to count. The casts on 1 and 3 unbox, so anything but a boxed int
            // throws InvalidCastException, while as on 0 and 2 yields null for a wrong type.
            Chart histogram = values[0] as Chart;
            int chartSeriesIndex = (int)values[1];
            // ToList builds a new list, so the Reverse below does not reorder the caller's list.
            List<BeforeIssue> beforeInfo = (values[2] as List<BeforeIssue>).ToList();

            int computCount = (int)values[3];

            // After reversing, indexes 0 to computCount-1 hold the last computCount entries of the
            // original list, and the loop walks them from computCount-1 down to 0, which is their
            // original order. With [a,b,c,d,e] and computCount 3 the reversed list is [e,d,c,b,a]
            // and the loop reads c, d, e.
            beforeInfo.Reverse();
            // Caps the count at the list size so indexing stays in range: with 5 entries and
            // computCount 20 only 5 are read. A count of 0 or less runs no passes and every bar
            // shows 0.
            if (beforeInfo.Count <= computCount)
            {
                computCount = beforeInfo.Count;
            }
            //归零
            iAinNubmerCount = CountSetZero();
            // One pass per selected issue: find the issue's smallest number as times, then add one
            // to the slot standing for that value. Each counting method has cases only for its own
            // range, so a value outside it is dropped rather than indexing past the array.
            for (int i = computCount - 1; i >= 0; i--)
            {
                // Each branch's counting method assumes the array length CountSetZero chose for
                // this same type, e.g. C28 counting reaches slot 12 and needs 13 slots.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case LotteryType.PK10:
                    case LotteryType.CGHLHD:
                        #region legacy code

                        // Every character of the code becomes one part, so "3807" gives
                        // "3","8","0","7"; Min compares them as strings, which for single digits
                        // follows digit order, giving "0" and times 0.
                        for (int j = 0; j <= beforeInfo[i].code.Length - 1; j++)
                        {
                            m_sFinalList.Add(beforeInfo[i].code[j].ToString());
                        }
                        sFinalOpenCode = m_sFinalList.ToArray();
                        m_sFinalList.Clear();
                        times = Convert.ToInt32(sFinalOpenCode.Min());

                        // Minimum v goes to slot v for v from 0 to 9, which needs the 10-slot
                        // array.
                        SSCAnd3DSpanValueCount(times, iAinNubmerCount);
                        break;
                    #endregion     
                    case LotteryType.C11:
                        #region legacy code

                        // 11选5
                        sFinalOpenCode = beforeInfo[i].code.Trim().Split(' ');
                        // Splits on spaces and takes the smallest part by string comparison; for
                        // "03 07 11 01 05" that is "01", which Convert parses to 1.
                        times = Convert.ToInt32(sFinalOpenCode.Min());
                        // Minimums 1 to 7 go to slots 0 to 6 of the 7-slot array; any other value
                        // is not counted.
                        FiveOfElevenSpanValueCount(times, iAinNubmerCount);
                        break;
                    #endregion     
                    case LotteryType.K3:
                        #region legacy code
                        // Same per-character split as PK10; a code "356" has minimum "3", which
                        // K3SpanValueCount puts in slot 2.
                        for (int j = 0; j <= beforeInfo[i].code.Length - 1; j++)
                        {
                            m_sFinalList.Add(beforeInfo[i].code[j].ToString());
                        }
                        sFinalOpenCode = m_sFinalList.ToArray();
                        m_sFinalList.Clear();
                        times = Convert.ToInt32(sFinalOpenCode.Min());
                        // 快3
                        K3SpanValueCount(times, iAinNubmerCount);
                        break;
                    #endregion     
                    case LotteryType.C28:
                        #region legacy code

                        // 幸运28
                        int sum = 0;
                        // The code is space-separated numbers; each is reduced modulo 13 with a
                        // remainder of 0 turned into 13, so every part ends in 1 to 13. For "14 26
                        // 5" the parts become 1, 13 and 5.
                        string[] str = beforeInfo[i].code.Split(' ');
                        // array keeps the reduced values as ints for the GD28/LD28 minimum, while
                        // the string copy feeds the PCDDWB comparison.
                        int[] array = new int[str.Length];
                        int p1 = 0, p2 = 0;
                        //计算每个球
                        for (int j = 0; j < str.Length; j++)
                        {
                            sum = (Convert.ToInt32(str[j]) % 13) == 0 ? 13 : Convert.ToInt32(str[j]) % 13;
                            m_sFinalList.Add(sum.ToString());
                            array[j] = sum;
                        }
                        sFinalOpenCode = m_sFinalList.ToArray();
                        m_sFinalList.Clear();
                        // Which parts count depends on the lottery id: PCDDWB takes the smaller of
                        // the first two parts, GD28 and LD28 the smallest of all. With parts 1,
                        // 13, 5 both rules give 1. For any other id times is not set here and
                        // keeps its value from the previous pass, starting at 0, which is not
                        // counted.
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            case LotteryId.PCDDWB:
                                // Needs at least two parts in the code, or reading index 1 throws
                                // IndexOutOfRangeException.
                                p1 = Convert.ToInt32(sFinalOpenCode[0]);
                                p2 = Convert.ToInt32(sFinalOpenCode[1]);
                                if (p1 < p2)
                                {
                                    times = p1;
                                }
                                else
                                {
                                    times = p2;
                                }
                                break;
                            case LotteryId.GD28:
                            case LotteryId.LD28:
                                times = array.Min();
                                break;
                            default:
                                break;
                        }

                        // Values 1 to 13 go to slots 0 to 12 of the 13-slot array.
                        CGSpanValueCountLongHu(times, iAinNubmerCount);
                        break;
                    #endregion     
                    default:
                        break;
                }
            }

            // Turns the finished counts into bars on the chosen series, labelled for the lottery
            // type.
            SetHistogramValue(histogram, chartSeriesIndex, iAinNubmerCount);
        }

        /// <summary>
        /// Returns a zeroed count array whose length matches the value range each counter expects:
        /// 10 for PK10 and CGHLHD (0 to 9), 7 for C11 (1 to 7), 6 for K3 (1 to 6) and 13 for C28 (1
        /// to 13). Any other type gets one slot, which neither DrawHistogram nor SetHistogramValue
        /// uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int[] CountSetZero()
        {
            int[] p_nAinNubmerCount = new int[1];
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {

                case LotteryType.PK10:
                case LotteryType.CGHLHD:
                    p_nAinNubmerCount = new int[10];
                    break;
                case LotteryType.C11:
                    p_nAinNubmerCount = new int[7];
                    break;
                case LotteryType.K3:
                    p_nAinNubmerCount = new int[6];
                    break;

                case LotteryType.C28:
                    p_nAinNubmerCount = new int[13];
                    break;

                default:
                    break;
            }

            for (int i = 0; i < p_nAinNubmerCount.Length; i++)
            {
                p_nAinNubmerCount[i] = 0;
            }
            return p_nAinNubmerCount;
        }
        /// <summary>
        /// 统计：龙虎统计
        /// </summary>
        /// <param name="p_iSpanValue">计算跨度值</param>
        /// <param name="p_nAinNubmerCount">统计次数集合</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CGSpanValueCountLongHu(int p_iSpanValue, int[] p_nAinNubmerCount)

        {
            // Maps value v from 1 to 13 to slot v-1; anything else, including a times of 0, is
            // dropped.
            switch (p_iSpanValue)
            {
                case 1:
                    p_nAinNubmerCount[0]++;
                    break;
                case 2:
                    p_nAinNubmerCount[1]++;
                    break;
                case 3:
                    p_nAinNubmerCount[2]++;
                    break;
                case 4:
                    p_nAinNubmerCount[3]++;
                    break;
                case 5:
                    p_nAinNubmerCount[4]++;
                    break;
                case 6:
                    p_nAinNubmerCount[5]++;
                    break;
                case 7:
                    p_nAinNubmerCount[6]++;
                    break;
                case 8:
                    p_nAinNubmerCount[7]++;
                    break;
                case 9:
                    p_nAinNubmerCount[8]++;
                    break;
                case 10:
                    p_nAinNubmerCount[9]++;
                    break;
                case 11:
                    p_nAinNubmerCount[10]++;
                    break;
                case 12:
                    p_nAinNubmerCount[11]++;
                    break;
                case 13:
                    p_nAinNubmerCount[12]++;
                    break;
            }

        }
        /// <summary>
        /// 统计：快3统计
        /// </summary>
        /// <param name="p_iSpanValue">计算跨度值</param>
        /// <param name="p_nAinNubmerCount">统计次数集合</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void K3SpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Maps 1 to 6 onto slots 0 to 5; 0 and values above 6 are dropped.
            switch (p_iSpanValue)
            {
                case 1:
                    p_nAinNubmerCount[0]++;
                    break;
                case 2:
                    p_nAinNubmerCount[1]++;
                    break;
                case 3:
                    p_nAinNubmerCount[2]++;
                    break;
                case 4:
                    p_nAinNubmerCount[3]++;
                    break;
                case 5:
                    p_nAinNubmerCount[4]++;
                    break;
                case 6:
                    p_nAinNubmerCount[5]++;
                    break;
            }
        }
        /// <summary>
        /// 统计：最小值统计
        /// </summary>
        /// <param name="p_iSpanValue">计算跨度值</param>
        /// <param name="p_nAinNubmerCount">统计次数集合</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SSCAnd3DSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Unlike the other counters this map starts at 0: value v from 0 to 9 goes to slot v,
            // matching the 0-based labels in SetHistogramValue.
            switch (p_iSpanValue)
            {
                case 0:
                    p_nAinNubmerCount[0]++;
                    break;
                case 1:
                    p_nAinNubmerCount[1]++;
                    break;
                case 2:
                    p_nAinNubmerCount[2]++;
                    break;
                case 3:
                    p_nAinNubmerCount[3]++;
                    break;
                case 4:
                    p_nAinNubmerCount[4]++;
                    break;
                case 5:
                    p_nAinNubmerCount[5]++;
                    break;
                case 6:
                    p_nAinNubmerCount[6]++;
                    break;
                case 7:
                    p_nAinNubmerCount[7]++;
                    break;
                case 8:
                    p_nAinNubmerCount[8]++;
                    break;
                case 9:
                    p_nAinNubmerCount[9]++;
                    break;
            }

        }

        /// <summary>
        /// 统计：11选5统计
        /// </summary>
        /// <param name="p_iSpanValue">计算跨度值</param>
        /// <param name="p_nAinNubmerCount">统计次数集合</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FiveOfElevenSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Value v from 1 to 7 goes to slot v-1; larger minimums fall through without being
            // counted.
            switch (p_iSpanValue)
            {
                case 1:
                    p_nAinNubmerCount[0]++;
                    break;
                case 2:
                    p_nAinNubmerCount[1]++;
                    break;
                case 3:
                    p_nAinNubmerCount[2]++;
                    break;
                case 4:
                    p_nAinNubmerCount[3]++;
                    break;
                case 5:
                    p_nAinNubmerCount[4]++;
                    break;
                case 6:
                    p_nAinNubmerCount[5]++;
                    break;
                case 7:
                    p_nAinNubmerCount[6]++;
                    break;
            }
        }

        /// <summary>
        /// 设置直方图值
        /// </summary>
        /// <param name="p_chartHistogram">直方图控件</param>
        /// <param name="p_iSeriesIndex">第几条曲线</param>
        /// <param name="p_nAinNubmerCount">统计次数集合</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // Each DataPoint gets x 0.0 and y equal to the slot count, and its AxisLabel names the
            // value that slot counts. Points are only appended here; the series is not cleared
            // first.
            DataPoint item;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case LotteryType.PK10:
                case LotteryType.CGHLHD:
                    // Labels 0 to 9 equal the slot index because slot v counts minimum v.
                    for (int i = 0; i <= p_nAinNubmerCount.Length - 1; i++)
                    {
                        item = new DataPoint(0.0, p_nAinNubmerCount[i]);
                        item.AxisLabel = i.ToString();
                        // Series is indexed by position; an index past the chart's series count
                        // throws ArgumentOutOfRangeException.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                    }
                    break;
                case LotteryType.C11:
                    // Labels are i+1 because slot 0 counts minimum 1, so the seven bars read 1 to
                    // 7.
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        item = new DataPoint(0.0, p_nAinNubmerCount[i]);
                        item.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                    }

                    break;
                case LotteryType.K3:
                    // Same shift as C11: slot 0 is shown as 1, giving labels 1 to 6.
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        item = new DataPoint(0.0, p_nAinNubmerCount[i]);
                        item.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                    }
                    break;

                case LotteryType.C28:
                    // Thirteen bars for values 1 to 13; 1, 11, 12 and 13 are shown as A, B, C and
                    // D and the rest by number, so the axis reads A, 2 to 10, B, C, D.
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        item = new DataPoint(0.0, p_nAinNubmerCount[i]);
                        switch (i + 1)
                        {
                            case 1:
                                item.AxisLabel = "A";
                                break;
                            case 11:
                                item.AxisLabel = "B";
                                break;
                            case 12:
                                item.AxisLabel = "C";
                                break;
                            case 13:
                                item.AxisLabel = "D";
                                break;
                            default:
                                item.AxisLabel = (i + 1).ToString();
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                    }
                    break;
                default:
                    break;
            }

        }
    }

    /// <summary>
    /// Counts, over past issues picked the same way as HistogramMinValue, the last digit of each
    /// issue's number sum, giving ten bars labelled 0 to 9 for every supported lottery type.
    /// </summary>
    public class HistogramAndValueLast : IDrawHistogramStrategy
    {
        /// <summary>
        /// Takes the same positional values: chart, series index, history list and issue count,
        /// with the same unboxing casts on 1 and 3.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            String[] sFinalOpenCode = new String[] { "" };
            int[] iAinNubmerCount;

            List<String> m_sFinalList = new List<string>();
            // Running sum for one issue; it lives outside the loop, so it is set back to 0 at the
            // end of each pass.
            int m_iSum = 0;
            Chart histogram = values[0] as Chart;
            int chartSeriesIndex = (int)values[1];
            List<BeforeIssue> beforeInfo = (values[2] as List<BeforeIssue>).ToList();

            int computCount = (int)values[3];

            // Reversing and capping select the same issues as in HistogramMinValue; only counts
            // are kept, so visiting order does not change the bars.
            beforeInfo.Reverse();
            if (beforeInfo.Count <= computCount)
            {
                computCount = beforeInfo.Count;
            }
            //归零
            iAinNubmerCount = CountSetZero();
            // Each pass turns one issue's code into number strings, sums them, keeps the last
            // digit and adds one to that digit's slot.
            for (int i = computCount - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case LotteryType.PK10:
                    case LotteryType.CGHLHD:
                    case LotteryType.K3:
                        // For PK10, CGHLHD and K3 every character is one number, so "356" gives 3,
                        // 5 and 6 and a sum of 14.
                        for (int j = 0; j <= beforeInfo[i].code.Length - 1; j++)
                        {
                            m_sFinalList.Add(beforeInfo[i].code[j].ToString());
                        }
                        sFinalOpenCode = m_sFinalList.ToArray();
                        // Cleared after ToArray so the next issue's characters start in an empty
                        // list.
                        m_sFinalList.Clear();
                        break;
                    case LotteryType.C11:
                        // C11 codes are space-separated numbers, each parsed whole, so "03 07 11
                        // 01 05" sums to 27.
                        sFinalOpenCode = beforeInfo[i].code.Trim().Split(' ');
                        break;
                    case LotteryType.C28:
                        // 幸运28
                        int sum = 0;
                        // Each number is reduced modulo 13 with 0 turned into 13 before summing,
                        // as in the minimum histogram; "14 26 5" becomes 1, 13 and 5, summing to
                        // 19.
                        string[] str = beforeInfo[i].code.Split(' ');
                        foreach (string s in str)
                        {
                            sum = Convert.ToInt32(s) % 13 == 0 ? 13 : Convert.ToInt32(s) % 13;
                            m_sFinalList.Add(sum.ToString());
                        }
                        sFinalOpenCode = m_sFinalList.ToArray();
                        m_sFinalList.Clear();
                        break;
                    default:
                        break;
                }

                // 求和
                for (int j = 0; j < sFinalOpenCode.Length; j++)
                {
                    // Convert.ToInt32 throws FormatException for any part that is not a plain
                    // integer, which ends the whole draw with no bars added.
                    m_iSum += Convert.ToInt32(sFinalOpenCode[j]);

                }
                // 求余数
                m_iSum = m_iSum % 10;
                // After % 10 only the last digit of the sum remains: 27 gives 7, 14 gives 4, 19
                // gives 9, so any non-negative sum lands in 0 to 9. Each type has its own counting
                // method, but all five map digit d to slot d.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case LotteryType.PK10:
                        SSCAndValueCount(m_iSum, iAinNubmerCount);
                        break;
                    case LotteryType.CGHLHD:
                        P3AndValueCount(m_iSum, iAinNubmerCount);
                        break;
                    case LotteryType.C11:
                        FiveOfElevenAndValueCount(m_iSum, iAinNubmerCount);
                        break;
                    case LotteryType.K3:
                        K3AndValueCount(m_iSum, iAinNubmerCount);
                        break;
                    case LotteryType.C28:
                        CGAndValueCountLongHu(m_iSum, iAinNubmerCount);
                        break;
                    default:
                        break;
                }
                // Starts the next issue's sum from zero; without this reset sums would run on
                // across issues and the digits would be wrong.
                m_iSum = 0;
            }
            // 每个数统计
            SetHistogramValue(histogram, chartSeriesIndex, iAinNubmerCount);
        }

        /// <summary>
        /// All five supported types use ten slots, one per last digit 0 to 9; any other type gets
        /// one slot that nothing counts into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int[] CountSetZero()
        {
            int[] p_nAinNubmerCount = new int[1];
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case LotteryType.PK10:
                case LotteryType.K3:
                case LotteryType.C11:
                case LotteryType.C28:
                case LotteryType.CGHLHD:
                    // 统计数组
                    p_nAinNubmerCount = new int[10];
                    break;
                default:
                    break;
            }


            for (int i = 0; i < p_nAinNubmerCount.Length; i++)
            {
                p_nAinNubmerCount[i] = 0;
            }
            return p_nAinNubmerCount;
        }


        // 龙虎斗统计
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Digit d goes to slot d; with the 10-slot array every result of % 10 has a slot.
            switch (p_iSum)
            {
                #region Case 0~9

                case 0:
                    p_nAinNubmerCount[0]++;
                    break;
                case 1:
                    p_nAinNubmerCount[1]++;
                    break;
                case 2:
                    p_nAinNubmerCount[2]++;
                    break;
                case 3:
                    p_nAinNubmerCount[3]++;
                    break;
                case 4:
                    p_nAinNubmerCount[4]++;
                    break;
                case 5:
                    p_nAinNubmerCount[5]++;
                    break;
                case 6:
                    p_nAinNubmerCount[6]++;
                    break;
                case 7:
                    p_nAinNubmerCount[7]++;
                    break;
                case 8:
                    p_nAinNubmerCount[8]++;
                    break;
                case 9:
                    p_nAinNubmerCount[9]++;
                    break;

                #endregion
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Same digit-to-slot map; K3 sums are reduced by % 10 before arriving here, so a sum
            // of 18 lands in slot 8.
            switch (p_iSum)
            {
                #region Case 0~9

                case 0:
                    p_nAinNubmerCount[0]++;
                    break;
                case 1:
                    p_nAinNubmerCount[1]++;
                    break;
                case 2:
                    p_nAinNubmerCount[2]++;
                    break;
                case 3:
                    p_nAinNubmerCount[3]++;
                    break;
                case 4:
                    p_nAinNubmerCount[4]++;
                    break;
                case 5:
                    p_nAinNubmerCount[5]++;
                    break;
                case 6:
                    p_nAinNubmerCount[6]++;
                    break;
                case 7:
                    p_nAinNubmerCount[7]++;
                    break;
                case 8:
                    p_nAinNubmerCount[8]++;
                    break;
                case 9:
                    p_nAinNubmerCount[9]++;
                    break;

                #endregion
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Counts only when the array has at least ten slots, so a shorter array is left
            // untouched instead of being indexed past its end.
            if (p_nAinNubmerCount.Length >= 10)
            {
                switch (p_iSum)
                {
                    #region Case 0~9

                    case 0:
                        p_nAinNubmerCount[0]++;
                        break;
                    case 1:
                        p_nAinNubmerCount[1]++;
                        break;
                    case 2:
                        p_nAinNubmerCount[2]++;
                        break;
                    case 3:
                        p_nAinNubmerCount[3]++;
                        break;
                    case 4:
                        p_nAinNubmerCount[4]++;
                        break;
                    case 5:
                        p_nAinNubmerCount[5]++;
                        break;
                    case 6:
                        p_nAinNubmerCount[6]++;
                        break;
                    case 7:
                        p_nAinNubmerCount[7]++;
                        break;
                    case 8:
                        p_nAinNubmerCount[8]++;
                        break;
                    case 9:
                        p_nAinNubmerCount[9]++;
                        break;

                        #endregion
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Same guard and digit-to-slot map as SSCAndValueCount, reached for CGHLHD.
            if (p_nAinNubmerCount.Length >= 10)
            {
                switch (p_iSum)
                {
                    #region Case 0~9

                    case 0:
                        p_nAinNubmerCount[0]++;
                        break;
                    case 1:
                        p_nAinNubmerCount[1]++;
                        break;
                    case 2:
                        p_nAinNubmerCount[2]++;
                        break;
                    case 3:
                        p_nAinNubmerCount[3]++;
                        break;
                    case 4:
                        p_nAinNubmerCount[4]++;
                        break;
                    case 5:
                        p_nAinNubmerCount[5]++;
                        break;
                    case 6:
                        p_nAinNubmerCount[6]++;
                        break;
                    case 7:
                        p_nAinNubmerCount[7]++;
                        break;
                    case 8:
                        p_nAinNubmerCount[8]++;
                        break;
                    case 9:
                        p_nAinNubmerCount[9]++;
                        break;

                        #endregion
                }
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Same guard and map, reached for C11; the C11 sum of 27 above arrives here as 7 and
            // lands in slot 7.
            if (p_nAinNubmerCount.Length >= 10)
            {
                switch (p_iSum)
                {
                    #region Case 0~9

                    case 0:
                        p_nAinNubmerCount[0]++;
                        break;
                    case 1:
                        p_nAinNubmerCount[1]++;
                        break;
                    case 2:
                        p_nAinNubmerCount[2]++;
                        break;
                    case 3:
                        p_nAinNubmerCount[3]++;
                        break;
                    case 4:
                        p_nAinNubmerCount[4]++;
                        break;
                    case 5:
                        p_nAinNubmerCount[5]++;
                        break;
                    case 6:
                        p_nAinNubmerCount[6]++;
                        break;
                    case 7:
                        p_nAinNubmerCount[7]++;
                        break;
                    case 8:
                        p_nAinNubmerCount[8]++;
                        break;
                    case 9:
                        p_nAinNubmerCount[9]++;
                        break;

                        #endregion
                }
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // Every supported type gets ten bars labelled by slot index 0 to 9, which is the last
            // digit counted there; any other type adds no points.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case LotteryType.PK10:
                case LotteryType.K3:
                case LotteryType.C11:
                case LotteryType.C28:
                case LotteryType.CGHLHD:
                    DataPoint item;
                    for (int i = 0; i <= p_nAinNubmerCount.Length - 1; i++)
                    {
                        item = new DataPoint(0.0, p_nAinNubmerCount[i]);
                        item.AxisLabel = i.ToString();
                        // Points are appended to what the series already holds; nothing is removed
                        // first.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
