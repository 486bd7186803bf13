/*
 * Plots the smallest number of each recent draw. The params array carries the chart, series index,
 * issue list and point cap. The current lottery type from BetData selects per-character,
 * space-split or space-split-and-folded parsing of a code. For the folded type the minimum comes
 * from the folded numbers. The latest count issues are added oldest first, each labelled with its
 * issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
	/// <summary>走势图：按开奖号码的最小值</summary>
	public class KTrendMinValue : IDrawKTrendStrategy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrawKTrend(params object[] values)
		{
			DataPoint dataPoint;
			string[] temp_item = new string[]
			{
				string.Empty
			};
			int[] numbers;
			List<string> digits = new List<string>();
			int value = 0;
			int count = 0;
			Chart chart = values[0] as Chart;
			int cRowSeries = (int)values[1];
			// The copy lets Reverse run without touching the caller's list.
			List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
			count = (int)values[3];
			issues.Reverse();
			if (issues.Count <= count)
			{
				count = issues.Count;
			}
			// Walking the reversed list from count-1 to 0 keeps the plotted issues in their
			// original order.
			for (int i = count - 1; i >= 0; i--)
			{
				string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3C6) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3F0) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45A))
				{
					// Every character of the code is one digit in this branch.
					for (int j = 0; j < issues[i].code.Length; j++)
					{
						digits.Add(issues[i].code[j].ToString());
					}
					temp_item = digits.ToArray();
					digits.Clear();
				}
				else if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x40E))
				{
					temp_item = issues[i].code.Trim().Split(new char[]
					{
						' '
					});
				}
				else if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
				{
					string item = null;
					int index = 0;
					temp_item = issues[i].code.Trim().Split(new char[]
					{
						' '
					});
					// The folded values go only into numbers, and a zero remainder is replaced by
					// the fixed lookup value.
					numbers = new int[temp_item.Length];
					foreach (string number in temp_item)
					{
						item = ((Convert.ToInt32(number) % 13 == 0) ? fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x1660) : (Convert.ToInt32(number) % 13).ToString());
						numbers[index] = Convert.ToInt32(item);
						index++;
					}
					// For 15, 27, 40 the folded values are 2, 1, 1, so the point is 1.
					value = Convert.ToInt32(numbers.Min());
				}
				if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
				{
					// Other types parse each string and take the lowest, so "389" gives 3.
					value = temp_item.Select(s => Convert.ToInt32(s)).Min();
				}
				dataPoint = new DataPoint(0.0, (double)value);
				dataPoint.AxisLabel = issues[i].issue;
				chart.Series[cRowSeries].Points.Add(dataPoint);
				// Reset because value is declared outside the loop.
				value = 0;
			}
		}
	}
}
