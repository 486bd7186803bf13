// Stand-in for the betting platform's server: its issue schedule and draws. A day is cut into
// issues of m_iIssueSeconds each, counted from local midnight; issue n of a day is named
// "yyyyMMdd-NNNN" (numbered from 1, zero-padded to at least 3 digits) and closes at
// midnight + n * m_iIssueSeconds. The issue under way is the one open for bets; every earlier
// one has been drawn. The draw code of an issue comes from new Random(seed), the seed a stable
// hash (FNV-1a) of "<lotteryid>|<issue>", so every run gives the same code for the same issue.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Platform
{
    public class IssueSlot
    {
        public DateTime m_ovDay;    //the issue's date (midnight)
        public int m_iNumber;       //1-based number within the day
        public string m_stIssue;
        public DateTime m_ovCloseTime;
    }

    public class DrawMaker
    {
        private readonly int m_iIssueSeconds;
        private readonly int m_iIssuesPerDay;
        private readonly int m_iNumberWidth;

        public DrawMaker(int p_iIssueSeconds)
        {
            m_iIssueSeconds = Math.Max(1, p_iIssueSeconds);
            m_iIssuesPerDay = (86400 + m_iIssueSeconds - 1) / m_iIssueSeconds;
            m_iNumberWidth = Math.Max(3, m_iIssuesPerDay.ToString().Length);
        }

        public IssueSlot Slot(DateTime p_ovDay, int p_iNumber)
        {
            IssueSlot oSlot = new IssueSlot();
            oSlot.m_ovDay = p_ovDay.Date;
            oSlot.m_iNumber = p_iNumber;
            oSlot.m_stIssue = p_ovDay.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "-" + p_iNumber.ToString().PadLeft(m_iNumberWidth, '0');
            // The last issue of a day closes at midnight, also when the period does not divide a day.
            oSlot.m_ovCloseTime = p_iNumber == m_iIssuesPerDay
                ? p_ovDay.Date.AddDays(1)
                : p_ovDay.Date.AddSeconds((double)p_iNumber * m_iIssueSeconds);
            return oSlot;
        }

        // The issue open for bets at p_ovNow.
        public IssueSlot Current(DateTime p_ovNow)
        {
            int iNumber = (int)((p_ovNow - p_ovNow.Date).TotalSeconds / m_iIssueSeconds) + 1;
            return Slot(p_ovNow.Date, Math.Min(iNumber, m_iIssuesPerDay));
        }

        public IssueSlot Previous(IssueSlot p_oSlot)
        {
            if (p_oSlot.m_iNumber > 1)
            {
                return Slot(p_oSlot.m_ovDay, p_oSlot.m_iNumber - 1);
            }
            return Slot(p_oSlot.m_ovDay.AddDays(-1), m_iIssuesPerDay);
        }

        // The last p_iCount drawn issues before the current one, oldest first.
        public List<IssueSlot> Finished(DateTime p_ovNow, int p_iCount)
        {
            List<IssueSlot> nLoSlots = new List<IssueSlot>();
            IssueSlot oSlot = Current(p_ovNow);
            for (int i = 0; i < p_iCount; i++)
            {
                oSlot = Previous(oSlot);
                nLoSlots.Add(oSlot);
            }
            nLoSlots.Reverse();
            return nLoSlots;
        }

        // Reads "yyyyMMdd-NNN" or "yyyyMMddNNN"; null when it is no issue of this schedule.
        public IssueSlot Parse(string p_stIssue)
        {
            if (string.IsNullOrEmpty(p_stIssue))
            {
                return null;
            }
            string stDigits = p_stIssue.Replace("-", "");
            DateTime ovDay;
            int iNumber;
            if (stDigits.Length < 9 || !stDigits.All(char.IsDigit)
                || !DateTime.TryParseExact(stDigits.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out ovDay)
                || !int.TryParse(stDigits.Substring(8), out iNumber)
                || iNumber < 1 || iNumber > m_iIssuesPerDay)
            {
                return null;
            }
            return Slot(ovDay, iNumber);
        }

        public static string DrawCode(string p_stLotteryID, string p_stIssue, string p_stDrawFormat)
        {
            Random oRandom = new Random(StableSeed(p_stLotteryID + "|" + p_stIssue));
            switch (p_stDrawFormat)
            {
                case "digits5":
                    return Digits(oRandom, 5, 0, 9);
                case "digits3":
                    return Digits(oRandom, 3, 0, 9);
                case "dice3":
                    {
                        int[] nAiDice = { oRandom.Next(1, 7), oRandom.Next(1, 7), oRandom.Next(1, 7) };
                        Array.Sort(nAiDice);
                        return string.Concat(nAiDice);
                    }
                case "pick5of11":
                    return Pick(oRandom, 11, 5);
                case "perm10":
                    return Pick(oRandom, 10, 10);
                default:
                    throw new ArgumentException("unknown draw format " + p_stDrawFormat);
            }
        }

        private static string Digits(Random p_oRandom, int p_iCount, int p_iMin, int p_iMax)
        {
            StringBuilder oCode = new StringBuilder();
            for (int i = 0; i < p_iCount; i++)
            {
                oCode.Append(p_oRandom.Next(p_iMin, p_iMax + 1));
            }
            return oCode.ToString();
        }

        // p_iCount distinct numbers from 1..p_iOf in draw order, two digits each, joined by spaces.
        private static string Pick(Random p_oRandom, int p_iOf, int p_iCount)
        {
            List<int> nLiPool = Enumerable.Range(1, p_iOf).ToList();
            List<string> nLstPicked = new List<string>();
            for (int i = 0; i < p_iCount; i++)
            {
                int iIndex = p_oRandom.Next(nLiPool.Count);
                nLstPicked.Add(nLiPool[iIndex].ToString("00"));
                nLiPool.RemoveAt(iIndex);
            }
            return string.Join(" ", nLstPicked);
        }

        // FNV-1a over the UTF-8 bytes: the same text gives the same seed on every run and runtime.
        public static int StableSeed(string p_stText)
        {
            uint uHash = 2166136261;
            foreach (byte b in Encoding.UTF8.GetBytes(p_stText))
            {
                uHash ^= b;
                uHash *= 16777619;
            }
            return (int)(uHash & 0x7FFFFFFF);
        }
    }
}
