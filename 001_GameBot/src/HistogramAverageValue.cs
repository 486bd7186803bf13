/*
 * Builds a histogram of the integer average of each draw's numbers. DrawHistogram unpacks a chart,
 * a series index, a draw list and an issue count from its argument array. It splits each selected
 * draw's code into numbers according to the current lottery type and truncates their mean. A
 * per-type counter turns that average into an index in the array sized by CountSetZero, and
 * SetHistogramValue appends one labelled point per bucket. Every step switches on the lottery type
 * in BetData.Instance, so it must not change during a call, or bucket sizes, counters and labels
 * would stop matching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class HistogramAverageValue:IDrawHistogramStrategy
    {
            /// <summary>
            /// Expects values in the order Chart, boxed int series index, List&lt;BeforeIssue&gt;,
            /// boxed int issue count; the direct (int) casts throw if either number arrives boxed
            /// as another type. ToList gives a new list, so the Reverse below leaves the caller's
            /// list as it was.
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


                // After reversing, indices 0..IssueNum-1 hold the input's last IssueNum draws, and
                // the descending loop visits them in the input's original order. Example: 5 draws
                // and IssueNum 3 process input items 2, 3 and 4.
                data.Reverse();
                // Caps the request at the draws available so the loop never indexes past the list.
                // With an empty list the loop runs zero times and every bar is drawn as zero.
                if (data.Count <= IssueNum)
                {
                    IssueNum = data.Count;
                }

                // Allocated once before the loop so every draw adds into the same buckets.
                p_nAinNubmerCount = CountSetZero();

                //累加最近购买期数开奖总数，计算频率
                for (int nCount = IssueNum - 1; nCount >= 0; --nCount)
                {
                    // Digit-string types take every character as one number, so "12345" yields
                    // five digits, and any separator character makes Convert.ToInt32 throw below.
                    // k3 splits the trimmed code on single spaces.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "cqssc": case "xjssc": case "pc28":
                            for (int index = 0; index < data[nCount].code.Length; index++)
                            {
                                nums.Add(data[nCount].code[index].ToString());
                            }
                            // nums is shared by every draw, so it is cleared right after being
                            // copied into the array.
                            p_strNumberArray = nums.ToArray();
                            nums.Clear();
                            break;
                        case "k3": p_strNumberArray = data[nCount].code.Trim().Split(' '); break;
                        // Each number is folded into 1..13 by modulo 13 with 0 mapped to 13: 5
                        // stays 5, 13 stays 13, 14 becomes 1 and 26 becomes 13. The mean of such
                        // values therefore stays within the 13 buckets that CGAndValueCountLongHu
                        // fills.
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
                 
                        
                    for (int i = 0; i < p_strNumberArray.Length; i++)
                    {
                        p_iSum += Convert.ToInt32(p_strNumberArray[i]);
                    }
                    
                    // Integer division truncates: digits 1,2,3,4,5 sum to 15 and give 3, while
                    // 1,2,3,4,4 sum to 14 and give 2. Each draw must yield at least one number,
                    // since an empty array makes this a division by zero.
                    p_iSum = p_iSum / p_strNumberArray.Length;

                    // cqssc, xjssc and pc28 use the average itself as the index on 0..9, while k3
                    // and 11x5 shift it down by one.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "cqssc": SSCAndValueCount(p_iSum, p_nAinNubmerCount); break;
                        case "xjssc": P3AndValueCount(p_iSum, p_nAinNubmerCount); break;
                        case "k3": K3AndValueCount(p_iSum, p_nAinNubmerCount); break;
                        case "pc28": SSCAndValueCount(p_iSum, p_nAinNubmerCount); break;
                        case "11x5": CGAndValueCountLongHu(p_iSum, p_nAinNubmerCount); break;
                        default: break;
                    }
                    // Needed because the summing loop uses +=; without this reset each average
                    // would also include the previous draw's total.
                    p_iSum = 0;
                }

                SetHistogramValue(p_chartHistogram, p_iSeriesIndex, p_nAinNubmerCount);
            }

            /// <summary>
            /// These bucket counts cover average values, not sums, so they are smaller than in the
            /// sum strategy. They are 10 for 0..9, 6 for 1..6 and 13 for 1..13.
            /// </summary>
            private int[] CountSetZero()
            {
                // A lottery type not listed below keeps this single bucket, and SetHistogramValue
                // has no case for such a type, so no points are added for it.
                int[] p_nAinNubmerCount = new int[1];
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "cqssc": case "xjssc": p_nAinNubmerCount = new int[10]; break;
                    case "k3": p_nAinNubmerCount = new int[6]; break;
                    case "pc28": p_nAinNubmerCount = new int[10]; break;
                    case "11x5": p_nAinNubmerCount = new int[13]; break;
                    default: break;
                }

                for (int index = 0; index < p_nAinNubmerCount.Length; index++)
                {
                    p_nAinNubmerCount[index] = 0; 
                }

                return p_nAinNubmerCount;
            }

            /// <summary>
            /// Maps an average of 1..13 to index average-1, so 7 goes to index 6. There is no
            /// length check, so it relies on the 13-element array CountSetZero makes for 11x5;
            /// other values are dropped.
            /// </summary>
            private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
            {
                switch (p_iSum)
                { 
                    case 1: p_nAinNubmerCount[0]++; break;
                    case 2: p_nAinNubmerCount[1]++; break;
                    case 3: p_nAinNubmerCount[2]++; break;
                    case 4: p_nAinNubmerCount[3]++; break;
                    case 5: p_nAinNubmerCount[4]++; break;
                    case 6: p_nAinNubmerCount[5]++; break;
                    case 7: p_nAinNubmerCount[6]++; break;
                    case 8: p_nAinNubmerCount[7]++; break;
                    case 9: p_nAinNubmerCount[8]++; break;
                    case 10: p_nAinNubmerCount[9]++; break;
                    case 11: p_nAinNubmerCount[10]++; break;
                    case 12: p_nAinNubmerCount[11]++; break;
                    case 13: p_nAinNubmerCount[12]++; break;
                }
            }

            /// <summary>
            /// Maps 1..6 to indexes 0..5 and relies on the 6-bucket k3 array. An average outside
            /// 1..6 is dropped.
            /// </summary>
            private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
            {
                switch (p_iSum)
                { 
                    case 1: p_nAinNubmerCount[0]++; break;
                    case 2: p_nAinNubmerCount[1]++; break;
                    case 3: p_nAinNubmerCount[2]++; break;
                    case 4: p_nAinNubmerCount[3]++; break;
                    case 5: p_nAinNubmerCount[4]++; break;
                    case 6: p_nAinNubmerCount[5]++; break;
                }
            }

            /// <summary>
            /// Uses the average itself as the index for 0..9. If the array has fewer than 10
            /// buckets, nothing is counted at all.
            /// </summary>
            private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
            {
                if (p_nAinNubmerCount.Length >= 10)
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
                        default: break;
                    }
                }
            }

            /// <summary>
            /// Same mapping and guard as SSCAndValueCount; DrawHistogram routes only xjssc here.
            /// </summary>
            private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
            {
                if (p_nAinNubmerCount.Length >= 10)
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
                        default: break;
                    }
                }
            }

            /// <summary>
            /// Maps values 3..9 to indexes 0..6, so 5 goes to index 2. Nothing is counted if the
            /// array has fewer than 7 buckets.
            /// </summary>
            private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
            {
                if (p_nAinNubmerCount.Length >= 7)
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
                        default: break;
                    }
                }
            }

            /// <summary>
            /// Labels undo each bucket offset so they show the average value. cqssc/xjssc and pc28
            /// start at "0", and k3 and 11x5 at "1". Points are appended to the series, not
            /// replaced.
            /// </summary>
            private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
            {
                DataPoint p_dataPoint;
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "cqssc": case "xjssc":
                        for (int nCount = 0; nCount < p_nAinNubmerCount.Length; nCount++)
                        {
                            // Every point gets x value 0 and the bucket count as its y value; only
                            // the axis label tells which average it stands for.
                            p_dataPoint = new DataPoint(0, p_nAinNubmerCount[nCount]);
                            p_dataPoint.AxisLabel = nCount.ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dataPoint);
                        }
                        break;
                    case "k3":
                        for (int nCount = 0; nCount < p_nAinNubmerCount.Length; nCount++)
                        { 
                            p_dataPoint = new DataPoint(0, p_nAinNubmerCount[nCount]);
                            // k3 index 0 holds average 1, so each label is index+1: index 2 is
                            // labelled "3" and the last of 6 reads "6".
                            p_dataPoint.AxisLabel = (nCount+1).ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dataPoint);
                        }
                        break;
                    case "pc28":
                        for (int nCount = 0; nCount < p_nAinNubmerCount.Length; nCount++)
                        { 
                            p_dataPoint = new DataPoint(0, p_nAinNubmerCount[nCount]);
                            p_dataPoint.AxisLabel = nCount.ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dataPoint);
                        }
                        break;
                    case "11x5":
                        for (int nCount = 0; nCount < p_nAinNubmerCount.Length; nCount++)
                        {
                            p_dataPoint = new DataPoint(0, p_nAinNubmerCount[nCount]);
                            // 11x5 uses the same +1 offset, so its 13 buckets read "1" through
                            // "13".
                            p_dataPoint.AxisLabel = (nCount + 1).ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dataPoint);
                        }
                        break;
                }
            }
    }
}
