/*
 * Plots, for each recent draw, the last digit of the sum of its numbers. The params array supplies
 * the chart, series index, issue list and point cap. The lottery type from BetData selects among
 * three ways to split a code, and the mod-13 way folds each number first. The newest count issues
 * are added oldest first, labelled with their issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
	/// <summary>走势图：把开出的号码，求和后取最后一位数字</summary>
	public class KTrendAndValueLastValue : IDrawKTrendStrategy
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
			int sum = 0;
			int count = 0;
			Chart chart = values[0] as Chart;
			int cRowSeries = (int)values[1];
			// This copy keeps the Reverse from changing the list the caller passed in.
			List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
			count = (int)values[3];
			issues.Reverse();
			if (issues.Count <= count)
			{
				count = issues.Count;
			}
			// Iterating the reversed list downward from count-1 restores chronological order for
			// the most recent count issues.
			for (int i = count - 1; i >= 0; i--)
			{
				string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3C6) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3F0) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45A))
				{
					// Per-character split: a code such as "507" yields 5, 0 and 7.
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
					// parts aliases temp_item, so each folded value overwrites its own source in
					// place; % 13 with a zero remainder becomes the fixed lookup value.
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
					sum += Convert.ToInt32(temp_item[l]);
				}
				// Only the ones digit is kept: numbers 5, 0, 7 sum to 12, which plots as 2.
				sum %= 10;
				dataPoint = new DataPoint(0.0, (double)sum);
				dataPoint.AxisLabel = issues[i].issue;
				chart.Series[cRowSeries].Points.Add(dataPoint);
				// Reset here because sum outlives each loop pass.
				sum = 0;
			}
		}
	}
}
