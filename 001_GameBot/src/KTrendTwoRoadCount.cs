/*
 * Plots one chart point for each of the last N entries in a past-draw list, labelled with that
 * draw's issue. Each point counts how many drawn numbers leave remainder 2 when divided by 3. The
 * arguments arrive as chart, series index, draw list and N. The numbers are split according to the
 * lottery type on the shared BetData instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
namespace GameBot
{
    public class KTrendTwoRoadCount : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            Chart p_chartKtrend = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            //定位期号内的开奖号码。
            string[] arrCode = { string.Empty };
            List<string> listcode = new List<string>();
            int iTwoRoadCount = 0;
            int MAXISSUCOUNT = 0;
            DataPoint memDatapoint;
            string strCodeDua = null;
            // ToList makes a copy, so reversing it does not reorder the caller's list.
            List<BeforeIssue> p_Beforelist = (values[2] as List<BeforeIssue>).ToList();
            MAXISSUCOUNT = (int)values[3];

            p_Beforelist.Reverse();
            if (p_Beforelist.Count <= MAXISSUCOUNT)
            {
                MAXISSUCOUNT = p_Beforelist.Count;
            }

            // Stepping i down from N - 1 on the reversed copy adds the last N original entries in
            // their original order; when N is zero or less, no point is added.
            for (int i = MAXISSUCOUNT - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "CQSSC":
                    case "LHFC":
                    case "HNFFC":
                        for (int iFFC = 0; iFFC < p_Beforelist[i].code.Length; iFFC++)
                        {
                            listcode.Add(p_Beforelist[i].code[iFFC].ToString());
                        }
                        arrCode = listcode.ToArray();
                        listcode.Clear();
                        break;
                    case "PK10":
                        arrCode = p_Beforelist[i].code.Trim().Split(' ');
                        break;
                    // LHC numbers are separated by spaces, and each is folded into 1..13, so 41
                    // becomes 2 and counts here.
                    case "LHC":
                        strCodeDua = null;
                        int iIndex = 0;
                        arrCode = p_Beforelist[i].code.Trim().Split(' ');
                        foreach (string codechange in arrCode)
                        {
                            strCodeDua = (Convert.ToInt32(codechange) % 13) == 0 ? "13" : (Convert.ToInt32(codechange) % 13).ToString();
                            arrCode[iIndex] = strCodeDua;
                            iIndex++;
                        }
                        break;
                }

                for (int j = 0; j < arrCode.Length; j++)
                {
                    // Among the digits, 2, 5 and 8 qualify, so the code 25801 gives 3.
                    if (Convert.ToInt32(arrCode[j]) % 3 == 2)
                    {
                        iTwoRoadCount++;
                    }
                }

                // Each draw adds one point with X 0, its count as Y and its issue as the axis
                // label.
                memDatapoint = new DataPoint(0, iTwoRoadCount);
                memDatapoint.AxisLabel = p_Beforelist[i].issue;
                p_chartKtrend.Series[p_iSeriesIndex].Points.Add(memDatapoint);
                iTwoRoadCount = 0;
            }
        }
    }
}
