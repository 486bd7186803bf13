/*
 * Builds a histogram of one derived value per past draw and appends it to a chart series.
 * DrawHistogram unpacks its loosely typed arguments and splits each draw's code into numbers
 * according to the lottery type held in BetData.Instance. It reduces those numbers to the last
 * digit of their sum plus the spread between the largest and smallest number. CountSetZero sizes
 * the tally array for that type, a type-specific counter increments the matching slot, and
 * SetHistogramValue turns the slots into labelled data points. Each step reads the lottery type
 * again, so sizes, splitting, counting and labels stay consistent only if the type does not change
 * during a call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot {
	public class HistogramCrossAndValue : IDrawHistogramStrategy {
		/// <summary>
		/// Expects, in this order, the Chart, the series index as a boxed int, a
		/// List&lt;BeforeIssue&gt;, and the number of most recent issues to include as a boxed int.
		/// </summary>
		public void DrawHistogram(params object[] values) {
			// Holds the numbers of the current draw. For a lottery type not matched below, it
			// keeps the previous draw's numbers, or this single empty entry on the first pass.
			string[]		 p_strArrayHistogramNumber		= new string[] {
																										string.Empty,
																									  };
			int[]              ainNubmerCount            		= null;
			List<string>         codeList 						        = new List<string>();

			int                  numberSum                      = 0;
			int                  numberMinus                    = 0;
			Chart                chartHistogram                 = values[0] as Chart;
			int                  seriesIndex                    = (int)values[1];
			// ToList works on a copy, so the Reverse below leaves the caller's list in its
			// original order.
			List<BeforeIssue>    BeforeIssueList                = (values[2] as List<BeforeIssue>).ToList();
			int                  count                          = (int)values[3];

			BeforeIssueList.Reverse();  
			// Asking for more issues than exist uses all of them. With an empty list, count
			// becomes 0, the loop does not run, and every bar is zero.
			if(BeforeIssueList.Count <= count) {
				count                                           = BeforeIssueList.Count;
			}
			ainNubmerCount		        = this.CountSetZero();
			// Walks the first count entries of the reversed list, which are the last count entries
			// of the caller's list. Each draw adds one tally, so the visiting order does not
			// change the result.
			for(int BeforeCount = count - 1; BeforeCount >= 0; BeforeCount--) {
				switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) {
					case "SSC":
					case "CQSSC":
					case "GXYKLSF":
						// Each character of the code is one number, so a code like "12345" becomes
						// five single-digit numbers.
						for(int j = 0; j < BeforeIssueList[BeforeCount].code.Length; j++) {
							codeList.Add(BeforeIssueList[BeforeCount].code[j].ToString());
						}
						p_strArrayHistogramNumber           = codeList.ToArray();
						codeList.Clear();
						break;
					case "GXK3":
						// Numbers are separated by spaces, and Trim removes outer spaces so no
						// empty entry appears at either end.
						p_strArrayHistogramNumber	      = BeforeIssueList[BeforeCount].code.Trim().Split(' ');
						break;
					case "X3DFC7755":
						int nubmer                    = 0;
						string[] splitCode            = BeforeIssueList[BeforeCount].code.Split(' ');
						foreach(string code in splitCode) {
							// Folds each number into 1..13 with a remainder of 0 mapped to 13. For
							// example, 14 becomes 1 and 26 becomes 13.
							nubmer                      = Convert.ToInt32(code) % 13 == 0 ? 13 : Convert.ToInt32(code) % 13;
							codeList.Add(nubmer.ToString());
						}
						p_strArrayHistogramNumber       = codeList.ToArray();
						codeList.Clear();
						break;
				}
				for(int i = 0; i < p_strArrayHistogramNumber.Length; i++) {
					numberSum                         += Convert.ToInt32(p_strArrayHistogramNumber[i]);
				}
				// Spread between the largest and smallest number; each entry is parsed again for
				// Max and Min.
				numberMinus                           = Math.Abs(p_strArrayHistogramNumber.Max(number => Convert.ToInt32(number)) -
																														 p_strArrayHistogramNumber.Min(number => Convert.ToInt32(number)));
				// The counted value is the last digit of the sum plus the spread. For SSC code
				// "12345", the sum 15 gives 5 and the spread 5 - 1 is 4, so the value is 9,
				// counted in slot 9. With single digits both terms lie in 0..9, so values range
				// over 0..18, matching the 19 slots.
				numberSum                             = numberSum % 10 + numberMinus;
				switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) {
					case "SSC":
						// Each type has its own counter, matched to the array length CountSetZero
						// chose for that type.
						this.SSCAndValueCount(numberSum, ainNubmerCount);
						break;
					case "CQSSC":
						this.P3AndValueCount(numberSum, ainNubmerCount);
						break;
					case "GXK3":
						this.FiveOfElevenAndValueCount(numberSum, ainNubmerCount);
						break;
					case "GXYKLSF":
						this.K3AndValueCount(numberSum, ainNubmerCount);
						break;
					case "X3DFC7755":
						this.CGAndValueCountLongHu(numberSum, ainNubmerCount);
						break;
				}
				// Reset because the sum is accumulated with += in the next pass.
				numberSum                             = 0;
			}
			this.SetHistogramValue(chartHistogram, seriesIndex, ainNubmerCount);
		}
		/// <summary>
		/// Slot counts per type: 19 for SSC and CQSSC (values 0..18), 16 for GXK3 (values 4..19),
		/// 15 for GXYKLSF and 22 for X3DFC7755. An unlisted type gets one slot, and no counter is
		/// called for it.
		/// </summary>
		private int[] CountSetZero() {
			int[]     ainNubmerCount                    = new int[1];

			switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) {
				case "SSC":
				case "CQSSC":
					ainNubmerCount                      = new int[19];
					break;
				case "GXK3":
					ainNubmerCount                      = new int[16];
					break;
				case "GXYKLSF":
					ainNubmerCount                      = new int[15];
					break;
				case "X3DFC7755":
					ainNubmerCount                      = new int[22];
					break;
			}
			for(int i = 0; i < ainNubmerCount.Length; i++) {
				ainNubmerCount[i]                     = 0;
			}
			return ainNubmerCount;
		}
		/// <summary>
		/// Counts values 0..21 into the 22-slot array. Any other value is ignored.
		/// </summary>
		private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount) {
			// With numbers folded to 1..13, the sum digit is at most 9 and the spread at most 12,
			// so 21 is the largest value that can arrive. For example, codes 14, 26, 5 fold to 1,
			// 13, 5: the sum 19 gives 9, plus spread 12, equals 21.
			switch(p_iSum) {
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
				case 14:
					p_nAinNubmerCount[14]++;
					break;
				case 15:
					p_nAinNubmerCount[15]++;
					break;
				case 16:
					p_nAinNubmerCount[16]++;
					break;
				case 17:
					p_nAinNubmerCount[17]++;
					break;
				case 18:
					p_nAinNubmerCount[18]++;
					break;
				case 19:
					p_nAinNubmerCount[19]++;
					break;
				case 20:
					p_nAinNubmerCount[20]++;
					break;
				case 21:
					p_nAinNubmerCount[21]++;
					break;
			}
		}
		private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount) {
			// Used for GXYKLSF. It has no length check, so it relies on the 15-slot array
			// CountSetZero creates for that type.
			switch(p_iSum) {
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
				case 14:
					p_nAinNubmerCount[14]++;
					break;
			}
		}
		private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount) {
			// Skips counting when the array was sized for another type; values outside 0..18 are
			// not counted either.
			if(p_nAinNubmerCount.Length < 19) {
				return;
			}
			switch(p_iSum) {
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
				case 14:
					p_nAinNubmerCount[14]++;
					break;
				case 15:
					p_nAinNubmerCount[15]++;
					break;
				case 16:
					p_nAinNubmerCount[16]++;
					break;
				case 17:
					p_nAinNubmerCount[17]++;
					break;
				case 18:
					p_nAinNubmerCount[18]++;
					break;
			}
		}
		private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount) {
			// Same guard as the SSC counter; this path is taken for CQSSC, which shares the
			// 19-slot size.
			if(p_nAinNubmerCount.Length < 19) {
				return;
			}
			switch(p_iSum) {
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
				case 14:
					p_nAinNubmerCount[14]++;
					break;
				case 15:
					p_nAinNubmerCount[15]++;
					break;
				case 16:
					p_nAinNubmerCount[16]++;
					break;
				case 17:
					p_nAinNubmerCount[17]++;
					break;
				case 18:
					p_nAinNubmerCount[18]++;
					break;
			}
		}
		private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount) {
			// Shifts by 4: value 4 goes to slot 0 and 19 to slot 15, while values below 4 or above
			// 19 are dropped. For code "1 2 3", the sum 6 plus spread 2 gives 8, counted in slot
			// 4.
			if(p_nAinNubmerCount.Length < 16) {
				return;
			}
			switch(p_iSum) {
				case 4:
					p_nAinNubmerCount[0]++;
					break;
				case 5:
					p_nAinNubmerCount[1]++;
					break;
				case 6:
					p_nAinNubmerCount[2]++;
					break;
				case 7:
					p_nAinNubmerCount[3]++;
					break;
				case 8:
					p_nAinNubmerCount[4]++;
					break;
				case 9:
					p_nAinNubmerCount[5]++;
					break;
				case 10:
					p_nAinNubmerCount[6]++;
					break;
				case 11:
					p_nAinNubmerCount[7]++;
					break;
				case 12:
					p_nAinNubmerCount[8]++;
					break;
				case 13:
					p_nAinNubmerCount[9]++;
					break;
				case 14:
					p_nAinNubmerCount[10]++;
					break;
				case 15:
					p_nAinNubmerCount[11]++;
					break;
				case 16:
					p_nAinNubmerCount[12]++;
					break;
				case 17:
					p_nAinNubmerCount[13]++;
					break;
				case 18:
					p_nAinNubmerCount[14]++;
					break;
				case 19:
					p_nAinNubmerCount[15]++;
					break;
			}
		}
		/// <summary>
		/// Appends one point per slot to the chosen series and keeps any points already there. Each
		/// point has X 0 and is identified by its axis label.
		/// </summary>
		private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount) {
			DataPoint dataPoint                             = null;

			// An unlisted lottery type adds no points.
			switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) {
				case "SSC":
				case "CQSSC":
				case "X3DFC7755":
					for(int i = 0; i < p_nAinNubmerCount.Length; i++) {
						dataPoint                           = new DataPoint(0, p_nAinNubmerCount[i]);
						dataPoint.AxisLabel                 = i.ToString();
						p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
					}
					break;
				case "GXK3":
					for(int i = 0; i < p_nAinNubmerCount.Length; i++) {
						dataPoint                           = new DataPoint(0, p_nAinNubmerCount[i]);
						// Adds back the offset of 4 used by FiveOfElevenAndValueCount, so slot 0
						// is labelled "4".
						dataPoint.AxisLabel                 = (i + 4).ToString();
						p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
					}
					break;
				case "GXYKLSF":
					for(int i = 0; i < p_nAinNubmerCount.Length; i++) {
						dataPoint                           = new DataPoint(0, p_nAinNubmerCount[i]);
						dataPoint.AxisLabel                 = i.ToString();
						p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
					}
					break;
			}
		}
	}
}
