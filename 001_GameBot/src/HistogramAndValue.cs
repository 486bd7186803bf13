/*
 * Builds a frequency histogram of draw sums over recent lottery issues and plots it on a WinForms
 * chart series. DrawHistogram unpacks its arguments and gets a bin array sized for the current
 * lottery type from CountSetZero. For each selected issue it parses the drawn code into numbers,
 * adds them up and passes the sum to that type's counting method, which increments one bin.
 * SetHistogramValue then turns the bins into labelled data points. CountSetZero, DrawHistogram and
 * SetHistogramValue each read the lottery type (and, for CG games, the lottery id) from
 * BetData.Instance, so bin count, counting method and labels must be kept in step whenever one of
 * them changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// Implements IDrawHistogramStrategy for the sum-value view; it keeps no fields, so each
    /// DrawHistogram call works only on its own local bin array.
    /// </summary>
    public class HistogramAndValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// Expects four positional arguments: the Chart, the index of the series to fill, the list
        /// of past issues and how many of the latest issues to count. The int casts and the list
        /// copy throw if an argument has another type, and values[2] is copied with ToList so the
        /// Reverse below leaves the caller's list in its original order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void DrawHistogram(params object[] values)
        {
            // Reused for every issue and replaced by that issue's parsed digits or numbers before
            // they are summed.
            string[] codes = new string[] { String.Empty };
            int[] nAinNubmerCount;

            // Scratch list for building codes from characters or mapped numbers; it is cleared
            // after each use so one issue's values never carry into the next.
            List<string> list = new List<string>();
            // Running total for the current issue only, reset to zero at the end of each loop
            // pass.
            int nSum = 0;

            Chart chart = values[0] as Chart;
            int count = (int)values[1];
            List<BeforeIssue> beforeIssues = (values[2] as List<BeforeIssue>).ToList();
            int n = (int)values[3];

            // After reversing, index 0 holds the caller's last element, so indexes 0 to n-1 are
            // the last n issues of the list that was passed in.
            beforeIssues.Reverse();
            // Clamps n so that asking for more issues than exist counts all of them; for example n
            // = 50 with 30 issues counts 30.
            if (beforeIssues.Count <= n)
                n = beforeIssues.Count;

            // One zeroed bin per histogram bar; its length depends on the lottery type and must
            // cover every index the counting methods write and SetHistogramValue labels.
            nAinNubmerCount = CountSetZero();

            // Walks the selected issues from index n-1 down to 0; the order does not affect the
            // result, because each issue adds one to a single bin.
            for (int i = n - 1; i >= 0; i--)
            {
                // Turns the issue's code string into an array of number strings whose total is the
                // issue's sum.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case UniversalString.String.SSC_GAME:
                    case UniversalString.String.P3_GAME:
                    case UniversalString.String.K3_GAME:
                        // For these types each character of the code is one digit, so a code of
                        // "123" becomes 1, 2 and 3, which sum to 6.
                        for (int j = 0; j < beforeIssues[i].code.Length; j++)
                            list.Add(beforeIssues[i].code[j].ToString());
                        codes = list.ToArray();
                        list.Clear();
                        break;
                    case UniversalString.String.PK10_GAME:
                        // Numbers are separated by spaces, so "03 10 07" gives 3, 10 and 7 after
                        // conversion, which sum to 20.
                        codes = beforeIssues[i].code.Trim().Split(' ');
                        break;
                    case UniversalString.String.CG_GAME:
                        int pk10code = 0;
                        string[] pk10codes = beforeIssues[i].code.Split(' ');
                        for (int j = 0; j < pk10codes.Length; j++)
                        {
                            // Maps each number onto the range 1 to 13 by taking it modulo 13 and
                            // using 13 when the remainder is 0; for example 14 becomes 1, 26
                            // becomes 13 and 13 stays 13.
                            pk10code = Convert.ToInt32(pk10codes[j]) % 13 == 0 ? 13 : Convert.ToInt32(pk10codes[j]) % 13;
                            list.Add(pk10code.ToString());
                        }
                        codes = list.ToArray();
                        list.Clear();
                        break;
                }

                // Convert.ToInt32 ignores leading zeros, so "08" adds 8 to the total.
                for (int j = 0; j < codes.Length; j++)
                    nSum += Convert.ToInt32(codes[j]);

                // Hands the sum to the counting method for the current type; each method
                // increments at most one bin and changes nothing for a sum it has no case for.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case UniversalString.String.SSC_GAME:
                        SSCAndValueCount(nSum, nAinNubmerCount);
                        break;
                    case UniversalString.String.P3_GAME:
                        P3AndValueCount(nSum, nAinNubmerCount);
                        break;
                    case UniversalString.String.PK10_GAME:
                        FiveOfElevenAndValueCount(nSum, nAinNubmerCount);
                        break;
                    case UniversalString.String.K3_GAME:
                        K3AndValueCount(nSum, nAinNubmerCount);
                        break;
                    case UniversalString.String.CG_GAME:
                        // CG games choose their bins by lottery id: the two LongHu ids share one
                        // mapping and WanNiu has its own, while any other id leaves every bin at
                        // zero.
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            case UniversalString.String.CG_LongHu:
                            case UniversalString.String.CG_LongHuWS:
                                CGAndValueCountLongHu(nSum, nAinNubmerCount);
                                break;
                            case UniversalString.String.CG_WanNiu:
                                CGAndValueCountWanNiu(nSum, nAinNubmerCount);
                                break;
                        }
                        break;
                }
                // Resetting here keeps each issue's sum separate; without it totals would pile up
                // across issues and fall into the wrong bins.
                nSum = 0;
            }
            // The bins are plotted only after every selected issue has been counted.
            SetHistogramValue(chart, count, nAinNubmerCount);
        }

        #region "直方图数据统一设0"
        /// <summary>
        /// Returns a fresh bin array sized per lottery type: 16 for SSC, 28 for P3, 21 for PK10, 16
        /// for K3 and 25 for CG. An unrecognised type gets a single bin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private int[] CountSetZero()
        {
            int[] nAinNubmerCount= new int[1];            
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case UniversalString.String.SSC_GAME:
                    nAinNubmerCount = new int[16];
                    break;
                case UniversalString.String.P3_GAME:
                    nAinNubmerCount = new int[28];
                    break;
                case UniversalString.String.PK10_GAME:
                    nAinNubmerCount = new int[21];
                    break;
                case UniversalString.String.K3_GAME:
                    nAinNubmerCount = new int[16];
                    break;
                case UniversalString.String.CG_GAME:
                    nAinNubmerCount = new int[25];
                    break;
            }

            for (int i = 0; i < nAinNubmerCount.Length; i++)
                nAinNubmerCount[i] = 0;

            return nAinNubmerCount;
        }
        #endregion

        #region "针对时时彩和值统计实现"
        /// <summary>
        /// Sorts an SSC sum into 16 bins. Sums 21 to 30 each get their own bar at index sum - 17,
        /// so 21 goes to index 4 and 30 to index 13. The tails are grouped: 0-9, 10-13, 14-17 and
        /// 18-20 go to indexes 0 to 3, 31-35 goes to 14 and 36 or more goes to 15. A negative sum
        /// matches nothing, and the method returns without counting if the array has fewer than 16
        /// bins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length < 16)
                return;
            switch (p_iSum)
            {
                case 21: p_nAinNubmerCount[4]++; break;
                case 22: p_nAinNubmerCount[5]++; break;
                case 23: p_nAinNubmerCount[6]++; break;
                case 24: p_nAinNubmerCount[7]++; break;
                case 25: p_nAinNubmerCount[8]++; break;
                case 26: p_nAinNubmerCount[9]++; break;
                case 27: p_nAinNubmerCount[10]++; break;
                case 28: p_nAinNubmerCount[11]++; break;
                case 29: p_nAinNubmerCount[12]++; break;
                case 30: p_nAinNubmerCount[13]++; break;
                default:
                    if (p_iSum >= 0 && p_iSum < 10) { p_nAinNubmerCount[0]++; }
                    else if (p_iSum >= 10 && p_iSum < 14) { p_nAinNubmerCount[1]++; }
                    else if (p_iSum >= 14 && p_iSum < 18) { p_nAinNubmerCount[2]++; }
                    else if (p_iSum >= 18 && p_iSum < 21) { p_nAinNubmerCount[3]++; }
                    else if (p_iSum >= 31 && p_iSum < 36) { p_nAinNubmerCount[14]++; }
                    else if (p_iSum >= 36) { p_nAinNubmerCount[15]++; }
                    break;
            }
        }
        #endregion

        #region "针对排列3和值统计实现"
        /// <summary>
        /// Gives each P3 sum from 0 to 27 its own bin at the same index, which is why CountSetZero
        /// allocates 28 bins for P3; sums outside that range are not counted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length < 27)
                return;
            switch (p_iSum)
            {
                case 0: p_nAinNubmerCount[0]++; break;
                case 1: p_nAinNubmerCount[1]++; break;
                case 2: p_nAinNubmerCount[2]++; break;
                case 3: p_nAinNubmerCount[3]++; break;
                case 4: p_nAinNubmerCount[4]++; break;
                case 5: p_nAinNubmerCount[5]++; break;
                case 6: p_nAinNubmerCount[6]++; break;
                case 7: p_nAinNubmerCount[7]++; break;
                case 8: p_nAinNubmerCount[8]++; break;
                case 9: p_nAinNubmerCount[9]++; break;
                case 10: p_nAinNubmerCount[10]++; break;
                case 11: p_nAinNubmerCount[11]++; break;
                case 12: p_nAinNubmerCount[12]++; break;
                case 13: p_nAinNubmerCount[13]++; break;
                case 14: p_nAinNubmerCount[14]++; break;
                case 15: p_nAinNubmerCount[15]++; break;
                case 16: p_nAinNubmerCount[16]++; break;
                case 17: p_nAinNubmerCount[17]++; break;
                case 18: p_nAinNubmerCount[18]++; break;
                case 19: p_nAinNubmerCount[19]++; break;
                case 20: p_nAinNubmerCount[20]++; break;
                case 21: p_nAinNubmerCount[21]++; break;
                case 22: p_nAinNubmerCount[22]++; break;
                case 23: p_nAinNubmerCount[23]++; break;
                case 24: p_nAinNubmerCount[24]++; break;
                case 25: p_nAinNubmerCount[25]++; break;
                case 26: p_nAinNubmerCount[26]++; break;
                case 27: p_nAinNubmerCount[27]++; break;
            }
        }
        #endregion

        #region "针对快三和值统计实现"
        /// <summary>
        /// Maps K3 sums 3 to 18 onto indexes 0 to 15 (index = sum - 3, so 10 goes to 7). It has no
        /// length check and depends on the 16 bins CountSetZero allocates for K3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            switch (p_iSum)
            {
                case 3: p_nAinNubmerCount[0]++; break;
                case 4: p_nAinNubmerCount[1]++; break;
                case 5: p_nAinNubmerCount[2]++; break;
                case 6: p_nAinNubmerCount[3]++; break;
                case 7: p_nAinNubmerCount[4]++; break;
                case 8: p_nAinNubmerCount[5]++; break;
                case 9: p_nAinNubmerCount[6]++; break;
                case 10: p_nAinNubmerCount[7]++; break;
                case 11: p_nAinNubmerCount[8]++; break;
                case 12: p_nAinNubmerCount[9]++; break;
                case 13: p_nAinNubmerCount[10]++; break;
                case 14: p_nAinNubmerCount[11]++; break;
                case 15: p_nAinNubmerCount[12]++; break;
                case 16: p_nAinNubmerCount[13]++; break;
                case 17: p_nAinNubmerCount[14]++; break;
                case 18: p_nAinNubmerCount[15]++; break;
            }
        }
        #endregion

        #region "针对11选5和值统计实现"
    
        /// <summary>
        /// Sorts a PK10 sum into 21 bins. Sums 21 to 39 each map to index sum - 20, so 30 goes to
        /// 10; 15 to 20 are grouped into index 0 and 40 to 45 into index 20. Any other sum is not
        /// counted, and the method returns early if there are fewer than 21 bins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length < 21)
                return;

            switch (p_iSum)
            {
                case 21: p_nAinNubmerCount[1]++; break;
                case 22: p_nAinNubmerCount[2]++; break;
                case 23: p_nAinNubmerCount[3]++; break;
                case 24: p_nAinNubmerCount[4]++; break;
                case 25: p_nAinNubmerCount[5]++; break;
                case 26: p_nAinNubmerCount[6]++; break;
                case 27: p_nAinNubmerCount[7]++; break;
                case 28: p_nAinNubmerCount[8]++; break;
                case 29: p_nAinNubmerCount[9]++; break;
                case 30: p_nAinNubmerCount[10]++; break;
                case 31: p_nAinNubmerCount[11]++; break;
                case 32: p_nAinNubmerCount[12]++; break;
                case 33: p_nAinNubmerCount[13]++; break;
                case 34: p_nAinNubmerCount[14]++; break;
                case 35: p_nAinNubmerCount[15]++; break;
                case 36: p_nAinNubmerCount[16]++; break;
                case 37: p_nAinNubmerCount[17]++; break;
                case 38: p_nAinNubmerCount[18]++; break;
                case 39: p_nAinNubmerCount[19]++; break;
                default:
                    if (p_iSum > 14 && p_iSum < 21) { p_nAinNubmerCount[0]++; }
                    else if (p_iSum > 39 && p_iSum < 46) { p_nAinNubmerCount[20]++; }
                    break;
            }
        }
        #endregion

        #region "针对长牛和值统计实现"
        /// <summary>
        /// Maps CG LongHu sums 2 to 26 onto indexes 0 to 24 (index = sum - 2), filling exactly the
        /// 25 CG bins; other sums are not counted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
        {
            switch (p_iSum)
            {
                case 2: p_nAinNubmerCount[0]++; break;
                case 3: p_nAinNubmerCount[1]++; break;
                case 4: p_nAinNubmerCount[2]++; break;
                case 5: p_nAinNubmerCount[3]++; break;
                case 6: p_nAinNubmerCount[4]++; break;
                case 7: p_nAinNubmerCount[5]++; break;
                case 8: p_nAinNubmerCount[6]++; break;
                case 9: p_nAinNubmerCount[7]++; break;
                case 10: p_nAinNubmerCount[8]++; break;
                case 11: p_nAinNubmerCount[9]++; break;
                case 12: p_nAinNubmerCount[10]++; break;
                case 13: p_nAinNubmerCount[11]++; break;
                case 14: p_nAinNubmerCount[12]++; break;
                case 15: p_nAinNubmerCount[13]++; break;
                case 16: p_nAinNubmerCount[14]++; break;
                case 17: p_nAinNubmerCount[15]++; break;
                case 18: p_nAinNubmerCount[16]++; break;
                case 19: p_nAinNubmerCount[17]++; break;
                case 20: p_nAinNubmerCount[18]++; break;
                case 21: p_nAinNubmerCount[19]++; break;
                case 22: p_nAinNubmerCount[20]++; break;
                case 23: p_nAinNubmerCount[21]++; break;
                case 24: p_nAinNubmerCount[22]++; break;
                case 25: p_nAinNubmerCount[23]++; break;
                case 26: p_nAinNubmerCount[24]++; break;
            }
        }

        /// <summary>
        /// Sorts a CG WanNiu sum into 25 bins. Sums 136 to 145 each get index sum - 130, so 140
        /// goes to 10. Sums up to 110 go to index 0, and five-wide bands 111-115 through 131-135
        /// fill indexes 1 to 5. Bands 146-150 through 181-185 fill 16 to 23, and anything above 185
        /// goes to 24, so every sum lands in some bin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void CGAndValueCountWanNiu(int p_iSum, int[] p_nAinNubmerCount)
        {
            switch (p_iSum)
            {
                case 136: p_nAinNubmerCount[6]++; break;
                case 137: p_nAinNubmerCount[7]++; break;
                case 138: p_nAinNubmerCount[8]++; break;
                case 139: p_nAinNubmerCount[9]++; break;
                case 140: p_nAinNubmerCount[10]++; break;
                case 141: p_nAinNubmerCount[11]++; break;
                case 142: p_nAinNubmerCount[12]++; break;
                case 143: p_nAinNubmerCount[13]++; break;
                case 144: p_nAinNubmerCount[14]++; break;
                case 145: p_nAinNubmerCount[15]++; break;
                default:
                    if (p_iSum <= 110) p_nAinNubmerCount[0]++;
                    else if (p_iSum > 110 && p_iSum <= 115) p_nAinNubmerCount[1]++;
                    else if (p_iSum > 115 && p_iSum <= 120) p_nAinNubmerCount[2]++;
                    else if (p_iSum > 120 && p_iSum <= 125) p_nAinNubmerCount[3]++;
                    else if (p_iSum > 125 && p_iSum <= 130) p_nAinNubmerCount[4]++;
                    else if (p_iSum > 130 && p_iSum <= 135) p_nAinNubmerCount[5]++;
                    else if (p_iSum > 145 && p_iSum <= 150) p_nAinNubmerCount[16]++;
                    else if (p_iSum > 150 && p_iSum <= 155) p_nAinNubmerCount[17]++;
                    else if (p_iSum > 155 && p_iSum <= 160) p_nAinNubmerCount[18]++;
                    else if (p_iSum > 160 && p_iSum <= 165) p_nAinNubmerCount[19]++;
                    else if (p_iSum > 165 && p_iSum <= 170) p_nAinNubmerCount[20]++;
                    else if (p_iSum > 170 && p_iSum <= 175) p_nAinNubmerCount[21]++;
                    else if (p_iSum > 175 && p_iSum <= 180) p_nAinNubmerCount[22]++;
                    else if (p_iSum > 180 && p_iSum <= 185) p_nAinNubmerCount[23]++;
                    else if (p_iSum > 185) p_nAinNubmerCount[24]++;
                    break;
            }
        }
        #endregion

        #region "对直方图对象的通用属性赋值"
        /// <summary>
        /// Appends one DataPoint per bin, in bin order, to the series at p_iSeriesIndex, with the
        /// bin's count as Y and X left at 0. The series is not cleared first, so any points already
        /// in it stay. Each branch's labels must mirror the index mapping of the matching counting
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint point;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case UniversalString.String.SSC_GAME:
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        point = new DataPoint(0d, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0: point.AxisLabel = UniversalString.String.ZHFBZ; break;
                            case 1: point.AxisLabel = UniversalString.String.XYS; break;
                            case 2: point.AxisLabel = UniversalString.String.ZYS; break;
                            case 3: point.AxisLabel = UniversalString.String.DYS; break;
                            case 14: point.AxisLabel = UniversalString.String.DYSSB; break;
                            case 15: point.AxisLabel = UniversalString.String.ZHDZ; break;
                            // Indexes 4 to 13 each hold a single sum, so i + 17 recovers it: index
                            // 4 is labelled 21 and index 13 is labelled 30.
                            default: point.AxisLabel = (i + 17).ToString(); break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }
                    break;

                case UniversalString.String.P3_GAME:
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        point = new DataPoint(0d, p_nAinNubmerCount[i]);
                        // P3 bins sit at the index equal to their sum, so the index itself is the
                        // label.
                        point.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }
                    break;
                case UniversalString.String.PK10_GAME:
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        point = new DataPoint(0d, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0: point.AxisLabel = UniversalString.String.DANS; break;
                            case 20: point.AxisLabel = UniversalString.String.DSHU; break;
                            // Reverses the sum - 20 mapping, so index 1 is labelled 21 and index
                            // 19 is labelled 39.
                            default: point.AxisLabel = (i + 20).ToString(); break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }
                    break;

                case UniversalString.String.K3_GAME:
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        point = new DataPoint(0d, p_nAinNubmerCount[i]);
                        // Index + 3 gives the K3 sum the bin counts, from 3 at index 0 to 18 at
                        // index 15.
                        point.AxisLabel = (i + 3).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }

                    break;

                case UniversalString.String.CG_GAME:
                    // Same id switch as in DrawHistogram; an id that matches neither branch adds
                    // no points.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                    {
                        case UniversalString.String.CG_LongHu:
                        case UniversalString.String.CG_LongHuWS:

                            for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                            {
                                point = new DataPoint(0d, p_nAinNubmerCount[i]);
                                // Index + 2 recovers the LongHu sum, so index 0 shows 2 and index
                                // 24 shows 26.
                                point.AxisLabel = (i + 2).ToString();
                                p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                            }

                            break;
                        case UniversalString.String.CG_WanNiu:
                            for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                            {
                                point = new DataPoint(0d, p_nAinNubmerCount[i]);
                                switch (i)
                                {
                                    case 0: point.AxisLabel = UniversalString.String.DWDBLT; break;
                                    case 1: point.AxisLabel = UniversalString.String.ERDBLT; break;
                                    case 2: point.AxisLabel = UniversalString.String.SANRDBLT; break;
                                    case 3: point.AxisLabel = UniversalString.String.SIRDBLT; break;
                                    case 4: point.AxisLabel = UniversalString.String.WURDBLT; break;
                                    case 5: point.AxisLabel = UniversalString.String.LIURDBLT; break;
                                    case 16: point.AxisLabel = UniversalString.String.QIRDBLT; break;
                                    case 17: point.AxisLabel = UniversalString.String.BARDBLT; break;
                                    case 18: point.AxisLabel = UniversalString.String.JIURDBLT; break;
                                    case 19: point.AxisLabel = UniversalString.String.SHIRDBLT; break;
                                    case 20: point.AxisLabel = UniversalString.String.SHIYRDBLT; break;
                                    case 21: point.AxisLabel = UniversalString.String.SHIERDBLT; break;
                                    case 22: point.AxisLabel = UniversalString.String.SHISANDBLT; break;
                                    case 23: point.AxisLabel = UniversalString.String.SHISIDBLT; break;
                                    case 24: point.AxisLabel = UniversalString.String.SHIWUDBLT; break;
                                    // Only indexes 6 to 15 reach this default, and they are
                                    // labelled 136 to 145 to match CGAndValueCountWanNiu.
                                    default: point.AxisLabel = (i + 130).ToString(); break;
                                }
                                p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                            }
                            break;
                    }
                    break;
            }

        }
        #endregion
       /// <summary>
       /// Parameterless constructor; the class has no state to set up.
       /// </summary>
       [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public HistogramAndValue() { }
    }
}
