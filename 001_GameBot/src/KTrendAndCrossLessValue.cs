/*
 * Charts each recent draw as the absolute difference between the ones digit of its number sum and
 * its span (largest minus smallest). The chart, series index, issue list and point cap arrive in
 * the params array. The lottery type held in BetData decides how each code becomes a list of
 * numbers. The newest count issues are plotted oldest first, one point per issue labelled with its
 * issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
	/// <summary>走势图：开出号码和值的个位数与跨度（最大值减最小值）之差的绝对值</summary>
	public class KTrendAndCrossLessValue : IDrawKTrendStrategy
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
			int sum = 0;
			int count = 0;
			int span = 0;
			int difference = 0;
			Chart chart = values[0] as Chart;
			int cRowSeries = (int)values[1];
			// The list is copied first, so reversing it does not reorder the caller's data.
			List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
			count = (int)values[3];
			issues.Reverse();
			if (issues.Count <= count)
			{
				count = issues.Count;
			}
			// Reversed indices count-1 down to 0 are the original list's last count entries, in
			// original order; count is already clamped to the list size.
			for (int i = count - 1; i >= 0; i--)
			{
				string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3C6) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3F0) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45A))
				{
					// Each character of the code becomes one single-digit number string.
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
					// Split on one space, then fold each number by % 13, with a zero remainder
					// replaced by the fixed lookup value; an empty entry from a double space would
					// make Convert.ToInt32 throw.
					temp_item = issues[i].code.Trim().Split(new char[]
					{
						' '
					});
					numbers = new int[temp_item.Length];
					foreach (string number in temp_item)
					{
						item = ((Convert.ToInt32(number) % 13 == 0) ? fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x1660) : (Convert.ToInt32(number) % 13).ToString());
						numbers[index] = Convert.ToInt32(item);
						temp_item[index] = item;
						index++;
					}
					// For this type the span comes from the folded numbers, so the later span step
					// is skipped.
					span = numbers.Max() - numbers.Min();
				}
				for (int l = 0; l < temp_item.Length; l++)
				{
					sum += Convert.ToInt32(temp_item[l]);
				}
				sum %= 10;
				if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
				{
					span = Math.Abs(temp_item.Max<string>(s => Convert.ToInt32(s)) - temp_item.Min<string>(s => Convert.ToInt32(s)));
				}
				// For numbers 1, 2, 9: the sum is 12, whose ones digit is 2, and the span is 8, so
				// |2-8| gives 6.
				difference = Math.Abs(sum - span);
				dataPoint = new DataPoint(0.0, (double)difference);
				dataPoint.AxisLabel = issues[i].issue;
				chart.Series[cRowSeries].Points.Add(dataPoint);
				// Cleared each pass because the totals are declared outside the loop.
				sum = 0;
				span = 0;
				difference = 0;
			}
		}
	}
}
