/*
 * Builds a histogram of prime-to-composite counts from draw records and appends it to a chart
 * series. DrawHistogram unpacks a chart, a series index, a list of BeforeIssue records and a count
 * from its parameters, then walks the last issueCount entries of the list. For each record whose
 * statuscode matches, it splits the draw code into numbers by the current app_lotterytype and asks
 * CountPrimeAndCompositeRatio for a key string. It then hands that key to the counter for that
 * type, which bumps one slot of an int array created by CountSetZero. SetHistogramValue turns each
 * slot into a labelled bar. Each step reads app_lotterytype from BetData.Instance on its own, so
 * the array size, split rule, counter and labels stay consistent only while that value does not
 * change during one call.
 */
#pragma warning disable 1591

namespace GameBot
{
    using fSxStKlmqHyEdGRUYu;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms.DataVisualization.Charting;

    /// <summary>
    /// Has no fields, so each DrawHistogram call starts from a new count array and keeps no state
    /// between calls.
    /// </summary>
    public class HistogramPrimeAndCompositeRatio : IDrawHistogramStrategy
    {
        /// <summary>
        /// The parameters are values[0] a Chart, values[1] a boxed int series index, values[2] a
        /// List&lt;BeforeIssue&gt; and values[3] a boxed int count. A wrong boxed type in slot 1 or
        /// 3 throws InvalidCastException on unboxing. A non-list in slot 2 makes the as-cast null,
        /// and ToList then throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawHistogram(params object[] values)
        {
            // Holds the numbers of the current issue. If the lottery type matches none of the
            // split branches, it keeps its earlier value, which is harmless because
            // CountPrimeAndCompositeRatio parses nothing for such types.
            string[] stAstCode = new string[] { string.Empty };
            int[] nAinNubmerCount;
            List<string> list = new List<string>();
            string stRatioIndex = "";
            Chart chartHistogram = values[0] as Chart;
            int nSeriesIndex = (int) values[1];
            // ToList copies the caller's list, so the Reverse below reorders only this copy.
            List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
            int issueCount = (int) values[3];
            // After reversing, index 0 is the original last entry, and clamping issueCount to the
            // list size keeps the loop in range. Example: with 10 issues and issueCount 3, the
            // loop visits indices 2, 1, 0, which are original entries 7, 8 and 9, in that order.
            issues.Reverse();
            if (issues.Count <= issueCount)
            {
                issueCount = issues.Count;
            }
            nAinNubmerCount = this.CountSetZero();
            for (int i = issueCount - 1; i >= 0; i--)
            {
                // Only issues whose statuscode equals the string for key 0x40e are counted. Every
                // other issue adds nothing to the histogram.
                if (issues[i].statuscode == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x40e))
                {
                    string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
                    if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3c6)
                        || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3f0)
                        || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45a))
                    {
                        // For these three types each character of code is one number, so code
                        // "385" becomes {"3","8","5"}. The shared list is cleared afterwards so
                        // the next issue starts empty.
                        for (int k = 0; k < issues[i].code.Length; k++)
                        {
                            list.Add(issues[i].code[k].ToString());
                        }
                        stAstCode = list.ToArray();
                        list.Clear();
                    }
                    else if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x40e))
                    {
                        // Here the numbers are separated by spaces, and Trim drops the outer
                        // spaces: " 01 05 11 " yields {"01","05","11"}. Each token is later parsed
                        // with Convert.ToInt32, so "01" counts as 1.
                        stAstCode = issues[i].code.Trim().Split(new char[] { ' ' });
                    }
                    else if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
                    {
                        int number = 0;
                        string[] parts = issues[i].code.Split(new char[] { ' ' });
                        int index = 0;
                        while (index < parts.Length)
                        {
                            // Maps each value into 1..13, with multiples of 13 becoming 13. For
                            // example, 26 gives 13, 27 gives 1 and 5 stays 5.
                            number = (Convert.ToInt32(parts[index]) % 13) == 0 ? 13 : (Convert.ToInt32(parts[index]) % 13);
                            list.Add(number.ToString());
                            index++;
                        }
                        stAstCode = list.ToArray();
                        list.Clear();
                    }
                    // The key is the prime count, a separator and the composite count. The chain
                    // below sends it to the counter for the current type.
                    stRatioIndex = this.CountPrimeAndCompositeRatio(stAstCode);
                    string lotteryType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
                    // Each counter raises at most one slot of nAinNubmerCount, which gathers
                    // totals across all issues of this call. A key that matches no slot leaves the
                    // counts unchanged.
                    if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3c6))
                    {
                        this.SSCAndValueCount(stRatioIndex, nAinNubmerCount);
                    }
                    else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3f0))
                    {
                        this.P3AndValueCount(stRatioIndex, nAinNubmerCount);
                    }
                    else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x40e))
                    {
                        this.FiveOfElevenAndValueCount(stRatioIndex, nAinNubmerCount);
                    }
                    else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45a))
                    {
                        this.K3AndValueCount(stRatioIndex, nAinNubmerCount);
                    }
                    else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
                    {
                        this.CGAndValueCountLongHu(stRatioIndex, nAinNubmerCount);
                    }
                    // Cleared so each issue's key is built fresh and never carries over to the
                    // next one.
                    stRatioIndex = "";
                }
            }
            // Runs once after every issue has been counted, so each bar shows the total over the
            // counted issues.
            this.SetHistogramValue(chartHistogram, nSeriesIndex, nAinNubmerCount);
        }

        /// <summary>
        /// Sizes the count array by lottery type: 6 slots for keys 0x3c6 and 0x40e, 4 for 0x3f0 and
        /// 0x45a, 3 for 0x484, and 1 otherwise. The one-slot fallback matches no branch in
        /// SetHistogramValue, so an unknown type draws no bars.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int[] CountSetZero()
        {
            int[] counts = new int[1];
            string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
            if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3c6)
                || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x40e))
            {
                counts = new int[6];
            }
            else if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3f0)
                || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45a))
            {
                counts = new int[4];
            }
            else if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
            {
                counts = new int[3];
            }
            for (int i = 0; i < counts.Length; i++)
            {
                counts[i] = 0;
            }
            return counts;
        }

        /// <summary>
        /// Classifies each token with IsPrime and joins the totals with the separator string for
        /// key 0xb340, prime count first. Example: {"1","4","7"} gives 2 primes and 1 composite.
        /// For a type outside the five listed, nothing is parsed and both totals stay 0. A token
        /// that is not an integer makes Convert.ToInt32 throw FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string CountPrimeAndCompositeRatio(string[] p_stAstCode)
        {
            int primeCount = 0;
            int compositeCount = 0;
            string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
            if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3c6)
                || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3f0)
                || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x40e)
                || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45a)
                || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
            {
                for (int i = 0; i < p_stAstCode.Length; i++)
                {
                    // Anything IsPrime rejects is counted as composite, including 0.
                    if (this.IsPrime(Convert.ToInt32(p_stAstCode[i])))
                    {
                        primeCount++;
                    }
                    else
                    {
                        compositeCount++;
                    }
                }
            }
            return (primeCount.ToString() + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb340) + compositeCount.ToString());
        }

        /// <summary>
        /// Treats 1 as prime on purpose, along with 2 and 3, and 0 as composite. Negative values
        /// skip the loop and return true, so they count as prime. Other values use trial division
        /// up to n - 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsPrime(int p_iBetNubmer)
        {
            if (((p_iBetNubmer != 1) && (p_iBetNubmer != 2)) && (p_iBetNubmer != 3))
            {
                if (p_iBetNubmer == 0)
                {
                    return false;
                }
                // Example: 9 stops at i = 3 and returns false, while 7 finds no divisor in 2..6
                // and returns true. The work grows with the value, which stays small for single
                // digits and the 1..13 range.
                for (int i = 2; i < p_iBetNubmer; i++)
                {
                    if ((p_iBetNubmer % i) == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Despite its parameter name, this receives the prime/composite key. It matches the key
        /// exactly against keys 0xb364 through 0xb396 and raises one of six slots. The length check
        /// skips counting when the array was sized for another type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 6)
            {
                string ratio = p_stOddAndEvenRatio;
                if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb364))
                {
                    p_nAinNubmerCount[0]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb36e))
                {
                    p_nAinNubmerCount[1]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb378))
                {
                    p_nAinNubmerCount[2]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb382))
                {
                    p_nAinNubmerCount[3]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb38c))
                {
                    p_nAinNubmerCount[4]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb396))
                {
                    p_nAinNubmerCount[5]++;
                }
            }
        }

        /// <summary>
        /// Matches like SSCAndValueCount but against four keys, 0xb3a0 through 0xb3be, and requires
        /// at least four slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 4)
            {
                string ratio = p_stOddAndEvenRatio;
                if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3a0))
                {
                    p_nAinNubmerCount[0]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3aa))
                {
                    p_nAinNubmerCount[1]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3b4))
                {
                    p_nAinNubmerCount[2]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3be))
                {
                    p_nAinNubmerCount[3]++;
                }
            }
        }

        /// <summary>
        /// Uses the same four keys and slots as P3AndValueCount. Both types therefore fill one
        /// four-slot layout, which SetHistogramValue labels in a shared branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void K3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 4)
            {
                string ratio = p_stOddAndEvenRatio;
                if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3a0))
                {
                    p_nAinNubmerCount[0]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3aa))
                {
                    p_nAinNubmerCount[1]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3b4))
                {
                    p_nAinNubmerCount[2]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3be))
                {
                    p_nAinNubmerCount[3]++;
                }
            }
        }

        /// <summary>
        /// The three-slot counter for type 0x484 has no length check. It depends on CountSetZero
        /// having made three slots for the same type, and a shorter array would throw
        /// IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CGAndValueCountLongHu(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            string ratio = p_stOddAndEvenRatio;
            if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb346))
            {
                p_nAinNubmerCount[0]++;
            }
            else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb350))
            {
                p_nAinNubmerCount[1]++;
            }
            else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb35a))
            {
                p_nAinNubmerCount[2]++;
            }
        }

        /// <summary>
        /// Matches the same six keys in the same slot order as SSCAndValueCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FiveOfElevenAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 6)
            {
                string ratio = p_stOddAndEvenRatio;
                if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb364))
                {
                    p_nAinNubmerCount[0]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb36e))
                {
                    p_nAinNubmerCount[1]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb378))
                {
                    p_nAinNubmerCount[2]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb382))
                {
                    p_nAinNubmerCount[3]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb38c))
                {
                    p_nAinNubmerCount[4]++;
                }
                else if (ratio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb396))
                {
                    p_nAinNubmerCount[5]++;
                }
            }
        }

        /// <summary>
        /// Appends one DataPoint per slot to the chosen series, with x fixed at 0.0 and y the slot
        /// count. Bars follow slot order. Points are added, not replaced, so points already in the
        /// series stay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint point;
            string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
            // The four-slot types use the counting keys as axis labels, so each bar's label is the
            // key that raised it.
            if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3f0)
                || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45a))
            {
                for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                {
                    point = new DataPoint(0.0, (double) p_nAinNubmerCount[i]);
                    switch (i)
                    {
                        case 0:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3a0);
                            break;

                        case 1:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3aa);
                            break;

                        case 2:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3b4);
                            break;

                        case 3:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3be);
                            break;
                    }
                    // p_iSeriesIndex must name an existing series of the chart; otherwise the
                    // collection indexer throws.
                    p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                }
            }
            else if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3c6)
                || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x40e))
            {
                // In the six-slot branch, slots 4 and 5 take labels from keys 0xb3c8 and 0xb3d2,
                // not from the 0xb38c and 0xb396 keys matched when counting.
                for (int j = 0; j < p_nAinNubmerCount.Length; j++)
                {
                    point = new DataPoint(0.0, (double) p_nAinNubmerCount[j]);
                    switch (j)
                    {
                        case 0:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb364);
                            break;

                        case 1:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb36e);
                            break;

                        case 2:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb378);
                            break;

                        case 3:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb382);
                            break;

                        case 4:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3c8);
                            break;

                        case 5:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb3d2);
                            break;
                    }
                    p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                }
            }
            else if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
            {
                // Three-slot branch for type 0x484. It is labelled with the same three keys that
                // CGAndValueCountLongHu matches.
                for (int k = 0; k < p_nAinNubmerCount.Length; k++)
                {
                    point = new DataPoint(0.0, (double) p_nAinNubmerCount[k]);
                    switch (k)
                    {
                        case 0:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb346);
                            break;

                        case 1:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb350);
                            break;

                        case 2:
                            point.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0xb35a);
                            break;
                    }
                    p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                }
            }
        }
    }
}
