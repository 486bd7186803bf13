/*
 * Plots, for each recent draw, the sum of its numbers' remainders after division by 3. The params
 * array gives the chart, series index, issue list and point cap. The lottery type in BetData picks
 * how a code is split into numbers, and in one case each number is folded by % 13 before the
 * remainders are taken. Points for the newest count issues go in oldest first, labelled by issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
	/// <summary>走势图：把开出号码除3取余数求和</summary>
	public class KTrendDivisionThreeResidueAndValue : IDrawKTrendStrategy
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
			int divisor = 3;
			int count = 0;
			int residueSum = 0;
			Chart chart = values[0] as Chart;
			int cRowSeries = (int)values[1];
			// Copying before Reverse keeps the caller's list in its own order.
			List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
			count = (int)values[3];
			issues.Reverse();
			if (issues.Count <= count)
			{
				count = issues.Count;
			}
			// With the list reversed, indices count-1 down to 0 cover the most recent count
			// issues, oldest first.
			for (int i = count - 1; i >= 0; i--)
			{
				string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3C6) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3F0) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45A))
				{
					// Each character of the code stands for one digit.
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
					// parts and temp_item are one array, so folded values replace the drawn ones;
					// a zero % 13 remainder becomes the fixed lookup value.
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
					// For 4, 5, 9 the remainders are 1, 2 and 0, so the point is 3; with this type
					// the remainders come from the already folded values.
					residueSum += Convert.ToInt32(temp_item[l]) % divisor;
				}
				dataPoint = new DataPoint(0.0, (double)residueSum);
				dataPoint.AxisLabel = issues[i].issue;
				chart.Series[cRowSeries].Points.Add(dataPoint);
				// The total spans loop passes, so it is cleared after each point.
				residueSum = 0;
			}
		}
	}
}
