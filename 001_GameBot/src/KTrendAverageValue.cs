/*
 * Charts the rounded average of each recent draw's numbers. The chart, series index, issue list
 * and point cap come in through the params array. The lottery type from BetData decides whether a
 * code is read per character, split on spaces, or split and folded by % 13. The most recent count
 * issues are plotted oldest first, each point labelled with its issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
	/// <summary>走势图：开出的号码求平均值</summary>
	public class KTrendAverageValue : IDrawKTrendStrategy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrawKTrend(params object[] values)
		{
			DataPoint dataPoint;
			string[] temp_item = new string[]
			{
				string.Empty
			};
			List<string> digits = new List<string>();
			int count = 0;
			double average = 0.0;
			Chart chart = values[0] as Chart;
			int cRowSeries = (int)values[1];
			// The list is copied so the in-place Reverse does not affect the caller.
			List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
			count = (int)values[3];
			issues.Reverse();
			if (issues.Count <= count)
			{
				count = issues.Count;
			}
			// Counting down through the reversed list yields the latest count issues in their
			// original order.
			for (int i = count - 1; i >= 0; i--)
			{
				string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3C6) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3F0) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45A))
				{
					// Here every character of the code is taken as one digit.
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
					// parts is the same array as temp_item, so folding overwrites entries in
					// place; a % 13 remainder of 0 is swapped for the fixed lookup value.
					string[] parts = temp_item;
					for (int k = 0; k < parts.Length; k++)
					{
						string number = parts[k];
						item = ((Convert.ToInt32(number) % 13 == 0) ? fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x1660) : (Convert.ToInt32(number) % 13).ToString());
						temp_item[index] = item;
						index++;
					}
				}
				for (int l = 0; l < temp_item.Length; l++)
				{
					// The double is used first as a running sum and then replaced by the mean.
					average += Convert.ToInt32(temp_item[l]);
				}
				// Midpoints round away from zero, so 2 and 3 average 2.5 and plot as 3, and 1, 2,
				// 2 give 1.67 and plot as 2.
				average = Math.Round(average / (double)temp_item.Length, 0, MidpointRounding.AwayFromZero);
				dataPoint = new DataPoint(0.0, average);
				dataPoint.AxisLabel = issues[i].issue;
				chart.Series[cRowSeries].Points.Add(dataPoint);
				// Cleared because average is shared across loop passes.
				average = 0.0;
			}
		}
	}
}
