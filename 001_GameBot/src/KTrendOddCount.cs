/*
 * Charts how many odd numbers each recent draw contains. The chart, series index, issue list and
 * point cap come from the params array. The lottery type from BetData decides how a code is split,
 * and one type folds each number by % 13 before the count. Points for the newest count issues are
 * added oldest first, labelled with their issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
	/// <summary>走势图：号码的单数数量</summary>
	public class KTrendOddCount : IDrawKTrendStrategy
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
			int oddCount = 0;
			int count = 0;
			Chart chart = values[0] as Chart;
			int cRowSeries = (int)values[1];
			// Copying first keeps the caller's list from being reversed.
			List<BeforeIssue> issues = (values[2] as List<BeforeIssue>).ToList<BeforeIssue>();
			count = (int)values[3];
			issues.Reverse();
			if (issues.Count <= count)
			{
				count = issues.Count;
			}
			// Downward iteration over the reversed list gives the latest count issues in
			// chronological order.
			for (int i = count - 1; i >= 0; i--)
			{
				string app_lotterytype = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
				if (app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3C6) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x3F0) || app_lotterytype == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(0x45A))
				{
					// Each character of the code counts as one number.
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
					// parts shares storage with temp_item, so the folded values replace the
					// originals, and oddness is judged on them; a zero remainder becomes the fixed
					// lookup value.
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
					// For 3, 4, 7 two numbers satisfy % 2 == 1, so the point is 2.
					if (Convert.ToInt32(temp_item[l]) % 2 == 1)
					{
						oddCount++;
					}
				}
				dataPoint = new DataPoint(0.0, (double)oddCount);
				dataPoint.AxisLabel = issues[i].issue;
				chart.Series[cRowSeries].Points.Add(dataPoint);
				// Cleared so the next issue starts counting from zero.
				oddCount = 0;
			}
		}
	}
}
