/*
 * Counts how often each odd/even pattern occurs among the most recent finished draws and plots the
 * counts as bars on one chart series. DrawHistogram reads its positional arguments and iterates
 * over the chosen draws. It splits each code into single numbers, lets CountOddAndEvenState turn
 * them into a string of 奇 (odd) and 偶 (even) markers, has P3AndValueCount add that string to a
 * counter array and gives the array to SetHistogramValue. All helpers branch on the lottery type
 * in BetData.Instance, and only LT_A88V2_P3 yields counts and bars. CountSetZero's array size and
 * the index order used by P3AndValueCount and SetHistogramValue have to agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 柱状图 (统计奇偶状态)
    /// </summary>
    public class HistogramOddAndEvenState : IDrawHistogramStrategy
    {
        /// <summary>
        /// 画柱状图 (统计奇偶状态)
        /// </summary>
        /// <param name="values">可变参数</param>
        /// <param name="values[0]">chartHistogram 柱状图控件</param>
        /// <param name="values[1]">iSeriesIndex 数据集合序号</param> 
        /// <param name="values[2]">items 线上返回的BeforeIssue对象</param>
        /// <param name="values[3]">HistogramIssue 画前面多少期数值</param>
        public void DrawHistogram(params object[] values)
        {
            // One-element array holding an empty string; if the lottery type is not handled by the
            // first switch, this value or the last draw's split is what gets classified.
            string[] strSPLITcode = new string[] { string.Empty };
            int[] nAinNubmerCount;
            // Scratch list reused for every draw to split separator-free codes into characters.
            List<string> lstCode = new List<string>();
            string stOddAndEvenRatio = "";

            Chart chartHistogram = values[0] as Chart;
            // Positional arguments must be a Chart, a boxed int, a List<BeforeIssue> and a boxed
            // int; unboxing anything else throws InvalidCastException.
            int iSeriesIndex = (int)values[1];
            // ToList gives a new list, so reversing it does not change the caller's order; a third
            // argument that is not a List<BeforeIssue> becomes null and makes ToList throw.
            List<BeforeIssue> items = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
            int HistogramIssue = (int)values[3];
           
            // Reversal puts the newest incoming entry at index 0, so the loop covers the last
            // HistogramIssue entries; with 10 entries and HistogramIssue 4 it reaches original
            // positions 6 to 9.
            items.Reverse();
            //如果收奖期数比绘画期数要小 则绘画期数等于收奖期数
            if (items.Count <= HistogramIssue)
            {
                // Limits the loop to existing entries; zero or a negative value means no
                // iterations and all counters stay zero.
                HistogramIssue = items.Count;
            }

            // Length 8 for P3 and 1 otherwise, which determines whether P3AndValueCount records
            // anything.
            nAinNubmerCount = CountSetZero();

            //统计开奖奇偶状态，并且保存入数组中
            for (int i = HistogramIssue - 1; i >= 0; --i)
            {
                // Draws whose statuscode differs from GameTool.STATUS_END_ISSUE are ignored
                // without reading their code.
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
                                // One string per character, so "583" becomes {"5", "8", "3"}.
                                lstCode.Add(items[i].code[j].ToString());
                            }
                            strSPLITcode = lstCode.ToArray();
                            // Emptied so the next draw starts with no leftover digits.
                            lstCode.Clear();
                            break;
                        case GameTool.LT_A88V2_LOTTERY:
                            // Trim removes outer spaces before splitting on single spaces;
                            // repeated inner spaces would still give empty entries.
                            strSPLITcode = items[i].code.Trim().Split(' ');
                            break;
                        default:
                            break;
                    }
                    //统计一条开奖号码总计数器
                    stOddAndEvenRatio = CountOddAndEvenState(strSPLITcode);
                    
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case GameTool.LT_A88V2_SSC:
                            break;
                        case GameTool.LT_A88V2_P3:
                            P3AndValueCount(stOddAndEvenRatio, nAinNubmerCount);
                            break;
                        case GameTool.LT_A88V2_LOTTERY:
                            break;
                    }
                    stOddAndEvenRatio = "";
                }
            }

            SetHistogramValue(chartHistogram, iSeriesIndex, nAinNubmerCount);
        }

        /// <summary>
        /// 临时记条码次数为零的变量
        /// </summary> 
        private int[] CountSetZero()
        {
            // Starts with one slot so non-P3 types still get a usable array, which the length
            // checks in the counting methods refuse.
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
                // New int arrays already contain zeros, so every slot is zero after this loop
                // regardless.
                nAinNubmerCount[iIndex] = 0;
            }
            return nAinNubmerCount;
        }

        /// <summary>
        /// 奇偶
        /// </summary>
        /// <param name="p_nAstCode">当期号码</param>
        private string CountOddAndEvenState(string[] p_nAstCode)
        {
            string stOddAndEvenRatio = "";

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case GameTool.LT_A88V2_P3:
                    for (int i = 0; i < p_nAstCode.Length; ++i)
                    {
                        // Even digits give 偶 and odd digits give 奇, so "583" becomes 奇偶奇; a
                        // character that is not a number makes Convert.ToInt32 throw
                        // FormatException.
                        if ((Convert.ToInt32(p_nAstCode[i]) % 2) == 0)
                        {
                            stOddAndEvenRatio += "偶";
                        }
                        else
                        {
                            stOddAndEvenRatio += "奇";
                        }
                    }
                    break;
                case GameTool.LT_A88V2_SSC:
                case GameTool.LT_A88V2_LOTTERY:
                    break;
                default:
                    break;
            }
            // Only P3 fills the string; for other types the empty result matches no case in the
            // counting methods.
            return stOddAndEvenRatio;
            
        }
        /// <summary>
        /// 奇偶的计数，由于时用字符串中的数组进行判断
        /// 计数在数组中统计
        /// </summary>
        /// <param name="p_stOddAndEvenRatio">奇偶分类字符串</param>
        /// <param name="p_nAinNubmerCount">统计数组</param>
        private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            //序号与赔率表对应
            if (p_nAinNubmerCount.Length < 6)
            {
                return;
            }
            // Six odd/even labels map to indexes 0 to 5; anything else leaves the array unchanged.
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
                // Protects indexes 0 to 7; the one-slot array CountSetZero returns for non-P3
                // types ends counting here.
                return;
            }
            // Index order has to match the labels in SetHistogramValue; for example 奇偶奇 goes to
            // index 2 and is drawn under that label.
            switch (p_stOddAndEvenRatio)
            {
                case "奇奇奇":
                    p_nAinNubmerCount[0]++;
                    break;
                case "奇奇偶":
                    p_nAinNubmerCount[1]++;
                    break;
                case "奇偶奇":
                    p_nAinNubmerCount[2]++;
                    break;
                case "偶奇奇":
                    p_nAinNubmerCount[3]++;
                    break;
                case "奇偶偶":
                    p_nAinNubmerCount[4]++;
                    break;
                case "偶偶奇":
                    p_nAinNubmerCount[5]++;
                    break;
                case "偶奇偶":
                    p_nAinNubmerCount[6]++;
                    break;
                case "偶偶偶":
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
            // Same six-label mapping onto indexes 0 to 5 as SSCAndValueCount.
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
                    // For P3 one point is added per counter, eight in all; other types add none.
                    for (int i = 0; i < p_nAinNubmerCount.Length; ++i)
                    {
                        // All points share x value 0 with the count as y, so only AxisLabel
                        // distinguishes the bars.
                        DataPoint dp = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                dp.AxisLabel = "奇奇奇";
                                break;
                            case 1:
                                dp.AxisLabel = "奇奇偶";
                                break;
                            case 2:
                                dp.AxisLabel = "奇偶奇";
                                break;
                            case 3:
                                dp.AxisLabel = "偶奇奇";
                                break;
                            case 4:
                                dp.AxisLabel = "奇偶偶";
                                break;
                            case 5:
                                dp.AxisLabel = "偶偶奇";
                                break;
                            case 6:
                                dp.AxisLabel = "偶奇偶";
                                break;
                            case 7:
                                dp.AxisLabel = "偶偶偶";
                                break;
                            default:
                                break;
                        }
                        // The series is not cleared here, so drawing twice onto an uncleared
                        // series appends eight more bars.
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
