/*
 * Builds an eight-bar prime/composite pattern histogram for the LHC lottery type from a list of
 * past issues. DrawHistogram unpacks the chart, the series index, the issue list and a count from
 * its object array, then walks the chosen issues in list order. For each successful issue it turns
 * every digit of the code into a prime or composite character and tallies the three-character
 * pattern in one slot. It then appends one chart point per slot. Each step reads the lottery type
 * from BetData.Instance on its own; for types other than LHC the tally array has one slot and no
 * points are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 描 述 : 質合和
    /// </summary>
    public class HistogramPrimeAndCompositeState : IDrawHistogramStrategy
    {
        /// <summary>
        /// Composite digits are appended with P_sEVEN but matched in P3AndValueCount against
        /// P_sCTHREE; the two constants hold the same character, so the patterns line up.
        /// </summary>
        private const string P_sEVEN = "合";
        private const string P_sODD = "質";
        /// <summary>
        /// Marks a prime digit; the axis labels in SetHistogramValue are written with this same
        /// character.
        /// </summary>
        private const string P_sPTHREE = "质";
        private const string P_sCTHREE = "合";

        #region IDrawHistogramStrategy 成員

        /// <summary>
        /// values must hold, in order, a Chart, an int series index, a List&lt;BeforeIssue&gt; and
        /// an int count. A wrong type at index 1 or 3 makes the unboxing cast throw, and a null or
        /// non-List value at index 2 makes ToList throw.
        /// </summary>
        public void DrawHistogram(params Object[] values)
        {
            // Lottery types that the split switch does not match leave l_oTemp as it was before.
            String[] l_oTemp = new String[1] { String.Empty };
            int[] l_iAinNubmerCount;
            List<String> l_oNaoList = new List<string>();
            String l_sPrimeAndCompositeState = "";

            Chart l_oChartHistogram = values[0] as Chart;
            int l_iStSeriesNubmerIndex = (int)values[1];
            List<BeforeIssue> L_oObject = (values[2] as List<BeforeIssue>).ToList();  //找出list內的職與值; 加ToList()為建立新的List;原本直接修改會dead
            int l_iBallCount = (int)values[3];

            // Reversing the copy leaves the caller's list in its own order.
            L_oObject.Reverse();

            // A count larger than the list is cut down to the list size so indexing stays in
            // range; a count of zero or less runs no iterations and every tally stays at zero.
            if (L_oObject.Count <= l_iBallCount)
            {
                l_iBallCount = L_oObject.Count;
            }

            l_iAinNubmerCount = this.CountSetZero();

            // After Reverse, indices 0 to count-1 hold the caller's last count issues, and
            // counting down visits them in the caller's order: [A,B,C,D,E] with count 3 becomes
            // [E,D,C,B,A], and the loop reads C, D, E.
            for (int i = l_iBallCount - 1; i >= 0; i--)
            {
                // Issues whose statuscode text differs from the Success enum name are skipped and
                // leave the counts unchanged.
                if (L_oObject[i].statuscode == CEnum.GameBetResultValue.Success.ToString())
                {
                    
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case PK10_Def.DEF_LOTTERY_TYPE:
                        case LHC_Def.DEF_LOTTERY_TYPE:                            //新彩种
                            // Each character of the code becomes its own element, so "257" yields
                            // "2", "5" and "7".
                            for (int j = 0; j < L_oObject[i].code.Length; j++)
                            {
                                l_oNaoList.Add(L_oObject[i].code[j].ToString());
                            }                            
                            l_oTemp = l_oNaoList.ToArray();             //=l_oNaoList.ToArray(), 不能直接指定String[]
                            // Clearing the scratch list keeps one issue's digits from piling onto
                            // the next issue's.
                            l_oNaoList.Clear();
                            break;
                        case KLSF_Def.DEF_LOTTERY_TYPE:
                            // KLSF codes are trimmed and split on single spaces, so two spaces in
                            // a row produce an empty element.
                            l_oTemp = L_oObject[i].code.Trim().Split(' ');
                            break;
                        default:
                            break;
                    }  //end switch                     

                    // The pattern has one character per element, so only three-element codes can
                    // match a case in P3AndValueCount; codes of any other length add to no bar.
                    l_sPrimeAndCompositeState = this.CountPrimeAndCompositeState(l_oTemp);

                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case LHC_Def.DEF_LOTTERY_TYPE:   //新彩种                            
                            // Only LHC issues are tallied; the PK10 and default branches change
                            // nothing.
                            this.P3AndValueCount(l_sPrimeAndCompositeState, l_iAinNubmerCount);
                            break;
                        case PK10_Def.DEF_LOTTERY_TYPE:
                            ;
                            break;
                        default:
                            ;
                            break;
                    }  //end switch  
                    l_sPrimeAndCompositeState = "";
                }
            }
            this.SetHistogramValue(l_oChartHistogram, l_iStSeriesNubmerIndex, l_iAinNubmerCount);
        }

        /// <summary>
        /// LHC gets eight slots, one per bar, in the order SetHistogramValue labels them; every
        /// other type gets a single slot, which P3AndValueCount turns away because it needs at
        /// least eight.
        /// </summary>
        private int[] CountSetZero()
        {
            int[] l_iAinNubmerCount = new int[1];

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case LHC_Def.DEF_LOTTERY_TYPE:
                    l_iAinNubmerCount = new int[8];
                    break;
                default:
                    break;
            }

            for (int i = 0; i < l_iAinNubmerCount.Length; i++)
            {
                l_iAinNubmerCount[i] = 0;
            }
            return l_iAinNubmerCount;
        }

        /// <summary>
        /// 判斷質合和
        /// </summary>
        /// <param name="p_nAstcode"></param>
        /// <returns></returns>
        private String CountPrimeAndCompositeState(String[] p_nAstCode)
        {
            String l_sOddAndEvenRatio = "";

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case LHC_Def.DEF_LOTTERY_TYPE:    //新彩种
                    for (int i = 0; i < p_nAstCode.Length; i++)
                    {
                        // Convert.ToInt32 throws FormatException for a non-numeric element such as
                        // an empty string. As an example, 4, 5, 9 becomes composite, prime,
                        // composite, which P3AndValueCount counts in slot 7.
                        if (IsPrime(Convert.ToInt32(p_nAstCode[i])))
                        {
                            l_sOddAndEvenRatio += HistogramPrimeAndCompositeState.P_sPTHREE;
                        }
                        else
                        {
                            l_sOddAndEvenRatio += HistogramPrimeAndCompositeState.P_sEVEN;
                        }
                    }
                    break;
                // These types return an empty string, which matches no pattern.
                case PK10_Def.DEF_LOTTERY_TYPE:
                case KLSF_Def.DEF_LOTTERY_TYPE:
                    break;
                default:
                    break;
            }
            return l_sOddAndEvenRatio;
        }

        /// <summary>
        /// 判斷質數
        /// </summary>
        /// <param name="p_iBetNubmer"></param>
        /// <returns></returns>
        private Boolean IsPrime(int p_iBetNubmer)
        {
            if (p_iBetNubmer == 1 || p_iBetNubmer == 2 || p_iBetNubmer == 3)
            {
                return true;
            }
            else
            {
                if (p_iBetNubmer == 0)
                {
                    return false;
                }
                // Values above 3 are trial-divided by every integer from 2 up to one below the
                // value: 9 returns false at divisor 3, while 7 finds no divisor and reaches the
                // final return true.
                for (int i = 2; i < p_iBetNubmer; i++)
                {
                    if (p_iBetNubmer % i == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Maps a three-character pattern of 0 and 1 digits to one of six slots; an array shorter
        /// than six is left unchanged, and 010 and 101 match no case.
        /// </summary>
        private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length < 6)
            {
                return;
            }

            switch (p_stOddAndEvenRatio)
            {
                case "000":
                    p_nAinNubmerCount[0]++;
                    break;

                case "001":
                    p_nAinNubmerCount[1]++;
                    break;

                case "011":
                    p_nAinNubmerCount[2]++;
                    break;

                case "111":
                    p_nAinNubmerCount[3]++;
                    break;

                case "110":
                    p_nAinNubmerCount[4]++;
                    break;

                case "100":
                    p_nAinNubmerCount[5]++;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// 質合和
        /// </summary>
        /// <param name="p_stOddAndEvenRatio"></param>
        /// <param name="p_nAinNubmerCount"></param>
        private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Needs the eight-slot array that CountSetZero builds for LHC; a shorter array leaves
            // every count as it is.
            if (p_nAinNubmerCount.Length < 8)
            {
                return;
            }

            // The slot order must stay in step with the axis labels in SetHistogramValue: slots 0
            // to 3 go from three primes to three composites, slots 4 and 5 begin with composites,
            // and slots 6 and 7 alternate.
            switch (p_stOddAndEvenRatio)
            {
                case HistogramPrimeAndCompositeState.P_sPTHREE + HistogramPrimeAndCompositeState.P_sPTHREE + HistogramPrimeAndCompositeState.P_sPTHREE:
                    p_nAinNubmerCount[0]++;
                    break;

                case HistogramPrimeAndCompositeState.P_sPTHREE + HistogramPrimeAndCompositeState.P_sPTHREE + HistogramPrimeAndCompositeState.P_sCTHREE:
                    p_nAinNubmerCount[1]++;
                    break;

                case HistogramPrimeAndCompositeState.P_sPTHREE + HistogramPrimeAndCompositeState.P_sCTHREE + HistogramPrimeAndCompositeState.P_sCTHREE:
                    p_nAinNubmerCount[2]++;
                    break;

                case HistogramPrimeAndCompositeState.P_sCTHREE + HistogramPrimeAndCompositeState.P_sCTHREE + HistogramPrimeAndCompositeState.P_sCTHREE:
                    p_nAinNubmerCount[3]++;
                    break;

                case HistogramPrimeAndCompositeState.P_sCTHREE + HistogramPrimeAndCompositeState.P_sCTHREE + HistogramPrimeAndCompositeState.P_sPTHREE:
                    p_nAinNubmerCount[4]++;
                    break;

                case HistogramPrimeAndCompositeState.P_sCTHREE + HistogramPrimeAndCompositeState.P_sPTHREE + HistogramPrimeAndCompositeState.P_sPTHREE:
                    p_nAinNubmerCount[5]++;
                    break;

                case HistogramPrimeAndCompositeState.P_sPTHREE + HistogramPrimeAndCompositeState.P_sCTHREE + HistogramPrimeAndCompositeState.P_sPTHREE:
                    p_nAinNubmerCount[6]++;
                    break;

                case HistogramPrimeAndCompositeState.P_sCTHREE + HistogramPrimeAndCompositeState.P_sPTHREE + HistogramPrimeAndCompositeState.P_sCTHREE:
                    p_nAinNubmerCount[7]++;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 11选五'质合和'
        /// </summary>
        /// <param name="p_stOddAndEvenRatio"></param>
        /// <param name="p_nAinNubmerCount"></param>
        private void FiveOfElevenAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Uses the same six-slot 0/1 mapping and length guard as SSCAndValueCount.
            if (p_nAinNubmerCount.Length < 6)
            {
                return;
            }

            switch (p_stOddAndEvenRatio)
            {
                case "000":
                    p_nAinNubmerCount[0]++;
                    break;

                case "001":
                    p_nAinNubmerCount[1]++;
                    break;

                case "011":
                    p_nAinNubmerCount[2]++;
                    break;

                case "111":
                    p_nAinNubmerCount[3]++;
                    break;

                case "110":
                    p_nAinNubmerCount[4]++;
                    break;

                case "100":
                    p_nAinNubmerCount[5]++;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 設置棒子的各類別值
        /// </summary>
        /// <param name="p_chartHistogram">歷史球畫面</param>
        /// <param name="p_iSeriesIndex">更改哪一塊面板</param>
        /// <param name="p_nAinNubmerCount">數量類別陣列</param>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // Only LHC adds points; for other types the series is left untouched.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case LHC_Def.DEF_LOTTERY_TYPE:    //新彩种                        
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        // Every point has x 0 and the slot's tally as y, and only the axis label
                        // tells the bars apart; a tally of 3 in slot 0 draws a bar of height 3
                        // under the three-prime label.
                        DataPoint l_oHistogramValue = new DataPoint(0d, p_nAinNubmerCount[i]);

                        switch (i)
                        {
                            case 0:
                                l_oHistogramValue.AxisLabel = "质质质";
                                break;
                            case 1:
                                l_oHistogramValue.AxisLabel = "质质合";
                                break;
                            case 2:
                                l_oHistogramValue.AxisLabel = "质合合";
                                break;
                            case 3:
                                l_oHistogramValue.AxisLabel = "合合合";
                                break;
                            case 4:
                                l_oHistogramValue.AxisLabel = "合合质";
                                break;
                            case 5:
                                l_oHistogramValue.AxisLabel = "合质质";
                                break;
                            case 6:
                                l_oHistogramValue.AxisLabel = "质合质";
                                break;
                            case 7:
                                l_oHistogramValue.AxisLabel = "合质合";
                                break;
                            default:
                                break;
                        }
                        // Points are appended, so earlier points stay until the series is emptied,
                        // for example by DrawChartHistogram.ClearTrendPoint.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(l_oHistogramValue);
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion IDrawHistogramStrategy 成員
    }
}
