/*
 * Builds a histogram of the sum of the first and last numbers in each draw. It uses the same
 * argument layout, draw selection and per-type parsing as HistogramAverageValue. DrawHistogram
 * adds the first and last parsed numbers and hands the sum to a per-type counter. The counter
 * shifts the sum into a bucket of the array from CountSetZero, and SetHistogramValue then appends
 * one labelled point per bucket. All three steps switch on the lottery type in BetData.Instance,
 * so for each type the bucket count, the counter's offset and the label offset must agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class HistogramFirstAndLastAndValue:IDrawHistogramStrategy
    {
            /// <summary>
            /// values must be Chart, boxed int series index, List&lt;BeforeIssue&gt; and boxed int
            /// issue count, in that order. The list is copied by ToList, so reversing it does not
            /// touch the caller's list.
            /// </summary>
            public void DrawHistogram(params object[] values)
            {
                string[] p_strNumberArray = { string.Empty };
                int[] p_nAinNubmerCount;
                List<string> nums = new List<string>();
                int p_iSum = 0;

                Chart p_chartHistogram = values[0] as Chart;
                int p_iSeriesIndex = (int)values[1];
                List<BeforeIssue> data = (values[2] as List<BeforeIssue>).ToList();
                int IssueNum = (int)values[3];

                // Reversal plus the descending loop visits the input's last IssueNum draws in
                // their original order. Example: 4 draws and IssueNum 2 process input items 2 then
                // 3.
                data.Reverse();
                // Caps the request at the draws available. An empty list runs no iterations and
                // leaves all bars at zero.
                if (data.Count <= IssueNum)
                {
                    IssueNum = data.Count;
                }

                // One array for the whole call, so every draw's sum accumulates into the same
                // buckets.
                p_nAinNubmerCount = CountSetZero();

                //累加最近购买期数开奖总数，计算频率
                for (int nCount = IssueNum - 1; nCount >= 0; --nCount)
                {
                    // Digit-string types yield one number per character, so "12345" gives five
                    // digits, and k3 splits the trimmed code on single spaces.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "cqssc": case "xjssc": case "pc28":
                            for (int index = 0; index < data[nCount].code.Length; index++)
                            {
                                nums.Add(data[nCount].code[index].ToString());
                            }
                            p_strNumberArray = nums.ToArray();
                            // nums is shared across draws, so it is emptied right after being
                            // copied.
                            nums.Clear();
                            break;
                        case "k3": p_strNumberArray = data[nCount].code.Trim().Split(' '); break;
                        // Each number is folded into 1..13 by modulo 13 with 0 mapped to 13, so 14
                        // becomes 1 and 26 becomes 13. This keeps any first-plus-last sum within
                        // 2..26, the range covered by the 25 buckets for 11x5.
                        case "11x5":
                            int oneNum = 0;
                            string[] strArray = data[nCount].code.Split(' ');
                            foreach (var item in strArray)
                            {
                                oneNum = Convert.ToInt32(item) % 13 == 0 ? 13 : Convert.ToInt32(item) % 13;
                                nums.Add(oneNum.ToString());
                            }
                            p_strNumberArray = nums.ToArray();
                            nums.Clear();
                            break;
                    }


                    // Only the ends count: "12345" gives 1+5 = 6, and k3 "2 4 6" gives 2+6 = 8. A
                    // single-number draw adds that number to itself, and the array must hold at
                    // least one element for index 0 to exist.
                    p_iSum = Convert.ToInt32(p_strNumberArray[0]) + Convert.ToInt32(p_strNumberArray[p_strNumberArray.Length - 1]);

                    // Each counter subtracts the type's smallest possible sum: 0 for cqssc, xjssc
                    // and pc28, and 2 for k3 and 11x5. Example: an 11x5 sum of 8 lands in index 6.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "cqssc": SSCAndValueCount(p_iSum, p_nAinNubmerCount); break;
                        case "xjssc": P3AndValueCount(p_iSum, p_nAinNubmerCount); break;
                        case "k3": K3AndValueCount(p_iSum, p_nAinNubmerCount); break;
                        case "pc28": SSCAndValueCount(p_iSum, p_nAinNubmerCount); break;
                        case "11x5": CGAndValueCountLongHu(p_iSum, p_nAinNubmerCount); break;
                        default: break;
                    }
                    p_iSum = 0;
                }

                SetHistogramValue(p_chartHistogram, p_iSeriesIndex, p_nAinNubmerCount);
            }

            private int[] CountSetZero()
            {
                // An unlisted lottery type keeps this single bucket, and SetHistogramValue's
                // default case adds no points for it.
                int[] p_nAinNubmerCount = new int[1];
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    // 19 buckets cover sums 0..18 of two digits, 11 cover k3 sums 2..12, and 25
                    // cover 11x5 sums 2..26 of two folded numbers.
                    case "cqssc": case "xjssc": case "pc28":
                        p_nAinNubmerCount = new int[19]; break;
                    case "k3": p_nAinNubmerCount = new int[11]; break;
                    case "11x5": p_nAinNubmerCount = new int[25]; break;
                    default: break;
                }

                for (int index = 0; index < p_nAinNubmerCount.Length; index++)
                {
                    p_nAinNubmerCount[index] = 0; 
                }

                return p_nAinNubmerCount;
            }

            /// <summary>
            /// Maps sums 2..26 to indexes 0..24, so 20 goes to index 18. There is no length check,
            /// so it relies on the 25-element 11x5 array.
            /// </summary>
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
                    default: break;
                }
            }

            /// <summary>
            /// Uses the sum itself as the index for 0..18, so 9+9 = 18 fills the last bucket.
            /// Nothing is counted if the array has fewer than 19 buckets.
            /// </summary>
            private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
            {
                if (p_nAinNubmerCount.Length >= 19)
                {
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
                        default: break;
                    }
                }
            }

            /// <summary>
            /// Same mapping and guard as SSCAndValueCount; DrawHistogram routes only xjssc here.
            /// </summary>
            private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
            {
                if (p_nAinNubmerCount.Length >= 19)
                {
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
                        default: break;
                    }
                }
            }

            /// <summary>
            /// Maps sums 3..21 to indexes 0..18, so 10 goes to index 7, behind the same 19-bucket
            /// check. A sum of 2 matches no case and is dropped.
            /// </summary>
            private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
            {
                if (p_nAinNubmerCount.Length >= 19)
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
                        case 19: p_nAinNubmerCount[16]++; break;
                        case 20: p_nAinNubmerCount[17]++; break;
                        case 21: p_nAinNubmerCount[18]++; break;
                        default: break;
                    }
                }
            }

            /// <summary>
            /// Maps k3 sums 2..12 to indexes 0..10, so 1+6 = 7 goes to index 5. With no length
            /// check it depends on the 11-element k3 array.
            /// </summary>
            private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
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
                    default: break;
                }
            }

            /// <summary>
            /// Adds one point per bucket to the chosen series. Each label undoes the bucket offset
            /// so it shows the sum itself: index 0 is labelled "0" for cqssc/xjssc/pc28 and "2" for
            /// k3/11x5.
            /// </summary>
            private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
            {
                DataPoint p_dataPoint;
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "cqssc": case "xjssc": case "pc28":
                        for (int nCount = 0; nCount < p_nAinNubmerCount.Length; nCount++)
                        { 
                            // The y value is the bucket count and the x value is 0 for every
                            // point, so the axis label alone names the sum.
                            p_dataPoint= new DataPoint(0, p_nAinNubmerCount[nCount]);
                            p_dataPoint.AxisLabel = nCount.ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dataPoint);
                        }
                        break;
                    case "k3":
                        for (int nCount = 0; nCount < p_nAinNubmerCount.Length; nCount++)
                        {
                            p_dataPoint = new DataPoint(0, p_nAinNubmerCount[nCount]);
                            // k3 bucket 0 is sum 2, so each label is index+2, and the last of 11
                            // buckets reads "12".
                            p_dataPoint.AxisLabel = (nCount+2).ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dataPoint);
                        }
                        break;
                    case "11x5":
                        for (int nCount = 0; nCount < p_nAinNubmerCount.Length; nCount++)
                        {
                            p_dataPoint = new DataPoint(0, p_nAinNubmerCount[nCount]);
                            // 11x5 uses the same +2 offset, so its 25 buckets read "2" through
                            // "26".
                            p_dataPoint.AxisLabel = (nCount + 2).ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dataPoint);
                        }
                        break;
                    default: break;
                }
            }
    }
}
