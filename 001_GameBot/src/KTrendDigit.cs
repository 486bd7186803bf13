/*
 * Plots one chart point per lottery draw for a range of trend measures; each class is an
 * IDrawKTrendStrategy whose DrawKTrend takes its inputs as an untyped params array. Every strategy
 * copies and reverses the draw list and caps the requested count at the list length. It then walks
 * back from the cap, so the last N draws of the caller's list are plotted in their original order,
 * each labelled with its issue. The lottery type, read from BetData.Instance on every draw,
 * decides how a draw's code string is split into values and whether values are folded into 1..13.
 * The strategies differ only in what they reduce those values to: one picked position, the sum,
 * the sum of odd, even, prime, small or big values, first plus last, or the span.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
namespace GameBot
{
    /// <summary>
    /// Plots a single position from each draw instead of a total; the position comes from values[2]
    /// and must be a valid index into every draw's split values, or indexing throws.
    /// </summary>
    public class KTrendDigit : IDrawKTrendStrategy
    {
        /// <summary>
        /// Arguments: Chart, series index, position to plot, draw list, number of draws to plot.
        /// The value at the given position of each draw is plotted, with a non-numeric label
        /// such as "K" plotted as 13.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            string[] num = { string.Empty };
            // Scratch list for the per-character split, reused across draws; it is cleared right
            // after ToArray so the next draw starts empty.
            List<string> s = new List<string> { };
            Chart chart = values[0] as Chart;
            int m_iIndex = (int)values[1];
            int i = (int)values[2];
            // ToList builds a new list, so the Reverse below reorders only this copy and leaves
            // the caller's list as it was.
            List<BeforeIssue> llBeforeIssue = (values[3] as List<BeforeIssue>).ToList();
            int iDrawIssueCN = (int)values[4];
            // Example: for a list [A,B,C,D,E] and a count of 3, reversing gives [E,D,C,B,A] and
            // the loop visits indices 2, 1, 0, that is C, D, E: the last three draws, oldest of
            // them first.
            llBeforeIssue.Reverse();
            // A count above the list length is cut to the length so the loop never indexes past
            // the end; a count of zero or an empty list plots nothing.
            if (llBeforeIssue.Count <= iDrawIssueCN)
            {
                iDrawIssueCN = llBeforeIssue.Count;
            }
            for (int badNum = iDrawIssueCN - 1; badNum >= 0; badNum--)
            {
                // The lottery type is read from the shared BetData singleton on each pass and
                // selects how this draw's code string is turned into values.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "检测类-51111-1803540-葫芦娃欢乐梦工厂-腾讯(QQ)":
                    case "检测类-51111-1803544-葫芦娃欢乐梦工厂-微信":
                    case "pk10类-51111-1803532-5分pk10快乐版-腾讯(QQ)":
                        // Each character of the code becomes one value, so a code "30752" gives
                        // "3", "0", "7", "5", "2".
                        for (int j = 0; j < llBeforeIssue[badNum].code.Length; j++)
                        {
                            s.Add(llBeforeIssue[badNum].code[j].ToString());
                        }
                        num = s.ToArray();
                        s.Clear();
                        break;
                    case "低频时时彩类-51111-1803533-台湾5分彩-腾讯(QQ)":
                        // Trim drops leading and trailing spaces, then the code splits on single
                        // spaces into one string per value.
                        num = llBeforeIssue[badNum].code.Trim().Split(' ');
                        break;
                    case "FC3D/PL3-51111-1803535-上海风彩3D":
                        // Codes of this type are comma-separated, so "1,5,9" gives "1", "5", "9"
                        // with no folding.
                        num = llBeforeIssue[badNum].code.Trim().Split(',');
                        break;
                    case "低频时时彩类-51111-1803534-韩国1.5分彩-腾讯(QQ)":
                        num = llBeforeIssue[badNum].code.Trim().Split(' ');
                        // The lottery id picks between a hand-ranking result for position i and
                        // the mod-13 fold applied to every value.
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            case "6102":
                                {
                                    // Joins five consecutive raw values, the block for position i,
                                    // into a comma-separated string: for i = 1 it takes num[5]
                                    // through num[9]. The draw must hold at least i*5+5 values.
                                    string hJun = "";
                                    for (int j = 0; j < 5; j++)
                                    {
                                        hJun = hJun + num[i * 5 + j].ToString();
                                        if (j < 4)
                                            hJun += ",";
                                    }
                                    CardGameIdentify cgi = new CardGameIdentify(); ;
                                    int[] aiRet = cgi.PokerHandsRankingNiuNiu(hJun);
                                    // The first entry of the ranking result plus one overwrites
                                    // num[i], which is the value plotted below; the other entries
                                    // stay as split and unfolded.
                                    num[i] = (aiRet[0] + 1).ToString();
                                }
                                break;
                            default:
                                int jWei = 0;
                                foreach (string t in num)
                                {
                                    // Folds each value into 1..12, with exact multiples of 13,
                                    // zero included, becoming "K": 14 gives "1", 26 gives "K".
                                    // Convert.ToInt32 throws FormatException on a non-numeric
                                    // entry.
                                    num[jWei] = (Convert.ToInt32(t) % 13 == 0) ? ("K") : ((Convert.ToInt32(t) % 13).ToString());
                                    jWei++;
                                }
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // A "K" entry is charted as 13; the y value is passed as a string for DataPoint to
                // parse. X is 0 for every point, so the issue text set as AxisLabel is what tells
                // the points apart on the axis.
                DataPoint item = new DataPoint(0, num[i] == "K" ? "13" : num[i]);
                item.AxisLabel = llBeforeIssue[badNum].issue;
                chart.Series[m_iIndex].Points.Add(item);
            }
        }
    }
    /// <summary>
    /// Plots the sum of all values in each draw. Arguments are chart, series index, draw list and
    /// number of draws; with no position argument the list sits at values[2] and the count at
    /// values[3].
    /// </summary>
    public class KTrendAndValue : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            string[] num = { "0" };
            List<string> s = new List<string> { };
            int jSum = 0;
            int iDrawIssueCN = 0;
            Chart chart = values[0] as Chart;
            int m_iIndex = (int)values[1];
            List<BeforeIssue> llBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            iDrawIssueCN = (int)values[3];
            llBeforeIssue.Reverse();
            if (llBeforeIssue.Count <= iDrawIssueCN)
            {
                iDrawIssueCN = llBeforeIssue.Count;
            }
            for (int jBadIndex = iDrawIssueCN - 1; jBadIndex >= 0; jBadIndex--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "检测类-51111-1803540-葫芦娃欢乐梦工厂-腾讯(QQ)":
                    case "检测类-51111-1803544-葫芦娃欢乐梦工厂-微信":
                    case "pk10类-51111-1803532-5分pk10快乐版-腾讯(QQ)":
                        // Per-character split, as for the digit strategy: a code "482" gives 4, 8
                        // and 2 and a sum of 14.
                        for (int j = 0; j < llBeforeIssue[jBadIndex].code.Length; j++)
                        {
                            s.Add(llBeforeIssue[jBadIndex].code[j].ToString());
                        }
                        num = s.ToArray();
                        s.Clear();
                        break;
                    case "低频时时彩类-51111-1803533-台湾5分彩-腾讯(QQ)":
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        break;
                    case "低频时时彩类-51111-1803534-韩国1.5分彩-腾讯(QQ)":
                        // Same fold into 1..12 as the other strategies, but a multiple of 13
                        // gives "13" in place of "K". 14 % 13 = 1, 26 % 13 = 0, so "13".
                        string tempStr = null;
                        int cCount = 0;
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        foreach (string Str in num)
                        {
                            tempStr = Convert.ToInt32(Str) % 13 == 0 ? ("13") : (Convert.ToInt32(Str) % 13).ToString();
                            num[cCount] = tempStr;
                            cCount++;
                        }
                        break;
                    default:
                        break;
                }
                // Adds every value of the draw; a split "3 5 7" gives 15. Convert.ToInt32 throws
                // FormatException on any non-numeric entry.
                for (int j = 0; j < num.Length; j++)
                {
                    jSum = jSum + Convert.ToInt32(num[j]);
                }
                // The integer sum becomes the y value; X stays 0 and the issue label identifies
                // the point.
                DataPoint item = new DataPoint(0, jSum);
                item.AxisLabel = llBeforeIssue[jBadIndex].issue;
                chart.Series[m_iIndex].Points.Add(item);
                // Resets the running total so each draw's sum starts from zero; without this the
                // totals would accumulate across points.
                jSum = 0;
            }
        }
    }
    /// <summary>
    /// Same flow and arguments as KTrendAndValue, but only odd values are added to each draw's
    /// total.
    /// </summary>
    public class KTrendOddAndValue : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            string[] num = { "0" };
            List<string> s = new List<string> { };
            int jSum = 0;
            int iDrawIssueCN = 0;
            Chart chart = values[0] as Chart;
            int m_iIndex = (int)values[1];
            List<BeforeIssue> llBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            iDrawIssueCN = (int)values[3];
            llBeforeIssue.Reverse();
            if (llBeforeIssue.Count <= iDrawIssueCN)
            {
                iDrawIssueCN = llBeforeIssue.Count;
            }
            for (int jBadIndex = iDrawIssueCN - 1; jBadIndex >= 0; jBadIndex--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "检测类-51111-1803540-葫芦娃欢乐梦工厂-腾讯(QQ)":
                    case "检测类-51111-1803544-葫芦娃欢乐梦工厂-微信":
                    case "pk10类-51111-1803532-5分pk10快乐版-腾讯(QQ)":
                        for (int j = 0; j < llBeforeIssue[jBadIndex].code.Length; j++)
                        {
                            s.Add(llBeforeIssue[jBadIndex].code[j].ToString());
                        }
                        num = s.ToArray();
                        s.Clear();
                        break;
                    case "低频时时彩类-51111-1803533-台湾5分彩-腾讯(QQ)":
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        break;
                    case "低频时时彩类-51111-1803534-韩国1.5分彩-腾讯(QQ)":
                        string tempStr = null;
                        int cCount = 0;
                        // Folds into 1..12 with multiples of 13 becoming "13", so parity is taken
                        // on the folded value: 26 becomes 13 and counts as odd, 14 becomes 1 and
                        // counts as odd.
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        foreach (string Str in num)
                        {
                            tempStr = Convert.ToInt32(Str) % 13 == 0 ? ("13") : (Convert.ToInt32(Str) % 13).ToString();
                            num[cCount] = tempStr;
                            cCount++;
                        }
                        break;
                    default:
                        break;
                }
                for (int j = 0; j < num.Length; j++)
                {
                    // Example: values 1, 2, 3, 4 give 1 + 3 = 4.
                    if ((Convert.ToInt32(num[j]) % 2) == 1)
                    {
                        jSum = jSum + Convert.ToInt32(num[j]);
                    }
                }
                DataPoint item = new DataPoint(0, jSum);
                item.AxisLabel = llBeforeIssue[jBadIndex].issue;
                chart.Series[m_iIndex].Points.Add(item);
                // Cleared after plotting so the next draw's odd total starts from zero.
                jSum = 0;
            }
        }
    }
    /// <summary>
    /// Same flow and arguments as KTrendAndValue, but only even values are added; zero passes the
    /// test but adds nothing.
    /// </summary>
    public class KTrendEvenAndValue : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            string[] num = { "0" };
            List<string> s = new List<string> { };
            int jSum = 0;
            int iDrawIssueCN = 0;
            Chart chart = values[0] as Chart;
            int m_iIndex = (int)values[1];
            List<BeforeIssue> llBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            iDrawIssueCN = (int)values[3];
            llBeforeIssue.Reverse();
            if (llBeforeIssue.Count <= iDrawIssueCN)
            {
                iDrawIssueCN = llBeforeIssue.Count;
            }
            for (int jBadIndex = iDrawIssueCN - 1; jBadIndex >= 0; jBadIndex--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "检测类-51111-1803540-葫芦娃欢乐梦工厂-腾讯(QQ)":
                    case "检测类-51111-1803544-葫芦娃欢乐梦工厂-微信":
                    case "pk10类-51111-1803532-5分pk10快乐版-腾讯(QQ)":
                        for (int j = 0; j < llBeforeIssue[jBadIndex].code.Length; j++)
                        {
                            s.Add(llBeforeIssue[jBadIndex].code[j].ToString());
                        }
                        num = s.ToArray();
                        s.Clear();
                        break;
                    case "低频时时彩类-51111-1803533-台湾5分彩-腾讯(QQ)":
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        break;
                    case "低频时时彩类-51111-1803534-韩国1.5分彩-腾讯(QQ)":
                        string tempStr = null;
                        int cCount = 0;
                        // Folding happens before the parity test, so a raw 26 turns into 13 and is
                        // left out of the even total.
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        foreach (string Str in num)
                        {
                            tempStr = Convert.ToInt32(Str) % 13 == 0 ? ("13") : (Convert.ToInt32(Str) % 13).ToString();
                            num[cCount] = tempStr;
                            cCount++;
                        }
                        break;
                    default:
                        break;
                }
                for (int j = 0; j < num.Length; j++)
                {
                    // Example: values 1, 2, 3, 4 give 2 + 4 = 6.
                    if ((Convert.ToInt32(num[j]) % 2) == 0)
                    {
                        jSum = jSum + Convert.ToInt32(num[j]);
                    }
                }
                DataPoint item = new DataPoint(0, jSum);
                item.AxisLabel = llBeforeIssue[jBadIndex].issue;
                chart.Series[m_iIndex].Points.Add(item);
                jSum = 0;
            }
        }
    }
    /// <summary>
    /// Same flow and arguments as KTrendAndValue, but only values that IsPrime accepts are added to
    /// each draw's total.
    /// </summary>
    public class KTrendPrimeAndValue : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            string[] num = { "0" };
            List<string> s = new List<string> { };
            int jSum = 0;
            int iDrawIssueCN = 0;
            Chart chart = values[0] as Chart;
            int m_iIndex = (int)values[1];
            List<BeforeIssue> llBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            iDrawIssueCN = (int)values[3];
            llBeforeIssue.Reverse();
            if (llBeforeIssue.Count <= iDrawIssueCN)
            {
                iDrawIssueCN = llBeforeIssue.Count;
            }
            for (int jBadIndex = iDrawIssueCN - 1; jBadIndex >= 0; jBadIndex--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "检测类-51111-1803540-葫芦娃欢乐梦工厂-腾讯(QQ)":
                    case "检测类-51111-1803544-葫芦娃欢乐梦工厂-微信":
                    case "pk10类-51111-1803532-5分pk10快乐版-腾讯(QQ)":
                        for (int j = 0; j < llBeforeIssue[jBadIndex].code.Length; j++)
                        {
                            s.Add(llBeforeIssue[jBadIndex].code[j].ToString());
                        }
                        num = s.ToArray();
                        s.Clear();
                        break;
                    case "低频时时彩类-51111-1803533-台湾5分彩-腾讯(QQ)":
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        break;
                    case "低频时时彩类-51111-1803534-韩国1.5分彩-腾讯(QQ)":
                        string tempStr = null;
                        int cCount = 0;
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        foreach (string Str in num)
                        {
                            tempStr = Convert.ToInt32(Str) % 13 == 0 ? ("13") : (Convert.ToInt32(Str) % 13).ToString();
                            num[cCount] = tempStr;
                            cCount++;
                        }
                        break;
                    default:
                        break;
                }
                for (int j = 0; j < num.Length; j++)
                {
                    // IsPrime would return true for 0 because its loop never runs; checking here
                    // keeps zero out of the prime test, and it would add nothing to the sum
                    // anyway.
                    if (Convert.ToInt32(num[j]) != 0)
                    {
                        // Example: values 1, 4, 5, 9 give 1 + 5 = 6, since IsPrime accepts 1
                        // directly, finds 2 divides 4 and finds 3 divides 9.
                        if (IsPrime(Convert.ToInt32(num[j])))
                        {
                            jSum = jSum + Convert.ToInt32(num[j]);
                        }
                    }
                }
                DataPoint item = new DataPoint(0, jSum);
                item.AxisLabel = llBeforeIssue[jBadIndex].issue;
                chart.Series[m_iIndex].Points.Add(item);
                jSum = 0;
            }
        }
        /// <summary>
        /// Returns true at once for 1, 2 and 3; otherwise it trial-divides by every integer from 2
        /// up to one below the number and returns false on the first exact divisor. Example: 9
        /// stops at 3, while 7 passes 2 through 6 and returns true.
        /// </summary>
        private bool IsPrime(int p_iBetNubmer)
        {
            if (p_iBetNubmer == 1 || p_iBetNubmer == 2 || p_iBetNubmer == 3)
            {
                return true;
            }
            else
            {
                for (int i = 2; i < p_iBetNubmer; i++)
                {
                    if (p_iBetNubmer % i == 0)
                        return false;
                }
                return true;
            }
        }
    }
    /// <summary>
    /// Sums the values on one side of a threshold. Arguments are chart, series index, number type,
    /// side ("小" or "大"), draw list and number of draws, so the list moves to values[4] and the
    /// count to values[5].
    /// </summary>
    public class KTrendBigAndSmallAndValue : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            string[] num = { "0" };
            List<string> s = new List<string> { };
            int jSum = 0;
            int iDrawIssueCN = 0;
            int Maxvalue = 0;
            Chart chart = values[0] as Chart;
            int m_iIndex = (int)values[1];
            int NumberType = (int)values[2];
            // The side is read through ToString, so any object whose text is "小" or "大" selects a
            // branch below.
            string Type = values[3].ToString();
            List<BeforeIssue> llBeforeIssue = (values[4] as List<BeforeIssue>).ToList();
            iDrawIssueCN = (int)values[5];
            llBeforeIssue.Reverse();
            if (llBeforeIssue.Count <= iDrawIssueCN)
            {
                iDrawIssueCN = llBeforeIssue.Count;
            }
            // The number type sets the threshold: 11 gives 6, 9 gives 5, 6 gives 4, 13 gives 7.
            // Types 10, 12 and any others leave it at 0, so "小" then adds nothing for non-negative
            // values and "大" adds every value.
            switch (NumberType)
            {
                case 11:
                    Maxvalue = 6;
                    break;
                case 9:
                    Maxvalue = 5;
                    break;
                case 6:
                    Maxvalue = 4;
                    break;
                case 13:
                    Maxvalue = 7;
                    break;
                case 10:
                    break;
                case 12:
                    break;
                default:
                    break;
            }
            for (int jBadIndex = iDrawIssueCN - 1; jBadIndex >= 0; jBadIndex--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "检测类-51111-1803540-葫芦娃欢乐梦工厂-腾讯(QQ)":
                    case "检测类-51111-1803544-葫芦娃欢乐梦工厂-微信":
                    case "pk10类-51111-1803532-5分pk10快乐版-腾讯(QQ)":
                        for (int j = 0; j < llBeforeIssue[jBadIndex].code.Length; j++)
                        {
                            s.Add(llBeforeIssue[jBadIndex].code[j].ToString());
                        }
                        num = s.ToArray();
                        s.Clear();
                        break;
                    case "低频时时彩类-51111-1803533-台湾5分彩-腾讯(QQ)":
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        break;
                    case "低频时时彩类-51111-1803534-韩国1.5分彩-腾讯(QQ)":
                        string tempStr = null;
                        int cCount = 0;
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        foreach (string Str in num)
                        {
                            tempStr = Convert.ToInt32(Str) % 13 == 0 ? ("13") : (Convert.ToInt32(Str) % 13).ToString();
                            num[cCount] = tempStr;
                            cCount++;
                        }
                        break;
                    default:
                        break;
                }
                // A side other than the two listed adds nothing, so that draw plots as 0.
                switch (Type)
                {
                    case "小":
                        for (int j = 0; j < num.Length; j++)
                        {
                            // Example with number type 9 (threshold 5) and values 3, 5, 8: "小"
                            // keeps only 3 for a total of 3, while "大" keeps 5 and 8 for 13, since
                            // the threshold itself counts as big.
                            if (Convert.ToInt32(num[j]) < Maxvalue)
                            {
                                jSum = jSum + Convert.ToInt32(num[j]);
                            }
                        }
                        break;
                    case "大":
                        for (int j = 0; j < num.Length; j++)
                        {
                            if (Convert.ToInt32(num[j]) >= Maxvalue)
                            {
                                jSum = jSum + Convert.ToInt32(num[j]);
                            }
                        }
                        break;
                    default:
                        break;
                }
                DataPoint item = new DataPoint(0, jSum);
                item.AxisLabel = llBeforeIssue[jBadIndex].issue;
                chart.Series[m_iIndex].Points.Add(item);
                jSum = 0;
            }
        }
    }
    /// <summary>
    /// Same flow and arguments as KTrendAndValue, but each point is the first value plus the last
    /// value of the draw.
    /// </summary>
    public class KTrendFirstAndLastAndValue : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            string[] num = { "0" };
            List<string> s = new List<string> { };
            int jSum = 0;
            int iDrawIssueCN = 0;
            Chart chart = values[0] as Chart;
            int m_iIndex = (int)values[1];
            List<BeforeIssue> llBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            iDrawIssueCN = (int)values[3];
            llBeforeIssue.Reverse();
            if (llBeforeIssue.Count <= iDrawIssueCN)
            {
                iDrawIssueCN = llBeforeIssue.Count;
            }
            for (int jBadIndex = iDrawIssueCN - 1; jBadIndex >= 0; jBadIndex--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "检测类-51111-1803540-葫芦娃欢乐梦工厂-腾讯(QQ)":
                    case "检测类-51111-1803544-葫芦娃欢乐梦工厂-微信":
                    case "pk10类-51111-1803532-5分pk10快乐版-腾讯(QQ)":
                        for (int j = 0; j < llBeforeIssue[jBadIndex].code.Length; j++)
                        {
                            s.Add(llBeforeIssue[jBadIndex].code[j].ToString());
                        }
                        num = s.ToArray();
                        s.Clear();
                        break;
                    case "低频时时彩类-51111-1803533-台湾5分彩-腾讯(QQ)":
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        break;
                    case "低频时时彩类-51111-1803534-韩国1.5分彩-腾讯(QQ)":
                        string tempStr = null;
                        int cCount = 0;
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        foreach (string Str in num)
                        {
                            tempStr = Convert.ToInt32(Str) % 13 == 0 ? ("13") : (Convert.ToInt32(Str) % 13).ToString();
                            num[cCount] = tempStr;
                            cCount++;
                        }
                        break;
                    default:
                        break;
                }
                // Example: values 2, 4, 9 give 2 + 9 = 11; a draw with one value adds it to
                // itself, so "7" gives 14.
                jSum = Convert.ToInt32(num[0]) + Convert.ToInt32(num[num.Length - 1]);
                DataPoint item = new DataPoint(0, jSum);
                item.AxisLabel = llBeforeIssue[jBadIndex].issue;
                chart.Series[m_iIndex].Points.Add(item);
                jSum = 0;
            }
        }
    }
    /// <summary>
    /// Plots the spread between a draw's largest and smallest value; unlike the other strategies it
    /// computes the result inside each lottery-type case, so a type that matches no case plots 0.
    /// </summary>
    public class KTrendSpanValue : IDrawKTrendStrategy
    {
        public void DrawKTrend(params object[] values)
        {
            string[] num = { string.Empty };
            List<string> s = new List<string> { };
            int jSum = 0;
            int iDrawIssueCN = 0;
            Chart chart = values[0] as Chart;
            int m_iIndex = (int)values[1];
            List<BeforeIssue> llBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            iDrawIssueCN = (int)values[3];
            llBeforeIssue.Reverse();
            if (llBeforeIssue.Count <= iDrawIssueCN)
            {
                iDrawIssueCN = llBeforeIssue.Count;
            }
            for (int jBadIndex = iDrawIssueCN - 1; jBadIndex >= 0; jBadIndex--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "检测类-51111-1803540-葫芦娃欢乐梦工厂-腾讯(QQ)":
                    case "检测类-51111-1803544-葫芦娃欢乐梦工厂-微信":
                    case "pk10类-51111-1803532-5分pk10快乐版-腾讯(QQ)":
                        for (int j = 0; j < llBeforeIssue[jBadIndex].code.Length; j++)
                        {
                            s.Add(llBeforeIssue[jBadIndex].code[j].ToString());
                        }
                        num = s.ToArray();
                        s.Clear();
                        // Max and Min here compare the values as text; for single characters text
                        // order matches digit order, so "30752" gives 7 - 0 = 7. Math.Abs keeps
                        // the result non-negative.
                        jSum = Math.Abs(Convert.ToInt32(num.Max()) - Convert.ToInt32(num.Min()));
                        break;
                    case "低频时时彩类-51111-1803533-台湾5分彩-腾讯(QQ)":
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        // The selectors convert each value to int before comparing, so values 12,
                        // 3, 40 give 40 - 3 = 37.
                        jSum = Math.Abs(num.Max(x => Convert.ToInt32(x)) - num.Min(x => Convert.ToInt32(x)));
                        break;
                    case "低频时时彩类-51111-1803534-韩国1.5分彩-腾讯(QQ)":
                        string tempStr = null;
                        int cCount = 0;
                        num = llBeforeIssue[jBadIndex].code.Trim().Split(' ');
                        // Folded values go into an int array with "K" as 13, so the span is taken
                        // over 1..13: raw 14, 26, 5 become 1, 13, 5 and give 13 - 1 = 12.
                        int[] intnum = new int[num.Length];
                        foreach (string Str in num)
                        {
                            tempStr = Convert.ToInt32(Str) % 13 == 0 ? ("K") : (Convert.ToInt32(Str) % 13).ToString();
                            intnum[cCount] = tempStr == "K" ? 13 : Convert.ToInt32(tempStr);
                            cCount++;
                        }
                        jSum = intnum.Max() - intnum.Min();
                        break;
                    default:
                        break;

                }
                DataPoint item = new DataPoint(0, jSum);
                item.AxisLabel = llBeforeIssue[jBadIndex].issue;
                chart.Series[m_iIndex].Points.Add(item);
                // Cleared after plotting so a later draw whose type matches no case plots 0 and
                // not the previous span.
                jSum = 0;
            }
        }
    }
}
