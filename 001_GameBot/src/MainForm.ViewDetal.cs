/*
 * Sets up and refreshes the main window each time it is viewed, working on the shared
 * UserData.Instance and BetData.Instance singletons. The first call, while P_RW_IS_FIRST_SETTING
 * is false, loads settings, builds the bet grids, sets the auto start and stop defaults, adds a
 * delete column and paints the whole theme from P_R_D_ST_ALLCOLOR. On every call, once the lottery
 * list has loaded, it highlights the button of the current lottery's group, binds four lottery
 * combos to the current lottery and shows the account and balance. Every call also rebuilds the
 * domain grid, reports the main scene as loaded, initialises CEF once, and hashes the machine
 * information. It then replaces the main browser with a new one opened at a token address, creates
 * the trend browser once, and sets the flag.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace GameBot
{
	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// NoInlining stops the JIT from inlining this override, so it always runs in its own stack
		/// frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void ViewDetal()
		{
			// Everything inside this block runs only on the first call, because the flag is set to
			// true at the end of the method. Later calls skip the theme setup and only refresh the
			// selection, domain list and browser.
			if (!UserData.Instance.P_RW_IS_FIRST_SETTING)
			{
				// InitSettingInfo runs before the reference data is reset a few lines below, so
				// anything it stores in P_RW_RD_REFERENCE_DATA is replaced by the default right
				// after.
				this.InitSettingInfo();
				// This creates nine fresh grids into slots 0 to 8 of m_DataGridViewAll. The array
				// must already hold at least nine slots or this throws. Each grid is named by its
				// slot, from dataBetList_0 to dataBetList_8.
				for (int index = 0; index < 9; index++)
				{
					this.m_DataGridViewAll[index] = new DataGridView();
					this.m_DataGridViewAll[index].Name = "dataBetList_" + index.ToString();
				}
				// Resets the reference data to the struct's default, so the first view starts
				// without values from an earlier session.
				BetData.Instance.P_RW_RD_REFERENCE_DATA = default(ReferenceDataStruct);
				// The pickers show the time of day only, but the schedule checks compare the full
				// date with now, so today is used. Start defaults to 00:00:00.000 and stop to
				// 23:59:59.999, which together cover the whole day.
				this.dateAutoStartTime.Value = DateTime.Today;
				// Example: for a given day, DateTime.Today.AddDays(1) is the next day at 00:00:00,
				// and AddMilliseconds(-1) steps back to the given day at 23:59:59.999.
				this.dateAutoStopTime.Value = DateTime.Today.AddDays(1).AddMilliseconds(-1);
				// These keep the hour and minute spinners in line with the pickers above: 00:00 to
				// 23:59.
				this.numericStart_hh.Value = 0m;
				this.numericStart_mm.Value = 0m;
				// NumericUpDown.Value throws ArgumentOutOfRangeException when set outside Minimum
				// and Maximum. The designer's ranges must therefore allow 23 for the hour spinner
				// and 59 for the minute spinners.
				this.numericStop_hh.Value = 23m;
				this.numericStop_mm.Value = 59m;
				// The delete-button column is added once only, because this block runs once.
				// Adding it on every call would stack duplicate "btnDelete" columns.
				DataGridViewDisableButtonColumn dataGridViewColumn = new DataGridViewDisableButtonColumn();
				// The Name is the key for looking the column up through
				// dataPlayBetList.Columns["btnDelete"]. HeaderText is only the caption shown.
				dataGridViewColumn.Name = "btnDelete";
				dataGridViewColumn.HeaderText = "功能";
				// AddRange appends after the columns dataPlayBetList already has, so at this point
				// the delete column becomes the last one.
				this.dataPlayBetList.Columns.AddRange(new DataGridViewColumn[]
				{
					dataGridViewColumn
				});
				// Every colour below is read by key from P_R_D_ST_ALLCOLOR. A key missing from
				// that dictionary throws KeyNotFoundException and stops the rest of the setup, so
				// the theme must define every "ColorN" used here.
				this.pnlSelectTitle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color6"];
				this.panelSelect.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color7"];
				this.pnlBotLeftContent.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color14"];
				// Each fixed lottery button uses one key for both BackColor and
				// MouseOverBackColor, so hovering does not change its colour. All of them share
				// Color32 for the border and Color30 for the text. Later calls may repaint one of
				// them with Color26 to mark the current group.
				this.btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color8"];
				this.btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color32"];
				this.btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color8"];
				this.btnAlwaysColor.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				this.btnFiveOfEleven.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color9"];
				this.btnFiveOfEleven.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color32"];
				this.btnFiveOfEleven.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color9"];
				this.btnFiveOfEleven.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				this.btn3DAndP3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color10"];
				this.btn3DAndP3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color32"];
				this.btn3DAndP3.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color10"];
				this.btn3DAndP3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				// Each optional lottery button is shown only when its kind is open. It is coloured
				// only in that case, so a hidden button never reads its colour key.
				this.btnPK10.Visible = UserData.Instance.P_R_PK10_ISOPEN;
				if (UserData.Instance.P_R_PK10_ISOPEN)
				{
					this.btnPK10.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color11"];
					this.btnPK10.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color32"];
					this.btnPK10.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color11"];
					this.btnPK10.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				}
				this.btnK3.Visible = UserData.Instance.P_R_K3_ISOPEN;
				if (UserData.Instance.P_R_K3_ISOPEN)
				{
					this.btnK3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color12"];
					this.btnK3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color32"];
					this.btnK3.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color12"];
					this.btnK3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				}
				this.btnCG.Visible = UserData.Instance.P_R_CG_ISOPEN;
				if (UserData.Instance.P_R_CG_ISOPEN)
				{
					this.btnCG.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color13"];
					this.btnCG.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color32"];
					this.btnCG.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color13"];
					this.btnCG.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				}
				this.picMarquee.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color1"];
				this.pnlMarquee.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color2"];
				this.labPreviousIssue.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color3"];
				this.labBetTimeTitle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color4"];
				// labLotteryDisplay and pnlLotteryDisplay share Color5, so the label shows no edge
				// against its panel.
				this.labLotteryDisplay.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color5"];
				this.pnlLotteryDisplay.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color5"];
				this.panel2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color15"];
				this.panel4.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color16"];
				this.panel7.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color17"];
				// The five previous-number labels get consecutive back keys Color18 to Color22,
				// one per position. They share the text key Color29, and each is given the
				// P_R_OV_PRIZE_IMG property value as its image.
				this.labPreNumber0.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color18"];
				this.labPreNumber0.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color29"];
				this.labPreNumber0.Image = UserData.Instance.P_R_OV_PRIZE_IMG;
				this.labPreNumber1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color19"];
				this.labPreNumber1.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color29"];
				this.labPreNumber1.Image = UserData.Instance.P_R_OV_PRIZE_IMG;
				this.labPreNumber2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color20"];
				this.labPreNumber2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color29"];
				this.labPreNumber2.Image = UserData.Instance.P_R_OV_PRIZE_IMG;
				this.labPreNumber3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color21"];
				this.labPreNumber3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color29"];
				this.labPreNumber3.Image = UserData.Instance.P_R_OV_PRIZE_IMG;
				this.labPreNumber4.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color22"];
				this.labPreNumber4.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color29"];
				this.labPreNumber4.Image = UserData.Instance.P_R_OV_PRIZE_IMG;
				// The three navigation buttons use Color8 for both back and border, so the border
				// doesn't show against the fill, and Color30 for text. The action buttons after
				// them use Color33 for back, Color31 for border and Color34 for text.
				this.btnBrower.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color8"];
				this.btnBot.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color8"];
				this.btnTrend.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color8"];
				this.btnSignOut.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btn_RefreshCash.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnClearRecord.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnAddProgram.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnCopyProgram.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnDeleteProgram.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnDeleteCheckedProgram.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnEditProgram.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnSaveProgramSet.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnQuitProgramSet.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btn_help_0.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btn_help_1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btn_help_2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btn_help_3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnClearAllRecord.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnContainRecrod.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnBetLogCount.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnTrendRefresh.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				// The border pass lists the same buttons as the back-colour pass before it and the
				// text pass after it. A button added to one pass must be added to the other two,
				// or it ends up with a mix of theme and designer colours.
				this.btnBrower.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color8"];
				this.btnBot.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color8"];
				this.btnTrend.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color8"];
				this.btnSignOut.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btn_RefreshCash.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnClearRecord.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnAddProgram.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnCopyProgram.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnDeleteProgram.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnDeleteCheckedProgram.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnEditProgram.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnSaveProgramSet.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnQuitProgramSet.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btn_help_0.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btn_help_1.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btn_help_2.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btn_help_3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnClearAllRecord.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnContainRecrod.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnBetLogCount.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnTrendRefresh.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color31"];
				this.btnBrower.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				this.btnBot.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				this.btnTrend.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"];
				this.btnSignOut.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btn_RefreshCash.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnClearRecord.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnAddProgram.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnCopyProgram.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnDeleteProgram.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnDeleteCheckedProgram.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnEditProgram.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnSaveProgramSet.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnQuitProgramSet.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btn_help_0.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btn_help_1.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btn_help_2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btn_help_3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnClearAllRecord.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnContainRecrod.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnBetLogCount.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnTrendRefresh.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				// All four tab pages start with Color35, but tpReferenceData is overwritten
				// further down.
				this.tpAutomaticBetting.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color35"];
				this.tpProgramSet.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color35"];
				this.tpReferenceData.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color35"];
				this.tpHistoryStatistics.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color35"];
				this.pnlImotateBetting.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color36"];
				this.panel8.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color37"];
				this.panel18.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color38"];
				this.panel17.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color39"];
				this.panel19.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color40"];
				this.panel21.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color41"];
				this.panel11.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color44"];
				this.panel5.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color42"];
				this.pnlProgramDetail.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color49"];
				this.pnlProgramInfo.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color48"];
				this.pnlProgramToolStrip.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color47"];
				this.panel23.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color50"];
				// tpReferenceData was already given Color35 above. This later assignment wins, so
				// Color51 is the one that takes effect.
				this.tpReferenceData.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color51"];
				this.panel24.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color52"];
				this.panel12.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color53"];
				this.panel15.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color54"];
				this.panel16.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color55"];
				this.panel26.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color56"];
				this.panel25.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color57"];
				// The four paging buttons get the action-button back and text colours, Color33 and
				// Color34, but no border colour is set for them here.
				this.btnBetRecordFirst.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnBetRecordPrevious.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnBetRecordNext.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnBetRecordLast.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color33"];
				this.btnBetRecordFirst.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnBetRecordPrevious.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnBetRecordNext.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				this.btnBetRecordLast.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color34"];
				// This call sits inside the first-time block, so it runs only on the first view.
				// Later views leave the paging controls as they are.
				this.SetBetRecordPagingControlVisible(false);
				this.panel13.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color58"];
				this.HelpPic.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color59"];
				// Color60 is the general text colour for the bet-limit checkboxes and labels.
				// Color45 below is used for the auto start and stop group, and Color61 for two
				// further labels.
				this.chkFakeBet.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.chkRealBet.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.chkSetFakeLoseLimit.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.chkSetFakeWinLimit.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label9.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.txtResetDouble.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.chkSetRealLoseLimit.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.chkSetRealWinLimit.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label18.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label31.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.chkFailStop.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.checkBox1.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.chkAutoStart.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color45"];
				this.chkAutoStop.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color45"];
				this.label10.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color45"];
				this.label11.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color45"];
				this.labLossMoreThan.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color45"];
				this.label21.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color45"];
				this.label92.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color45"];
				this.label16.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.labRealWinTitle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label12.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.labFakeWinTitle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label22.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label13.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label20.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label17.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label26.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label8.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label52.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label51.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label33.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label38.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label35.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label40.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label25.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label46.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label5.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label7.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label27.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label54.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label55.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.label6.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color61"];
				this.label19.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color61"];
				// Header colours on a DataGridView are ignored while visual styles are on, so they
				// are switched off before the header BackColor is set.
				this.dataPreviouslssue.EnableHeadersVisualStyles = false;
				// dataPreviouslssue gives alternate rows Color64 and the other rows Color63, both
				// with Color60 text. Its header uses Color66, the header key every grid here uses.
				this.dataPreviouslssue.ColumnHeadersDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color66"];
				this.dataPreviouslssue.AlternatingRowsDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color64"];
				this.dataPreviouslssue.AlternatingRowsDefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.dataPreviouslssue.DefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color63"];
				this.dataPreviouslssue.DefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.dataPlayBetList.EnableHeadersVisualStyles = false;
				// Only dataPlayBetList sets BackgroundColor, the area past the last row, here
				// using Color65. It sets no cell ForeColor, so its text keeps the designer's
				// colour.
				this.dataPlayBetList.BackgroundColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color65"];
				this.dataPlayBetList.ColumnHeadersDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color66"];
				this.dataPlayBetList.AlternatingRowsDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color64"];
				this.dataPlayBetList.DefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color63"];
				// dgvProgramList, dgvStatisticsList and dgvBettingList repeat the
				// dataPreviouslssue scheme key for key.
				this.dgvProgramList.EnableHeadersVisualStyles = false;
				this.dgvProgramList.ColumnHeadersDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color66"];
				this.dgvProgramList.AlternatingRowsDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color64"];
				this.dgvProgramList.AlternatingRowsDefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.dgvProgramList.DefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color63"];
				this.dgvProgramList.DefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.dgvStatisticsList.EnableHeadersVisualStyles = false;
				this.dgvStatisticsList.ColumnHeadersDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color66"];
				this.dgvStatisticsList.AlternatingRowsDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color64"];
				this.dgvStatisticsList.AlternatingRowsDefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.dgvStatisticsList.DefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color63"];
				this.dgvStatisticsList.DefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.dgvBettingList.EnableHeadersVisualStyles = false;
				this.dgvBettingList.ColumnHeadersDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color66"];
				this.dgvBettingList.AlternatingRowsDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color64"];
				this.dgvBettingList.AlternatingRowsDefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				this.dgvBettingList.DefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color63"];
				this.dgvBettingList.DefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color60"];
				// From here the trend view is painted: the K-line tab, its data-point prompt, its
				// description panel and its item panel.
				this.tabKLineMap.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color67"];
				this.pnlKTrendDataPointPrompt.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color68"];
				this.labKTrendDataPointValueHeader.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color69"];
				this.labKTrendDataPointValue.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color69"];
				this.labKTrendDataPointPeriodHeader.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color70"];
				this.labKTrendDataPointPeriod.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color70"];
				this.pnlKTrendDescription.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color71"];
				this.labKTrendPrompt.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color71"];
				this.labKTrendPrompt.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color72"];
				this.labKTrendDescription.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color71"];
				this.labKTrendDescription.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color73"];
				this.pnlSpeciesDisplayKTrend.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color74"];
				// A ForeColor or BackColor set on a panel passes to every child that has none of
				// its own. A label reset to Color.Empty by TrendLabelBackAndFontColor takes its
				// colours from its parent in the same way.
				this.pnlSpeciesDisplayKTrend.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color78"];
				this.labKTrendPointHeader.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color75"];
				this.labKTrendAndValueHeader.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color75"];
				this.labKTrendComplexHeader.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color75"];
				// labKTrendFirst starts in the selected colours Color76 and Color77, the same keys
				// KTrendLabelBackAndFontColor uses. This matches the label RefreshTrend picks by
				// default.
				this.labKTrendFirst.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color76"];
				this.labKTrendFirst.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color77"];
				// These lines index ChartAreas[0] and Series[0]. Each chart must already have one
				// area and one series, or an ArgumentOutOfRangeException stops the rest of the
				// setup.
				this.chartKtrend.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color79"];
				this.chartKtrend.ChartAreas[0].BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color80"];
				this.chartKtrend.ChartAreas[0].AxisX.LineColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color81"];
				this.chartKtrend.ChartAreas[0].AxisX.LabelStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color82"];
				this.chartKtrend.ChartAreas[0].AxisY.LineColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color83"];
				this.chartKtrend.ChartAreas[0].AxisY.MajorGrid.LineColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color84"];
				this.chartKtrend.ChartAreas[0].AxisY.LabelStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color85"];
				// Series[0] is the series SeriesDataPointClear empties, so these colours apply to
				// the first series of chartKtrend whatever the selected K-line.
				this.chartKtrend.Series[0].BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color87"];
				this.chartKtrend.Series[0].Color = UserData.Instance.P_R_D_ST_ALLCOLOR["Color86"];
				this.chartKtrend.Series[0].MarkerBorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color88"];
				this.chartKtrend.Series[0].MarkerColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color88"];
				this.chartKtrend.Series[0].LabelForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color89"];
				this.tabStraightMap.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color90"];
				this.pnlHistogramDescription.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color91"];
				this.labHistogramPrompt.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color92"];
				this.labHistogramDescription.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color92"];
				// pnlHistogramDisplayItem passes Color93 and Color98 on to children without their
				// own colours, in the same way as pnlSpeciesDisplayKTrend.
				this.pnlHistogramDisplayItem.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color93"];
				this.pnlHistogramDisplayItem.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color98"];
				// labHistogramBaseNumber starts in Color94 and Color95, the keys
				// HistogramLabelBackAndFontColor uses, so the default histogram item looks
				// selected from the start.
				this.labHistogramBaseNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color94"];
				this.labHistogramBaseNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color95"];
				// chartHistogram is coloured like chartKtrend, but its series sets only a fill
				// colour and a label colour.
				this.chartHistogram.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color99"];
				this.chartHistogram.ChartAreas[0].BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color96"];
				this.chartHistogram.ChartAreas[0].AxisX.LineColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color97"];
				this.chartHistogram.ChartAreas[0].AxisX.LabelStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color101"];
				this.chartHistogram.ChartAreas[0].AxisY.LineColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color102"];
				this.chartHistogram.ChartAreas[0].AxisY.MajorGrid.LineColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color103"];
				this.chartHistogram.ChartAreas[0].AxisY.LabelStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color104"];
				this.chartHistogram.Series[0].Color = UserData.Instance.P_R_D_ST_ALLCOLOR["Color100"];
				this.chartHistogram.Series[0].LabelForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["Color105"];
			}
			// The lottery selection below runs on every call, and only once the lottery list has
			// loaded.
			if (BetData.Instance.P_RW_ND_ST_LOTTERY_LIST.Count > 0)
			{
				// The default group is "时时彩". It is kept when no group contains the current
				// lottery id.
				string a = "时时彩";
				// Example: with group "时时彩" holding ids A and B and group "3D" holding id C, a
				// current id of C sets a to "3D".
				foreach (KeyValuePair<string, List<LotteryData>> keyValuePair in BetData.Instance.P_RW_ND_ST_LOTTERY_LIST)
				{
					for (int index = 0; index < keyValuePair.Value.Count; index++)
					{
						// This break leaves only the inner loop. The outer loop keeps scanning, so
						// if the id appears in more than one group, the last group found wins.
						if (keyValuePair.Value[index].lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
						{
							a = keyValuePair.Key;
							break;
						}
					}
				}
				// text is a copy of a used only by the branch below; the combos further down read
				// a. The nested tests pick one button per group name: "时时彩" btnAlwaysColor, "3D"
				// btn3DAndP3, "11选5" btnFiveOfEleven, "PK10" btnPK10 and "快三" btnK3. Each
				// highlight uses Color26 for back, hover and border, and Color30 for text. Only
				// the matched button is touched; the others keep whatever colours they already
				// have.
				string text = a;
				// The group containing the current lottery gets the highlight colour Color26. Any
				// name not listed here leaves every button in its normal colours.
				if (text != "时时彩")
				{
					if (text != "3D")
					{
						if (text != "11选5")
						{
							if (text != "PK10")
							{
								if (text != "快三")
								{
									// The highlight is applied even when btnCG was hidden on the
									// first view because its kind is not open. It then has no
									// visible effect.
									if (text == "赛车")
									{
										// The "赛车" group is drawn on btnCG.
										this.UpdateUI(this.btnCG, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
										this.UpdateUI(this.btnCG, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
										this.UpdateUI(this.btnCG, eUpdateUI.SetButtonForeColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"]);
										this.UpdateUI(this.btnCG, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
									}
								}
								else
								{
									this.UpdateUI(this.btnK3, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
									this.UpdateUI(this.btnK3, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
									this.UpdateUI(this.btnK3, eUpdateUI.SetButtonForeColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"]);
									this.UpdateUI(this.btnK3, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
								}
							}
							else
							{
								this.UpdateUI(this.btnPK10, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
								this.UpdateUI(this.btnPK10, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
								this.UpdateUI(this.btnPK10, eUpdateUI.SetButtonForeColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"]);
								this.UpdateUI(this.btnPK10, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
							}
						}
						else
						{
							this.UpdateUI(this.btnFiveOfEleven, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
							this.UpdateUI(this.btnFiveOfEleven, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
							this.UpdateUI(this.btnFiveOfEleven, eUpdateUI.SetButtonForeColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"]);
							this.UpdateUI(this.btnFiveOfEleven, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
						}
					}
					else
					{
						// For the 3D and 时时彩 buttons the text colour is set with SetLabelColor
						// instead of SetButtonForeColor, unlike the other kinds.
						this.UpdateUI(this.btn3DAndP3, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
						this.UpdateUI(this.btn3DAndP3, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
						this.UpdateUI(this.btn3DAndP3, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
						this.UpdateUI(this.btn3DAndP3, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"]);
					}
				}
				else
				{
					this.UpdateUI(this.btnAlwaysColor, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
					this.UpdateUI(this.btnAlwaysColor, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
					this.UpdateUI(this.btnAlwaysColor, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color26"]);
					this.UpdateUI(this.btnAlwaysColor, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["Color30"]);
				}
				// This indexer throws if the group name is not a key of the list. It relies on the
				// default "时时彩" always being present when no match is found.
				this.comboSelectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST[a];
				// DisplayMember and ValueMember name LotteryData properties. Renaming cnname or
				// lotteryid there affects all four combos bound here.
				this.comboSelectLottery.DisplayMember = "cnname";
				this.comboSelectLottery.ValueMember = "lotteryid";
				// Setting DataSource resets the selection to the first item. The loop then moves
				// it to the current lottery. If the id is not in the list, the first item stays
				// selected.
				for (int index2 = 0; index2 < this.comboSelectLottery.Items.Count; index2++)
				{
					// The as cast yields null for an item that is not a LotteryData, and the next
					// line then throws. The loop does not stop at a match, so if an id appears
					// twice the later index is selected. Setting SelectedIndex also raises the
					// combo's SelectedIndexChanged event.
					LotteryData lotteryData = this.comboSelectLottery.Items[index2] as LotteryData;
					if (lotteryData.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
					{
						this.comboSelectLottery.SelectedIndex = index2;
					}
				}
				// The history combo lists every lottery in P_RW_NL_ST_ALL_LOTTERY, not just the
				// group in a. It selects the current lottery the same way.
				this.comboHistoryLottery.DataSource = BetData.Instance.P_RW_NL_ST_ALL_LOTTERY;
				this.comboHistoryLottery.DisplayMember = "cnname";
				this.comboHistoryLottery.ValueMember = "lotteryid";
				for (int index3 = 0; index3 < this.comboHistoryLottery.Items.Count; index3++)
				{
					LotteryData lotteryData2 = this.comboHistoryLottery.Items[index3] as LotteryData;
					if (lotteryData2.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
					{
						this.comboHistoryLottery.SelectedIndex = index3;
					}
				}
				// The project combo uses the per-project list under the same group key, so that
				// dictionary must also contain the key held in a.
				this.comboProjectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT[a];
				this.comboProjectLottery.DisplayMember = "cnname";
				this.comboProjectLottery.ValueMember = "lotteryid";
				for (int index4 = 0; index4 < this.comboProjectLottery.Items.Count; index4++)
				{
					LotteryData lotteryData3 = this.comboProjectLottery.Items[index4] as LotteryData;
					if (lotteryData3.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
					{
						this.comboProjectLottery.SelectedIndex = index4;
					}
				}
				// The reference-data combo uses the same full list and the same selection loop as
				// the history combo.
				this.comboReferenceDataLottery.DataSource = BetData.Instance.P_RW_NL_ST_ALL_LOTTERY;
				this.comboReferenceDataLottery.DisplayMember = "cnname";
				this.comboReferenceDataLottery.ValueMember = "lotteryid";
				for (int index5 = 0; index5 < this.comboReferenceDataLottery.Items.Count; index5++)
				{
					LotteryData lotteryData4 = this.comboReferenceDataLottery.Items[index5] as LotteryData;
					if (lotteryData4.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
					{
						this.comboReferenceDataLottery.SelectedIndex = index5;
					}
				}
				// Shown as "account（nickname）", using full-width brackets.
				this.labLoginNickname.Text = UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "（" + UserData.Instance.P_RW_ST_NICKNAME + "）";
				double num = Convert.ToDouble(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE);
				this.labAccountBalance.Text = string.Format("{0:f2}元", num);
			}
			// The domain grid is rebuilt from scratch on every call, so old rows never pile up.
			this.dataUrlDomain.Rows.Clear();
			if (UserData.Instance.P_RW_ND_ST_URL.Count > 0)
			{
				foreach (KeyValuePair<string, string> keyValuePair2 in UserData.Instance.P_RW_ND_ST_URL)
				{
					string b = "http://" + keyValuePair2.Value + "/login";
					if (b == UserData.Instance.P_RW_ST_NOW_LINK_URL)
					{
						this.dataUrlDomain.Rows.Add(new object[]
						{
							keyValuePair2.Key,
							"当前"
						});
					}
					else
					{
						this.dataUrlDomain.Rows.Add(new object[]
						{
							keyValuePair2.Key,
							""
						});
					}
				}
			}
			// The main scene is reported as loaded before the browser is created, so that
			// notification does not wait for CEF to start.
			MgrCenter.Instance.MainSceneLoadSuccess();
			// Cef.Initialize may run only once per process, so the settings object doubles as the
			// "already initialised" marker. Page data is cached in a "cache" folder relative to
			// the working directory.
			if (UserData.Instance.P_R_CEFSETTING == null)
			{
				UserData.Instance.P_R_CEFSETTING = new CefSettings();
				UserData.Instance.P_R_CEFSETTING.CachePath = "cache";
				Cef.Initialize(UserData.Instance.P_R_CEFSETTING);
			}
			// A browser left over from an earlier view is disposed and cleared here. Because of
			// that, the later non-null check always takes the branch that creates a new browser.
			if (UserData.Instance.P_R_BROWSER != null)
			{
				Debug.Log("浏览器仍未摧毁");
				// Disposing a Windows Forms control also removes it from its parent's Controls, so
				// the old browser doesn't stay in panelBrowser beside the new one added below.
				UserData.Instance.P_R_BROWSER.Dispose();
				UserData.Instance.P_R_BROWSER = null;
			}
			// The running executable's version goes into the machine info as a version string.
			string fullName = Assembly.LoadFile(Application.ExecutablePath).FullName;
			// Assembly.LoadFile loads the running executable, and AssemblyName parses the Version
			// back out of its FullName text.
			AssemblyName assemblyName = new AssemblyName(fullName);
			// Each machine field is filled from mcwin32, and the whole object, version included,
			// is then serialised to JSON.
			ComputerInfo computerInfo = new ComputerInfo();
			computerInfo.cpu_processorid = mcwin32.GetCPUProcessorId();
			computerInfo.mainboard_serial = mcwin32.GetBaseBoardSerialNumber();
			computerInfo.hd0_serial = mcwin32.GetHDDInfo();
			computerInfo.network_mac = mcwin32.GetNetworkMAC();
			computerInfo.network_name = mcwin32.GetNetworkName();
			computerInfo.network_info = mcwin32.GetNetworkInfo();
			// An assembly version has four parts, so ToString gives four dot-separated numbers.
			computerInfo.version = assemblyName.Version.ToString();
			string message = JsonSplit.EncodeJSON<ComputerInfo>(computerInfo);
			CryptExec cryptExec = new CryptExec();
			// The JSON is hashed with MD5 through CryptExec. P_R_ST_SALTKEY_MD5 is appended to
			// that hash text, and the joined text is hashed again into arg2.
			string arg = cryptExec.Exec(Convert.ToUInt16(eExec_Crypt.MD5_Encode), new object[]
			{
				message
			}).Result;
			arg += UserData.Instance.P_R_ST_SALTKEY_MD5;
			string arg2 = cryptExec.Exec(Convert.ToUInt16(eExec_Crypt.MD5_Encode), new object[]
			{
				arg
			}).Result;
			// The start page is built from the web URL plus the account, the encoded password and
			// the bot code, all as query parameters. No URL escaping is applied, so these values
			// must already be safe inside a query string.
			string text2 = string.Concat(new string[]
			{
				UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL,
				"/WS/frontdesk/token/?user=",
				UserData.Instance.P_RW_ST_LOGIN_ACCOUNT,
				"&pass=",
				UserData.Instance.P_RW_ST_LOGIN_ENCODE_PASSWORD,
				"&botcode=",
				UserData.Instance.P_RW_ST_LOGIN_BOTCODE
			});
			// The address is stored in P_RW_ST_NOW_BROWSER_URL before any browser loads it.
			// Example: web URL W, account U, encoded password P and bot code B give
			// W/WS/frontdesk/token/?user=U&pass=P&botcode=B.
			UserData.Instance.P_RW_ST_NOW_BROWSER_URL = text2;
			if (UserData.Instance.P_R_BROWSER != null)
			{
				Debug.Log("这里啦啦啦啦啦啦啦啦啦" + UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL);
				UserData.Instance.P_R_BROWSER.Load(text2);
				UserData.Instance.P_R_BROWSER.MenuHandler = new CustomMenuHandler();
			}
			else
			{
				Debug.Log("这里啦吗？");
				// The new browser registers "cefCall" for page scripts and hooks its load,
				// address, error and console events. Then it is docked to fill panelBrowser.
				UserData.Instance.P_R_BROWSER = new ChromiumWebBrowser(text2);
				// CefSharp needs JavaScript objects registered before the browser itself is
				// created, which for a WinForms browser happens once it gets a window handle. For
				// that reason the registration and the event hooks come before the Controls.Add
				// below, and no event from the first load is missed.
				UserData.Instance.P_R_BROWSER.RegisterAsyncJsObject("cefCall", new CefCall(), true);
				UserData.Instance.P_R_BROWSER.ConsoleMessage += this.Browser_ConsoleMessage;
				UserData.Instance.P_R_BROWSER.Dock = DockStyle.Fill;
				UserData.Instance.P_R_BROWSER.LoadingStateChanged += this.Browser_LoadingStateChanged;
				UserData.Instance.P_R_BROWSER.AddressChanged += this.BrowserAddressChanged;
				UserData.Instance.P_R_BROWSER.LoadError += this.BrowserLoadError;
				UserData.Instance.P_R_BROWSER.FrameLoadEnd += this.WebBrowserFrameLoadEnded;
				UserData.Instance.P_R_BROWSER.MenuHandler = new CustomMenuHandler();
				UserData.Instance.P_R_BROWSER.LifeSpanHandler = new CefLifeSpanHandler();
				Debug.Log("浏览器加载完成啦啦啦");
				// Adding the browser to panelBrowser gives it a parent, and the Dock Fill set
				// earlier then sizes it to the panel.
				this.panelBrowser.Controls.Add(UserData.Instance.P_R_BROWSER);
			}
			// The trend page browser is created only once and is reused on later calls.
			if (this.m_ovBasicTrend == null)
			{
				// Unlike the main browser, the trend browser gets no JavaScript object, event
				// handlers or menu handler. It is docked after being added to pnlBasicTrend, which
				// gives the same layout as docking first.
				this.m_ovBasicTrend = new ChromiumWebBrowser("https://trend.example/WS/track/track/");
				this.pnlBasicTrend.Controls.Add(this.m_ovBasicTrend);
				this.m_ovBasicTrend.Dock = DockStyle.Fill;
			}
			// The flag is set last, so if anything above throws, the next call runs the first-time
			// setup again.
			UserData.Instance.P_RW_IS_FIRST_SETTING = true;
		}
	}
}
