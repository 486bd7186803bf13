/*
 * Builds a histogram of how often each odd-to-even split occurs across recent draw results and
 * appends it as bars to one chart series. DrawHistogram reads the lottery type from
 * BetData.Instance, turns each draw's code into an array of number strings in a type-specific way,
 * and reduces it with CountOddAndEvenRatio to an "odd, separator, even" string. A type-specific
 * counter then bumps one bucket of the array sized by CountSetZero, and SetHistogramValue turns
 * the buckets into labelled DataPoints in bucket order. Every branch keys on strings returned by
 * iAGT7PZUW, so sizing, counting and labelling must agree on the same arguments for each type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
	public class HistogramOddAndEvenRatio : IDrawHistogramStrategy
	{
		/// <summary>
		/// values must hold, in order, a Chart, a boxed int series index, a List&lt;BeforeIssue&gt;
		/// and a boxed int issue count; a missing or differently typed entry throws before anything
		/// is drawn.
		/// </summary>
		public void DrawHistogram(params object[] values)
		{
			string[] codes = new string[] { string.Empty };
			List<string> digits = new List<string>();
			string p_stOddAndEvenRatio = "";
			Chart p_chartHistogram = values[0] as Chart;
			int iSeriesIndex = (int)values[1];
			// ToList makes a new list, so the Reverse below does not reorder the caller's list.
			List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList();
			int issueCount = (int)values[3];
			issues.Reverse();
			// Clamps the request to the draws available, e.g. 30 requested with 12 issues gives
			// 12; a count of zero or less skips the loop and draws all-zero buckets.
			if (issues.Count <= issueCount)
			{
				issueCount = issues.Count;
			}
			int[] counts = CountSetZero();
			// After the reverse, indices issueCount-1 down to 0 are the last issueCount entries of
			// the caller's list; visiting order does not affect the totals.
			for (int index = issueCount - 1; index >= 0; index--)
			{
				string lotteryType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(966)
					|| lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1008)
					|| lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1114))
				{
					// Each character becomes one number, e.g. code "3829" gives "3","8","2","9"; a
					// space or other non-digit would make the later Convert.ToInt32 throw.
					for (int i = 0; i < issues[index].code.Length; i++)
					{
						digits.Add(issues[index].code[i].ToString());
					}
					// digits is cleared after copying so the next issue starts from an empty list.
					codes = digits.ToArray();
					digits.Clear();
				}
				else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1038))
				{
					// Trim stops leading or trailing spaces from producing empty entries; a
					// doubled inner space still yields an empty entry that Convert.ToInt32
					// rejects.
					codes = issues[index].code.Trim().Split(' ');
				}
				else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1156))
				{
					int cardValue = 0;
					string[] parts = issues[index].code.Split(' ');
					foreach (string part in parts)
					{
						// Maps each number into 1 to 13, with multiples of 13 becoming 13, e.g. 14
						// gives 1 and 26 gives 13; parity is then taken of the mapped value, not
						// the raw one.
						cardValue = ((Convert.ToInt32(part) % 13 == 0) ? 13 : (Convert.ToInt32(part) % 13));
						digits.Add(cardValue.ToString());
					}
					codes = digits.ToArray();
					digits.Clear();
				}
				// For a type that matches no branch above, codes keeps its previous contents,
				// initially a single empty string, which Convert.ToInt32 cannot parse.
				p_stOddAndEvenRatio = CountOddAndEvenRatio(codes);
				lotteryType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(966))
				{
					SSCAndValueCount(p_stOddAndEvenRatio, counts);
				}
				else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1008))
				{
					P3AndValueCount(p_stOddAndEvenRatio, counts);
				}
				else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1038))
				{
					FiveOfElevenAndValueCount(p_stOddAndEvenRatio, counts);
				}
				else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1114))
				{
					K3AndValueCount(p_stOddAndEvenRatio, counts);
				}
				else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1156))
				{
					CGAndValueCountLongHu(p_stOddAndEvenRatio, counts);
				}
				// Cleared so each issue is counted from its own ratio only.
				p_stOddAndEvenRatio = "";
			}
			// Points are added to the series, not swapped in, so any points already there remain.
			SetHistogramValue(p_chartHistogram, iSeriesIndex, counts);
		}

		/// <summary>
		/// Sizes the bucket array per type: six for 966 and 1038, four for 1008 and 1114, three for
		/// 1156, and one for any other type.
		/// </summary>
		private int[] CountSetZero()
		{
			int[] counts = new int[1];
			string lotteryType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
			if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(966)
				|| lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1038))
			{
				counts = new int[6];
			}
			else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1008)
				|| lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1114))
			{
				counts = new int[4];
			}
			else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1156))
			{
				counts = new int[3];
			}
			for (int i = 0; i < counts.Length; i++)
			{
				counts[i] = 0;
			}
			return counts;
		}

		/// <summary>
		/// Counts even and odd entries, e.g. "1","4","7" gives odd 2 and even 1, joined as 2,
		/// separator, 1; an empty array gives 0 and 0, and a non-numeric entry throws
		/// FormatException.
		/// </summary>
		private string CountOddAndEvenRatio(string[] p_nAstCode)
		{
			int oddCount = 0;
			int evenCount = 0;
			string result = "";
			for (int i = 0; i < p_nAstCode.Length; i++)
			{
				if (Convert.ToInt32(p_nAstCode[i]) % 2 == 0)
				{
					evenCount++;
				}
				else
				{
					oddCount++;
				}
			}
			result = oddCount + fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45888) + evenCount;
			return result;
		}

		/// <summary>
		/// Matches the ratio against three strings to pick bucket 0, 1 or 2; unmatched ratios count
		/// nowhere, and there is no length check, so the array needs at least three buckets.
		/// </summary>
		private void CGAndValueCountLongHu(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
		{
			string stOddAndEvenRatio = p_stOddAndEvenRatio;
			if (!(stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45894)))
			{
				if (!(stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45904)))
				{
					if (stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45914))
					{
						p_nAinNubmerCount[2]++;
					}
				}
				else
				{
					p_nAinNubmerCount[1]++;
				}
			}
			else
			{
				p_nAinNubmerCount[0]++;
			}
		}

		/// <summary>
		/// The length check leaves a smaller array untouched instead of throwing; a ratio matching
		/// none of the six strings is dropped.
		/// </summary>
		private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
		{
			if (6 <= p_nAinNubmerCount.Length)
			{
				if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45924))
				{
					p_nAinNubmerCount[0]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45934))
				{
					p_nAinNubmerCount[1]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45944))
				{
					p_nAinNubmerCount[2]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45954))
				{
					p_nAinNubmerCount[3]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45964))
				{
					p_nAinNubmerCount[4]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45974))
				{
					p_nAinNubmerCount[5]++;
				}
			}
		}

		/// <summary>
		/// Uses the same four strings as K3AndValueCount, guarded so an array shorter than four is
		/// left unchanged.
		/// </summary>
		private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
		{
			if (4 <= p_nAinNubmerCount.Length)
			{
				if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45984))
				{
					p_nAinNubmerCount[0]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45994))
				{
					p_nAinNubmerCount[1]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46004))
				{
					p_nAinNubmerCount[2]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46014))
				{
					p_nAinNubmerCount[3]++;
				}
			}
		}

		/// <summary>
		/// Same matching as P3AndValueCount but without a length check, so a shorter array throws
		/// IndexOutOfRangeException on a match.
		/// </summary>
		private void K3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
		{
			string stOddAndEvenRatio = p_stOddAndEvenRatio;
			if (!(stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45984)))
			{
				if (!(stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45994)))
				{
					if (!(stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46004)))
					{
						if (stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46014))
						{
							p_nAinNubmerCount[3]++;
						}
					}
					else
					{
						p_nAinNubmerCount[2]++;
					}
				}
				else
				{
					p_nAinNubmerCount[1]++;
				}
			}
			else
			{
				p_nAinNubmerCount[0]++;
			}
		}

		/// <summary>
		/// Matches the same six strings as SSCAndValueCount, so both types share one bucket layout.
		/// </summary>
		private void FiveOfElevenAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
		{
			if (6 <= p_nAinNubmerCount.Length)
			{
				if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45924))
				{
					p_nAinNubmerCount[0]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45934))
				{
					p_nAinNubmerCount[1]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45944))
				{
					p_nAinNubmerCount[2]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45954))
				{
					p_nAinNubmerCount[3]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45964))
				{
					p_nAinNubmerCount[4]++;
				}
				else if (p_stOddAndEvenRatio == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45974))
				{
					p_nAinNubmerCount[5]++;
				}
			}
		}

		/// <summary>
		/// Each bucket becomes one DataPoint with X 0.0 and Y its count, labelled by index; a type
		/// matching no branch adds nothing.
		/// </summary>
		private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
		{
			string lotteryType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
			if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1008)
				|| lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1114))
			{
				for (int j = 0; j < p_nAinNubmerCount.Length; j++)
				{
					DataPoint dataPoint = new DataPoint(0.0, p_nAinNubmerCount[j]);
					switch (j)
					{
					case 0:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45984);
						break;
					case 1:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45994);
						break;
					case 2:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46004);
						break;
					case 3:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46014);
						break;
					}
					// Series[p_iSeriesIndex] must already exist on the chart.
					p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
				}
			}
			else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(966)
				|| lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1038))
			{
				for (int j = 0; j < p_nAinNubmerCount.Length; j++)
				{
					DataPoint dataPoint = new DataPoint(0.0, p_nAinNubmerCount[j]);
					switch (j)
					{
					case 0:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45924);
						break;
					case 1:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45934);
						break;
					case 2:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45944);
						break;
					case 3:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45954);
						break;
					case 4:
						// The labels for buckets 4 and 5 come from 46024 and 46034, different
						// arguments from the 45964 and 45974 used when counting those buckets.
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46024);
						break;
					case 5:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(46034);
						break;
					}
					p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
				}
			}
			else if (lotteryType == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1156))
			{
				for (int j = 0; j < p_nAinNubmerCount.Length; j++)
				{
					DataPoint dataPoint = new DataPoint(0.0, p_nAinNubmerCount[j]);
					switch (j)
					{
					case 0:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45894);
						break;
					case 1:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45904);
						break;
					case 2:
						dataPoint.AxisLabel = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(45914);
						break;
					}
					p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
				}
			}
		}
	}
}
