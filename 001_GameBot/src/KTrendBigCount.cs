/*
 * Plots one chart point for each of the last N entries in a list of past draws, labelled with that
 * draw's issue. Each point counts how many drawn numbers reach a threshold that depends on the
 * play type. The numbers are split according to the lottery type held by the shared BetData
 * instance, so that type must be set before drawing. The caller passes the chart, the series
 * index, the play type, the draw list and N, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class KTrendBigCount : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            //接値と初期化
            //值接收和初始化
            Chart p_chartKtrend = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            int p_iPlayType = (int)values[2];
            //定位期号内的开奖号码。
            //定位期内でのコードを求める
            string[] arrCode = { string.Empty };
            List<string> listcode = new List<string>();
            int iValue = 0;
            int MAXISSUCOUNT = 0;
            int iBigHaveCount = 0;
            DataPoint memDatapoint;
            string strCodeDua = null;
            // ToList makes a copy, so the Reverse below leaves the caller's list in its original
            // order.
            List<BeforeIssue> p_Beforelist = (values[3] as List<BeforeIssue>).ToList();
            MAXISSUCOUNT = (int)values[4];

            p_Beforelist.Reverse();
            if (p_Beforelist.Count <= MAXISSUCOUNT)
            {
                MAXISSUCOUNT = p_Beforelist.Count;
            }

            // Play type 9, for example, sets the threshold to 5, so a number counts when it is 5
            // or more; 10, 12 and any other type keep 0, which counts every number.
            switch (p_iPlayType)
            {
                case 11:
                    iValue = 6;
                    break;
                case 9:
                    iValue = 5;
                    break;
                case 6:
                    iValue = 4;
                    break;
                case 13:
                    iValue = 7;
                    break;
                case 10:
                    break;
                case 12:
                    break;
            }

            // On the reversed copy, stepping i down from N - 1 adds the last N original entries in
            // their original order: for A..E and N = 3, the points go C, D, E. When N is zero or
            // less, no point is added.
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
                    case "LHC":
                        strCodeDua = null;
                        int indext = 0;
                        arrCode = p_Beforelist[i].code.Trim().Split(' ');
                        foreach (string codechange in arrCode)
                        {
                            // Folds each number into 1..13 with 13 in place of 0: 26 gives 13 and
                            // 14 gives 1.
                            strCodeDua = (Convert.ToInt32(codechange) % 13) == 0 ? "13" : (Convert.ToInt32(codechange) % 13).ToString();
                            arrCode[indext] = strCodeDua;
                            indext++;
                        }
                        break;
                }

                // With play type 9 and the digit code 38165, the digits 8, 6 and 5 reach 5, so the
                // point gets 3.
                for (int j = 0; j < arrCode.Length; j++)
                {
                    if (Convert.ToInt32(arrCode[j]) >= iValue)
                    {
                        iBigHaveCount++;
                    }
                }

                // Each draw adds one point with X 0, its count as Y and its issue as the axis
                // label; the count is then reset for the next draw.
                memDatapoint = new DataPoint(0, iBigHaveCount);
                memDatapoint.AxisLabel = p_Beforelist[i].issue;
                p_chartKtrend.Series[p_iSeriesIndex].Points.Add(memDatapoint);
                iBigHaveCount = 0;
            }
        }
    }
}
