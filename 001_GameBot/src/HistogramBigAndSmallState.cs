/*
 * Counts how often each big/small pattern occurs among the most recent finished draws and shows
 * the counts as bars on one chart series. DrawHistogram unpacks its positional arguments and walks
 * the selected draws. Each draw code is split into single numbers, CountBigAndSmallState turns
 * those into a string of 大 (above four) and 小 (four or below) markers, and P3AndValueCount tallies
 * that string into a counter array that SetHistogramValue turns into bars. Every helper switches
 * on the lottery type read from BetData.Instance, and only LT_A88V2_P3 produces counts and bars.
 * The array size from CountSetZero and the index order shared by P3AndValueCount and
 * SetHistogramValue must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 柱状图 (统计大小状态)
    /// </summary>
    public class HistogramBigAndSmallState : IDrawHistogramStrategy
    {
        /// <summary>
        /// 画柱状图 (统计大小状态)
        /// </summary>
        /// <param name="values">可变参数</param>
        /// <param name="values[0]">chartHistogram 柱状图控件</param>
        /// <param name="values[1]">iSeriesIndex 数据集合序号</param> 
        /// <param name="values[2]">items 线上返回的BeforeIssue对象</param>
        /// <param name="values[3]">HistogramIssue 画前面多少期数值</param>
        public void DrawHistogram(params object[] values)
        {
            // Starts as a one-element array holding an empty string; for a lottery type the first
            // switch does not handle, this value or the previous draw's split is what gets
            // classified.
            string[] strSPLITcode = new string[] { string.Empty };
            int[] nAinNubmerCount;
            // Scratch list reused across draws to break a code that has no separators into single
            // characters.
            List<string> lstCode = new List<string>();
            string stBigAndSmallRatio = "";

            Chart chartHistogram = values[0] as Chart;
            // The arguments are positional: a Chart, a boxed int, a List<BeforeIssue> and a boxed
            // int; a value of any other type makes these unboxing casts throw
            // InvalidCastException.
            int iSeriesIndex = (int)values[1];
            // ToList builds a new list, so the Reverse below leaves the caller's list in its
            // original order; a third argument that is not a List<BeforeIssue> becomes null and
            // makes ToList throw.
            List<BeforeIssue> items = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
            int HistogramIssue = (int)values[3];
           
            // After reversing, index 0 is the last incoming entry, so indexes 0 to HistogramIssue
            // - 1 cover the last HistogramIssue entries; with 10 entries and HistogramIssue 3 the
            // loop visits original positions 7, 8 and 9.
            items.Reverse();
            //如果收奖期数比绘画期数要小 则绘画期数等于收奖期数
            if (items.Count <= HistogramIssue)
            {
                // Clamping keeps items[i] in range; a zero or negative HistogramIssue runs no
                // iterations, leaving every counter at zero.
                HistogramIssue = items.Count;
            }

            // The array length (8 for P3, otherwise 1) decides whether P3AndValueCount counts
            // anything at all.
            nAinNubmerCount = CountSetZero();

            //统计开奖大小状态，并且保存入数组中
            for (int i = HistogramIssue - 1; i >= 0; --i)
            {
                // Only draws whose statuscode equals GameTool.STATUS_END_ISSUE are counted; other
                // issues are skipped without reading their code.
                if (items[i].statuscode == GameTool.STATUS_END_ISSUE)
                {
                    //统一code码的表现格式
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case GameTool.LT_A88V2_SSC:
                        case GameTool.LT_A88V2_P3:
                            //无分隔符号时需特殊处理
                            for (int j = 0; j < items[i].code.Length; ++j)
                            {
                                // Each character becomes one number, so the code "583" yields
                                // {"5", "8", "3"}.
                                lstCode.Add(items[i].code[j].ToString());
                            }
                            strSPLITcode = lstCode.ToArray();
                            // Cleared so the next draw's digits are not appended after this
                            // draw's.
                            lstCode.Clear();
                            break;
                        case GameTool.LT_A88V2_LOTTERY:
                            // Trimming first stops leading or trailing spaces from producing empty
                            // entries; a double space inside the code would still produce one.
                            strSPLITcode = items[i].code.Trim().Split(' ');
                            break;
                        default:
                            break;
                    }
                    //统计一条开奖号码总计数器
                    stBigAndSmallRatio = CountBigAndSmallState(strSPLITcode);
                    
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case GameTool.LT_A88V2_SSC:
                            break;
                        case GameTool.LT_A88V2_P3:
                            P3AndValueCount(stBigAndSmallRatio, nAinNubmerCount);
                            break;
                        case GameTool.LT_A88V2_LOTTERY:
                            break;
                    }
                    stBigAndSmallRatio = "";
                }
            }

            SetHistogramValue(chartHistogram, iSeriesIndex, nAinNubmerCount);
        }

        /// <summary>
        /// 临时记条码次数为零的变量
        /// </summary> 
        private int[] CountSetZero()
        {
            // Begins with one slot so types other than P3 still get a non-null array, which the
            // length checks in the counting methods then reject.
            int[] nAinNubmerCount = new int[1];

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case GameTool.LT_A88V2_P3:
                    nAinNubmerCount = new int[8];
                    break;
                case GameTool.LT_A88V2_SSC:
                case GameTool.LT_A88V2_LOTTERY:
                default:
                    break;
            }
            for (int iIndex = 0; iIndex < nAinNubmerCount.Length; ++iIndex)
            {
                // A new int array already holds zeros, so after this loop every slot is zero
                // either way.
                nAinNubmerCount[iIndex] = 0;
            }
            return nAinNubmerCount;
        }

        /// <summary>
        /// 大小
        /// </summary>
        /// <param name="p_nAstCode">当期号码</param>
        private string CountBigAndSmallState(string[] p_nAstCode)
        {
            string stBigAndSmallRatio = "";

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case GameTool.LT_A88V2_P3:
                    for (int i = 0; i < p_nAstCode.Length; ++i)
                    {
                        // Digits 5 to 9 give 大 and 0 to 4 give 小, so "583" becomes 大大小; a
                        // character that is not a number makes Convert.ToInt32 throw
                        // FormatException.
                        if (Convert.ToInt32(p_nAstCode[i]) > 4)
                        {
                            stBigAndSmallRatio += "大";
                        }
                        else
                        {
                            stBigAndSmallRatio += "小";
                        }
                    }
                    break;
                case GameTool.LT_A88V2_SSC:
                case GameTool.LT_A88V2_LOTTERY:
                    break;
                default:
                    break;
            }
            // Returns an empty string for every type other than P3, and an empty string matches no
            // case in the counting methods.
            return stBigAndSmallRatio;

        }
        /// <summary>
        /// 分类的计数，由于时用字符串中的数组进行判断
        /// 计数在数组中统计
        /// </summary>
        /// <param name="p_stOddAndEvenRatio">分类字符串</param>
        /// <param name="p_nAinNubmerCount">统计数组</param>
        private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            //序号与赔率表对应
            if (p_nAinNubmerCount.Length < 6)
            {
                return;
            }
            // Maps six odd/even labels to indexes 0 to 5; a string matching none of them changes
            // nothing.
            switch (p_stOddAndEvenRatio)
            {
                case "全偶":
                    p_nAinNubmerCount[0]++;
                    break;
                case "四偶一奇":
                    p_nAinNubmerCount[1]++;
                    break;
                case "三偶二奇":
                    p_nAinNubmerCount[2]++;
                    break;
                case "二偶三奇":
                    p_nAinNubmerCount[3]++;
                    break;
                case "一偶四奇":
                    p_nAinNubmerCount[4]++;
                    break;
                case "全奇":
                    p_nAinNubmerCount[5]++;
                    break;
                default:
                    break;
            }
        }

        private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            //序号与赔率表对应
            if (p_nAinNubmerCount.Length < 8)
            {
                // Guards the eight indexes used below; the one-slot array that CountSetZero gives
                // non-P3 types stops counting here.
                return;
            }
            // Index order must match the labels in SetHistogramValue; for example 大大小 goes to
            // index 1, which is drawn with that same label.
            switch (p_stOddAndEvenRatio)
            {
                case "大大大":
                    p_nAinNubmerCount[0]++;
                    break;
                case "大大小":
                    p_nAinNubmerCount[1]++;
                    break;
                case "大小大":
                    p_nAinNubmerCount[2]++;
                    break;
                case "小大大":
                    p_nAinNubmerCount[3]++;
                    break;
                case "大小小":
                    p_nAinNubmerCount[4]++;
                    break;
                case "小小大":
                    p_nAinNubmerCount[5]++;
                    break;
                case "小大小":
                    p_nAinNubmerCount[6]++;
                    break;
                case "小小小":
                    p_nAinNubmerCount[7]++;
                    break;
                default:
                    break;
            }
        }

        private void FiveOfElevenAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            //序号与赔率表对应
            if (p_nAinNubmerCount.Length < 6)
            {
                return;
            }
            // Uses the same six-label mapping onto indexes 0 to 5 as SSCAndValueCount.
            switch (p_stOddAndEvenRatio)
            {
                case "全偶":
                    p_nAinNubmerCount[0]++;
                    break;
                case "四偶一奇":
                    p_nAinNubmerCount[1]++;
                    break;
                case "三偶二奇":
                    p_nAinNubmerCount[2]++;
                    break;
                case "二偶三奇":
                    p_nAinNubmerCount[3]++;
                    break;
                case "一偶四奇":
                    p_nAinNubmerCount[4]++;
                    break;
                case "全奇":
                    p_nAinNubmerCount[5]++;
                    break;
                default:
                    break;
            }
        }

        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            //赋值
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case GameTool.LT_A88V2_P3:
                    // Adds one point per counter, eight for P3; the other lottery types add no
                    // points.
                    for (int i = 0; i < p_nAinNubmerCount.Length; ++i)
                    {
                        // Every point has x value 0 and y equal to the count, and the bars are
                        // told apart only by AxisLabel.
                        DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                dp.AxisLabel = "大大大";
                                break;
                            case 1:
                                dp.AxisLabel = "大大小";
                                break;
                            case 2:
                                dp.AxisLabel = "大小大";
                                break;
                            case 3:
                                dp.AxisLabel = "小大大";
                                break;
                            case 4:
                                dp.AxisLabel = "大小小";
                                break;
                            case 5:
                                dp.AxisLabel = "小小大";
                                break;
                            case 6:
                                dp.AxisLabel = "小大小";
                                break;
                            case 7:
                                dp.AxisLabel = "小小小";
                                break;
                            default:
                                break;
                        }
                        // Points are appended without clearing the series here, so a second call
                        // on an uncleared series adds eight more bars.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dp);
                    }
                    break;
                case GameTool.LT_A88V2_SSC:
                case GameTool.LT_A88V2_LOTTERY:
                    break;
                default:
                    break;
            }
        }
    }
}
