/*
 * Designer part of the main window: creates every control declared in MainForm.cs, lays them out
 * (title bar with the lottery-family buttons, draw and countdown header, the function tabs, the
 * browser panel and the trend panel with its two charts), adds the grid columns and wires the
 * handlers that the other MainForm parts define.
 */
namespace GameBot
{
    public partial class MainForm
    {
        /// <summary>
        /// Creates and arranges the form's controls; called once from the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlMarquee = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.pnlServerState = new System.Windows.Forms.Panel();
            this.panelBotContent = new System.Windows.Forms.Panel();
            this.pnlLotteryPeriods = new System.Windows.Forms.Panel();
            this.labPreviousIssue = new System.Windows.Forms.Label();
            this.labBetTimeTitle = new System.Windows.Forms.Label();
            this.tctlFunctionSelect = new System.Windows.Forms.TabControl();
            this.tpAutomaticBetting = new System.Windows.Forms.TabPage();
            this.tpProgramSet = new System.Windows.Forms.TabPage();
            this.tpReferenceData = new System.Windows.Forms.TabPage();
            this.tpHistoryStatistics = new System.Windows.Forms.TabPage();
            this.pnlImotateBetting = new System.Windows.Forms.Panel();
            this.chkSetFakeWinLimit = new System.Windows.Forms.CheckBox();
            this.chkSetFakeLoseLimit = new System.Windows.Forms.CheckBox();
            this.txtRealLoseLimit = new System.Windows.Forms.TextBox();
            this.txtFakeLoseLimit = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkSetRealLoseLimit = new System.Windows.Forms.CheckBox();
            this.chkSetRealWinLimit = new System.Windows.Forms.CheckBox();
            this.txtRealWinLimit = new System.Windows.Forms.TextBox();
            this.txtFakeWinLimit = new System.Windows.Forms.TextBox();
            this.chkFailStop = new System.Windows.Forms.CheckBox();
            this.chkPauseStop = new System.Windows.Forms.CheckBox();
            this.pnlAutomaticBettingTime = new System.Windows.Forms.Panel();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.numDelayBetSec = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlOpenAutomaticBetting = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labBetRecord = new System.Windows.Forms.Label();
            this.labRealWin = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labRealBet = new System.Windows.Forms.Label();
            this.labBetState = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labFakeWin = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labFakeBet = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labGetRate = new System.Windows.Forms.Label();
            this.btnClearRecord = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.labPreNumber0 = new System.Windows.Forms.Label();
            this.pnlAutomaticBettingContent = new System.Windows.Forms.Panel();
            this.dataPlayBetList = new System.Windows.Forms.DataGridView();
            this.dataUrlDomain = new System.Windows.Forms.DataGridView();
            this.dataPreviouslssue = new System.Windows.Forms.DataGridView();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbNumberTrend = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.btnStartStatistic = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.dateTimePicker5 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.dateTimePicker7 = new System.Windows.Forms.DateTimePicker();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.dgvStatisticsList = new System.Windows.Forms.DataGridView();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.dgvBettingList = new System.Windows.Forms.DataGridView();
            this.pnlProgramInfo = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.cboPlayClass = new System.Windows.Forms.ComboBox();
            this.txtProgramName = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.btnQuitProgramSet = new System.Windows.Forms.Button();
            this.pnlProgramDetail = new System.Windows.Forms.Panel();
            this.labPreNumber4 = new System.Windows.Forms.Label();
            this.labPreNumber3 = new System.Windows.Forms.Label();
            this.labPreNumber1 = new System.Windows.Forms.Label();
            this.labPreNumber2 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.labTimerH = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.labTimerS = new System.Windows.Forms.Label();
            this.labTimerM = new System.Windows.Forms.Label();
            this.tipHelpMessage = new System.Windows.Forms.ToolTip(this.components);
            this.labWaitPrize = new System.Windows.Forms.Label();
            this.btnFiveOfEleven = new System.Windows.Forms.Button();
            this.btn3DAndP3 = new System.Windows.Forms.Button();
            this.btnAlwaysColor = new System.Windows.Forms.Button();
            this.labOnlineUsersCount = new System.Windows.Forms.Label();
            this.labLoginAccountHeader = new System.Windows.Forms.Label();
            this.labLoginNickname = new System.Windows.Forms.Label();
            this.labAccountBalanceHeader = new System.Windows.Forms.Label();
            this.labAccountBalance = new System.Windows.Forms.Label();
            this.btnSignOut = new System.Windows.Forms.Button();
            this.picMarquee = new System.Windows.Forms.PictureBox();
            this.picMarqueeImage = new System.Windows.Forms.PictureBox();
            this.labOnTimeRealWin = new System.Windows.Forms.Label();
            this.labRealWinTitle = new System.Windows.Forms.Label();
            this.chkAutoStop = new System.Windows.Forms.CheckBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.numBetLogCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBetLogCount = new System.Windows.Forms.Button();
            this.labLotteryName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labNoPrize = new System.Windows.Forms.Label();
            this.numContainRecrod = new System.Windows.Forms.NumericUpDown();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnContainRecrod = new System.Windows.Forms.Button();
            this.btnClearAllRecord = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tpHelp = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.HelpPic = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlProgramToolStrip = new System.Windows.Forms.Panel();
            this.btnEditProgram = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.btnDeleteProgram = new System.Windows.Forms.Button();
            this.btnCopyProgram = new System.Windows.Forms.Button();
            this.btnAddProgram = new System.Windows.Forms.Button();
            this.wBMessage = new System.Windows.Forms.WebBrowser();
            this.dgvProgramList = new System.Windows.Forms.DataGridView();
            this.labFakeWinTitle = new System.Windows.Forms.Label();
            this.labOnTimeFakeWin = new System.Windows.Forms.Label();
            this.cbBetStyle = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column67 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column68 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboSelectLottery = new System.Windows.Forms.ComboBox();
            this.btnDeleteCheckedProgram = new System.Windows.Forms.Button();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column69 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.comboHistoryLottery = new System.Windows.Forms.ComboBox();
            this.btnReferenceData = new System.Windows.Forms.Button();
            this.comboReferenceDataLottery = new System.Windows.Forms.ComboBox();
            this.btnSaveProgramSet = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.comboProjectLottery = new System.Windows.Forms.ComboBox();
            this.labProjectLottery = new System.Windows.Forms.Label();
            this.labRecodeLottery = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textHistorySelectDate = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateAutoStopTime = new System.Windows.Forms.DateTimePicker();
            this.dateAutoStartTime = new System.Windows.Forms.DateTimePicker();
            this.txtAutoStart_hh = new System.Windows.Forms.TextBox();
            this.numericStart_hh = new System.Windows.Forms.NumericUpDown();
            this.txtAutoStart_mm = new System.Windows.Forms.TextBox();
            this.numericStart_mm = new System.Windows.Forms.NumericUpDown();
            this.txtAutoStop_mm = new System.Windows.Forms.TextBox();
            this.numericStop_mm = new System.Windows.Forms.NumericUpDown();
            this.txtAutoStop_hh = new System.Windows.Forms.TextBox();
            this.numericStop_hh = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.btn_RefreshCash = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.labFakeOrReal = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labFakeRealChangeCash = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.btnBot = new System.Windows.Forms.Button();
            this.btnBrower = new System.Windows.Forms.Button();
            this.btnBotHideTopContent = new System.Windows.Forms.Button();
            this.panelBrowser = new System.Windows.Forms.Panel();
            this.btnTrend = new System.Windows.Forms.Button();
            this.pnlBotLeftContent = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.labProjectBetRunState = new System.Windows.Forms.Label();
            this.txtLossMoreThan = new System.Windows.Forms.TextBox();
            this.btnAutoBet = new System.Windows.Forms.Button();
            this.labLossMoreThan = new System.Windows.Forms.Label();
            this.txtProfitMoreThan = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.labProjectBetRunTopState = new System.Windows.Forms.Label();
            this.btnUpdateServerLine = new System.Windows.Forms.Button();
            this.pnlSelectTitle = new System.Windows.Forms.Panel();
            this.pnlLotteryDisplay = new System.Windows.Forms.Panel();
            this.labLotteryDisplay = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlTrend = new System.Windows.Forms.Panel();
            this.pnlSpeciesDisplayKTrend = new System.Windows.Forms.Panel();
            this.chartKtrend = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labKTrendPointHeader = new System.Windows.Forms.Label();
            this.labKTrendComplexHeader = new System.Windows.Forms.Label();
            this.labKTrendFifth = new System.Windows.Forms.Label();
            this.labKTrendFourth = new System.Windows.Forms.Label();
            this.labKTrendThird = new System.Windows.Forms.Label();
            this.labKTrendSecond = new System.Windows.Forms.Label();
            this.labKTrendSpacing1 = new System.Windows.Forms.Label();
            this.labKTrendSpacing4 = new System.Windows.Forms.Label();
            this.labKTrendSpacing3 = new System.Windows.Forms.Label();
            this.labKTrendSpacing2 = new System.Windows.Forms.Label();
            this.labKTrendSpanValue = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.labKTrendMaxValue = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.labKTrendMinValue = new System.Windows.Forms.Label();
            this.labKTrendAndValueLast = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.labKTrendAverageValue = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.labKTrendAndCrossAddValue = new System.Windows.Forms.Label();
            this.labKTrendAndCrossLessValue = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.labKTrendDivisionResidueAndValue = new System.Windows.Forms.Label();
            this.tabKLineMap = new System.Windows.Forms.TabPage();
            this.tabStraightMap = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.labKTrendOddCount = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labKTrendBigNumberCount = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.labKTrendPrimeConut = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.labKTrendZeroRoadCount = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.labKTrendOneRoadCount = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.labKTrendTwoRoadCount = new System.Windows.Forms.Label();
            this.labKTrendAndValueHeader = new System.Windows.Forms.Label();
            this.labKTrendAndTheNumber = new System.Windows.Forms.Label();
            this.labKTrendSpacing5 = new System.Windows.Forms.Label();
            this.labKTrendOddAndValue = new System.Windows.Forms.Label();
            this.labKTrendSpacing6 = new System.Windows.Forms.Label();
            this.labKTrendEvenAndValue = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.labKTrendPrimeAndValue = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.labKTrendBigAndValue = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.labKTrendSmallAndValue = new System.Windows.Forms.Label();
            this.labKTrendFirstAndLastAndValue = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.labKTrendFirst = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chartHistogram = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlHistogramDisplayItem = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.labHistogramAndValue = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.labHistogramSpanValue = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.labHistogramMaxValue = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.labHistogramMinValue = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.labHistogramAndValueLast = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.labHistogramFirstAndLastAndValue = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.labHistogramAverageValue = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.labHistogramCrossAndValue = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.labHistogramCrossLessValue = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.labHistogramOddAndEvenRatio = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.labHistogramBigAndSmallRatio = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.labHistogramPrimeAndCompositeRatio = new System.Windows.Forms.Label();
            this.Column60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelLoadingBar = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label81 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labHistogramBaseNumber = new System.Windows.Forms.Label();
            this.labHistogramOddAndEvenState = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.labHistogramBigAndSmallState = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.labHistogramPrimeAndCompositeState = new System.Windows.Forms.Label();
            this.tctlTrend = new System.Windows.Forms.TabControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btn_help_1 = new System.Windows.Forms.Button();
            this.btn_help_2 = new System.Windows.Forms.Button();
            this.btn_help_3 = new System.Windows.Forms.Button();
            this.btn_help_0 = new System.Windows.Forms.Button();
            this.label92 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cboRecentPeriods = new System.Windows.Forms.ComboBox();
            this.tabBase = new System.Windows.Forms.TabPage();
            this.pnlBasicTrend = new System.Windows.Forms.Panel();
            this.pnlWebControl = new System.Windows.Forms.Panel();
            this.btnWebPageRefresh = new System.Windows.Forms.Button();
            this.btnWebPageFront = new System.Windows.Forms.Button();
            this.btnWebPageBack = new System.Windows.Forms.Button();
            this.pnlKTrendDescription = new System.Windows.Forms.Panel();
            this.labKTrendPrompt = new System.Windows.Forms.Label();
            this.labKTrendDescription = new System.Windows.Forms.Label();
            this.pnlHistogramDescription = new System.Windows.Forms.Panel();
            this.labHistogramPrompt = new System.Windows.Forms.Label();
            this.labHistogramDescription = new System.Windows.Forms.Label();
            this.labKTrendDataPointPrizeHeader = new System.Windows.Forms.Label();
            this.labKTrendDataPointPeriodHeader = new System.Windows.Forms.Label();
            this.labKTrendDataPointValueHeader = new System.Windows.Forms.Label();
            this.pnlKTrendDataPointPrompt = new System.Windows.Forms.Panel();
            this.labKTrendDataPointPrize = new System.Windows.Forms.Label();
            this.labKTrendDataPointPeriod = new System.Windows.Forms.Label();
            this.labKTrendDataPointValue = new System.Windows.Forms.Label();
            this.labKTrendTodayBeforePeriod = new System.Windows.Forms.Label();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column70 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBetRecordLast = new System.Windows.Forms.Button();
            this.btnBetRecordPrevious = new System.Windows.Forms.Button();
            this.btnBetRecordNext = new System.Windows.Forms.Button();
            this.btnBetRecordFirst = new System.Windows.Forms.Button();
            this.cboBetRecordPageNum = new System.Windows.Forms.ComboBox();
            this.labBetRecordTotalPageNum = new System.Windows.Forms.Label();
            this.chkFakeBet = new System.Windows.Forms.CheckBox();
            this.chkRealBet = new System.Windows.Forms.CheckBox();
            this.btnTrendRefresh = new System.Windows.Forms.Button();
            this.txtResetDouble = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnPK10 = new System.Windows.Forms.Button();
            this.labPreNumber14 = new System.Windows.Forms.Label();
            this.labPreNumber13 = new System.Windows.Forms.Label();
            this.labPreNumber12 = new System.Windows.Forms.Label();
            this.labPreNumber11 = new System.Windows.Forms.Label();
            this.labPreNumber10 = new System.Windows.Forms.Label();
            this.labPreNumber9 = new System.Windows.Forms.Label();
            this.labPreNumber8 = new System.Windows.Forms.Label();
            this.labPreNumber7 = new System.Windows.Forms.Label();
            this.labPreNumber6 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labPreNumber5 = new System.Windows.Forms.Label();
            this.labKTrendTenth = new System.Windows.Forms.Label();
            this.labKTrendNinth = new System.Windows.Forms.Label();
            this.labKTrendEighth = new System.Windows.Forms.Label();
            this.labKTrendSeventh = new System.Windows.Forms.Label();
            this.labKTrendSixth = new System.Windows.Forms.Label();
            this.labKTrendSpacing11 = new System.Windows.Forms.Label();
            this.labKTrendSpacing10 = new System.Windows.Forms.Label();
            this.labKTrendSpacing9 = new System.Windows.Forms.Label();
            this.labKTrendSpacing8 = new System.Windows.Forms.Label();
            this.labKTrendSpacing7 = new System.Windows.Forms.Label();
            this.btnK3 = new System.Windows.Forms.Button();
            this.btnCG = new System.Windows.Forms.Button();
            this.pnlSelectTitle.SuspendLayout();
            this.panelSelect.SuspendLayout();
            this.pnlMarquee.SuspendLayout();
            this.panelBotContent.SuspendLayout();
            this.pnlLotteryPeriods.SuspendLayout();
            this.pnlLotteryDisplay.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlBotLeftContent.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlServerState.SuspendLayout();
            this.tctlFunctionSelect.SuspendLayout();
            this.tpAutomaticBetting.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlImotateBetting.SuspendLayout();
            this.pnlAutomaticBettingTime.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlAutomaticBettingContent.SuspendLayout();
            this.pnlOpenAutomaticBetting.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel21.SuspendLayout();
            this.tpProgramSet.SuspendLayout();
            this.pnlProgramToolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlProgramInfo.SuspendLayout();
            this.tpReferenceData.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.tpHistoryStatistics.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel26.SuspendLayout();
            this.tpHelp.SuspendLayout();
            this.panel13.SuspendLayout();
            this.pnlTrend.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tctlTrend.SuspendLayout();
            this.tabKLineMap.SuspendLayout();
            this.pnlKTrendDescription.SuspendLayout();
            this.pnlSpeciesDisplayKTrend.SuspendLayout();
            this.pnlKTrendDataPointPrompt.SuspendLayout();
            this.tabStraightMap.SuspendLayout();
            this.pnlHistogramDescription.SuspendLayout();
            this.pnlHistogramDisplayItem.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabBase.SuspendLayout();
            this.pnlWebControl.SuspendLayout();
            this.panelLoadingBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMarqueeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarquee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataUrlDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPreviouslssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStart_hh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStart_mm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStop_hh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStop_mm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayBetSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBetLogCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPlayBetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatisticsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numContainRecrod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBettingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSelectTitle
            // 
            this.pnlSelectTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectTitle.Name = "pnlSelectTitle";
            this.pnlSelectTitle.Size = new System.Drawing.Size(1280, 44);
            this.pnlSelectTitle.TabIndex = 0;
            this.pnlSelectTitle.Controls.Add(this.btnAlwaysColor);
            this.pnlSelectTitle.Controls.Add(this.btnFiveOfEleven);
            this.pnlSelectTitle.Controls.Add(this.btn3DAndP3);
            this.pnlSelectTitle.Controls.Add(this.btnPK10);
            this.pnlSelectTitle.Controls.Add(this.btnK3);
            this.pnlSelectTitle.Controls.Add(this.btnCG);
            this.pnlSelectTitle.Controls.Add(this.comboSelectLottery);
            this.pnlSelectTitle.Controls.Add(this.labLoginAccountHeader);
            this.pnlSelectTitle.Controls.Add(this.labLoginNickname);
            this.pnlSelectTitle.Controls.Add(this.labAccountBalanceHeader);
            this.pnlSelectTitle.Controls.Add(this.labAccountBalance);
            this.pnlSelectTitle.Controls.Add(this.btn_RefreshCash);
            this.pnlSelectTitle.Controls.Add(this.labOnlineUsersCount);
            this.pnlSelectTitle.Controls.Add(this.btnSignOut);
            // 
            // btnAlwaysColor
            // 
            this.btnAlwaysColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlwaysColor.Location = new System.Drawing.Point(6, 6);
            this.btnAlwaysColor.Name = "btnAlwaysColor";
            this.btnAlwaysColor.Size = new System.Drawing.Size(72, 32);
            this.btnAlwaysColor.TabIndex = 0;
            this.btnAlwaysColor.Text = "时时彩";
            this.btnAlwaysColor.UseVisualStyleBackColor = false;
            // 
            // btnFiveOfEleven
            // 
            this.btnFiveOfEleven.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiveOfEleven.Location = new System.Drawing.Point(84, 6);
            this.btnFiveOfEleven.Name = "btnFiveOfEleven";
            this.btnFiveOfEleven.Size = new System.Drawing.Size(72, 32);
            this.btnFiveOfEleven.TabIndex = 1;
            this.btnFiveOfEleven.Text = "11选5";
            this.btnFiveOfEleven.UseVisualStyleBackColor = false;
            // 
            // btn3DAndP3
            // 
            this.btn3DAndP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3DAndP3.Location = new System.Drawing.Point(162, 6);
            this.btn3DAndP3.Name = "btn3DAndP3";
            this.btn3DAndP3.Size = new System.Drawing.Size(72, 32);
            this.btn3DAndP3.TabIndex = 2;
            this.btn3DAndP3.Text = "3D";
            this.btn3DAndP3.UseVisualStyleBackColor = false;
            // 
            // btnPK10
            // 
            this.btnPK10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPK10.Location = new System.Drawing.Point(240, 6);
            this.btnPK10.Name = "btnPK10";
            this.btnPK10.Size = new System.Drawing.Size(72, 32);
            this.btnPK10.TabIndex = 3;
            this.btnPK10.Text = "PK10";
            this.btnPK10.UseVisualStyleBackColor = false;
            // 
            // btnK3
            // 
            this.btnK3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnK3.Location = new System.Drawing.Point(318, 6);
            this.btnK3.Name = "btnK3";
            this.btnK3.Size = new System.Drawing.Size(72, 32);
            this.btnK3.TabIndex = 4;
            this.btnK3.Text = "快三";
            this.btnK3.UseVisualStyleBackColor = false;
            // 
            // btnCG
            // 
            this.btnCG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCG.Location = new System.Drawing.Point(396, 6);
            this.btnCG.Name = "btnCG";
            this.btnCG.Size = new System.Drawing.Size(72, 32);
            this.btnCG.TabIndex = 5;
            this.btnCG.Text = "赛车";
            this.btnCG.UseVisualStyleBackColor = false;
            // 
            // comboSelectLottery
            // 
            this.comboSelectLottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSelectLottery.FormattingEnabled = true;
            this.comboSelectLottery.Location = new System.Drawing.Point(474, 6);
            this.comboSelectLottery.Name = "comboSelectLottery";
            this.comboSelectLottery.Size = new System.Drawing.Size(150, 20);
            this.comboSelectLottery.TabIndex = 6;
            // 
            // labLoginAccountHeader
            // 
            this.labLoginAccountHeader.Location = new System.Drawing.Point(630, 6);
            this.labLoginAccountHeader.Name = "labLoginAccountHeader";
            this.labLoginAccountHeader.Size = new System.Drawing.Size(44, 22);
            this.labLoginAccountHeader.TabIndex = 7;
            this.labLoginAccountHeader.Text = "账号";
            // 
            // labLoginNickname
            // 
            this.labLoginNickname.Location = new System.Drawing.Point(680, 6);
            this.labLoginNickname.Name = "labLoginNickname";
            this.labLoginNickname.Size = new System.Drawing.Size(160, 22);
            this.labLoginNickname.TabIndex = 8;
            this.labLoginNickname.Text = "";
            // 
            // labAccountBalanceHeader
            // 
            this.labAccountBalanceHeader.Location = new System.Drawing.Point(846, 6);
            this.labAccountBalanceHeader.Name = "labAccountBalanceHeader";
            this.labAccountBalanceHeader.Size = new System.Drawing.Size(44, 22);
            this.labAccountBalanceHeader.TabIndex = 9;
            this.labAccountBalanceHeader.Text = "余额";
            // 
            // labAccountBalance
            // 
            this.labAccountBalance.Location = new System.Drawing.Point(896, 6);
            this.labAccountBalance.Name = "labAccountBalance";
            this.labAccountBalance.Size = new System.Drawing.Size(100, 22);
            this.labAccountBalance.TabIndex = 10;
            this.labAccountBalance.Text = "";
            // 
            // btn_RefreshCash
            // 
            this.btn_RefreshCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_RefreshCash.Location = new System.Drawing.Point(1002, 6);
            this.btn_RefreshCash.Name = "btn_RefreshCash";
            this.btn_RefreshCash.Size = new System.Drawing.Size(60, 28);
            this.btn_RefreshCash.TabIndex = 11;
            this.btn_RefreshCash.Text = "刷新";
            this.btn_RefreshCash.UseVisualStyleBackColor = false;
            // 
            // labOnlineUsersCount
            // 
            this.labOnlineUsersCount.Location = new System.Drawing.Point(1068, 6);
            this.labOnlineUsersCount.Name = "labOnlineUsersCount";
            this.labOnlineUsersCount.Size = new System.Drawing.Size(80, 22);
            this.labOnlineUsersCount.TabIndex = 12;
            this.labOnlineUsersCount.Text = "";
            // 
            // btnSignOut
            // 
            this.btnSignOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignOut.Location = new System.Drawing.Point(1154, 6);
            this.btnSignOut.Name = "btnSignOut";
            this.btnSignOut.Size = new System.Drawing.Size(64, 28);
            this.btnSignOut.TabIndex = 13;
            this.btnSignOut.Text = "登出";
            this.btnSignOut.UseVisualStyleBackColor = false;
            // 
            // panelSelect
            // 
            this.panelSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelect.Location = new System.Drawing.Point(0, 44);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(1280, 36);
            this.panelSelect.TabIndex = 1;
            this.panelSelect.Controls.Add(this.btnBot);
            this.panelSelect.Controls.Add(this.btnBrower);
            this.panelSelect.Controls.Add(this.btnTrend);
            this.panelSelect.Controls.Add(this.btnBotHideTopContent);
            this.panelSelect.Controls.Add(this.labProjectBetRunTopState);
            // 
            // btnBot
            // 
            this.btnBot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBot.Location = new System.Drawing.Point(6, 6);
            this.btnBot.Name = "btnBot";
            this.btnBot.Size = new System.Drawing.Size(90, 28);
            this.btnBot.TabIndex = 0;
            this.btnBot.Text = "Bot";
            this.btnBot.UseVisualStyleBackColor = false;
            // 
            // btnBrower
            // 
            this.btnBrower.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrower.Location = new System.Drawing.Point(102, 6);
            this.btnBrower.Name = "btnBrower";
            this.btnBrower.Size = new System.Drawing.Size(90, 28);
            this.btnBrower.TabIndex = 1;
            this.btnBrower.Text = "浏览器";
            this.btnBrower.UseVisualStyleBackColor = false;
            // 
            // btnTrend
            // 
            this.btnTrend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrend.Location = new System.Drawing.Point(198, 6);
            this.btnTrend.Name = "btnTrend";
            this.btnTrend.Size = new System.Drawing.Size(90, 28);
            this.btnTrend.TabIndex = 2;
            this.btnTrend.Text = "走势图";
            this.btnTrend.UseVisualStyleBackColor = false;
            // 
            // btnBotHideTopContent
            // 
            this.btnBotHideTopContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBotHideTopContent.Location = new System.Drawing.Point(294, 6);
            this.btnBotHideTopContent.Name = "btnBotHideTopContent";
            this.btnBotHideTopContent.Size = new System.Drawing.Size(90, 28);
            this.btnBotHideTopContent.TabIndex = 3;
            this.btnBotHideTopContent.Text = "隐藏";
            this.btnBotHideTopContent.UseVisualStyleBackColor = false;
            // 
            // labProjectBetRunTopState
            // 
            this.labProjectBetRunTopState.Location = new System.Drawing.Point(390, 6);
            this.labProjectBetRunTopState.Name = "labProjectBetRunTopState";
            this.labProjectBetRunTopState.Size = new System.Drawing.Size(240, 22);
            this.labProjectBetRunTopState.TabIndex = 4;
            this.labProjectBetRunTopState.Text = "";
            // 
            // pnlMarquee
            // 
            this.pnlMarquee.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMarquee.Location = new System.Drawing.Point(0, 774);
            this.pnlMarquee.Name = "pnlMarquee";
            this.pnlMarquee.Size = new System.Drawing.Size(1280, 26);
            this.pnlMarquee.TabIndex = 2;
            this.pnlMarquee.Controls.Add(this.picMarquee);
            this.pnlMarquee.Controls.Add(this.picMarqueeImage);
            // 
            // picMarqueeImage
            // 
            this.picMarqueeImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.picMarqueeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMarqueeImage.Name = "picMarqueeImage";
            this.picMarqueeImage.Size = new System.Drawing.Size(26, 26);
            this.picMarqueeImage.TabStop = false;
            // 
            // picMarquee
            // 
            this.picMarquee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMarquee.Name = "picMarquee";
            this.picMarquee.Size = new System.Drawing.Size(1254, 26);
            this.picMarquee.TabStop = false;
            // 
            // panelBotContent
            // 
            this.panelBotContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotContent.Location = new System.Drawing.Point(0, 80);
            this.panelBotContent.Name = "panelBotContent";
            this.panelBotContent.Size = new System.Drawing.Size(1280, 694);
            this.panelBotContent.TabIndex = 3;
            this.panelBotContent.Controls.Add(this.tctlFunctionSelect);
            this.panelBotContent.Controls.Add(this.pnlBotLeftContent);
            this.panelBotContent.Controls.Add(this.pnlLotteryPeriods);
            // 
            // pnlLotteryPeriods
            // 
            this.pnlLotteryPeriods.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLotteryPeriods.Location = new System.Drawing.Point(0, 0);
            this.pnlLotteryPeriods.Name = "pnlLotteryPeriods";
            this.pnlLotteryPeriods.Size = new System.Drawing.Size(1280, 96);
            this.pnlLotteryPeriods.TabIndex = 0;
            this.pnlLotteryPeriods.Controls.Add(this.panel4);
            this.pnlLotteryPeriods.Controls.Add(this.panel7);
            this.pnlLotteryPeriods.Controls.Add(this.pnlLotteryDisplay);
            // 
            // pnlLotteryDisplay
            // 
            this.pnlLotteryDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLotteryDisplay.Location = new System.Drawing.Point(0, 0);
            this.pnlLotteryDisplay.Name = "pnlLotteryDisplay";
            this.pnlLotteryDisplay.Size = new System.Drawing.Size(180, 96);
            this.pnlLotteryDisplay.TabIndex = 0;
            this.pnlLotteryDisplay.Controls.Add(this.labLotteryName);
            this.pnlLotteryDisplay.Controls.Add(this.labLotteryDisplay);
            // 
            // labLotteryDisplay
            // 
            this.labLotteryDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.labLotteryDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labLotteryDisplay.Name = "labLotteryDisplay";
            this.labLotteryDisplay.Size = new System.Drawing.Size(180, 48);
            this.labLotteryDisplay.TabIndex = 0;
            this.labLotteryDisplay.Text = "";
            // 
            // labLotteryName
            // 
            this.labLotteryName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labLotteryName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labLotteryName.Name = "labLotteryName";
            this.labLotteryName.Size = new System.Drawing.Size(180, 48);
            this.labLotteryName.TabIndex = 1;
            this.labLotteryName.Text = "";
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(950, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(330, 96);
            this.panel7.TabIndex = 1;
            this.panel7.Controls.Add(this.labBetTimeTitle);
            this.panel7.Controls.Add(this.labTimerH);
            this.panel7.Controls.Add(this.label54);
            this.panel7.Controls.Add(this.labTimerM);
            this.panel7.Controls.Add(this.label55);
            this.panel7.Controls.Add(this.labTimerS);
            this.panel7.Controls.Add(this.labWaitPrize);
            this.panel7.Controls.Add(this.labNoPrize);
            // 
            // labBetTimeTitle
            // 
            this.labBetTimeTitle.Location = new System.Drawing.Point(6, 6);
            this.labBetTimeTitle.Name = "labBetTimeTitle";
            this.labBetTimeTitle.Size = new System.Drawing.Size(300, 22);
            this.labBetTimeTitle.TabIndex = 0;
            this.labBetTimeTitle.Text = "距离下注时间";
            // 
            // labTimerH
            // 
            this.labTimerH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labTimerH.Location = new System.Drawing.Point(6, 34);
            this.labTimerH.Name = "labTimerH";
            this.labTimerH.Size = new System.Drawing.Size(40, 30);
            this.labTimerH.TabIndex = 1;
            this.labTimerH.Text = "00";
            // 
            // label54
            // 
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label54.Location = new System.Drawing.Point(52, 34);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(12, 30);
            this.label54.TabIndex = 2;
            this.label54.Text = ":";
            // 
            // labTimerM
            // 
            this.labTimerM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labTimerM.Location = new System.Drawing.Point(70, 34);
            this.labTimerM.Name = "labTimerM";
            this.labTimerM.Size = new System.Drawing.Size(40, 30);
            this.labTimerM.TabIndex = 3;
            this.labTimerM.Text = "00";
            // 
            // label55
            // 
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label55.Location = new System.Drawing.Point(116, 34);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(12, 30);
            this.label55.TabIndex = 4;
            this.label55.Text = ":";
            // 
            // labTimerS
            // 
            this.labTimerS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labTimerS.Location = new System.Drawing.Point(134, 34);
            this.labTimerS.Name = "labTimerS";
            this.labTimerS.Size = new System.Drawing.Size(40, 30);
            this.labTimerS.TabIndex = 5;
            this.labTimerS.Text = "00";
            // 
            // labWaitPrize
            // 
            this.labWaitPrize.Location = new System.Drawing.Point(6, 70);
            this.labWaitPrize.Name = "labWaitPrize";
            this.labWaitPrize.Size = new System.Drawing.Size(150, 22);
            this.labWaitPrize.TabIndex = 6;
            this.labWaitPrize.Text = "";
            // 
            // labNoPrize
            // 
            this.labNoPrize.Location = new System.Drawing.Point(162, 70);
            this.labNoPrize.Name = "labNoPrize";
            this.labNoPrize.Size = new System.Drawing.Size(150, 22);
            this.labNoPrize.TabIndex = 7;
            this.labNoPrize.Text = "";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(180, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(770, 96);
            this.panel4.TabIndex = 2;
            this.panel4.Controls.Add(this.labPreviousIssue);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.labPreNumber0);
            this.panel4.Controls.Add(this.labPreNumber1);
            this.panel4.Controls.Add(this.labPreNumber2);
            this.panel4.Controls.Add(this.labPreNumber3);
            this.panel4.Controls.Add(this.labPreNumber4);
            this.panel4.Controls.Add(this.labPreNumber5);
            this.panel4.Controls.Add(this.labPreNumber6);
            this.panel4.Controls.Add(this.labPreNumber7);
            this.panel4.Controls.Add(this.labPreNumber8);
            this.panel4.Controls.Add(this.labPreNumber9);
            this.panel4.Controls.Add(this.labPreNumber10);
            this.panel4.Controls.Add(this.labPreNumber11);
            this.panel4.Controls.Add(this.labPreNumber12);
            this.panel4.Controls.Add(this.labPreNumber13);
            this.panel4.Controls.Add(this.labPreNumber14);
            // 
            // labPreviousIssue
            // 
            this.labPreviousIssue.Location = new System.Drawing.Point(6, 6);
            this.labPreviousIssue.Name = "labPreviousIssue";
            this.labPreviousIssue.Size = new System.Drawing.Size(300, 22);
            this.labPreviousIssue.TabIndex = 0;
            this.labPreviousIssue.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(312, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 22);
            this.label4.TabIndex = 1;
            this.label4.Text = "";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(438, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 22);
            this.label23.TabIndex = 2;
            this.label23.Text = "";
            // 
            // labPreNumber0
            // 
            this.labPreNumber0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber0.Location = new System.Drawing.Point(6, 34);
            this.labPreNumber0.Name = "labPreNumber0";
            this.labPreNumber0.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber0.TabIndex = 3;
            this.labPreNumber0.Text = "";
            // 
            // labPreNumber1
            // 
            this.labPreNumber1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber1.Location = new System.Drawing.Point(44, 34);
            this.labPreNumber1.Name = "labPreNumber1";
            this.labPreNumber1.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber1.TabIndex = 4;
            this.labPreNumber1.Text = "";
            // 
            // labPreNumber2
            // 
            this.labPreNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber2.Location = new System.Drawing.Point(82, 34);
            this.labPreNumber2.Name = "labPreNumber2";
            this.labPreNumber2.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber2.TabIndex = 5;
            this.labPreNumber2.Text = "";
            // 
            // labPreNumber3
            // 
            this.labPreNumber3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber3.Location = new System.Drawing.Point(120, 34);
            this.labPreNumber3.Name = "labPreNumber3";
            this.labPreNumber3.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber3.TabIndex = 6;
            this.labPreNumber3.Text = "";
            // 
            // labPreNumber4
            // 
            this.labPreNumber4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber4.Location = new System.Drawing.Point(158, 34);
            this.labPreNumber4.Name = "labPreNumber4";
            this.labPreNumber4.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber4.TabIndex = 7;
            this.labPreNumber4.Text = "";
            // 
            // labPreNumber5
            // 
            this.labPreNumber5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber5.Location = new System.Drawing.Point(196, 34);
            this.labPreNumber5.Name = "labPreNumber5";
            this.labPreNumber5.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber5.TabIndex = 8;
            this.labPreNumber5.Text = "";
            // 
            // labPreNumber6
            // 
            this.labPreNumber6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber6.Location = new System.Drawing.Point(234, 34);
            this.labPreNumber6.Name = "labPreNumber6";
            this.labPreNumber6.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber6.TabIndex = 9;
            this.labPreNumber6.Text = "";
            // 
            // labPreNumber7
            // 
            this.labPreNumber7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber7.Location = new System.Drawing.Point(272, 34);
            this.labPreNumber7.Name = "labPreNumber7";
            this.labPreNumber7.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber7.TabIndex = 10;
            this.labPreNumber7.Text = "";
            // 
            // labPreNumber8
            // 
            this.labPreNumber8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber8.Location = new System.Drawing.Point(310, 34);
            this.labPreNumber8.Name = "labPreNumber8";
            this.labPreNumber8.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber8.TabIndex = 11;
            this.labPreNumber8.Text = "";
            // 
            // labPreNumber9
            // 
            this.labPreNumber9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber9.Location = new System.Drawing.Point(348, 34);
            this.labPreNumber9.Name = "labPreNumber9";
            this.labPreNumber9.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber9.TabIndex = 12;
            this.labPreNumber9.Text = "";
            // 
            // labPreNumber10
            // 
            this.labPreNumber10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber10.Location = new System.Drawing.Point(386, 34);
            this.labPreNumber10.Name = "labPreNumber10";
            this.labPreNumber10.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber10.TabIndex = 13;
            this.labPreNumber10.Text = "";
            // 
            // labPreNumber11
            // 
            this.labPreNumber11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber11.Location = new System.Drawing.Point(424, 34);
            this.labPreNumber11.Name = "labPreNumber11";
            this.labPreNumber11.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber11.TabIndex = 14;
            this.labPreNumber11.Text = "";
            // 
            // labPreNumber12
            // 
            this.labPreNumber12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber12.Location = new System.Drawing.Point(462, 34);
            this.labPreNumber12.Name = "labPreNumber12";
            this.labPreNumber12.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber12.TabIndex = 15;
            this.labPreNumber12.Text = "";
            // 
            // labPreNumber13
            // 
            this.labPreNumber13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber13.Location = new System.Drawing.Point(500, 34);
            this.labPreNumber13.Name = "labPreNumber13";
            this.labPreNumber13.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber13.TabIndex = 16;
            this.labPreNumber13.Text = "";
            // 
            // labPreNumber14
            // 
            this.labPreNumber14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber14.Location = new System.Drawing.Point(538, 34);
            this.labPreNumber14.Name = "labPreNumber14";
            this.labPreNumber14.Size = new System.Drawing.Size(32, 32);
            this.labPreNumber14.TabIndex = 17;
            this.labPreNumber14.Text = "";
            // 
            // pnlBotLeftContent
            // 
            this.pnlBotLeftContent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBotLeftContent.Location = new System.Drawing.Point(0, 96);
            this.pnlBotLeftContent.Name = "pnlBotLeftContent";
            this.pnlBotLeftContent.Size = new System.Drawing.Size(300, 598);
            this.pnlBotLeftContent.TabIndex = 1;
            this.pnlBotLeftContent.Controls.Add(this.dataPreviouslssue);
            this.pnlBotLeftContent.Controls.Add(this.wBMessage);
            this.pnlBotLeftContent.Controls.Add(this.pnlServerState);
            this.pnlBotLeftContent.Controls.Add(this.panel6);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(300, 30);
            this.panel6.TabIndex = 0;
            this.panel6.Controls.Add(this.checkBox3);
            this.panel6.Controls.Add(this.checkBox4);
            this.panel6.Controls.Add(this.checkBox5);
            this.panel6.Controls.Add(this.checkBox6);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(6, 6);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(60, 22);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text = "";
            this.checkBox3.UseVisualStyleBackColor = false;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(72, 6);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(60, 22);
            this.checkBox4.TabIndex = 1;
            this.checkBox4.Text = "";
            this.checkBox4.UseVisualStyleBackColor = false;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(138, 6);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(60, 22);
            this.checkBox5.TabIndex = 2;
            this.checkBox5.Text = "";
            this.checkBox5.UseVisualStyleBackColor = false;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(204, 6);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(60, 22);
            this.checkBox6.TabIndex = 3;
            this.checkBox6.Text = "";
            this.checkBox6.UseVisualStyleBackColor = false;
            // 
            // pnlServerState
            // 
            this.pnlServerState.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlServerState.Location = new System.Drawing.Point(0, 458);
            this.pnlServerState.Name = "pnlServerState";
            this.pnlServerState.Size = new System.Drawing.Size(300, 140);
            this.pnlServerState.TabIndex = 1;
            this.pnlServerState.Controls.Add(this.dataUrlDomain);
            this.pnlServerState.Controls.Add(this.btnUpdateServerLine);
            // 
            // btnUpdateServerLine
            // 
            this.btnUpdateServerLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnUpdateServerLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateServerLine.Name = "btnUpdateServerLine";
            this.btnUpdateServerLine.Size = new System.Drawing.Size(300, 28);
            this.btnUpdateServerLine.TabIndex = 0;
            this.btnUpdateServerLine.Text = "更新线路";
            this.btnUpdateServerLine.UseVisualStyleBackColor = false;
            // 
            // dataUrlDomain
            // 
            this.dataUrlDomain.AllowUserToAddRows = false;
            this.dataUrlDomain.AllowUserToDeleteRows = false;
            this.dataUrlDomain.AllowUserToResizeRows = false;
            this.dataUrlDomain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataUrlDomain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column18,
            this.Column19});
            this.dataUrlDomain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataUrlDomain.MultiSelect = false;
            this.dataUrlDomain.Name = "dataUrlDomain";
            this.dataUrlDomain.ReadOnly = true;
            this.dataUrlDomain.RowHeadersVisible = false;
            this.dataUrlDomain.RowTemplate.Height = 23;
            this.dataUrlDomain.Size = new System.Drawing.Size(300, 112);
            this.dataUrlDomain.TabIndex = 1;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "线路";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 150;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "状态";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 100;
            // 
            // wBMessage
            // 
            this.wBMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wBMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.wBMessage.Name = "wBMessage";
            this.wBMessage.Size = new System.Drawing.Size(300, 120);
            this.wBMessage.TabIndex = 2;
            // 
            // dataPreviouslssue
            // 
            this.dataPreviouslssue.AllowUserToAddRows = false;
            this.dataPreviouslssue.AllowUserToDeleteRows = false;
            this.dataPreviouslssue.AllowUserToResizeRows = false;
            this.dataPreviouslssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataPreviouslssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column31,
            this.Column32,
            this.Column33,
            this.Column34,
            this.Column35,
            this.Column36,
            this.Column37,
            this.Column38,
            this.Column39,
            this.Column69});
            this.dataPreviouslssue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPreviouslssue.MultiSelect = false;
            this.dataPreviouslssue.Name = "dataPreviouslssue";
            this.dataPreviouslssue.ReadOnly = true;
            this.dataPreviouslssue.RowHeadersVisible = false;
            this.dataPreviouslssue.RowTemplate.Height = 23;
            this.dataPreviouslssue.Size = new System.Drawing.Size(300, 308);
            this.dataPreviouslssue.TabIndex = 3;
            // 
            // Column31
            // 
            this.Column31.HeaderText = "";
            this.Column31.Name = "Column31";
            this.Column31.ReadOnly = true;
            this.Column31.Width = 60;
            // 
            // Column32
            // 
            this.Column32.HeaderText = "";
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            this.Column32.Width = 60;
            // 
            // Column33
            // 
            this.Column33.HeaderText = "";
            this.Column33.Name = "Column33";
            this.Column33.ReadOnly = true;
            this.Column33.Width = 60;
            // 
            // Column34
            // 
            this.Column34.HeaderText = "";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.Width = 60;
            // 
            // Column35
            // 
            this.Column35.HeaderText = "";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.Width = 60;
            // 
            // Column36
            // 
            this.Column36.HeaderText = "";
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            this.Column36.Width = 60;
            // 
            // Column37
            // 
            this.Column37.HeaderText = "";
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            this.Column37.Width = 60;
            // 
            // Column38
            // 
            this.Column38.HeaderText = "";
            this.Column38.Name = "Column38";
            this.Column38.ReadOnly = true;
            this.Column38.Width = 60;
            // 
            // Column39
            // 
            this.Column39.HeaderText = "";
            this.Column39.Name = "Column39";
            this.Column39.ReadOnly = true;
            this.Column39.Width = 60;
            // 
            // Column69
            // 
            this.Column69.HeaderText = "";
            this.Column69.Name = "Column69";
            this.Column69.ReadOnly = true;
            this.Column69.Width = 60;
            // 
            // tctlFunctionSelect
            // 
            this.tctlFunctionSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlFunctionSelect.Location = new System.Drawing.Point(300, 96);
            this.tctlFunctionSelect.Name = "tctlFunctionSelect";
            this.tctlFunctionSelect.SelectedIndex = 0;
            this.tctlFunctionSelect.Size = new System.Drawing.Size(980, 598);
            this.tctlFunctionSelect.TabIndex = 2;
            this.tctlFunctionSelect.Controls.Add(this.tpAutomaticBetting);
            this.tctlFunctionSelect.Controls.Add(this.tpProgramSet);
            this.tctlFunctionSelect.Controls.Add(this.tpReferenceData);
            this.tctlFunctionSelect.Controls.Add(this.tpHistoryStatistics);
            this.tctlFunctionSelect.Controls.Add(this.tpHelp);
            // 
            // tpAutomaticBetting
            // 
            this.tpAutomaticBetting.Location = new System.Drawing.Point(4, 22);
            this.tpAutomaticBetting.Name = "tpAutomaticBetting";
            this.tpAutomaticBetting.Size = new System.Drawing.Size(972, 572);
            this.tpAutomaticBetting.TabIndex = 0;
            this.tpAutomaticBetting.Text = "自动投注";
            this.tpAutomaticBetting.Controls.Add(this.pnlAutomaticBettingContent);
            this.tpAutomaticBetting.Controls.Add(this.panel5);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.AutoScroll = true;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(470, 572);
            this.panel5.TabIndex = 0;
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.panel18);
            this.panel5.Controls.Add(this.panel19);
            this.panel5.Controls.Add(this.pnlAutomaticBettingTime);
            this.panel5.Controls.Add(this.pnlImotateBetting);
            // 
            // pnlImotateBetting
            // 
            this.pnlImotateBetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlImotateBetting.Location = new System.Drawing.Point(0, 0);
            this.pnlImotateBetting.Name = "pnlImotateBetting";
            this.pnlImotateBetting.Size = new System.Drawing.Size(470, 170);
            this.pnlImotateBetting.TabIndex = 0;
            this.pnlImotateBetting.Controls.Add(this.chkFakeBet);
            this.pnlImotateBetting.Controls.Add(this.chkRealBet);
            this.pnlImotateBetting.Controls.Add(this.label9);
            this.pnlImotateBetting.Controls.Add(this.txtResetDouble);
            this.pnlImotateBetting.Controls.Add(this.chkSetFakeWinLimit);
            this.pnlImotateBetting.Controls.Add(this.txtFakeWinLimit);
            this.pnlImotateBetting.Controls.Add(this.chkSetFakeLoseLimit);
            this.pnlImotateBetting.Controls.Add(this.txtFakeLoseLimit);
            this.pnlImotateBetting.Controls.Add(this.chkSetRealWinLimit);
            this.pnlImotateBetting.Controls.Add(this.txtRealWinLimit);
            this.pnlImotateBetting.Controls.Add(this.chkSetRealLoseLimit);
            this.pnlImotateBetting.Controls.Add(this.txtRealLoseLimit);
            this.pnlImotateBetting.Controls.Add(this.chkFailStop);
            this.pnlImotateBetting.Controls.Add(this.chkPauseStop);
            this.pnlImotateBetting.Controls.Add(this.checkBox1);
            // 
            // chkFakeBet
            // 
            this.chkFakeBet.Checked = true;
            this.chkFakeBet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFakeBet.Location = new System.Drawing.Point(6, 6);
            this.chkFakeBet.Name = "chkFakeBet";
            this.chkFakeBet.Size = new System.Drawing.Size(110, 22);
            this.chkFakeBet.TabIndex = 0;
            this.chkFakeBet.Text = "假投注";
            this.chkFakeBet.UseVisualStyleBackColor = false;
            this.chkFakeBet.Click += new System.EventHandler(this.chkFakeBet_Click);
            // 
            // chkRealBet
            // 
            this.chkRealBet.Location = new System.Drawing.Point(122, 6);
            this.chkRealBet.Name = "chkRealBet";
            this.chkRealBet.Size = new System.Drawing.Size(110, 22);
            this.chkRealBet.TabIndex = 1;
            this.chkRealBet.Text = "真投注";
            this.chkRealBet.UseVisualStyleBackColor = false;
            this.chkRealBet.Click += new System.EventHandler(this.chkRealBet_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(238, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 22);
            this.label9.TabIndex = 2;
            this.label9.Text = "";
            // 
            // txtResetDouble
            // 
            this.txtResetDouble.Location = new System.Drawing.Point(344, 6);
            this.txtResetDouble.Name = "txtResetDouble";
            this.txtResetDouble.Size = new System.Drawing.Size(100, 22);
            this.txtResetDouble.TabIndex = 3;
            this.txtResetDouble.Text = "";
            // 
            // chkSetFakeWinLimit
            // 
            this.chkSetFakeWinLimit.Location = new System.Drawing.Point(6, 34);
            this.chkSetFakeWinLimit.Name = "chkSetFakeWinLimit";
            this.chkSetFakeWinLimit.Size = new System.Drawing.Size(130, 22);
            this.chkSetFakeWinLimit.TabIndex = 4;
            this.chkSetFakeWinLimit.Text = "假投注止盈";
            this.chkSetFakeWinLimit.UseVisualStyleBackColor = false;
            // 
            // txtFakeWinLimit
            // 
            this.txtFakeWinLimit.Location = new System.Drawing.Point(142, 34);
            this.txtFakeWinLimit.Name = "txtFakeWinLimit";
            this.txtFakeWinLimit.Size = new System.Drawing.Size(80, 21);
            this.txtFakeWinLimit.TabIndex = 5;
            // 
            // chkSetFakeLoseLimit
            // 
            this.chkSetFakeLoseLimit.Location = new System.Drawing.Point(228, 34);
            this.chkSetFakeLoseLimit.Name = "chkSetFakeLoseLimit";
            this.chkSetFakeLoseLimit.Size = new System.Drawing.Size(130, 22);
            this.chkSetFakeLoseLimit.TabIndex = 6;
            this.chkSetFakeLoseLimit.Text = "假投注止损";
            this.chkSetFakeLoseLimit.UseVisualStyleBackColor = false;
            // 
            // txtFakeLoseLimit
            // 
            this.txtFakeLoseLimit.Location = new System.Drawing.Point(364, 34);
            this.txtFakeLoseLimit.Name = "txtFakeLoseLimit";
            this.txtFakeLoseLimit.Size = new System.Drawing.Size(80, 21);
            this.txtFakeLoseLimit.TabIndex = 7;
            // 
            // chkSetRealWinLimit
            // 
            this.chkSetRealWinLimit.Location = new System.Drawing.Point(6, 62);
            this.chkSetRealWinLimit.Name = "chkSetRealWinLimit";
            this.chkSetRealWinLimit.Size = new System.Drawing.Size(130, 22);
            this.chkSetRealWinLimit.TabIndex = 8;
            this.chkSetRealWinLimit.Text = "真投注止盈";
            this.chkSetRealWinLimit.UseVisualStyleBackColor = false;
            // 
            // txtRealWinLimit
            // 
            this.txtRealWinLimit.Location = new System.Drawing.Point(142, 62);
            this.txtRealWinLimit.Name = "txtRealWinLimit";
            this.txtRealWinLimit.Size = new System.Drawing.Size(80, 21);
            this.txtRealWinLimit.TabIndex = 9;
            // 
            // chkSetRealLoseLimit
            // 
            this.chkSetRealLoseLimit.Location = new System.Drawing.Point(228, 62);
            this.chkSetRealLoseLimit.Name = "chkSetRealLoseLimit";
            this.chkSetRealLoseLimit.Size = new System.Drawing.Size(130, 22);
            this.chkSetRealLoseLimit.TabIndex = 10;
            this.chkSetRealLoseLimit.Text = "真投注止损";
            this.chkSetRealLoseLimit.UseVisualStyleBackColor = false;
            // 
            // txtRealLoseLimit
            // 
            this.txtRealLoseLimit.Location = new System.Drawing.Point(364, 62);
            this.txtRealLoseLimit.Name = "txtRealLoseLimit";
            this.txtRealLoseLimit.Size = new System.Drawing.Size(80, 21);
            this.txtRealLoseLimit.TabIndex = 11;
            // 
            // chkFailStop
            // 
            this.chkFailStop.Location = new System.Drawing.Point(6, 90);
            this.chkFailStop.Name = "chkFailStop";
            this.chkFailStop.Size = new System.Drawing.Size(130, 22);
            this.chkFailStop.TabIndex = 12;
            this.chkFailStop.Text = "停止投注";
            this.chkFailStop.UseVisualStyleBackColor = false;
            this.chkFailStop.Click += new System.EventHandler(this.chkFailStop_Click);
            // 
            // chkPauseStop
            // 
            this.chkPauseStop.Location = new System.Drawing.Point(142, 90);
            this.chkPauseStop.Name = "chkPauseStop";
            this.chkPauseStop.Size = new System.Drawing.Size(130, 22);
            this.chkPauseStop.TabIndex = 13;
            this.chkPauseStop.Text = "暂停投注";
            this.chkPauseStop.UseVisualStyleBackColor = false;
            this.chkPauseStop.Click += new System.EventHandler(this.chkPauseStop_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(278, 90);
            this.checkBox1.Name = "chkImotateBetting1";
            this.checkBox1.Size = new System.Drawing.Size(130, 22);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // pnlAutomaticBettingTime
            // 
            this.pnlAutomaticBettingTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAutomaticBettingTime.Location = new System.Drawing.Point(0, 170);
            this.pnlAutomaticBettingTime.Name = "pnlAutomaticBettingTime";
            this.pnlAutomaticBettingTime.Size = new System.Drawing.Size(470, 76);
            this.pnlAutomaticBettingTime.TabIndex = 1;
            this.pnlAutomaticBettingTime.Controls.Add(this.chkAutoStart);
            this.pnlAutomaticBettingTime.Controls.Add(this.dateAutoStartTime);
            this.pnlAutomaticBettingTime.Controls.Add(this.txtAutoStart_hh);
            this.pnlAutomaticBettingTime.Controls.Add(this.numericStart_hh);
            this.pnlAutomaticBettingTime.Controls.Add(this.txtAutoStart_mm);
            this.pnlAutomaticBettingTime.Controls.Add(this.numericStart_mm);
            this.pnlAutomaticBettingTime.Controls.Add(this.chkAutoStop);
            this.pnlAutomaticBettingTime.Controls.Add(this.dateAutoStopTime);
            this.pnlAutomaticBettingTime.Controls.Add(this.txtAutoStop_hh);
            this.pnlAutomaticBettingTime.Controls.Add(this.numericStop_hh);
            this.pnlAutomaticBettingTime.Controls.Add(this.txtAutoStop_mm);
            this.pnlAutomaticBettingTime.Controls.Add(this.numericStop_mm);
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.Location = new System.Drawing.Point(6, 6);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.Size = new System.Drawing.Size(100, 22);
            this.chkAutoStart.TabIndex = 0;
            this.chkAutoStart.Text = "定时开始";
            this.chkAutoStart.UseVisualStyleBackColor = false;
            this.chkAutoStart.CheckedChanged += new System.EventHandler(this.chkAutoStart_CheckedChanged);
            // 
            // dateAutoStartTime
            // 
            this.dateAutoStartTime.CustomFormat = "HH:mm";
            this.dateAutoStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateAutoStartTime.ShowUpDown = true;
            this.dateAutoStartTime.Location = new System.Drawing.Point(112, 6);
            this.dateAutoStartTime.Name = "dateAutoStartTime";
            this.dateAutoStartTime.Size = new System.Drawing.Size(80, 21);
            this.dateAutoStartTime.TabIndex = 1;
            // 
            // txtAutoStart_hh
            // 
            this.txtAutoStart_hh.Location = new System.Drawing.Point(198, 6);
            this.txtAutoStart_hh.Name = "txtAutoStart_hh";
            this.txtAutoStart_hh.Size = new System.Drawing.Size(30, 21);
            this.txtAutoStart_hh.TabIndex = 2;
            // 
            // numericStart_hh
            // 
            this.numericStart_hh.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericStart_hh.Location = new System.Drawing.Point(234, 6);
            this.numericStart_hh.Name = "numericStart_hh";
            this.numericStart_hh.Size = new System.Drawing.Size(45, 21);
            this.numericStart_hh.TabIndex = 3;
            // 
            // txtAutoStart_mm
            // 
            this.txtAutoStart_mm.Location = new System.Drawing.Point(285, 6);
            this.txtAutoStart_mm.Name = "txtAutoStart_mm";
            this.txtAutoStart_mm.Size = new System.Drawing.Size(30, 21);
            this.txtAutoStart_mm.TabIndex = 4;
            // 
            // numericStart_mm
            // 
            this.numericStart_mm.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericStart_mm.Location = new System.Drawing.Point(321, 6);
            this.numericStart_mm.Name = "numericStart_mm";
            this.numericStart_mm.Size = new System.Drawing.Size(45, 21);
            this.numericStart_mm.TabIndex = 5;
            // 
            // chkAutoStop
            // 
            this.chkAutoStop.Location = new System.Drawing.Point(6, 34);
            this.chkAutoStop.Name = "chkAutoStop";
            this.chkAutoStop.Size = new System.Drawing.Size(100, 22);
            this.chkAutoStop.TabIndex = 6;
            this.chkAutoStop.Text = "定时停止";
            this.chkAutoStop.UseVisualStyleBackColor = false;
            this.chkAutoStop.CheckedChanged += new System.EventHandler(this.chkAutoStop_CheckedChanged);
            // 
            // dateAutoStopTime
            // 
            this.dateAutoStopTime.CustomFormat = "HH:mm";
            this.dateAutoStopTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateAutoStopTime.ShowUpDown = true;
            this.dateAutoStopTime.Location = new System.Drawing.Point(112, 34);
            this.dateAutoStopTime.Name = "dateAutoStopTime";
            this.dateAutoStopTime.Size = new System.Drawing.Size(80, 21);
            this.dateAutoStopTime.TabIndex = 7;
            // 
            // txtAutoStop_hh
            // 
            this.txtAutoStop_hh.Location = new System.Drawing.Point(198, 34);
            this.txtAutoStop_hh.Name = "txtAutoStop_hh";
            this.txtAutoStop_hh.Size = new System.Drawing.Size(30, 21);
            this.txtAutoStop_hh.TabIndex = 8;
            // 
            // numericStop_hh
            // 
            this.numericStop_hh.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericStop_hh.Location = new System.Drawing.Point(234, 34);
            this.numericStop_hh.Name = "numericStop_hh";
            this.numericStop_hh.Size = new System.Drawing.Size(45, 21);
            this.numericStop_hh.TabIndex = 9;
            // 
            // txtAutoStop_mm
            // 
            this.txtAutoStop_mm.Location = new System.Drawing.Point(285, 34);
            this.txtAutoStop_mm.Name = "txtAutoStop_mm";
            this.txtAutoStop_mm.Size = new System.Drawing.Size(30, 21);
            this.txtAutoStop_mm.TabIndex = 10;
            // 
            // numericStop_mm
            // 
            this.numericStop_mm.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericStop_mm.Location = new System.Drawing.Point(321, 34);
            this.numericStop_mm.Name = "numericStop_mm";
            this.numericStop_mm.Size = new System.Drawing.Size(45, 21);
            this.numericStop_mm.TabIndex = 11;
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 246);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(470, 36);
            this.panel19.TabIndex = 2;
            this.panel19.Controls.Add(this.label10);
            this.panel19.Controls.Add(this.numDelayBetSec);
            this.panel19.Controls.Add(this.label11);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 22);
            this.label10.TabIndex = 0;
            this.label10.Text = "投注延迟";
            // 
            // numDelayBetSec
            // 
            this.numDelayBetSec.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numDelayBetSec.Location = new System.Drawing.Point(92, 6);
            this.numDelayBetSec.Name = "numDelayBetSec";
            this.numDelayBetSec.Size = new System.Drawing.Size(60, 21);
            this.numDelayBetSec.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(158, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "秒";
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 282);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(470, 36);
            this.panel18.TabIndex = 3;
            this.panel18.Controls.Add(this.label18);
            this.panel18.Controls.Add(this.labFakeOrReal);
            this.panel18.Controls.Add(this.label31);
            this.panel18.Controls.Add(this.labFakeRealChangeCash);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 22);
            this.label18.TabIndex = 0;
            this.label18.Text = "";
            // 
            // labFakeOrReal
            // 
            this.labFakeOrReal.Location = new System.Drawing.Point(72, 6);
            this.labFakeOrReal.Name = "labFakeOrReal";
            this.labFakeOrReal.Size = new System.Drawing.Size(80, 22);
            this.labFakeOrReal.TabIndex = 1;
            this.labFakeOrReal.Text = "假投注";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(158, 6);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 22);
            this.label31.TabIndex = 2;
            this.label31.Text = "";
            // 
            // labFakeRealChangeCash
            // 
            this.labFakeRealChangeCash.Location = new System.Drawing.Point(224, 6);
            this.labFakeRealChangeCash.Name = "labFakeRealChangeCash";
            this.labFakeRealChangeCash.Size = new System.Drawing.Size(120, 22);
            this.labFakeRealChangeCash.TabIndex = 3;
            this.labFakeRealChangeCash.Text = "";
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 318);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(470, 36);
            this.panel11.TabIndex = 4;
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.numBetLogCount);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.btnBetLogCount);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "";
            // 
            // numBetLogCount
            // 
            this.numBetLogCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numBetLogCount.Location = new System.Drawing.Point(92, 6);
            this.numBetLogCount.Name = "numBetLogCount";
            this.numBetLogCount.Size = new System.Drawing.Size(70, 21);
            this.numBetLogCount.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(168, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "";
            // 
            // btnBetLogCount
            // 
            this.btnBetLogCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBetLogCount.Location = new System.Drawing.Point(234, 6);
            this.btnBetLogCount.Name = "btnBetLogCount";
            this.btnBetLogCount.Size = new System.Drawing.Size(70, 24);
            this.btnBetLogCount.TabIndex = 3;
            this.btnBetLogCount.Text = "设定";
            this.btnBetLogCount.UseVisualStyleBackColor = false;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 354);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(470, 36);
            this.panel8.TabIndex = 5;
            this.panel8.Controls.Add(this.btn_help_0);
            this.panel8.Controls.Add(this.btn_help_1);
            this.panel8.Controls.Add(this.btn_help_2);
            this.panel8.Controls.Add(this.btn_help_3);
            this.panel8.Controls.Add(this.label92);
            // 
            // btn_help_0
            // 
            this.btn_help_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_help_0.Location = new System.Drawing.Point(6, 6);
            this.btn_help_0.Name = "btn_help_0";
            this.btn_help_0.Size = new System.Drawing.Size(40, 24);
            this.btn_help_0.TabIndex = 0;
            this.btn_help_0.Text = "?";
            this.btn_help_0.UseVisualStyleBackColor = false;
            // 
            // btn_help_1
            // 
            this.btn_help_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_help_1.Location = new System.Drawing.Point(52, 6);
            this.btn_help_1.Name = "btn_help_1";
            this.btn_help_1.Size = new System.Drawing.Size(40, 24);
            this.btn_help_1.TabIndex = 1;
            this.btn_help_1.Text = "?";
            this.btn_help_1.UseVisualStyleBackColor = false;
            // 
            // btn_help_2
            // 
            this.btn_help_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_help_2.Location = new System.Drawing.Point(98, 6);
            this.btn_help_2.Name = "btn_help_2";
            this.btn_help_2.Size = new System.Drawing.Size(40, 24);
            this.btn_help_2.TabIndex = 2;
            this.btn_help_2.Text = "?";
            this.btn_help_2.UseVisualStyleBackColor = false;
            // 
            // btn_help_3
            // 
            this.btn_help_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_help_3.Location = new System.Drawing.Point(144, 6);
            this.btn_help_3.Name = "btn_help_3";
            this.btn_help_3.Size = new System.Drawing.Size(40, 24);
            this.btn_help_3.TabIndex = 3;
            this.btn_help_3.Text = "?";
            this.btn_help_3.UseVisualStyleBackColor = false;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(190, 6);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(200, 22);
            this.label92.TabIndex = 4;
            this.label92.Text = "";
            // 
            // pnlAutomaticBettingContent
            // 
            this.pnlAutomaticBettingContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAutomaticBettingContent.Location = new System.Drawing.Point(470, 0);
            this.pnlAutomaticBettingContent.Name = "pnlAutomaticBettingContent";
            this.pnlAutomaticBettingContent.Size = new System.Drawing.Size(502, 572);
            this.pnlAutomaticBettingContent.TabIndex = 1;
            this.pnlAutomaticBettingContent.Controls.Add(this.dataPlayBetList);
            this.pnlAutomaticBettingContent.Controls.Add(this.pnlOpenAutomaticBetting);
            // 
            // pnlOpenAutomaticBetting
            // 
            this.pnlOpenAutomaticBetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpenAutomaticBetting.Location = new System.Drawing.Point(0, 0);
            this.pnlOpenAutomaticBetting.Name = "pnlOpenAutomaticBetting";
            this.pnlOpenAutomaticBetting.Size = new System.Drawing.Size(502, 170);
            this.pnlOpenAutomaticBetting.TabIndex = 0;
            this.pnlOpenAutomaticBetting.Controls.Add(this.panel21);
            this.pnlOpenAutomaticBetting.Controls.Add(this.panel17);
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(502, 70);
            this.panel17.TabIndex = 0;
            this.panel17.Controls.Add(this.label27);
            this.panel17.Controls.Add(this.labProjectBetRunState);
            this.panel17.Controls.Add(this.btnAutoBet);
            this.panel17.Controls.Add(this.labLossMoreThan);
            this.panel17.Controls.Add(this.txtLossMoreThan);
            this.panel17.Controls.Add(this.label21);
            this.panel17.Controls.Add(this.txtProfitMoreThan);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 22);
            this.label27.TabIndex = 0;
            this.label27.Text = "";
            // 
            // labProjectBetRunState
            // 
            this.labProjectBetRunState.Location = new System.Drawing.Point(82, 6);
            this.labProjectBetRunState.Name = "labProjectBetRunState";
            this.labProjectBetRunState.Size = new System.Drawing.Size(120, 22);
            this.labProjectBetRunState.TabIndex = 1;
            this.labProjectBetRunState.Text = "";
            // 
            // btnAutoBet
            // 
            this.btnAutoBet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoBet.Location = new System.Drawing.Point(208, 6);
            this.btnAutoBet.Name = "btnAutoBet";
            this.btnAutoBet.Size = new System.Drawing.Size(100, 28);
            this.btnAutoBet.TabIndex = 2;
            this.btnAutoBet.Text = "自动投注";
            this.btnAutoBet.UseVisualStyleBackColor = false;
            // 
            // labLossMoreThan
            // 
            this.labLossMoreThan.Location = new System.Drawing.Point(6, 40);
            this.labLossMoreThan.Name = "labLossMoreThan";
            this.labLossMoreThan.Size = new System.Drawing.Size(70, 22);
            this.labLossMoreThan.TabIndex = 3;
            this.labLossMoreThan.Text = "亏损超过";
            // 
            // txtLossMoreThan
            // 
            this.txtLossMoreThan.Location = new System.Drawing.Point(82, 40);
            this.txtLossMoreThan.Name = "txtLossMoreThan";
            this.txtLossMoreThan.Size = new System.Drawing.Size(80, 21);
            this.txtLossMoreThan.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(168, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 22);
            this.label21.TabIndex = 5;
            this.label21.Text = "盈利超过";
            // 
            // txtProfitMoreThan
            // 
            this.txtProfitMoreThan.Location = new System.Drawing.Point(244, 40);
            this.txtProfitMoreThan.Name = "txtProfitMoreThan";
            this.txtProfitMoreThan.Size = new System.Drawing.Size(80, 21);
            this.txtProfitMoreThan.TabIndex = 6;
            // 
            // panel21
            // 
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(0, 70);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(502, 100);
            this.panel21.TabIndex = 1;
            this.panel21.Controls.Add(this.labRealWinTitle);
            this.panel21.Controls.Add(this.labOnTimeRealWin);
            this.panel21.Controls.Add(this.labFakeWinTitle);
            this.panel21.Controls.Add(this.labOnTimeFakeWin);
            this.panel21.Controls.Add(this.label12);
            this.panel21.Controls.Add(this.labFakeBet);
            this.panel21.Controls.Add(this.label13);
            this.panel21.Controls.Add(this.labFakeWin);
            this.panel21.Controls.Add(this.label16);
            this.panel21.Controls.Add(this.labRealBet);
            this.panel21.Controls.Add(this.label17);
            this.panel21.Controls.Add(this.labRealWin);
            this.panel21.Controls.Add(this.label20);
            this.panel21.Controls.Add(this.labBetRecord);
            this.panel21.Controls.Add(this.label22);
            this.panel21.Controls.Add(this.labBetState);
            this.panel21.Controls.Add(this.label26);
            this.panel21.Controls.Add(this.labGetRate);
            this.panel21.Controls.Add(this.btnClearRecord);
            this.panel21.Controls.Add(this.button8);
            this.panel21.Controls.Add(this.button9);
            // 
            // labRealWinTitle
            // 
            this.labRealWinTitle.Location = new System.Drawing.Point(6, 6);
            this.labRealWinTitle.Name = "labRealWinTitle";
            this.labRealWinTitle.Size = new System.Drawing.Size(90, 22);
            this.labRealWinTitle.TabIndex = 0;
            this.labRealWinTitle.Text = "真投注盈亏";
            // 
            // labOnTimeRealWin
            // 
            this.labOnTimeRealWin.Location = new System.Drawing.Point(102, 6);
            this.labOnTimeRealWin.Name = "labOnTimeRealWin";
            this.labOnTimeRealWin.Size = new System.Drawing.Size(80, 22);
            this.labOnTimeRealWin.TabIndex = 1;
            this.labOnTimeRealWin.Text = "0.00";
            // 
            // labFakeWinTitle
            // 
            this.labFakeWinTitle.Location = new System.Drawing.Point(188, 6);
            this.labFakeWinTitle.Name = "labFakeWinTitle";
            this.labFakeWinTitle.Size = new System.Drawing.Size(90, 22);
            this.labFakeWinTitle.TabIndex = 2;
            this.labFakeWinTitle.Text = "假投注盈亏";
            // 
            // labOnTimeFakeWin
            // 
            this.labOnTimeFakeWin.Location = new System.Drawing.Point(284, 6);
            this.labOnTimeFakeWin.Name = "labOnTimeFakeWin";
            this.labOnTimeFakeWin.Size = new System.Drawing.Size(80, 22);
            this.labOnTimeFakeWin.TabIndex = 3;
            this.labOnTimeFakeWin.Text = "0.00";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 22);
            this.label12.TabIndex = 4;
            this.label12.Text = "";
            // 
            // labFakeBet
            // 
            this.labFakeBet.Location = new System.Drawing.Point(72, 34);
            this.labFakeBet.Name = "labFakeBet";
            this.labFakeBet.Size = new System.Drawing.Size(70, 22);
            this.labFakeBet.TabIndex = 5;
            this.labFakeBet.Text = "";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(148, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 22);
            this.label13.TabIndex = 6;
            this.label13.Text = "";
            // 
            // labFakeWin
            // 
            this.labFakeWin.Location = new System.Drawing.Point(214, 34);
            this.labFakeWin.Name = "labFakeWin";
            this.labFakeWin.Size = new System.Drawing.Size(70, 22);
            this.labFakeWin.TabIndex = 7;
            this.labFakeWin.Text = "";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(290, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 22);
            this.label16.TabIndex = 8;
            this.label16.Text = "";
            // 
            // labRealBet
            // 
            this.labRealBet.Location = new System.Drawing.Point(356, 34);
            this.labRealBet.Name = "labRealBet";
            this.labRealBet.Size = new System.Drawing.Size(70, 22);
            this.labRealBet.TabIndex = 9;
            this.labRealBet.Text = "";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(432, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 22);
            this.label17.TabIndex = 10;
            this.label17.Text = "";
            // 
            // labRealWin
            // 
            this.labRealWin.Location = new System.Drawing.Point(6, 62);
            this.labRealWin.Name = "labRealWin";
            this.labRealWin.Size = new System.Drawing.Size(70, 22);
            this.labRealWin.TabIndex = 11;
            this.labRealWin.Text = "";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 90);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 22);
            this.label20.TabIndex = 12;
            this.label20.Text = "";
            // 
            // labBetRecord
            // 
            this.labBetRecord.Location = new System.Drawing.Point(72, 90);
            this.labBetRecord.Name = "labBetRecord";
            this.labBetRecord.Size = new System.Drawing.Size(70, 22);
            this.labBetRecord.TabIndex = 13;
            this.labBetRecord.Text = "";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(148, 90);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 22);
            this.label22.TabIndex = 14;
            this.label22.Text = "";
            // 
            // labBetState
            // 
            this.labBetState.Location = new System.Drawing.Point(214, 90);
            this.labBetState.Name = "labBetState";
            this.labBetState.Size = new System.Drawing.Size(70, 22);
            this.labBetState.TabIndex = 15;
            this.labBetState.Text = "";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(290, 90);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 22);
            this.label26.TabIndex = 16;
            this.label26.Text = "";
            // 
            // labGetRate
            // 
            this.labGetRate.Location = new System.Drawing.Point(356, 90);
            this.labGetRate.Name = "labGetRate";
            this.labGetRate.Size = new System.Drawing.Size(70, 22);
            this.labGetRate.TabIndex = 17;
            this.labGetRate.Text = "";
            // 
            // btnClearRecord
            // 
            this.btnClearRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearRecord.Location = new System.Drawing.Point(6, 118);
            this.btnClearRecord.Name = "btnClearRecord";
            this.btnClearRecord.Size = new System.Drawing.Size(80, 24);
            this.btnClearRecord.TabIndex = 18;
            this.btnClearRecord.Text = "清除记录";
            this.btnClearRecord.UseVisualStyleBackColor = false;
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(92, 118);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(70, 24);
            this.button8.TabIndex = 19;
            this.button8.Text = "";
            this.button8.UseVisualStyleBackColor = false;
            // 
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(168, 118);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(70, 24);
            this.button9.TabIndex = 20;
            this.button9.Text = "";
            this.button9.UseVisualStyleBackColor = false;
            // 
            // dataPlayBetList
            // 
            this.dataPlayBetList.AllowUserToAddRows = false;
            this.dataPlayBetList.AllowUserToDeleteRows = false;
            this.dataPlayBetList.AllowUserToResizeRows = false;
            this.dataPlayBetList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataPlayBetList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column20,
            this.Column21,
            this.Column64,
            this.Column65,
            this.Column66,
            this.Column67});
            this.dataPlayBetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPlayBetList.MultiSelect = false;
            this.dataPlayBetList.Name = "dataPlayBetList";
            this.dataPlayBetList.RowHeadersVisible = false;
            this.dataPlayBetList.RowTemplate.Height = 23;
            this.dataPlayBetList.Size = new System.Drawing.Size(502, 402);
            this.dataPlayBetList.TabIndex = 1;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "时间";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Width = 90;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "彩种";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 90;
            // 
            // Column64
            // 
            this.Column64.HeaderText = "期号";
            this.Column64.Name = "Column64";
            this.Column64.ReadOnly = true;
            this.Column64.Width = 90;
            // 
            // Column65
            // 
            this.Column65.HeaderText = "方案名称";
            this.Column65.Name = "Column65";
            this.Column65.ReadOnly = true;
            this.Column65.Width = 90;
            // 
            // Column66
            // 
            this.Column66.HeaderText = "号码";
            this.Column66.Name = "Column66";
            this.Column66.ReadOnly = true;
            this.Column66.Width = 90;
            // 
            // Column67
            // 
            this.Column67.HeaderText = "状态";
            this.Column67.Name = "Column67";
            this.Column67.ReadOnly = true;
            this.Column67.Width = 90;
            // 
            // tpProgramSet
            // 
            this.tpProgramSet.Location = new System.Drawing.Point(4, 22);
            this.tpProgramSet.Name = "tpProgramSet";
            this.tpProgramSet.Size = new System.Drawing.Size(972, 572);
            this.tpProgramSet.TabIndex = 1;
            this.tpProgramSet.Text = "方案设定";
            this.tpProgramSet.Controls.Add(this.panel2);
            this.tpProgramSet.Controls.Add(this.dgvProgramList);
            this.tpProgramSet.Controls.Add(this.pnlProgramToolStrip);
            // 
            // pnlProgramToolStrip
            // 
            this.pnlProgramToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProgramToolStrip.Location = new System.Drawing.Point(0, 0);
            this.pnlProgramToolStrip.Name = "pnlProgramToolStrip";
            this.pnlProgramToolStrip.Size = new System.Drawing.Size(972, 40);
            this.pnlProgramToolStrip.TabIndex = 0;
            this.pnlProgramToolStrip.Controls.Add(this.btnAddProgram);
            this.pnlProgramToolStrip.Controls.Add(this.btnCopyProgram);
            this.pnlProgramToolStrip.Controls.Add(this.btnEditProgram);
            this.pnlProgramToolStrip.Controls.Add(this.btnDeleteProgram);
            this.pnlProgramToolStrip.Controls.Add(this.btnDeleteCheckedProgram);
            this.pnlProgramToolStrip.Controls.Add(this.button18);
            this.pnlProgramToolStrip.Controls.Add(this.checkBox21);
            // 
            // btnAddProgram
            // 
            this.btnAddProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddProgram.Location = new System.Drawing.Point(6, 6);
            this.btnAddProgram.Name = "btnAddProgram";
            this.btnAddProgram.Size = new System.Drawing.Size(80, 28);
            this.btnAddProgram.TabIndex = 0;
            this.btnAddProgram.Text = "新增";
            this.btnAddProgram.UseVisualStyleBackColor = false;
            // 
            // btnCopyProgram
            // 
            this.btnCopyProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyProgram.Location = new System.Drawing.Point(92, 6);
            this.btnCopyProgram.Name = "btnCopyProgram";
            this.btnCopyProgram.Size = new System.Drawing.Size(80, 28);
            this.btnCopyProgram.TabIndex = 1;
            this.btnCopyProgram.Text = "复制";
            this.btnCopyProgram.UseVisualStyleBackColor = false;
            // 
            // btnEditProgram
            // 
            this.btnEditProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditProgram.Location = new System.Drawing.Point(178, 6);
            this.btnEditProgram.Name = "btnEditProgram";
            this.btnEditProgram.Size = new System.Drawing.Size(80, 28);
            this.btnEditProgram.TabIndex = 2;
            this.btnEditProgram.Text = "编辑";
            this.btnEditProgram.UseVisualStyleBackColor = false;
            // 
            // btnDeleteProgram
            // 
            this.btnDeleteProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteProgram.Location = new System.Drawing.Point(264, 6);
            this.btnDeleteProgram.Name = "btnDeleteProgram";
            this.btnDeleteProgram.Size = new System.Drawing.Size(80, 28);
            this.btnDeleteProgram.TabIndex = 3;
            this.btnDeleteProgram.Text = "删除";
            this.btnDeleteProgram.UseVisualStyleBackColor = false;
            // 
            // btnDeleteCheckedProgram
            // 
            this.btnDeleteCheckedProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCheckedProgram.Location = new System.Drawing.Point(350, 6);
            this.btnDeleteCheckedProgram.Name = "btnDeleteCheckedProgram";
            this.btnDeleteCheckedProgram.Size = new System.Drawing.Size(100, 28);
            this.btnDeleteCheckedProgram.TabIndex = 4;
            this.btnDeleteCheckedProgram.Text = "删除勾选";
            this.btnDeleteCheckedProgram.UseVisualStyleBackColor = false;
            // 
            // button18
            // 
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button18.Location = new System.Drawing.Point(456, 6);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(80, 28);
            this.button18.TabIndex = 5;
            this.button18.Text = "";
            this.button18.UseVisualStyleBackColor = false;
            // 
            // checkBox21
            // 
            this.checkBox21.Location = new System.Drawing.Point(542, 6);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(80, 22);
            this.checkBox21.TabIndex = 6;
            this.checkBox21.Text = "";
            this.checkBox21.UseVisualStyleBackColor = false;
            // 
            // dgvProgramList
            // 
            this.dgvProgramList.AllowUserToAddRows = false;
            this.dgvProgramList.AllowUserToDeleteRows = false;
            this.dgvProgramList.AllowUserToResizeRows = false;
            this.dgvProgramList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProgramList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column60,
            this.Column22,
            this.Column61,
            this.Column62,
            this.Column63});
            this.dgvProgramList.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvProgramList.MultiSelect = false;
            this.dgvProgramList.Name = "dgvProgramList";
            this.dgvProgramList.ReadOnly = true;
            this.dgvProgramList.RowHeadersVisible = false;
            this.dgvProgramList.RowTemplate.Height = 23;
            this.dgvProgramList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProgramList.Size = new System.Drawing.Size(430, 532);
            this.dgvProgramList.TabIndex = 1;
            // 
            // Column60
            // 
            this.Column60.HeaderText = "状态";
            this.Column60.Name = "Column60";
            this.Column60.ReadOnly = true;
            this.Column60.Width = 60;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "彩种";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 90;
            // 
            // Column61
            // 
            this.Column61.HeaderText = "方案名称";
            this.Column61.Name = "Column61";
            this.Column61.ReadOnly = true;
            this.Column61.Width = 120;
            // 
            // Column62
            // 
            this.Column62.HeaderText = "类型";
            this.Column62.Name = "Column62";
            this.Column62.ReadOnly = true;
            this.Column62.Width = 80;
            // 
            // Column63
            // 
            this.Column63.HeaderText = "位数";
            this.Column63.Name = "Column63";
            this.Column63.ReadOnly = true;
            this.Column63.Width = 80;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(430, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(542, 554);
            this.panel2.TabIndex = 2;
            this.panel2.Controls.Add(this.pnlProgramDetail);
            this.panel2.Controls.Add(this.pnlProgramInfo);
            // 
            // pnlProgramInfo
            // 
            this.pnlProgramInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProgramInfo.Enabled = false;
            this.pnlProgramInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlProgramInfo.Name = "pnlProgramInfo";
            this.pnlProgramInfo.Size = new System.Drawing.Size(542, 92);
            this.pnlProgramInfo.TabIndex = 0;
            this.pnlProgramInfo.Controls.Add(this.labProjectLottery);
            this.pnlProgramInfo.Controls.Add(this.comboProjectLottery);
            this.pnlProgramInfo.Controls.Add(this.label51);
            this.pnlProgramInfo.Controls.Add(this.cboPlayClass);
            this.pnlProgramInfo.Controls.Add(this.label52);
            this.pnlProgramInfo.Controls.Add(this.txtProgramName);
            this.pnlProgramInfo.Controls.Add(this.btnSaveProgramSet);
            this.pnlProgramInfo.Controls.Add(this.btnQuitProgramSet);
            // 
            // labProjectLottery
            // 
            this.labProjectLottery.Location = new System.Drawing.Point(6, 6);
            this.labProjectLottery.Name = "labProjectLottery";
            this.labProjectLottery.Size = new System.Drawing.Size(50, 22);
            this.labProjectLottery.TabIndex = 0;
            this.labProjectLottery.Text = "彩种";
            // 
            // comboProjectLottery
            // 
            this.comboProjectLottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProjectLottery.FormattingEnabled = true;
            this.comboProjectLottery.Location = new System.Drawing.Point(62, 6);
            this.comboProjectLottery.Name = "comboProjectLottery";
            this.comboProjectLottery.Size = new System.Drawing.Size(140, 20);
            this.comboProjectLottery.TabIndex = 1;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(208, 6);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(50, 22);
            this.label51.TabIndex = 2;
            this.label51.Text = "";
            // 
            // cboPlayClass
            // 
            this.cboPlayClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayClass.FormattingEnabled = true;
            this.cboPlayClass.Location = new System.Drawing.Point(264, 6);
            this.cboPlayClass.Name = "cboPlayClass";
            this.cboPlayClass.Size = new System.Drawing.Size(120, 20);
            this.cboPlayClass.TabIndex = 3;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(390, 6);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(50, 22);
            this.label52.TabIndex = 4;
            this.label52.Text = "";
            // 
            // txtProgramName
            // 
            this.txtProgramName.Location = new System.Drawing.Point(6, 34);
            this.txtProgramName.Name = "txtProgramName";
            this.txtProgramName.Size = new System.Drawing.Size(150, 21);
            this.txtProgramName.TabIndex = 5;
            // 
            // btnSaveProgramSet
            // 
            this.btnSaveProgramSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveProgramSet.Location = new System.Drawing.Point(162, 31);
            this.btnSaveProgramSet.Name = "btnSaveProgramSet";
            this.btnSaveProgramSet.Size = new System.Drawing.Size(80, 28);
            this.btnSaveProgramSet.TabIndex = 6;
            this.btnSaveProgramSet.Text = "保存";
            this.btnSaveProgramSet.UseVisualStyleBackColor = false;
            // 
            // btnQuitProgramSet
            // 
            this.btnQuitProgramSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuitProgramSet.Location = new System.Drawing.Point(248, 31);
            this.btnQuitProgramSet.Name = "btnQuitProgramSet";
            this.btnQuitProgramSet.Size = new System.Drawing.Size(80, 28);
            this.btnQuitProgramSet.TabIndex = 7;
            this.btnQuitProgramSet.Text = "退出";
            this.btnQuitProgramSet.UseVisualStyleBackColor = false;
            // 
            // pnlProgramDetail
            // 
            this.pnlProgramDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgramDetail.AutoScroll = true;
            this.pnlProgramDetail.Enabled = false;
            this.pnlProgramDetail.Location = new System.Drawing.Point(0, 92);
            this.pnlProgramDetail.Name = "pnlProgramDetail";
            this.pnlProgramDetail.Size = new System.Drawing.Size(542, 462);
            this.pnlProgramDetail.TabIndex = 1;
            // 
            // tpReferenceData
            // 
            this.tpReferenceData.Location = new System.Drawing.Point(4, 22);
            this.tpReferenceData.Name = "tpReferenceData";
            this.tpReferenceData.Size = new System.Drawing.Size(972, 572);
            this.tpReferenceData.TabIndex = 2;
            this.tpReferenceData.Text = "参考数据";
            this.tpReferenceData.Controls.Add(this.dgvStatisticsList);
            this.tpReferenceData.Controls.Add(this.panel24);
            this.tpReferenceData.Controls.Add(this.panel23);
            // 
            // panel23
            // 
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(972, 40);
            this.panel23.TabIndex = 0;
            this.panel23.Controls.Add(this.label33);
            this.panel23.Controls.Add(this.comboReferenceDataLottery);
            this.panel23.Controls.Add(this.label34);
            this.panel23.Controls.Add(this.dateTimePicker3);
            this.panel23.Controls.Add(this.label35);
            this.panel23.Controls.Add(this.cmbNumberTrend);
            this.panel23.Controls.Add(this.label38);
            this.panel23.Controls.Add(this.btnReferenceData);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(6, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 22);
            this.label33.TabIndex = 0;
            this.label33.Text = "";
            // 
            // comboReferenceDataLottery
            // 
            this.comboReferenceDataLottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReferenceDataLottery.FormattingEnabled = true;
            this.comboReferenceDataLottery.Location = new System.Drawing.Point(52, 6);
            this.comboReferenceDataLottery.Name = "comboReferenceDataLottery";
            this.comboReferenceDataLottery.Size = new System.Drawing.Size(140, 20);
            this.comboReferenceDataLottery.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(198, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(40, 22);
            this.label34.TabIndex = 2;
            this.label34.Text = "";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(244, 6);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker3.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(370, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 22);
            this.label35.TabIndex = 4;
            this.label35.Text = "";
            // 
            // cmbNumberTrend
            // 
            this.cmbNumberTrend.FormattingEnabled = true;
            this.cmbNumberTrend.Location = new System.Drawing.Point(416, 6);
            this.cmbNumberTrend.Name = "cmbNumberTrend";
            this.cmbNumberTrend.Size = new System.Drawing.Size(110, 20);
            this.cmbNumberTrend.TabIndex = 5;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(532, 6);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(40, 22);
            this.label38.TabIndex = 6;
            this.label38.Text = "";
            // 
            // btnReferenceData
            // 
            this.btnReferenceData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReferenceData.Location = new System.Drawing.Point(578, 6);
            this.btnReferenceData.Name = "btnReferenceData";
            this.btnReferenceData.Size = new System.Drawing.Size(80, 26);
            this.btnReferenceData.TabIndex = 7;
            this.btnReferenceData.Text = "查询";
            this.btnReferenceData.UseVisualStyleBackColor = false;
            // 
            // panel24
            // 
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 40);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(972, 70);
            this.panel24.TabIndex = 1;
            this.panel24.Controls.Add(this.label40);
            this.panel24.Controls.Add(this.comboBox6);
            this.panel24.Controls.Add(this.label42);
            this.panel24.Controls.Add(this.comboBox7);
            this.panel24.Controls.Add(this.label43);
            this.panel24.Controls.Add(this.textBox7);
            this.panel24.Controls.Add(this.label44);
            this.panel24.Controls.Add(this.checkBox20);
            this.panel24.Controls.Add(this.label45);
            this.panel24.Controls.Add(this.dateTimePicker4);
            this.panel24.Controls.Add(this.label46);
            this.panel24.Controls.Add(this.dateTimePicker5);
            this.panel24.Controls.Add(this.label47);
            this.panel24.Controls.Add(this.dateTimePicker7);
            this.panel24.Controls.Add(this.label48);
            this.panel24.Controls.Add(this.btnStartStatistic);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(6, 6);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(40, 22);
            this.label40.TabIndex = 0;
            this.label40.Text = "";
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(52, 6);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(100, 20);
            this.comboBox6.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(158, 6);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(40, 22);
            this.label42.TabIndex = 2;
            this.label42.Text = "";
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(204, 6);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(100, 20);
            this.comboBox7.TabIndex = 3;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(310, 6);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(40, 22);
            this.label43.TabIndex = 4;
            this.label43.Text = "";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(356, 6);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(80, 21);
            this.textBox7.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(442, 6);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(40, 22);
            this.label44.TabIndex = 6;
            this.label44.Text = "";
            // 
            // checkBox20
            // 
            this.checkBox20.Location = new System.Drawing.Point(488, 6);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(80, 22);
            this.checkBox20.TabIndex = 7;
            this.checkBox20.Text = "";
            this.checkBox20.UseVisualStyleBackColor = false;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 34);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(40, 22);
            this.label45.TabIndex = 8;
            this.label45.Text = "";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker4.Location = new System.Drawing.Point(52, 34);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker4.TabIndex = 9;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(168, 34);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(40, 22);
            this.label46.TabIndex = 10;
            this.label46.Text = "";
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker5.Location = new System.Drawing.Point(214, 34);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker5.TabIndex = 11;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(330, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 22);
            this.label47.TabIndex = 12;
            this.label47.Text = "";
            // 
            // dateTimePicker7
            // 
            this.dateTimePicker7.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker7.Location = new System.Drawing.Point(376, 34);
            this.dateTimePicker7.Name = "dateTimePicker7";
            this.dateTimePicker7.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker7.TabIndex = 13;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(492, 34);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(40, 22);
            this.label48.TabIndex = 14;
            this.label48.Text = "";
            // 
            // btnStartStatistic
            // 
            this.btnStartStatistic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartStatistic.Location = new System.Drawing.Point(538, 34);
            this.btnStartStatistic.Name = "btnStartStatistic";
            this.btnStartStatistic.Size = new System.Drawing.Size(90, 26);
            this.btnStartStatistic.TabIndex = 15;
            this.btnStartStatistic.Text = "开始统计";
            this.btnStartStatistic.UseVisualStyleBackColor = false;
            // 
            // dgvStatisticsList
            // 
            this.dgvStatisticsList.AllowUserToAddRows = false;
            this.dgvStatisticsList.AllowUserToDeleteRows = false;
            this.dgvStatisticsList.AllowUserToResizeRows = false;
            this.dgvStatisticsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStatisticsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column17,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column70,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16});
            this.dgvStatisticsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatisticsList.MultiSelect = false;
            this.dgvStatisticsList.Name = "dgvStatisticsList";
            this.dgvStatisticsList.ReadOnly = true;
            this.dgvStatisticsList.RowHeadersVisible = false;
            this.dgvStatisticsList.RowTemplate.Height = 23;
            this.dgvStatisticsList.Size = new System.Drawing.Size(972, 462);
            this.dgvStatisticsList.TabIndex = 2;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 60;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 60;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 60;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 60;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 60;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 60;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 60;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 60;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 60;
            // 
            // Column70
            // 
            this.Column70.HeaderText = "";
            this.Column70.Name = "Column70";
            this.Column70.ReadOnly = true;
            this.Column70.Width = 60;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 60;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 60;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 60;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 60;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 60;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 60;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 60;
            // 
            // tpHistoryStatistics
            // 
            this.tpHistoryStatistics.Location = new System.Drawing.Point(4, 22);
            this.tpHistoryStatistics.Name = "tpHistoryStatistics";
            this.tpHistoryStatistics.Size = new System.Drawing.Size(972, 572);
            this.tpHistoryStatistics.TabIndex = 3;
            this.tpHistoryStatistics.Text = "历史统计";
            this.tpHistoryStatistics.Controls.Add(this.panel26);
            this.tpHistoryStatistics.Controls.Add(this.panel16);
            this.tpHistoryStatistics.Controls.Add(this.panel25);
            this.tpHistoryStatistics.Controls.Add(this.panel12);
            this.tpHistoryStatistics.Controls.Add(this.panel15);
            // 
            // panel15
            // 
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(972, 40);
            this.panel15.TabIndex = 0;
            this.panel15.Controls.Add(this.labRecodeLottery);
            this.panel15.Controls.Add(this.comboHistoryLottery);
            this.panel15.Controls.Add(this.label25);
            this.panel15.Controls.Add(this.cbBetStyle);
            this.panel15.Controls.Add(this.label15);
            this.panel15.Controls.Add(this.textHistorySelectDate);
            this.panel15.Controls.Add(this.label1);
            this.panel15.Controls.Add(this.dateTimePicker6);
            this.panel15.Controls.Add(this.textBox1);
            // 
            // labRecodeLottery
            // 
            this.labRecodeLottery.Location = new System.Drawing.Point(6, 6);
            this.labRecodeLottery.Name = "labRecodeLottery";
            this.labRecodeLottery.Size = new System.Drawing.Size(50, 22);
            this.labRecodeLottery.TabIndex = 0;
            this.labRecodeLottery.Text = "彩种";
            // 
            // comboHistoryLottery
            // 
            this.comboHistoryLottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHistoryLottery.FormattingEnabled = true;
            this.comboHistoryLottery.Location = new System.Drawing.Point(62, 6);
            this.comboHistoryLottery.Name = "comboHistoryLottery";
            this.comboHistoryLottery.Size = new System.Drawing.Size(140, 20);
            this.comboHistoryLottery.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(208, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 22);
            this.label25.TabIndex = 2;
            this.label25.Text = "";
            // 
            // cbBetStyle
            // 
            this.cbBetStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBetStyle.Items.AddRange(new object[] {
            "ALL"});
            this.cbBetStyle.FormattingEnabled = true;
            this.cbBetStyle.Location = new System.Drawing.Point(254, 6);
            this.cbBetStyle.Name = "cbBetStyle";
            this.cbBetStyle.Size = new System.Drawing.Size(100, 20);
            this.cbBetStyle.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(360, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 22);
            this.label15.TabIndex = 4;
            this.label15.Text = "";
            // 
            // textHistorySelectDate
            // 
            this.textHistorySelectDate.Location = new System.Drawing.Point(406, 6);
            this.textHistorySelectDate.Name = "textHistorySelectDate";
            this.textHistorySelectDate.Size = new System.Drawing.Size(90, 21);
            this.textHistorySelectDate.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(502, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 22);
            this.label1.TabIndex = 6;
            this.label1.Text = "";
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker6.Location = new System.Drawing.Point(548, 6);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker6.TabIndex = 7;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(664, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(70, 21);
            this.textBox1.TabIndex = 8;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 40);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(972, 36);
            this.panel12.TabIndex = 1;
            this.panel12.Controls.Add(this.label7);
            this.panel12.Controls.Add(this.numContainRecrod);
            this.panel12.Controls.Add(this.label5);
            this.panel12.Controls.Add(this.btnContainRecrod);
            this.panel12.Controls.Add(this.btnClearAllRecord);
            this.panel12.Controls.Add(this.label8);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.TabIndex = 0;
            this.label7.Text = "";
            // 
            // numContainRecrod
            // 
            this.numContainRecrod.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numContainRecrod.Location = new System.Drawing.Point(72, 6);
            this.numContainRecrod.Name = "numContainRecrod";
            this.numContainRecrod.Size = new System.Drawing.Size(70, 21);
            this.numContainRecrod.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(148, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "";
            // 
            // btnContainRecrod
            // 
            this.btnContainRecrod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContainRecrod.Location = new System.Drawing.Point(214, 6);
            this.btnContainRecrod.Name = "btnContainRecrod";
            this.btnContainRecrod.Size = new System.Drawing.Size(70, 24);
            this.btnContainRecrod.TabIndex = 3;
            this.btnContainRecrod.Text = "设定";
            this.btnContainRecrod.UseVisualStyleBackColor = false;
            // 
            // btnClearAllRecord
            // 
            this.btnClearAllRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearAllRecord.Location = new System.Drawing.Point(290, 6);
            this.btnClearAllRecord.Name = "btnClearAllRecord";
            this.btnClearAllRecord.Size = new System.Drawing.Size(90, 24);
            this.btnClearAllRecord.TabIndex = 4;
            this.btnClearAllRecord.Text = "全部清除";
            this.btnClearAllRecord.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(386, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.label8.TabIndex = 5;
            this.label8.Text = "";
            // 
            // panel25
            // 
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 76);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(972, 36);
            this.panel25.TabIndex = 2;
            this.panel25.Controls.Add(this.label49);
            this.panel25.Controls.Add(this.button12);
            this.panel25.Controls.Add(this.label50);
            this.panel25.Controls.Add(this.numericUpDown4);
            this.panel25.Controls.Add(this.button13);
            this.panel25.Controls.Add(this.button14);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 6);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(60, 22);
            this.label49.TabIndex = 0;
            this.label49.Text = "";
            // 
            // button12
            // 
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(72, 6);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(70, 24);
            this.button12.TabIndex = 1;
            this.button12.Text = "";
            this.button12.UseVisualStyleBackColor = false;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(148, 6);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(60, 22);
            this.label50.TabIndex = 2;
            this.label50.Text = "";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(214, 6);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown4.TabIndex = 3;
            // 
            // button13
            // 
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(280, 6);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(70, 24);
            this.button13.TabIndex = 4;
            this.button13.Text = "";
            this.button13.UseVisualStyleBackColor = false;
            // 
            // button14
            // 
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Location = new System.Drawing.Point(356, 6);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(70, 24);
            this.button14.TabIndex = 5;
            this.button14.Text = "";
            this.button14.UseVisualStyleBackColor = false;
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(0, 536);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(972, 36);
            this.panel16.TabIndex = 3;
            this.panel16.Controls.Add(this.btnBetRecordFirst);
            this.panel16.Controls.Add(this.btnBetRecordPrevious);
            this.panel16.Controls.Add(this.cboBetRecordPageNum);
            this.panel16.Controls.Add(this.btnBetRecordNext);
            this.panel16.Controls.Add(this.btnBetRecordLast);
            this.panel16.Controls.Add(this.labBetRecordTotalPageNum);
            this.panel16.Controls.Add(this.label19);
            this.panel16.Controls.Add(this.label30);
            // 
            // btnBetRecordFirst
            // 
            this.btnBetRecordFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBetRecordFirst.Location = new System.Drawing.Point(6, 6);
            this.btnBetRecordFirst.Name = "btnBetRecordFirst";
            this.btnBetRecordFirst.Size = new System.Drawing.Size(60, 24);
            this.btnBetRecordFirst.TabIndex = 0;
            this.btnBetRecordFirst.Text = "首页";
            this.btnBetRecordFirst.UseVisualStyleBackColor = false;
            this.btnBetRecordFirst.Click += new System.EventHandler(this.btnBetRecordFirst_Click);
            // 
            // btnBetRecordPrevious
            // 
            this.btnBetRecordPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBetRecordPrevious.Location = new System.Drawing.Point(72, 6);
            this.btnBetRecordPrevious.Name = "btnBetRecordPrevious";
            this.btnBetRecordPrevious.Size = new System.Drawing.Size(60, 24);
            this.btnBetRecordPrevious.TabIndex = 1;
            this.btnBetRecordPrevious.Text = "上一页";
            this.btnBetRecordPrevious.UseVisualStyleBackColor = false;
            this.btnBetRecordPrevious.Click += new System.EventHandler(this.btnBetRecordPrevious_Click);
            // 
            // cboBetRecordPageNum
            // 
            this.cboBetRecordPageNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBetRecordPageNum.FormattingEnabled = true;
            this.cboBetRecordPageNum.Location = new System.Drawing.Point(138, 6);
            this.cboBetRecordPageNum.Name = "cboBetRecordPageNum";
            this.cboBetRecordPageNum.Size = new System.Drawing.Size(60, 20);
            this.cboBetRecordPageNum.TabIndex = 2;
            this.cboBetRecordPageNum.SelectedIndexChanged += new System.EventHandler(this.cboBetRecordPageNum_SelectedIndexChanged);
            // 
            // btnBetRecordNext
            // 
            this.btnBetRecordNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBetRecordNext.Location = new System.Drawing.Point(204, 6);
            this.btnBetRecordNext.Name = "btnBetRecordNext";
            this.btnBetRecordNext.Size = new System.Drawing.Size(60, 24);
            this.btnBetRecordNext.TabIndex = 3;
            this.btnBetRecordNext.Text = "下一页";
            this.btnBetRecordNext.UseVisualStyleBackColor = false;
            this.btnBetRecordNext.Click += new System.EventHandler(this.btnBetRecordNext_Click);
            // 
            // btnBetRecordLast
            // 
            this.btnBetRecordLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBetRecordLast.Location = new System.Drawing.Point(270, 6);
            this.btnBetRecordLast.Name = "btnBetRecordLast";
            this.btnBetRecordLast.Size = new System.Drawing.Size(60, 24);
            this.btnBetRecordLast.TabIndex = 4;
            this.btnBetRecordLast.Text = "末页";
            this.btnBetRecordLast.UseVisualStyleBackColor = false;
            this.btnBetRecordLast.Click += new System.EventHandler(this.btnBetRecordLast_Click);
            // 
            // labBetRecordTotalPageNum
            // 
            this.labBetRecordTotalPageNum.Location = new System.Drawing.Point(336, 6);
            this.labBetRecordTotalPageNum.Name = "labBetRecordTotalPageNum";
            this.labBetRecordTotalPageNum.Size = new System.Drawing.Size(80, 22);
            this.labBetRecordTotalPageNum.TabIndex = 5;
            this.labBetRecordTotalPageNum.Text = "";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(422, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 22);
            this.label19.TabIndex = 6;
            this.label19.Text = "";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(488, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 22);
            this.label30.TabIndex = 7;
            this.label30.Text = "";
            // 
            // panel26
            // 
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(0, 112);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(972, 424);
            this.panel26.TabIndex = 4;
            this.panel26.Controls.Add(this.dgvBettingList);
            // 
            // dgvBettingList
            // 
            this.dgvBettingList.AllowUserToAddRows = false;
            this.dgvBettingList.AllowUserToDeleteRows = false;
            this.dgvBettingList.AllowUserToResizeRows = false;
            this.dgvBettingList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBettingList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column40,
            this.Column42,
            this.Column43,
            this.Column44,
            this.Column45,
            this.Column46,
            this.Column47,
            this.Column48,
            this.Column49,
            this.Column41,
            this.Column68,
            this.Column50,
            this.Column51,
            this.Column52,
            this.Column53,
            this.Column54,
            this.Column55,
            this.Column56,
            this.Column57,
            this.Column58,
            this.Column59});
            this.dgvBettingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBettingList.MultiSelect = false;
            this.dgvBettingList.Name = "dgvBettingList";
            this.dgvBettingList.ReadOnly = true;
            this.dgvBettingList.RowHeadersVisible = false;
            this.dgvBettingList.RowTemplate.Height = 23;
            this.dgvBettingList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBettingList.Size = new System.Drawing.Size(972, 424);
            this.dgvBettingList.TabIndex = 0;
            // 
            // Column40
            // 
            this.Column40.HeaderText = "彩种";
            this.Column40.Name = "Column40";
            this.Column40.ReadOnly = true;
            this.Column40.Width = 90;
            // 
            // Column42
            // 
            this.Column42.HeaderText = "日期";
            this.Column42.Name = "Column42";
            this.Column42.ReadOnly = true;
            this.Column42.Width = 80;
            // 
            // Column43
            // 
            this.Column43.HeaderText = "时间";
            this.Column43.Name = "Column43";
            this.Column43.ReadOnly = true;
            this.Column43.Width = 70;
            // 
            // Column44
            // 
            this.Column44.HeaderText = "期号";
            this.Column44.Name = "Column44";
            this.Column44.ReadOnly = true;
            this.Column44.Width = 90;
            // 
            // Column45
            // 
            this.Column45.HeaderText = "号码1";
            this.Column45.Name = "Column45";
            this.Column45.ReadOnly = true;
            this.Column45.Width = 50;
            // 
            // Column46
            // 
            this.Column46.HeaderText = "号码2";
            this.Column46.Name = "Column46";
            this.Column46.ReadOnly = true;
            this.Column46.Width = 50;
            // 
            // Column47
            // 
            this.Column47.HeaderText = "号码3";
            this.Column47.Name = "Column47";
            this.Column47.ReadOnly = true;
            this.Column47.Width = 50;
            // 
            // Column48
            // 
            this.Column48.HeaderText = "号码4";
            this.Column48.Name = "Column48";
            this.Column48.ReadOnly = true;
            this.Column48.Width = 50;
            // 
            // Column49
            // 
            this.Column49.HeaderText = "号码5";
            this.Column49.Name = "Column49";
            this.Column49.ReadOnly = true;
            this.Column49.Width = 50;
            // 
            // Column41
            // 
            this.Column41.HeaderText = "玩法";
            this.Column41.Name = "Column41";
            this.Column41.ReadOnly = true;
            this.Column41.Width = 70;
            // 
            // Column68
            // 
            this.Column68.HeaderText = "模式";
            this.Column68.Name = "Column68";
            this.Column68.ReadOnly = true;
            this.Column68.Width = 90;
            // 
            // Column50
            // 
            this.Column50.HeaderText = "倍数";
            this.Column50.Name = "Column50";
            this.Column50.ReadOnly = true;
            this.Column50.Width = 50;
            // 
            // Column51
            // 
            this.Column51.HeaderText = "赔率";
            this.Column51.Name = "Column51";
            this.Column51.ReadOnly = true;
            this.Column51.Width = 50;
            // 
            // Column52
            // 
            this.Column52.HeaderText = "点数";
            this.Column52.Name = "Column52";
            this.Column52.ReadOnly = true;
            this.Column52.Width = 50;
            // 
            // Column53
            // 
            this.Column53.HeaderText = "金额";
            this.Column53.Name = "Column53";
            this.Column53.ReadOnly = true;
            this.Column53.Width = 80;
            // 
            // Column54
            // 
            this.Column54.HeaderText = "内容";
            this.Column54.Name = "Column54";
            this.Column54.ReadOnly = true;
            this.Column54.Width = 120;
            // 
            // Column55
            // 
            this.Column55.HeaderText = "结果";
            this.Column55.Name = "Column55";
            this.Column55.ReadOnly = true;
            this.Column55.Width = 70;
            // 
            // Column56
            // 
            this.Column56.HeaderText = "状态";
            this.Column56.Name = "Column56";
            this.Column56.ReadOnly = true;
            this.Column56.Width = 70;
            // 
            // Column57
            // 
            this.Column57.HeaderText = "输赢";
            this.Column57.Name = "Column57";
            this.Column57.ReadOnly = true;
            this.Column57.Width = 80;
            // 
            // Column58
            // 
            this.Column58.HeaderText = "原金额";
            this.Column58.Name = "Column58";
            this.Column58.ReadOnly = true;
            this.Column58.Width = 80;
            // 
            // Column59
            // 
            this.Column59.HeaderText = "累计输赢";
            this.Column59.Name = "Column59";
            this.Column59.ReadOnly = true;
            this.Column59.Width = 80;
            // 
            // tpHelp
            // 
            this.tpHelp.Location = new System.Drawing.Point(4, 22);
            this.tpHelp.Name = "tpHelp";
            this.tpHelp.Size = new System.Drawing.Size(972, 572);
            this.tpHelp.TabIndex = 4;
            this.tpHelp.Text = "帮助";
            this.tpHelp.Controls.Add(this.panel13);
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(972, 572);
            this.panel13.TabIndex = 0;
            this.panel13.Controls.Add(this.HelpPic);
            this.panel13.Controls.Add(this.label6);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(972, 24);
            this.label6.TabIndex = 0;
            this.label6.Text = "";
            // 
            // HelpPic
            // 
            this.HelpPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelpPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.HelpPic.Name = "HelpPic";
            this.HelpPic.Size = new System.Drawing.Size(972, 548);
            this.HelpPic.TabStop = false;
            // 
            // panelBrowser
            // 
            this.panelBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBrowser.Visible = false;
            this.panelBrowser.Location = new System.Drawing.Point(0, 80);
            this.panelBrowser.Name = "panelBrowser";
            this.panelBrowser.Size = new System.Drawing.Size(1280, 694);
            this.panelBrowser.TabIndex = 4;
            // 
            // pnlTrend
            // 
            this.pnlTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTrend.Visible = false;
            this.pnlTrend.Location = new System.Drawing.Point(0, 80);
            this.pnlTrend.Name = "pnlTrend";
            this.pnlTrend.Size = new System.Drawing.Size(1280, 694);
            this.pnlTrend.TabIndex = 5;
            this.pnlTrend.Controls.Add(this.tctlTrend);
            this.pnlTrend.Controls.Add(this.panel1);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 36);
            this.panel1.TabIndex = 0;
            this.panel1.Controls.Add(this.labKTrendTodayBeforePeriod);
            this.panel1.Controls.Add(this.cboRecentPeriods);
            this.panel1.Controls.Add(this.btnTrendRefresh);
            // 
            // labKTrendTodayBeforePeriod
            // 
            this.labKTrendTodayBeforePeriod.Location = new System.Drawing.Point(6, 6);
            this.labKTrendTodayBeforePeriod.Name = "labKTrendTodayBeforePeriod";
            this.labKTrendTodayBeforePeriod.Size = new System.Drawing.Size(200, 22);
            this.labKTrendTodayBeforePeriod.TabIndex = 0;
            this.labKTrendTodayBeforePeriod.Text = "";
            // 
            // cboRecentPeriods
            // 
            this.cboRecentPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecentPeriods.FormattingEnabled = true;
            this.cboRecentPeriods.Location = new System.Drawing.Point(212, 6);
            this.cboRecentPeriods.Name = "cboRecentPeriods";
            this.cboRecentPeriods.Size = new System.Drawing.Size(80, 20);
            this.cboRecentPeriods.TabIndex = 1;
            // 
            // btnTrendRefresh
            // 
            this.btnTrendRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrendRefresh.Location = new System.Drawing.Point(298, 6);
            this.btnTrendRefresh.Name = "btnTrendRefresh";
            this.btnTrendRefresh.Size = new System.Drawing.Size(70, 26);
            this.btnTrendRefresh.TabIndex = 2;
            this.btnTrendRefresh.Text = "刷新";
            this.btnTrendRefresh.UseVisualStyleBackColor = false;
            // 
            // tctlTrend
            // 
            this.tctlTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlTrend.Location = new System.Drawing.Point(0, 36);
            this.tctlTrend.Name = "tctlTrend";
            this.tctlTrend.SelectedIndex = 0;
            this.tctlTrend.Size = new System.Drawing.Size(1280, 658);
            this.tctlTrend.TabIndex = 1;
            this.tctlTrend.Controls.Add(this.tabKLineMap);
            this.tctlTrend.Controls.Add(this.tabStraightMap);
            this.tctlTrend.Controls.Add(this.tabBase);
            // 
            // tabKLineMap
            // 
            this.tabKLineMap.Location = new System.Drawing.Point(4, 22);
            this.tabKLineMap.Name = "tabKLineMap";
            this.tabKLineMap.Size = new System.Drawing.Size(1272, 632);
            this.tabKLineMap.TabIndex = 0;
            this.tabKLineMap.Text = "K线图";
            this.tabKLineMap.Controls.Add(this.pnlKTrendDataPointPrompt);
            this.tabKLineMap.Controls.Add(this.chartKtrend);
            this.tabKLineMap.Controls.Add(this.pnlSpeciesDisplayKTrend);
            this.tabKLineMap.Controls.Add(this.pnlKTrendDescription);
            // 
            // pnlKTrendDescription
            // 
            this.pnlKTrendDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKTrendDescription.Location = new System.Drawing.Point(0, 0);
            this.pnlKTrendDescription.Name = "pnlKTrendDescription";
            this.pnlKTrendDescription.Size = new System.Drawing.Size(1272, 48);
            this.pnlKTrendDescription.TabIndex = 0;
            this.pnlKTrendDescription.Controls.Add(this.labKTrendDescription);
            this.pnlKTrendDescription.Controls.Add(this.labKTrendPrompt);
            // 
            // labKTrendPrompt
            // 
            this.labKTrendPrompt.Dock = System.Windows.Forms.DockStyle.Left;
            this.labKTrendPrompt.Name = "labKTrendPrompt";
            this.labKTrendPrompt.Size = new System.Drawing.Size(60, 48);
            this.labKTrendPrompt.TabIndex = 0;
            this.labKTrendPrompt.Text = "";
            // 
            // labKTrendDescription
            // 
            this.labKTrendDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labKTrendDescription.Name = "labKTrendDescription";
            this.labKTrendDescription.Size = new System.Drawing.Size(1212, 48);
            this.labKTrendDescription.TabIndex = 1;
            this.labKTrendDescription.Text = "";
            // 
            // pnlSpeciesDisplayKTrend
            // 
            this.pnlSpeciesDisplayKTrend.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSpeciesDisplayKTrend.AutoScroll = true;
            this.pnlSpeciesDisplayKTrend.Location = new System.Drawing.Point(0, 48);
            this.pnlSpeciesDisplayKTrend.Name = "pnlSpeciesDisplayKTrend";
            this.pnlSpeciesDisplayKTrend.Size = new System.Drawing.Size(200, 584);
            this.pnlSpeciesDisplayKTrend.TabIndex = 1;
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendPointHeader);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendFirst);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing1);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSecond);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing2);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendThird);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing3);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendFourth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing4);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendFifth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing7);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSixth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing8);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSeventh);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing9);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendEighth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing10);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendNinth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing11);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendTenth);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndValueHeader);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndTheNumber);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing5);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendOddAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpacing6);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendEvenAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label85);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendPrimeAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label87);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendBigAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label89);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSmallAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label91);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendFirstAndLastAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendComplexHeader);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendSpanValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label58);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendMaxValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label60);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendMinValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label62);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndValueLast);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label64);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAverageValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label66);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndCrossAddValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label68);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendAndCrossLessValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label70);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendDivisionResidueAndValue);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label24);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendOddCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label32);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendBigNumberCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label37);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendPrimeConut);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label73);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendZeroRoadCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label75);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendOneRoadCount);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.label77);
            this.pnlSpeciesDisplayKTrend.Controls.Add(this.labKTrendTwoRoadCount);
            // 
            // labKTrendPointHeader
            // 
            this.labKTrendPointHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendPointHeader.Location = new System.Drawing.Point(6, 6);
            this.labKTrendPointHeader.Name = "labKTrendPointHeader";
            this.labKTrendPointHeader.Size = new System.Drawing.Size(170, 22);
            this.labKTrendPointHeader.TabIndex = 0;
            this.labKTrendPointHeader.Text = "定位";
            // 
            // labKTrendFirst
            // 
            this.labKTrendFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendFirst.Location = new System.Drawing.Point(6, 34);
            this.labKTrendFirst.Name = "labKTrendFirst";
            this.labKTrendFirst.Size = new System.Drawing.Size(170, 22);
            this.labKTrendFirst.TabIndex = 1;
            this.labKTrendFirst.Text = "第1位";
            // 
            // labKTrendSpacing1
            // 
            this.labKTrendSpacing1.Location = new System.Drawing.Point(6, 62);
            this.labKTrendSpacing1.Name = "labKTrendSpacing1";
            this.labKTrendSpacing1.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing1.TabIndex = 2;
            this.labKTrendSpacing1.Text = "";
            // 
            // labKTrendSecond
            // 
            this.labKTrendSecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSecond.Location = new System.Drawing.Point(6, 72);
            this.labKTrendSecond.Name = "labKTrendSecond";
            this.labKTrendSecond.Size = new System.Drawing.Size(170, 22);
            this.labKTrendSecond.TabIndex = 3;
            this.labKTrendSecond.Text = "第2位";
            // 
            // labKTrendSpacing2
            // 
            this.labKTrendSpacing2.Location = new System.Drawing.Point(6, 100);
            this.labKTrendSpacing2.Name = "labKTrendSpacing2";
            this.labKTrendSpacing2.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing2.TabIndex = 4;
            this.labKTrendSpacing2.Text = "";
            // 
            // labKTrendThird
            // 
            this.labKTrendThird.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendThird.Location = new System.Drawing.Point(6, 110);
            this.labKTrendThird.Name = "labKTrendThird";
            this.labKTrendThird.Size = new System.Drawing.Size(170, 22);
            this.labKTrendThird.TabIndex = 5;
            this.labKTrendThird.Text = "第3位";
            this.labKTrendThird.Click += new System.EventHandler(this.labKTrendThird_Click);
            // 
            // labKTrendSpacing3
            // 
            this.labKTrendSpacing3.Location = new System.Drawing.Point(6, 138);
            this.labKTrendSpacing3.Name = "labKTrendSpacing3";
            this.labKTrendSpacing3.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing3.TabIndex = 6;
            this.labKTrendSpacing3.Text = "";
            // 
            // labKTrendFourth
            // 
            this.labKTrendFourth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendFourth.Location = new System.Drawing.Point(6, 148);
            this.labKTrendFourth.Name = "labKTrendFourth";
            this.labKTrendFourth.Size = new System.Drawing.Size(170, 22);
            this.labKTrendFourth.TabIndex = 7;
            this.labKTrendFourth.Text = "第4位";
            this.labKTrendFourth.Click += new System.EventHandler(this.labKTrendFourth_Click);
            // 
            // labKTrendSpacing4
            // 
            this.labKTrendSpacing4.Location = new System.Drawing.Point(6, 176);
            this.labKTrendSpacing4.Name = "labKTrendSpacing4";
            this.labKTrendSpacing4.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing4.TabIndex = 8;
            this.labKTrendSpacing4.Text = "";
            // 
            // labKTrendFifth
            // 
            this.labKTrendFifth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendFifth.Location = new System.Drawing.Point(6, 186);
            this.labKTrendFifth.Name = "labKTrendFifth";
            this.labKTrendFifth.Size = new System.Drawing.Size(170, 22);
            this.labKTrendFifth.TabIndex = 9;
            this.labKTrendFifth.Text = "第5位";
            this.labKTrendFifth.Click += new System.EventHandler(this.labKTrendFifth_Click);
            // 
            // labKTrendSpacing7
            // 
            this.labKTrendSpacing7.Location = new System.Drawing.Point(6, 214);
            this.labKTrendSpacing7.Name = "labKTrendSpacing7";
            this.labKTrendSpacing7.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing7.TabIndex = 10;
            this.labKTrendSpacing7.Text = "";
            // 
            // labKTrendSixth
            // 
            this.labKTrendSixth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSixth.Location = new System.Drawing.Point(6, 224);
            this.labKTrendSixth.Name = "labKTrendSixth";
            this.labKTrendSixth.Size = new System.Drawing.Size(170, 22);
            this.labKTrendSixth.TabIndex = 11;
            this.labKTrendSixth.Text = "第6位";
            this.labKTrendSixth.Click += new System.EventHandler(this.labKTrendSixth_Click);
            // 
            // labKTrendSpacing8
            // 
            this.labKTrendSpacing8.Location = new System.Drawing.Point(6, 252);
            this.labKTrendSpacing8.Name = "labKTrendSpacing8";
            this.labKTrendSpacing8.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing8.TabIndex = 12;
            this.labKTrendSpacing8.Text = "";
            // 
            // labKTrendSeventh
            // 
            this.labKTrendSeventh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSeventh.Location = new System.Drawing.Point(6, 262);
            this.labKTrendSeventh.Name = "labKTrendSeventh";
            this.labKTrendSeventh.Size = new System.Drawing.Size(170, 22);
            this.labKTrendSeventh.TabIndex = 13;
            this.labKTrendSeventh.Text = "第7位";
            this.labKTrendSeventh.Click += new System.EventHandler(this.labKTrendSeventh_Click);
            // 
            // labKTrendSpacing9
            // 
            this.labKTrendSpacing9.Location = new System.Drawing.Point(6, 290);
            this.labKTrendSpacing9.Name = "labKTrendSpacing9";
            this.labKTrendSpacing9.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing9.TabIndex = 14;
            this.labKTrendSpacing9.Text = "";
            // 
            // labKTrendEighth
            // 
            this.labKTrendEighth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendEighth.Location = new System.Drawing.Point(6, 300);
            this.labKTrendEighth.Name = "labKTrendEighth";
            this.labKTrendEighth.Size = new System.Drawing.Size(170, 22);
            this.labKTrendEighth.TabIndex = 15;
            this.labKTrendEighth.Text = "第8位";
            this.labKTrendEighth.Click += new System.EventHandler(this.labKTrendEighth_Click);
            // 
            // labKTrendSpacing10
            // 
            this.labKTrendSpacing10.Location = new System.Drawing.Point(6, 328);
            this.labKTrendSpacing10.Name = "labKTrendSpacing10";
            this.labKTrendSpacing10.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing10.TabIndex = 16;
            this.labKTrendSpacing10.Text = "";
            // 
            // labKTrendNinth
            // 
            this.labKTrendNinth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendNinth.Location = new System.Drawing.Point(6, 338);
            this.labKTrendNinth.Name = "labKTrendNinth";
            this.labKTrendNinth.Size = new System.Drawing.Size(170, 22);
            this.labKTrendNinth.TabIndex = 17;
            this.labKTrendNinth.Text = "第9位";
            this.labKTrendNinth.Click += new System.EventHandler(this.labKTrendNinth_Click);
            // 
            // labKTrendSpacing11
            // 
            this.labKTrendSpacing11.Location = new System.Drawing.Point(6, 366);
            this.labKTrendSpacing11.Name = "labKTrendSpacing11";
            this.labKTrendSpacing11.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing11.TabIndex = 18;
            this.labKTrendSpacing11.Text = "";
            // 
            // labKTrendTenth
            // 
            this.labKTrendTenth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendTenth.Location = new System.Drawing.Point(6, 376);
            this.labKTrendTenth.Name = "labKTrendTenth";
            this.labKTrendTenth.Size = new System.Drawing.Size(170, 22);
            this.labKTrendTenth.TabIndex = 19;
            this.labKTrendTenth.Text = "第10位";
            this.labKTrendTenth.Click += new System.EventHandler(this.labKTrendTenth_Click);
            // 
            // labKTrendAndValueHeader
            // 
            this.labKTrendAndValueHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndValueHeader.Location = new System.Drawing.Point(6, 404);
            this.labKTrendAndValueHeader.Name = "labKTrendAndValueHeader";
            this.labKTrendAndValueHeader.Size = new System.Drawing.Size(170, 22);
            this.labKTrendAndValueHeader.TabIndex = 20;
            this.labKTrendAndValueHeader.Text = "和值";
            // 
            // labKTrendAndTheNumber
            // 
            this.labKTrendAndTheNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndTheNumber.Location = new System.Drawing.Point(6, 432);
            this.labKTrendAndTheNumber.Name = "labKTrendAndTheNumber";
            this.labKTrendAndTheNumber.Size = new System.Drawing.Size(170, 22);
            this.labKTrendAndTheNumber.TabIndex = 21;
            this.labKTrendAndTheNumber.Text = "和值";
            this.labKTrendAndTheNumber.Click += new System.EventHandler(this.labKTrendAndTheNumber_Click);
            // 
            // labKTrendSpacing5
            // 
            this.labKTrendSpacing5.Location = new System.Drawing.Point(6, 460);
            this.labKTrendSpacing5.Name = "labKTrendSpacing5";
            this.labKTrendSpacing5.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing5.TabIndex = 22;
            this.labKTrendSpacing5.Text = "";
            // 
            // labKTrendOddAndValue
            // 
            this.labKTrendOddAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendOddAndValue.Location = new System.Drawing.Point(6, 470);
            this.labKTrendOddAndValue.Name = "labKTrendOddAndValue";
            this.labKTrendOddAndValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendOddAndValue.TabIndex = 23;
            this.labKTrendOddAndValue.Text = "奇和值";
            this.labKTrendOddAndValue.Click += new System.EventHandler(this.labKTrendOddAndValue_Click);
            // 
            // labKTrendSpacing6
            // 
            this.labKTrendSpacing6.Location = new System.Drawing.Point(6, 498);
            this.labKTrendSpacing6.Name = "labKTrendSpacing6";
            this.labKTrendSpacing6.Size = new System.Drawing.Size(170, 4);
            this.labKTrendSpacing6.TabIndex = 24;
            this.labKTrendSpacing6.Text = "";
            // 
            // labKTrendEvenAndValue
            // 
            this.labKTrendEvenAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendEvenAndValue.Location = new System.Drawing.Point(6, 508);
            this.labKTrendEvenAndValue.Name = "labKTrendEvenAndValue";
            this.labKTrendEvenAndValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendEvenAndValue.TabIndex = 25;
            this.labKTrendEvenAndValue.Text = "偶和值";
            this.labKTrendEvenAndValue.Click += new System.EventHandler(this.labKTrendEvenAndValue_Click);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(6, 536);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(170, 4);
            this.label85.TabIndex = 26;
            this.label85.Text = "";
            // 
            // labKTrendPrimeAndValue
            // 
            this.labKTrendPrimeAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendPrimeAndValue.Location = new System.Drawing.Point(6, 546);
            this.labKTrendPrimeAndValue.Name = "labKTrendPrimeAndValue";
            this.labKTrendPrimeAndValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendPrimeAndValue.TabIndex = 27;
            this.labKTrendPrimeAndValue.Text = "质和值";
            this.labKTrendPrimeAndValue.Click += new System.EventHandler(this.labKTrendPrimeAndValue_Click);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(6, 574);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(170, 4);
            this.label87.TabIndex = 28;
            this.label87.Text = "";
            // 
            // labKTrendBigAndValue
            // 
            this.labKTrendBigAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendBigAndValue.Location = new System.Drawing.Point(6, 584);
            this.labKTrendBigAndValue.Name = "labKTrendBigAndValue";
            this.labKTrendBigAndValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendBigAndValue.TabIndex = 29;
            this.labKTrendBigAndValue.Text = "大和值";
            this.labKTrendBigAndValue.Click += new System.EventHandler(this.labKTrendBigAndValue_Click);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(6, 612);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(170, 4);
            this.label89.TabIndex = 30;
            this.label89.Text = "";
            // 
            // labKTrendSmallAndValue
            // 
            this.labKTrendSmallAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSmallAndValue.Location = new System.Drawing.Point(6, 622);
            this.labKTrendSmallAndValue.Name = "labKTrendSmallAndValue";
            this.labKTrendSmallAndValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendSmallAndValue.TabIndex = 31;
            this.labKTrendSmallAndValue.Text = "小和值";
            this.labKTrendSmallAndValue.Click += new System.EventHandler(this.labKTrendSmallAndValue_Click);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(6, 650);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(170, 4);
            this.label91.TabIndex = 32;
            this.label91.Text = "";
            // 
            // labKTrendFirstAndLastAndValue
            // 
            this.labKTrendFirstAndLastAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendFirstAndLastAndValue.Location = new System.Drawing.Point(6, 660);
            this.labKTrendFirstAndLastAndValue.Name = "labKTrendFirstAndLastAndValue";
            this.labKTrendFirstAndLastAndValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendFirstAndLastAndValue.TabIndex = 33;
            this.labKTrendFirstAndLastAndValue.Text = "首尾和值";
            this.labKTrendFirstAndLastAndValue.Click += new System.EventHandler(this.labKTrendFirstAndLastAndValue_Click);
            // 
            // labKTrendComplexHeader
            // 
            this.labKTrendComplexHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendComplexHeader.Location = new System.Drawing.Point(6, 688);
            this.labKTrendComplexHeader.Name = "labKTrendComplexHeader";
            this.labKTrendComplexHeader.Size = new System.Drawing.Size(170, 22);
            this.labKTrendComplexHeader.TabIndex = 34;
            this.labKTrendComplexHeader.Text = "综合";
            // 
            // labKTrendSpanValue
            // 
            this.labKTrendSpanValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendSpanValue.Location = new System.Drawing.Point(6, 716);
            this.labKTrendSpanValue.Name = "labKTrendSpanValue";
            this.labKTrendSpanValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendSpanValue.TabIndex = 35;
            this.labKTrendSpanValue.Text = "跨度";
            this.labKTrendSpanValue.Click += new System.EventHandler(this.labKTrendSpanValue_Click);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(6, 744);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(170, 4);
            this.label58.TabIndex = 36;
            this.label58.Text = "";
            // 
            // labKTrendMaxValue
            // 
            this.labKTrendMaxValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendMaxValue.Location = new System.Drawing.Point(6, 754);
            this.labKTrendMaxValue.Name = "labKTrendMaxValue";
            this.labKTrendMaxValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendMaxValue.TabIndex = 37;
            this.labKTrendMaxValue.Text = "最大值";
            this.labKTrendMaxValue.Click += new System.EventHandler(this.labKTrendMaxValue_Click);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(6, 782);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(170, 4);
            this.label60.TabIndex = 38;
            this.label60.Text = "";
            // 
            // labKTrendMinValue
            // 
            this.labKTrendMinValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendMinValue.Location = new System.Drawing.Point(6, 792);
            this.labKTrendMinValue.Name = "labKTrendMinValue";
            this.labKTrendMinValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendMinValue.TabIndex = 39;
            this.labKTrendMinValue.Text = "最小值";
            this.labKTrendMinValue.Click += new System.EventHandler(this.labKTrendMinValue_Click);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 820);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(170, 4);
            this.label62.TabIndex = 40;
            this.label62.Text = "";
            // 
            // labKTrendAndValueLast
            // 
            this.labKTrendAndValueLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndValueLast.Location = new System.Drawing.Point(6, 830);
            this.labKTrendAndValueLast.Name = "labKTrendAndValueLast";
            this.labKTrendAndValueLast.Size = new System.Drawing.Size(170, 22);
            this.labKTrendAndValueLast.TabIndex = 41;
            this.labKTrendAndValueLast.Text = "和尾";
            this.labKTrendAndValueLast.Click += new System.EventHandler(this.labKTrendAndValueLast_Click);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(6, 858);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(170, 4);
            this.label64.TabIndex = 42;
            this.label64.Text = "";
            // 
            // labKTrendAverageValue
            // 
            this.labKTrendAverageValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAverageValue.Location = new System.Drawing.Point(6, 868);
            this.labKTrendAverageValue.Name = "labKTrendAverageValue";
            this.labKTrendAverageValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendAverageValue.TabIndex = 43;
            this.labKTrendAverageValue.Text = "平均值";
            this.labKTrendAverageValue.Click += new System.EventHandler(this.labKTrendAverageValue_Click);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(6, 896);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(170, 4);
            this.label66.TabIndex = 44;
            this.label66.Text = "";
            // 
            // labKTrendAndCrossAddValue
            // 
            this.labKTrendAndCrossAddValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndCrossAddValue.Location = new System.Drawing.Point(6, 906);
            this.labKTrendAndCrossAddValue.Name = "labKTrendAndCrossAddValue";
            this.labKTrendAndCrossAddValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendAndCrossAddValue.TabIndex = 45;
            this.labKTrendAndCrossAddValue.Text = "Cross Add";
            this.labKTrendAndCrossAddValue.Click += new System.EventHandler(this.labKTrendAndCrossAddValue_Click);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(6, 934);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(170, 4);
            this.label68.TabIndex = 46;
            this.label68.Text = "";
            // 
            // labKTrendAndCrossLessValue
            // 
            this.labKTrendAndCrossLessValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendAndCrossLessValue.Location = new System.Drawing.Point(6, 944);
            this.labKTrendAndCrossLessValue.Name = "labKTrendAndCrossLessValue";
            this.labKTrendAndCrossLessValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendAndCrossLessValue.TabIndex = 47;
            this.labKTrendAndCrossLessValue.Text = "Cross Less";
            this.labKTrendAndCrossLessValue.Click += new System.EventHandler(this.labKTrendAndCrossLessValue_Click);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(6, 972);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(170, 4);
            this.label70.TabIndex = 48;
            this.label70.Text = "";
            // 
            // labKTrendDivisionResidueAndValue
            // 
            this.labKTrendDivisionResidueAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendDivisionResidueAndValue.Location = new System.Drawing.Point(6, 982);
            this.labKTrendDivisionResidueAndValue.Name = "labKTrendDivisionResidueAndValue";
            this.labKTrendDivisionResidueAndValue.Size = new System.Drawing.Size(170, 22);
            this.labKTrendDivisionResidueAndValue.TabIndex = 49;
            this.labKTrendDivisionResidueAndValue.Text = "除三余数";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 1010);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 4);
            this.label24.TabIndex = 50;
            this.label24.Text = "";
            // 
            // labKTrendOddCount
            // 
            this.labKTrendOddCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendOddCount.Location = new System.Drawing.Point(6, 1020);
            this.labKTrendOddCount.Name = "labKTrendOddCount";
            this.labKTrendOddCount.Size = new System.Drawing.Size(170, 22);
            this.labKTrendOddCount.TabIndex = 51;
            this.labKTrendOddCount.Text = "奇数个数";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 1048);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(170, 4);
            this.label32.TabIndex = 52;
            this.label32.Text = "";
            // 
            // labKTrendBigNumberCount
            // 
            this.labKTrendBigNumberCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendBigNumberCount.Location = new System.Drawing.Point(6, 1058);
            this.labKTrendBigNumberCount.Name = "labKTrendBigNumberCount";
            this.labKTrendBigNumberCount.Size = new System.Drawing.Size(170, 22);
            this.labKTrendBigNumberCount.TabIndex = 53;
            this.labKTrendBigNumberCount.Text = "大数个数";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 1086);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(170, 4);
            this.label37.TabIndex = 54;
            this.label37.Text = "";
            // 
            // labKTrendPrimeConut
            // 
            this.labKTrendPrimeConut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendPrimeConut.Location = new System.Drawing.Point(6, 1096);
            this.labKTrendPrimeConut.Name = "labKTrendPrimeConut";
            this.labKTrendPrimeConut.Size = new System.Drawing.Size(170, 22);
            this.labKTrendPrimeConut.TabIndex = 55;
            this.labKTrendPrimeConut.Text = "质数个数";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(6, 1124);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(170, 4);
            this.label73.TabIndex = 56;
            this.label73.Text = "";
            // 
            // labKTrendZeroRoadCount
            // 
            this.labKTrendZeroRoadCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendZeroRoadCount.Location = new System.Drawing.Point(6, 1134);
            this.labKTrendZeroRoadCount.Name = "labKTrendZeroRoadCount";
            this.labKTrendZeroRoadCount.Size = new System.Drawing.Size(170, 22);
            this.labKTrendZeroRoadCount.TabIndex = 57;
            this.labKTrendZeroRoadCount.Text = "0路个数";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(6, 1162);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(170, 4);
            this.label75.TabIndex = 58;
            this.label75.Text = "";
            // 
            // labKTrendOneRoadCount
            // 
            this.labKTrendOneRoadCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendOneRoadCount.Location = new System.Drawing.Point(6, 1172);
            this.labKTrendOneRoadCount.Name = "labKTrendOneRoadCount";
            this.labKTrendOneRoadCount.Size = new System.Drawing.Size(170, 22);
            this.labKTrendOneRoadCount.TabIndex = 59;
            this.labKTrendOneRoadCount.Text = "1路个数";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(6, 1200);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(170, 4);
            this.label77.TabIndex = 60;
            this.label77.Text = "";
            // 
            // labKTrendTwoRoadCount
            // 
            this.labKTrendTwoRoadCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labKTrendTwoRoadCount.Location = new System.Drawing.Point(6, 1210);
            this.labKTrendTwoRoadCount.Name = "labKTrendTwoRoadCount";
            this.labKTrendTwoRoadCount.Size = new System.Drawing.Size(170, 22);
            this.labKTrendTwoRoadCount.TabIndex = 61;
            this.labKTrendTwoRoadCount.Text = "2路个数";
            // 
            // pnlKTrendDataPointPrompt
            // 
            this.pnlKTrendDataPointPrompt.Visible = false;
            this.pnlKTrendDataPointPrompt.Location = new System.Drawing.Point(260, 60);
            this.pnlKTrendDataPointPrompt.Name = "pnlKTrendDataPointPrompt";
            this.pnlKTrendDataPointPrompt.Size = new System.Drawing.Size(170, 72);
            this.pnlKTrendDataPointPrompt.TabIndex = 2;
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointPrizeHeader);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointPrize);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointPeriodHeader);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointPeriod);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointValueHeader);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointValue);
            // 
            // labKTrendDataPointPrizeHeader
            // 
            this.labKTrendDataPointPrizeHeader.Location = new System.Drawing.Point(6, 6);
            this.labKTrendDataPointPrizeHeader.Name = "labKTrendDataPointPrizeHeader";
            this.labKTrendDataPointPrizeHeader.Size = new System.Drawing.Size(50, 18);
            this.labKTrendDataPointPrizeHeader.TabIndex = 0;
            this.labKTrendDataPointPrizeHeader.Text = "开奖";
            // 
            // labKTrendDataPointPrize
            // 
            this.labKTrendDataPointPrize.Location = new System.Drawing.Point(62, 6);
            this.labKTrendDataPointPrize.Name = "labKTrendDataPointPrize";
            this.labKTrendDataPointPrize.Size = new System.Drawing.Size(100, 18);
            this.labKTrendDataPointPrize.TabIndex = 1;
            this.labKTrendDataPointPrize.Text = "";
            // 
            // labKTrendDataPointPeriodHeader
            // 
            this.labKTrendDataPointPeriodHeader.Location = new System.Drawing.Point(6, 30);
            this.labKTrendDataPointPeriodHeader.Name = "labKTrendDataPointPeriodHeader";
            this.labKTrendDataPointPeriodHeader.Size = new System.Drawing.Size(50, 18);
            this.labKTrendDataPointPeriodHeader.TabIndex = 2;
            this.labKTrendDataPointPeriodHeader.Text = "期号";
            // 
            // labKTrendDataPointPeriod
            // 
            this.labKTrendDataPointPeriod.Location = new System.Drawing.Point(62, 30);
            this.labKTrendDataPointPeriod.Name = "labKTrendDataPointPeriod";
            this.labKTrendDataPointPeriod.Size = new System.Drawing.Size(100, 18);
            this.labKTrendDataPointPeriod.TabIndex = 3;
            this.labKTrendDataPointPeriod.Text = "";
            // 
            // labKTrendDataPointValueHeader
            // 
            this.labKTrendDataPointValueHeader.Location = new System.Drawing.Point(6, 54);
            this.labKTrendDataPointValueHeader.Name = "labKTrendDataPointValueHeader";
            this.labKTrendDataPointValueHeader.Size = new System.Drawing.Size(50, 18);
            this.labKTrendDataPointValueHeader.TabIndex = 4;
            this.labKTrendDataPointValueHeader.Text = "数值";
            // 
            // labKTrendDataPointValue
            // 
            this.labKTrendDataPointValue.Location = new System.Drawing.Point(62, 54);
            this.labKTrendDataPointValue.Name = "labKTrendDataPointValue";
            this.labKTrendDataPointValue.Size = new System.Drawing.Size(100, 18);
            this.labKTrendDataPointValue.TabIndex = 5;
            this.labKTrendDataPointValue.Text = "";
            // 
            // chartKtrend
            // 
            this.chartKtrend.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chartKtrend.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
            this.chartKtrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartKtrend.Name = "chartKtrend";
            this.chartKtrend.Size = new System.Drawing.Size(1072, 584);
            this.chartKtrend.TabIndex = 3;
            // 
            // tabStraightMap
            // 
            this.tabStraightMap.Location = new System.Drawing.Point(4, 22);
            this.tabStraightMap.Name = "tabStraightMap";
            this.tabStraightMap.Size = new System.Drawing.Size(1272, 632);
            this.tabStraightMap.TabIndex = 1;
            this.tabStraightMap.Text = "柱状图";
            this.tabStraightMap.Controls.Add(this.chartHistogram);
            this.tabStraightMap.Controls.Add(this.pnlHistogramDisplayItem);
            this.tabStraightMap.Controls.Add(this.pnlHistogramDescription);
            // 
            // pnlHistogramDescription
            // 
            this.pnlHistogramDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHistogramDescription.Location = new System.Drawing.Point(0, 0);
            this.pnlHistogramDescription.Name = "pnlHistogramDescription";
            this.pnlHistogramDescription.Size = new System.Drawing.Size(1272, 48);
            this.pnlHistogramDescription.TabIndex = 0;
            this.pnlHistogramDescription.Controls.Add(this.labHistogramDescription);
            this.pnlHistogramDescription.Controls.Add(this.labHistogramPrompt);
            // 
            // labHistogramPrompt
            // 
            this.labHistogramPrompt.Dock = System.Windows.Forms.DockStyle.Left;
            this.labHistogramPrompt.Name = "labHistogramPrompt";
            this.labHistogramPrompt.Size = new System.Drawing.Size(60, 48);
            this.labHistogramPrompt.TabIndex = 0;
            this.labHistogramPrompt.Text = "";
            // 
            // labHistogramDescription
            // 
            this.labHistogramDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labHistogramDescription.Name = "labHistogramDescription";
            this.labHistogramDescription.Size = new System.Drawing.Size(1212, 48);
            this.labHistogramDescription.TabIndex = 1;
            this.labHistogramDescription.Text = "";
            // 
            // pnlHistogramDisplayItem
            // 
            this.pnlHistogramDisplayItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlHistogramDisplayItem.AutoScroll = true;
            this.pnlHistogramDisplayItem.Location = new System.Drawing.Point(0, 48);
            this.pnlHistogramDisplayItem.Name = "pnlHistogramDisplayItem";
            this.pnlHistogramDisplayItem.Size = new System.Drawing.Size(200, 584);
            this.pnlHistogramDisplayItem.TabIndex = 1;
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramBaseNumber);
            this.pnlHistogramDisplayItem.Controls.Add(this.label36);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramAndValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label41);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramSpanValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label56);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramMaxValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label59);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramMinValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label63);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramAndValueLast);
            this.pnlHistogramDisplayItem.Controls.Add(this.label67);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramFirstAndLastAndValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label71);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramAverageValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label74);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramCrossAndValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label78);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramCrossLessValue);
            this.pnlHistogramDisplayItem.Controls.Add(this.label82);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramOddAndEvenRatio);
            this.pnlHistogramDisplayItem.Controls.Add(this.label84);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramBigAndSmallRatio);
            this.pnlHistogramDisplayItem.Controls.Add(this.label88);
            this.pnlHistogramDisplayItem.Controls.Add(this.labHistogramPrimeAndCompositeRatio);
            this.pnlHistogramDisplayItem.Controls.Add(this.panel3);
            // 
            // labHistogramBaseNumber
            // 
            this.labHistogramBaseNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramBaseNumber.Location = new System.Drawing.Point(6, 6);
            this.labHistogramBaseNumber.Name = "labHistogramBaseNumber";
            this.labHistogramBaseNumber.Size = new System.Drawing.Size(170, 22);
            this.labHistogramBaseNumber.TabIndex = 0;
            this.labHistogramBaseNumber.Text = "基本号码";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(170, 4);
            this.label36.TabIndex = 1;
            this.label36.Text = "";
            // 
            // labHistogramAndValue
            // 
            this.labHistogramAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramAndValue.Location = new System.Drawing.Point(6, 44);
            this.labHistogramAndValue.Name = "labHistogramAndValue";
            this.labHistogramAndValue.Size = new System.Drawing.Size(170, 22);
            this.labHistogramAndValue.TabIndex = 2;
            this.labHistogramAndValue.Text = "和值";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 72);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(170, 4);
            this.label41.TabIndex = 3;
            this.label41.Text = "";
            // 
            // labHistogramSpanValue
            // 
            this.labHistogramSpanValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramSpanValue.Location = new System.Drawing.Point(6, 82);
            this.labHistogramSpanValue.Name = "labHistogramSpanValue";
            this.labHistogramSpanValue.Size = new System.Drawing.Size(170, 22);
            this.labHistogramSpanValue.TabIndex = 4;
            this.labHistogramSpanValue.Text = "跨度";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(6, 110);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(170, 4);
            this.label56.TabIndex = 5;
            this.label56.Text = "";
            // 
            // labHistogramMaxValue
            // 
            this.labHistogramMaxValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramMaxValue.Location = new System.Drawing.Point(6, 120);
            this.labHistogramMaxValue.Name = "labHistogramMaxValue";
            this.labHistogramMaxValue.Size = new System.Drawing.Size(170, 22);
            this.labHistogramMaxValue.TabIndex = 6;
            this.labHistogramMaxValue.Text = "最大值";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(6, 148);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(170, 4);
            this.label59.TabIndex = 7;
            this.label59.Text = "";
            // 
            // labHistogramMinValue
            // 
            this.labHistogramMinValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramMinValue.Location = new System.Drawing.Point(6, 158);
            this.labHistogramMinValue.Name = "labHistogramMinValue";
            this.labHistogramMinValue.Size = new System.Drawing.Size(170, 22);
            this.labHistogramMinValue.TabIndex = 8;
            this.labHistogramMinValue.Text = "最小值";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(6, 186);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(170, 4);
            this.label63.TabIndex = 9;
            this.label63.Text = "";
            // 
            // labHistogramAndValueLast
            // 
            this.labHistogramAndValueLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramAndValueLast.Location = new System.Drawing.Point(6, 196);
            this.labHistogramAndValueLast.Name = "labHistogramAndValueLast";
            this.labHistogramAndValueLast.Size = new System.Drawing.Size(170, 22);
            this.labHistogramAndValueLast.TabIndex = 10;
            this.labHistogramAndValueLast.Text = "和尾";
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(6, 224);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(170, 4);
            this.label67.TabIndex = 11;
            this.label67.Text = "";
            // 
            // labHistogramFirstAndLastAndValue
            // 
            this.labHistogramFirstAndLastAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramFirstAndLastAndValue.Location = new System.Drawing.Point(6, 234);
            this.labHistogramFirstAndLastAndValue.Name = "labHistogramFirstAndLastAndValue";
            this.labHistogramFirstAndLastAndValue.Size = new System.Drawing.Size(170, 22);
            this.labHistogramFirstAndLastAndValue.TabIndex = 12;
            this.labHistogramFirstAndLastAndValue.Text = "首尾和值";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(6, 262);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(170, 4);
            this.label71.TabIndex = 13;
            this.label71.Text = "";
            // 
            // labHistogramAverageValue
            // 
            this.labHistogramAverageValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramAverageValue.Location = new System.Drawing.Point(6, 272);
            this.labHistogramAverageValue.Name = "labHistogramAverageValue";
            this.labHistogramAverageValue.Size = new System.Drawing.Size(170, 22);
            this.labHistogramAverageValue.TabIndex = 14;
            this.labHistogramAverageValue.Text = "平均值";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(6, 300);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(170, 4);
            this.label74.TabIndex = 15;
            this.label74.Text = "";
            // 
            // labHistogramCrossAndValue
            // 
            this.labHistogramCrossAndValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramCrossAndValue.Location = new System.Drawing.Point(6, 310);
            this.labHistogramCrossAndValue.Name = "labHistogramCrossAndValue";
            this.labHistogramCrossAndValue.Size = new System.Drawing.Size(170, 22);
            this.labHistogramCrossAndValue.TabIndex = 16;
            this.labHistogramCrossAndValue.Text = "Cross Add";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(6, 338);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(170, 4);
            this.label78.TabIndex = 17;
            this.label78.Text = "";
            // 
            // labHistogramCrossLessValue
            // 
            this.labHistogramCrossLessValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramCrossLessValue.Location = new System.Drawing.Point(6, 348);
            this.labHistogramCrossLessValue.Name = "labHistogramCrossLessValue";
            this.labHistogramCrossLessValue.Size = new System.Drawing.Size(170, 22);
            this.labHistogramCrossLessValue.TabIndex = 18;
            this.labHistogramCrossLessValue.Text = "Cross Less";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(6, 376);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(170, 4);
            this.label82.TabIndex = 19;
            this.label82.Text = "";
            // 
            // labHistogramOddAndEvenRatio
            // 
            this.labHistogramOddAndEvenRatio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramOddAndEvenRatio.Location = new System.Drawing.Point(6, 386);
            this.labHistogramOddAndEvenRatio.Name = "labHistogramOddAndEvenRatio";
            this.labHistogramOddAndEvenRatio.Size = new System.Drawing.Size(170, 22);
            this.labHistogramOddAndEvenRatio.TabIndex = 20;
            this.labHistogramOddAndEvenRatio.Text = "奇偶比";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(6, 414);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(170, 4);
            this.label84.TabIndex = 21;
            this.label84.Text = "";
            // 
            // labHistogramBigAndSmallRatio
            // 
            this.labHistogramBigAndSmallRatio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramBigAndSmallRatio.Location = new System.Drawing.Point(6, 424);
            this.labHistogramBigAndSmallRatio.Name = "labHistogramBigAndSmallRatio";
            this.labHistogramBigAndSmallRatio.Size = new System.Drawing.Size(170, 22);
            this.labHistogramBigAndSmallRatio.TabIndex = 22;
            this.labHistogramBigAndSmallRatio.Text = "大小比";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(6, 452);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(170, 4);
            this.label88.TabIndex = 23;
            this.label88.Text = "";
            // 
            // labHistogramPrimeAndCompositeRatio
            // 
            this.labHistogramPrimeAndCompositeRatio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramPrimeAndCompositeRatio.Location = new System.Drawing.Point(6, 462);
            this.labHistogramPrimeAndCompositeRatio.Name = "labHistogramPrimeAndCompositeRatio";
            this.labHistogramPrimeAndCompositeRatio.Size = new System.Drawing.Size(170, 22);
            this.labHistogramPrimeAndCompositeRatio.TabIndex = 24;
            this.labHistogramPrimeAndCompositeRatio.Text = "质合比";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(6, 490);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(170, 90);
            this.panel3.TabIndex = 25;
            this.panel3.Controls.Add(this.labHistogramOddAndEvenState);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.labHistogramBigAndSmallState);
            this.panel3.Controls.Add(this.label53);
            this.panel3.Controls.Add(this.labHistogramPrimeAndCompositeState);
            this.panel3.Controls.Add(this.label61);
            // 
            // labHistogramOddAndEvenState
            // 
            this.labHistogramOddAndEvenState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramOddAndEvenState.Location = new System.Drawing.Point(6, 6);
            this.labHistogramOddAndEvenState.Name = "labHistogramOddAndEvenState";
            this.labHistogramOddAndEvenState.Size = new System.Drawing.Size(150, 22);
            this.labHistogramOddAndEvenState.TabIndex = 0;
            this.labHistogramOddAndEvenState.Text = "奇偶形态";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 34);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(150, 4);
            this.label28.TabIndex = 1;
            this.label28.Text = "";
            // 
            // labHistogramBigAndSmallState
            // 
            this.labHistogramBigAndSmallState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramBigAndSmallState.Location = new System.Drawing.Point(6, 44);
            this.labHistogramBigAndSmallState.Name = "labHistogramBigAndSmallState";
            this.labHistogramBigAndSmallState.Size = new System.Drawing.Size(150, 22);
            this.labHistogramBigAndSmallState.TabIndex = 2;
            this.labHistogramBigAndSmallState.Text = "大小形态";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 72);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(150, 4);
            this.label53.TabIndex = 3;
            this.label53.Text = "";
            // 
            // labHistogramPrimeAndCompositeState
            // 
            this.labHistogramPrimeAndCompositeState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHistogramPrimeAndCompositeState.Location = new System.Drawing.Point(6, 82);
            this.labHistogramPrimeAndCompositeState.Name = "labHistogramPrimeAndCompositeState";
            this.labHistogramPrimeAndCompositeState.Size = new System.Drawing.Size(150, 22);
            this.labHistogramPrimeAndCompositeState.TabIndex = 4;
            this.labHistogramPrimeAndCompositeState.Text = "质合形态";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(6, 110);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(150, 4);
            this.label61.TabIndex = 5;
            this.label61.Text = "";
            // 
            // chartHistogram
            // 
            this.chartHistogram.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chartHistogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1"));
            this.chartHistogram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartHistogram.Name = "chartHistogram";
            this.chartHistogram.Size = new System.Drawing.Size(1072, 584);
            this.chartHistogram.TabIndex = 2;
            // 
            // tabBase
            // 
            this.tabBase.Location = new System.Drawing.Point(4, 22);
            this.tabBase.Name = "tabBase";
            this.tabBase.Size = new System.Drawing.Size(1272, 632);
            this.tabBase.TabIndex = 2;
            this.tabBase.Text = "基本走势";
            this.tabBase.Controls.Add(this.pnlBasicTrend);
            this.tabBase.Controls.Add(this.pnlWebControl);
            // 
            // pnlWebControl
            // 
            this.pnlWebControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWebControl.Location = new System.Drawing.Point(0, 0);
            this.pnlWebControl.Name = "pnlWebControl";
            this.pnlWebControl.Size = new System.Drawing.Size(1272, 36);
            this.pnlWebControl.TabIndex = 0;
            this.pnlWebControl.Controls.Add(this.btnWebPageBack);
            this.pnlWebControl.Controls.Add(this.btnWebPageFront);
            this.pnlWebControl.Controls.Add(this.btnWebPageRefresh);
            // 
            // btnWebPageBack
            // 
            this.btnWebPageBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWebPageBack.Location = new System.Drawing.Point(6, 6);
            this.btnWebPageBack.Name = "btnWebPageBack";
            this.btnWebPageBack.Size = new System.Drawing.Size(70, 26);
            this.btnWebPageBack.TabIndex = 0;
            this.btnWebPageBack.Text = "后退";
            this.btnWebPageBack.UseVisualStyleBackColor = false;
            // 
            // btnWebPageFront
            // 
            this.btnWebPageFront.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWebPageFront.Location = new System.Drawing.Point(82, 6);
            this.btnWebPageFront.Name = "btnWebPageFront";
            this.btnWebPageFront.Size = new System.Drawing.Size(70, 26);
            this.btnWebPageFront.TabIndex = 1;
            this.btnWebPageFront.Text = "前进";
            this.btnWebPageFront.UseVisualStyleBackColor = false;
            // 
            // btnWebPageRefresh
            // 
            this.btnWebPageRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWebPageRefresh.Location = new System.Drawing.Point(158, 6);
            this.btnWebPageRefresh.Name = "btnWebPageRefresh";
            this.btnWebPageRefresh.Size = new System.Drawing.Size(70, 26);
            this.btnWebPageRefresh.TabIndex = 2;
            this.btnWebPageRefresh.Text = "刷新";
            this.btnWebPageRefresh.UseVisualStyleBackColor = false;
            // 
            // pnlBasicTrend
            // 
            this.pnlBasicTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicTrend.Location = new System.Drawing.Point(0, 36);
            this.pnlBasicTrend.Name = "pnlBasicTrend";
            this.pnlBasicTrend.Size = new System.Drawing.Size(1272, 596);
            this.pnlBasicTrend.TabIndex = 1;
            // 
            // panelLoadingBar
            // 
            this.panelLoadingBar.Visible = false;
            this.panelLoadingBar.Location = new System.Drawing.Point(490, 360);
            this.panelLoadingBar.Name = "panelLoadingBar";
            this.panelLoadingBar.Size = new System.Drawing.Size(300, 80);
            this.panelLoadingBar.TabIndex = 6;
            this.panelLoadingBar.Controls.Add(this.label81);
            this.panelLoadingBar.Controls.Add(this.pictureBox1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.TabStop = false;
            // 
            // label81
            // 
            this.label81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(220, 80);
            this.label81.TabIndex = 1;
            this.label81.Text = "";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1280, 822);
            this.Controls.Add(this.panelLoadingBar);
            this.Controls.Add(this.pnlTrend);
            this.Controls.Add(this.panelBrowser);
            this.Controls.Add(this.panelBotContent);
            this.Controls.Add(this.pnlMarquee);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.pnlSelectTitle);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBettingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numContainRecrod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatisticsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgramList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPlayBetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBetLogCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelayBetSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStop_mm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStop_hh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStart_mm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStart_hh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPreviouslssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataUrlDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarquee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarqueeImage)).EndInit();
            this.panelLoadingBar.ResumeLayout(false);
            this.pnlWebControl.ResumeLayout(false);
            this.pnlWebControl.PerformLayout();
            this.tabBase.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlHistogramDisplayItem.ResumeLayout(false);
            this.pnlHistogramDisplayItem.PerformLayout();
            this.pnlHistogramDescription.ResumeLayout(false);
            this.tabStraightMap.ResumeLayout(false);
            this.pnlKTrendDataPointPrompt.ResumeLayout(false);
            this.pnlKTrendDataPointPrompt.PerformLayout();
            this.pnlSpeciesDisplayKTrend.ResumeLayout(false);
            this.pnlSpeciesDisplayKTrend.PerformLayout();
            this.pnlKTrendDescription.ResumeLayout(false);
            this.tabKLineMap.ResumeLayout(false);
            this.tabKLineMap.PerformLayout();
            this.tctlTrend.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTrend.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.tpHelp.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.tpHistoryStatistics.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.tpReferenceData.ResumeLayout(false);
            this.pnlProgramInfo.ResumeLayout(false);
            this.pnlProgramInfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnlProgramToolStrip.ResumeLayout(false);
            this.pnlProgramToolStrip.PerformLayout();
            this.tpProgramSet.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.pnlOpenAutomaticBetting.ResumeLayout(false);
            this.pnlAutomaticBettingContent.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.pnlAutomaticBettingTime.ResumeLayout(false);
            this.pnlAutomaticBettingTime.PerformLayout();
            this.pnlImotateBetting.ResumeLayout(false);
            this.pnlImotateBetting.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.tpAutomaticBetting.ResumeLayout(false);
            this.tctlFunctionSelect.ResumeLayout(false);
            this.pnlServerState.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlBotLeftContent.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnlLotteryDisplay.ResumeLayout(false);
            this.pnlLotteryPeriods.ResumeLayout(false);
            this.panelBotContent.ResumeLayout(false);
            this.pnlMarquee.ResumeLayout(false);
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            this.pnlSelectTitle.ResumeLayout(false);
            this.pnlSelectTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
