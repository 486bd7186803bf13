/*
 * Charts the largest number of each recent draw. The chart, series index, issue list and point cap
 * are read from the params array. The lottery type from BetData chooses how each code is split. In
 * the mod-13 case the maximum is taken over the folded numbers, not the drawn ones. The newest
 * count issues are plotted oldest first, labelled with their issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
	/// <summary>走势图：按开奖号码的最大值</summary>
	public class KTrendMaxValue : IDrawKTrendStrategy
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
			// Copied so the Reverse below cannot reorder the caller's list.
			List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
			count = (int)values[3];
			issues.Reverse();
			if (issues.Count <= count)
			{
				count = issues.Count;
			}
			// Going downward through the reversed list plots the most recent count issues in
			// chronological order.
			for (int i = count - 1; i >= 0; i--)
			{
				string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3C6) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3F0) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45A))
				{
					// A code is read one character per digit here.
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
					// Only numbers receives the folded values; temp_item keeps the drawn numbers
					// but is not used for this type. A zero remainder becomes the fixed lookup
					// value.
					numbers = new int[temp_item.Length];
					foreach (string number in temp_item)
					{
						item = ((Convert.ToInt32(number) % 13 == 0) ? fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x1660) : (Convert.ToInt32(number) % 13).ToString());
						numbers[index] = Convert.ToInt32(item);
						index++;
					}
					// For 15, 27, 40 the folded values are 2, 1, 1, so the point is 2.
					value = numbers.Max();
				}
				if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x484))
				{
					// The other types parse the strings for the maximum, so "389" gives 9.
					value = temp_item.Max<string>(s => Convert.ToInt32(s));
				}
				dataPoint = new DataPoint(0.0, (double)value);
				dataPoint.AxisLabel = issues[i].issue;
				chart.Series[cRowSeries].Points.Add(dataPoint);
				// Cleared because value persists across iterations.
				value = 0;
			}
		}
	}
}
