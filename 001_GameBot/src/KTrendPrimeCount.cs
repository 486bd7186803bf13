/*
 * Plots one chart point for each of the last N entries in a past-draw list, labelled with that
 * draw's issue. Each point counts how many nonzero drawn numbers IsPrime accepts. The arguments
 * arrive as chart, series index, draw list and N. The numbers are split according to the lottery
 * type on the shared BetData instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
namespace GameBot
{
    public class KTrendPrimeCount : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            Chart p_chartKtrend = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            //定位期号内的开奖号码。
            string[] arrCode = { string.Empty };
            List<string> listcode = new List<string>();
            int iPrimeCount = 0;
            int MAXISSUCOUNT = 0;
            DataPoint memDatapoint;
            string strCodeDua = null;
            // ToList makes a copy, so the Reverse below leaves the caller's order untouched.
            List<BeforeIssue> p_Beforelist = (values[2] as List<BeforeIssue>).ToList();
            MAXISSUCOUNT = (int)values[3];

            p_Beforelist.Reverse();
            if (p_Beforelist.Count <= MAXISSUCOUNT)
            {
                MAXISSUCOUNT = p_Beforelist.Count;
            }

            // Stepping i down through the reversed copy adds the last N original entries in their
            // original list order: for A..E and N = 3, the points go C, D, E.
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
                    // LHC numbers are separated by spaces, and each is folded into 1..13 before
                    // the test.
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
                    // Zero is skipped before the test. Among the digits 1 to 9, the ones counted
                    // are 1, 2, 3, 5 and 7, so the code 13579 gives 4.
                    if (Convert.ToInt32(arrCode[j]) != 0)
                    {
                        if (IsPrime(Convert.ToInt32(arrCode[j])))
                        {
                            iPrimeCount++;
                        }
                    }
                }

                memDatapoint = new DataPoint(0, iPrimeCount);
                memDatapoint.AxisLabel = p_Beforelist[i].issue;
                p_chartKtrend.Series[p_iSeriesIndex].Points.Add(memDatapoint);
                iPrimeCount = 0;
            }
        }

        /// <summary>
        /// 判断某个数字是不是质数。
        /// </summary>
        /// <param name="p_iBetNubmer">要判断的数字。</param>
        /// <returns></returns>
        private bool IsPrime(int p_iBetNubmer)
        {
            // 1, 2 and 3 return true directly. Any other value is divided by every integer from 2
            // up to one below it, so 9 fails at 3 and 13 passes after eleven divisions.
            if (p_iBetNubmer == 1 || p_iBetNubmer == 2 || p_iBetNubmer == 3)
                return true;
            else
            {
                for (int i = 2; i < p_iBetNubmer; i++)
                {
                    if (p_iBetNubmer % i == 0)
                        return false;
                }
                // Also reached without looping for any value below 2 other than 1, because the
                // loop then never runs; the caller filters out 0 first.
                return true;
            }
        }
    }
}
