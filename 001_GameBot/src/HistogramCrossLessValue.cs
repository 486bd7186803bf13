/*
 * Builds a histogram of one derived value per past draw and appends it to a chart series. The
 * value is the absolute difference between the last digit of the number sum and the spread between
 * the largest and smallest number. DrawHistogram unpacks chart, series index, issue list and issue
 * count, splits each code by the lottery type held in BetData.Instance, and hands the value to a
 * per-type counter. CountSetZero sizes the tally array for the type, and SetHistogramValue labels
 * each slot with its own index. Every step reads the type again, so sizes and counters match only
 * while it stays the same during a call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot {
	public class HistogramCrossLessValue : IDrawHistogramStrategy {
		/// <summary>
		/// Expects the Chart, the series index as a boxed int, a List&lt;BeforeIssue&gt;, and the
		/// number of most recent issues as a boxed int, in that order.
		/// </summary>
		public void DrawHistogram(params object[] values) {
			string[]		 p_strArrayHistogramNumber		= new string[] {
																										string.Empty,
																									  };
			int[]              ainNubmerCount            		= null;
			List<string>         codeList 						        = new List<string>();


			int                  numberSum                      = 0;
			int                  numberMinus                    = 0;
			Chart                chartHistogram                 = values[0] as Chart;
			int                  seriesIndex                    = (int)values[1];
			// ToList works on a copy, so the Reverse below leaves the caller's list unchanged.
			List<BeforeIssue>    BeforeIssueList                = (values[2] as List<BeforeIssue>).ToList();
			int                  count                          = (int)values[3];

			BeforeIssueList.Reverse();  
			// Requesting more issues than exist uses all of them. An empty list leaves every bar
			// at zero.
			if(BeforeIssueList.Count <= count) {
				count                                           = BeforeIssueList.Count;
			}
			ainNubmerCount		        = this.CountSetZero();
			// Visits the last count entries of the caller's list; order does not affect the
			// tallies.
			for(int BeforeCount = count - 1; BeforeCount >= 0; BeforeCount--) {
				switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) {
					case "SSC":
                    case "CQSSC":
                    case "GXYKLSF":
						for(int j = 0; j < BeforeIssueList[BeforeCount].code.Length; j++) {
							codeList.Add(BeforeIssueList[BeforeCount].code[j].ToString());
						}
						p_strArrayHistogramNumber           = codeList.ToArray();
						codeList.Clear();
						break;
					case "GXK3":
						p_strArrayHistogramNumber	      = BeforeIssueList[BeforeCount].code.Trim().Split(' ');
						break;
					case "X3DFC7755":
						int nubmer                    = 0;
						string[] splitCode            = BeforeIssueList[BeforeCount].code.Split(' ');
						foreach(string code in splitCode) {
							// Folds each number into 1..13, with multiples of 13 becoming 13
							// rather than 0.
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
				numberMinus                           = Math.Abs(p_strArrayHistogramNumber.Max(number => Convert.ToInt32(number)) -
																														 p_strArrayHistogramNumber.Min(number => Convert.ToInt32(number)));
				// Only the last digit of the sum is kept before subtracting the spread.
				numberSum                             = numberSum % 10;
				// For SSC code "12345", the sum 15 gives 5 and the spread is 4, so |5 - 4| = 1,
				// counted in slot 1. For X3DFC7755, folded numbers 1, 13, 5 give sum digit 9 and
				// spread 12, so |9 - 12| = 3.
				numberSum                             = Math.Abs(numberSum - numberMinus);
				switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) {
					case "SSC":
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
				numberSum                             = 0;
			}
			this.SetHistogramValue(chartHistogram, seriesIndex, ainNubmerCount);
		}
		/// <summary>
		/// Ten slots suit SSC, CQSSC and GXYKLSF because both terms are single digits. GXK3 gets
		/// 11, and X3DFC7755 gets 13 because its spread can reach 12. An unlisted type gets one
		/// slot and no counter.
		/// </summary>
		private int[] CountSetZero() {
			int[]     ainNubmerCount                    = new int[1];

			switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) {
                case "SSC":
                case "CQSSC":
                case "GXYKLSF":
					ainNubmerCount                      = new int[10];
					break;
				case "GXK3":
					ainNubmerCount                      = new int[11];
					break;
				case "X3DFC7755":
					ainNubmerCount                      = new int[13];
					break;
			}
			for(int i = 0; i < ainNubmerCount.Length; i++) {
				ainNubmerCount[i]                     = 0;
			}
			return ainNubmerCount;
		}
		/// <summary>
		/// Counts values 0..12 into the 13-slot array. Larger values are ignored.
		/// </summary>
		private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount) {
			// Reached only for X3DFC7755; the sum digit is at most 9 and the spread at most 12, so
			// every difference fits the 13 slots.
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
			}
		}
		private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount) {
			// Used for GXYKLSF. It has no length check and relies on the 10-slot array created for
			// that type.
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
			}
		}
		private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount) {
			// Skips counting when the array was sized for another type.
			if(p_nAinNubmerCount.Length < 10) {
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
			}
		}
		private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount) {
			if(p_nAinNubmerCount.Length < 10) {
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
			}
		}
		private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount) {
			// Unlike the sum-plus-spread histogram, no offset is applied here: value n goes to
			// slot n for 0..10.
			if(p_nAinNubmerCount.Length < 11) {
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
			}
		}
		private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount) {
			DataPoint dataPoint                             = null;

			// Every counter here stores value n in slot n, so each listed type labels slot i as i.
			// An unlisted type adds nothing, and existing points in the series are kept.
			switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) {
				case "SSC":
				case "CQSSC":
                case "GXK3":
                case "GXYKLSF":
				case "X3DFC7755":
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
