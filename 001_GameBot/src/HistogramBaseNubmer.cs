/*
 * Counts how often each number appears in a slice of draw records and plots the counts as bars in
 * one series of a chart. DrawHistogram unpacks its loosely typed arguments, keeps the last N
 * records, then for each record chooses a parsing rule and a counting method by comparing the
 * current app_lotterytype in BetData with five decrypted strings. CountSetZero sizes the tally
 * array and SetHistogramValue labels the points, and both walk the same chain in the same order,
 * so the array size, the indexes written and the labels read only line up while the three chains
 * agree. A type that matches none of the five gets a one-element array, no counting and no points.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameBot
{
    /// <summary>
    /// Has no fields; each call depends only on its arguments and the shared BetData singleton.
    /// </summary>
    public class HistogramBaseNubmer : IDrawHistogramStrategy
    {
        /// <summary>
        /// Expects values[0] to be a Chart, values[1] a boxed int series index, values[2] a
        /// List&lt;BeforeIssue&gt; and values[3] a boxed int record count. The int unboxing casts
        /// throw InvalidCastException for any other type. If values[2] is not that list type, `as`
        /// yields null and ToList throws ArgumentNullException.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            // Placeholder only; each branch below assigns array before reading it.
            string[] array = new string[]
			{
				string.Empty
			};
            // Scratch list shared by every record; each branch clears it right after ToArray so
            // one record's characters do not leak into the next.
            List<string> arrayStringList = new List<string>();
            System.Windows.Forms.DataVisualization.Charting.Chart p_chartHistogram = values[0] as System.Windows.Forms.DataVisualization.Charting.Chart;
            int p_iChartRow = (int)values[1];
            // ToList makes a new list, so the Reverse below does not reorder the caller's list.
            List<BeforeIssue> list = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
            int num = (int)values[3];
            // After reversing, index 0 holds the caller's last record. Example: caller list
            // [A,B,C,D,E] with num 3 becomes [E,D,C,B,A], and the loop visits C, D, E, so only the
            // last num entries of the caller's list are counted.
            list.Reverse();
            // Clamps num to the list size so list[i] stays in range; a zero or negative num skips
            // the loop and yields all-zero counts.
            if (list.Count <= num)
            {
                num = list.Count;
            }
            // Must be sized by the same lottery type as the branches below, since the count
            // methods index into it without checking its length.
            int[] nAinNubmerCount = this.CountSetZero();
            for (int i = num - 1; i >= 0; i--)
            {
                // The first two types are handled the same way (one character per number, digits
                // 0–9). The third splits on spaces into numbers 1–11. The fourth reads one
                // character per number, 1–6. The fifth splits on spaces and folds each value into
                // 1–13.
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(966))
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(1008))
                    {
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(1038))
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == StringDecryptor.Instance.Decrypt(1114))
                            {
                                // Every character of code becomes its own number, so a space or
                                // other non-digit makes Convert.ToInt32 throw FormatException.
                                for (int j = 0; j < list[i].code.Length; j++)
                                {
                                    arrayStringList.Add(list[i].code[j].ToString());
                                }
                                array = arrayStringList.ToArray();
                                arrayStringList.Clear();
                                for (int k = 0; k < array.Length; k++)
                                {
                                    // Values outside 1–6 are ignored by K3NumberCount, so a 0 or 7
                                    // digit adds nothing.
                                    this.K3NumberCount(Convert.ToInt32(array[k]), nAinNubmerCount);
                                }
                            }
                            else
                            {
                                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == StringDecryptor.Instance.Decrypt(1156))
                                {
                                    // Split without Trim, so a leading, trailing or doubled space
                                    // produces an empty entry, and Convert.ToInt32 on an empty
                                    // string throws FormatException.
                                    string[] array2 = list[i].code.Split(new char[]
									{
										' '
									});
                                    int l = 0;
                                    for (int j = 0; j < array2.Length; j++)
                                    {
                                        // Folds each value into 1–13 by taking it modulo 13 and
                                        // turning a remainder of 0 into 13. Example: 14 gives 1,
                                        // 26 gives 13, 13 gives 13, 27 gives 1.
                                        l = Convert.ToInt32(array2[j]) % 13;
                                        if (Convert.ToInt32(array2[j]) % 13 == 0)
                                        {
                                            l = 13;
                                        }
                                        // Values are turned back into strings only to be parsed
                                        // again below, so the folded value is what gets counted.
                                        arrayStringList.Add(l.ToString());
                                    }
                                    array = arrayStringList.ToArray();
                                    arrayStringList.Clear();
                                    for (int j = 0; j < array.Length; j++)
                                    {
                                        this.CGNumberCountLongHu(Convert.ToInt32(array[j]), nAinNubmerCount);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Trim removes edge spaces before splitting; a doubled space inside
                            // the code still yields an empty entry that fails to parse.
                            array = list[i].code.Trim().Split(new char[]
							{
								' '
							});
                            for (int k = 0; k < array.Length; k++)
                            {
                                // FiveOfElevenNumberCount shifts numbers 1–11 down by one, so 1 is
                                // counted at index 0.
                                this.FiveOfElevenNumberCount(Convert.ToInt32(array[k]), nAinNubmerCount);
                            }
                        }
                    }
                    else
                    {
                        // Same per-character digit handling as the first type.
                        for (int l = 0; l < list[i].code.Length; l++)
                        {
                            arrayStringList.Add(list[i].code[l].ToString());
                        }
                        array = arrayStringList.ToArray();
                        arrayStringList.Clear();
                        for (int j = 0; j < array.Length; j++)
                        {
                            this.SSCAnd3DNumberCount(Convert.ToInt32(array[j]), nAinNubmerCount);
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < list[i].code.Length; j++)
                    {
                        arrayStringList.Add(list[i].code[j].ToString());
                    }
                    array = arrayStringList.ToArray();
                    arrayStringList.Clear();
                    for (int k = 0; k < array.Length; k++)
                    {
                        this.SSCAnd3DNumberCount(Convert.ToInt32(array[k]), nAinNubmerCount);
                    }
                }
            }
            // Plots once, after every record is counted. Points are appended to the chosen series,
            // which this code does not clear beforehand.
            this.SetHistogramValue(p_chartHistogram, p_iChartRow, nAinNubmerCount);
        }

        /// <summary>
        /// Allocates one slot per possible number for the current type: 10 for digits 0–9 in the
        /// first two types, 11 for numbers 1–11, 7 for 1–6, and 14 for 1–13. In the last two, index
        /// 0 stays unused because numbers map to their own index. Any other type gets a single
        /// slot.
        /// </summary>
        private int[] CountSetZero()
        {
            int[] array = new int[1];
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(966))
            {
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(1008))
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(1038))
                    {
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == StringDecryptor.Instance.Decrypt(1114))
                        {
                            array = new int[7];
                        }
                        else
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == StringDecryptor.Instance.Decrypt(1156))
                            {
                                array = new int[14];
                            }
                        }
                    }
                    else
                    {
                        array = new int[11];
                    }
                }
                else
                {
                    array = new int[10];
                }
            }
            else
            {
                array = new int[10];
            }
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = 0;
            }
            return array;
        }

        /// <summary>
        /// Increments the slot whose index equals the number, for 1–13 only. Index 0 is never
        /// touched, and any other value is silently dropped. The caller's array needs at least 14
        /// slots.
        /// </summary>
        private void CGNumberCountLongHu(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            switch (p_iNubmer)
            {
                case 1:
                    p_nAinNubmerCount[1]++;
                    break;
                case 2:
                    p_nAinNubmerCount[2]++;
                    break;
                case 3:
                    p_nAinNubmerCount[3]++;
                    break;
                case 4:
                    p_nAinNubmerCount[4]++;
                    break;
                case 5:
                    p_nAinNubmerCount[5]++;
                    break;
                case 6:
                    p_nAinNubmerCount[6]++;
                    break;
                case 7:
                    p_nAinNubmerCount[7]++;
                    break;
                case 8:
                    p_nAinNubmerCount[8]++;
                    break;
                case 9:
                    p_nAinNubmerCount[9]++;
                    break;
                case 10:
                    p_nAinNubmerCount[10]++;
                    break;
                case 11:
                    p_nAinNubmerCount[11]++;
                    break;
                case 12:
                    p_nAinNubmerCount[12]++;
                    break;
                case 13:
                    p_nAinNubmerCount[13]++;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Same-index counting restricted to 1–6; needs an array of at least 7 and leaves index 0
        /// at zero.
        /// </summary>
        private void K3NumberCount(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            switch (p_iNubmer)
            {
                case 1:
                    p_nAinNubmerCount[1]++;
                    break;
                case 2:
                    p_nAinNubmerCount[2]++;
                    break;
                case 3:
                    p_nAinNubmerCount[3]++;
                    break;
                case 4:
                    p_nAinNubmerCount[4]++;
                    break;
                case 5:
                    p_nAinNubmerCount[5]++;
                    break;
                case 6:
                    p_nAinNubmerCount[6]++;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Same-index counting for digits 0–9, filling all ten slots that CountSetZero allocates
        /// for the first two types.
        /// </summary>
        private void SSCAnd3DNumberCount(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            switch (p_iNubmer)
            {
                case 0:
                    p_nAinNubmerCount[0]++;
                    break;
                case 1:
                    p_nAinNubmerCount[1]++;
                    break;
                case 2:
                    p_nAinNubmerCount[2]++;
                    break;
                case 3:
                    p_nAinNubmerCount[3]++;
                    break;
                case 4:
                    p_nAinNubmerCount[4]++;
                    break;
                case 5:
                    p_nAinNubmerCount[5]++;
                    break;
                case 6:
                    p_nAinNubmerCount[6]++;
                    break;
                case 7:
                    p_nAinNubmerCount[7]++;
                    break;
                case 8:
                    p_nAinNubmerCount[8]++;
                    break;
                case 9:
                    p_nAinNubmerCount[9]++;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Counts numbers 1–11 one index lower, at 0–10, which fills every slot of the 11-element
        /// array. Values outside 1–11 are ignored.
        /// </summary>
        private void FiveOfElevenNumberCount(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            switch (p_iNubmer)
            {
                case 1:
                    p_nAinNubmerCount[0]++;
                    break;
                case 2:
                    p_nAinNubmerCount[1]++;
                    break;
                case 3:
                    p_nAinNubmerCount[2]++;
                    break;
                case 4:
                    p_nAinNubmerCount[3]++;
                    break;
                case 5:
                    p_nAinNubmerCount[4]++;
                    break;
                case 6:
                    p_nAinNubmerCount[5]++;
                    break;
                case 7:
                    p_nAinNubmerCount[6]++;
                    break;
                case 8:
                    p_nAinNubmerCount[7]++;
                    break;
                case 9:
                    p_nAinNubmerCount[8]++;
                    break;
                case 10:
                    p_nAinNubmerCount[9]++;
                    break;
                case 11:
                    p_nAinNubmerCount[10]++;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Adds one DataPoint per tally slot, with X fixed at 0.0 and Y set to the count. AxisLabel
        /// carries the number shown under each bar. Which slots are plotted and how they are
        /// labelled follows the same type chain used for counting.
        /// </summary>
        private void SetHistogramValue(System.Windows.Forms.DataVisualization.Charting.Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint;

            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(966))
            {
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(1008))
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != StringDecryptor.Instance.Decrypt(1038))
                    {
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == StringDecryptor.Instance.Decrypt(1114))
                        {
                            // Starts at 1 because K3NumberCount never writes index 0; this plots
                            // six bars labelled 1 to 6.
                            for (int i = 1; i < p_nAinNubmerCount.Length; i++)
                            {
                                dataPoint = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0, p_nAinNubmerCount[i]);
                                dataPoint.AxisLabel = i.ToString();
                                p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                            }
                        }
                        else
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == StringDecryptor.Instance.Decrypt(1156))
                            {
                                // Skips index 0, which stays empty after the fold to 1–13, leaving
                                // thirteen bars.
                                for (int j = 1; j < p_nAinNubmerCount.Length; j++)
                                {
                                    dataPoint = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0, p_nAinNubmerCount[j]);
                                    // Positions 1, 11, 12 and 13 take decrypted labels in place of
                                    // their numbers; positions 2–10 show the index itself.
                                    switch (j)
                                    {
                                        case 1:
                                            dataPoint.AxisLabel = StringDecryptor.Instance.Decrypt(45606);
                                            break;
                                        case 11:
                                            dataPoint.AxisLabel = StringDecryptor.Instance.Decrypt(45612);
                                            break;
                                        case 12:
                                            dataPoint.AxisLabel = StringDecryptor.Instance.Decrypt(45618);
                                            break;
                                        case 13:
                                            dataPoint.AxisLabel = StringDecryptor.Instance.Decrypt(45624);
                                            break;
                                        default:
                                            dataPoint.AxisLabel = j.ToString();
                                            break;
                                    }
                                    p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Slot k holds the count for number k+1, so labels use k+1.
                        for (int k = 0; k < p_nAinNubmerCount.Length; k++)
                        {
                            dataPoint = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0, p_nAinNubmerCount[k]);
                            // Numbers 1–9 get a prefix equal to the decrypted value also used in
                            // the first type comparison; 10 and 11 are shown bare. Example: k 0
                            // gives that prefix followed by 1, while k 9 gives 10.
                            if (k < 9)
                            {
                                dataPoint.AxisLabel = StringDecryptor.Instance.Decrypt(966) + (k + 1).ToString();
                            }
                            else
                            {
                                dataPoint.AxisLabel = (k + 1).ToString();
                            }
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                        }
                    }
                }
                else
                {
                    // Slot index equals the digit counted, so labels run 0 to 9.
                    for (int l = 0; l < p_nAinNubmerCount.Length; l++)
                    {
                        dataPoint = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0, p_nAinNubmerCount[l]);
                        dataPoint.AxisLabel = l.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                }
            }
            else
            {
                // Identical to the second type's plotting: ten bars labelled 0 to 9.
                for (int l = 0; l < p_nAinNubmerCount.Length; l++)
                {
                    dataPoint = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0, p_nAinNubmerCount[l]);
                    dataPoint.AxisLabel = l.ToString();
                    p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                }
            }
        }
    }
}
