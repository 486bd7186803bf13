/*
 * Declares the state of the main bot window as fields of a partial Windows Forms class, with no
 * methods, so every field is read and written by the form's other members. The fields fall into
 * groups: counters for the bet countdown and for retrying draw data, flags and strings recording
 * which trend chart tab is selected, and static hooks through which a betting strategy and
 * code-cell handlers are reached. There is also one dynamic-control, state-change and text-file
 * object for each lottery family, plus the designer panels, grids, charts and inputs. Static
 * fields such as the program number and the strategy hooks are shared by every instance of the
 * form rather than held per window.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Net.Sockets;
using System.Management;
using CefSharp.WinForms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Declared without an instance, so it stays null until a list is assigned; adding to it or
        /// iterating it before then throws NullReferenceException.
        /// </summary>
        List<Label> nLovPrizeLab = null; 
        /// <summary>
        /// 距離下注時間
        /// </summary>
        private double m_dRestBetTimeSec = 0;

        #region 取得開獎資訊次數計次
  
        /// <summary>
        /// 重新取得開獎資料時間
        /// </summary>
        private int m_ReappearRequestBetDataTime = 0;
  
        /// <summary>
        /// 限制重新取得開獎次數，超過此次數重載網頁
        /// </summary>
        private int m_LimitReappearRequestBetDataTime = 0;

        #endregion

        #region 計秒器
        /// <summary>
        /// 距離下注時間的計時秒數器
        /// </summary>
        GloryTimer m_oBetTimesTimer;
        #endregion

        /// <summary>
        /// 暫存按下的 DataGridView 物件
        /// </summary>
        DataGridView[] m_DataGridViewAll;

        /// <summary>
        /// 判斷兩個按鈕是否開啟自動功能
        /// </summary>
        public bool m_isOpenAutoPlay = false;


        /// <summary>
        /// 記錄選取的節點類別
        /// </summary>
        public string m_stIsSelectClass = "";

        /// <summary>
        /// 目前選到的 Tab 索引
        /// </summary>
        public int m_iIsSelectedIndex = 0;

        /// <summary>
        /// 玩法管理生成的玩法計數
        /// </summary>
        public int m_iCheckedLimitCount_ = 1;

        /// <summary>
        /// 實際點選生成玩法計數
        /// </summary>
        public int m_iCheckedCount_ = 1;

        /// <summary>
        /// 控制項是否已建立
        /// </summary>
        public bool m_isControlsCreate = false;

        /// <summary>
        /// 檔案位置
        /// </summary>
        public static string s_stDelFileName = "";

        /// <summary>
        /// 記錄程式編號
        /// </summary>
        public static int s_iProgramNumber = 10000;
 
        #region 走勢圖
        /// <summary>
        /// 走勢圖顯示直近 N 期資料
        /// </summary> 
        public int m_iTrendCurrentPeriod = 0;
 
        /// <summary>
        /// 判斷是否已點選 KLine 走勢圖
        /// </summary>
        private bool m_isKTrendSelected = false;
 
        /// <summary>
        /// 現在選取的 K 線圖 Tab
        /// </summary>
        private string m_stKTrendCurrentSelect = "";
 
        /// <summary>
        /// 判斷是否已點選 Histogram 走勢圖
        /// </summary>
        private bool m_isHistogramSelected = false;
 
        /// <summary>
        /// 現在選取的 Histrogram Tab
        /// </summary> 
        private string m_stHistogramCurrentSelect = "";
 
        /// <summary>
        /// 判斷是否已點選 BasicTrend 走勢圖
        /// </summary>
        private bool m_isBasicTrendSelected = false;
 
        /// <summary>
        /// 現在選取的 BasicTrend Tab
        /// </summary>
        public string m_stTrendCurrentSelected = "";
        #endregion

        #region 玩法委派
        /// <summary>
        /// 下注金額與玩法
        /// </summary>
        public static iPlayGameStrategy m_I_PlayGameStrategy = null;
        /// <summary>
        /// Static and unassigned, so this hook is shared by every MainForm instance and is null
        /// until one is set; calling through it before that throws NullReferenceException, and
        /// assigning it from one form replaces it for all forms.
        /// </summary>
        public static iCodeTransformCellClick m_I_CodeTransformCellClick;
        /// <summary>
        /// Has the same static lifetime as the hook above: null until set, and one value for the
        /// whole process rather than one per window.
        /// </summary>
        public static iDragCodeNumericUpDownValueChange m_I_DragCodeValueChange;
        /// <summary>
        /// Like the two hooks above, starts null and is held per process, so whichever code assigns
        /// it last decides which implementation every form will call.
        /// </summary>
        public static iDareCodeCheckedChanged m_I_DareCodeCheckedChanged;
        #endregion

        /// <summary>
        /// Public and false at construction; as a plain field, any class holding the form can
        /// change it without the form being notified.
        /// </summary>
        public bool m_isSaveAlwaysColorRandNubmerOptional = false;

        /// <summary>
        /// Backing store for the property below; reading or writing the property only copies this
        /// Boolean, with no validation or side effect.
        /// </summary>
        private Boolean m_isSaveFiveOfElevenDuplexValue = false;

        /// <summary>
        /// Wraps the backing field in accessors instead of exposing a public field, which gives the
        /// NoInlining attributes something to attach to.
        /// </summary>
        public bool m_isSaveFiveOfElevenDuplex
        {

            // MethodImplOptions.NoInlining tells the JIT compiler not to inline this getter, so
            // each read of the property is a real method call that stays visible in stack traces
            // and profilers, at a small cost per access.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.m_isSaveFiveOfElevenDuplexValue;
            }
            // The setter carries the same option, so writes are real calls too; removing either
            // attribute changes only inlining, not the value stored.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.m_isSaveFiveOfElevenDuplexValue = value;
            }
        }
        /// <summary>
        /// Five private flags follow, each false when the form is constructed; they are separate
        /// fields with no link to one another or to the public save flags above.
        /// </summary>
        private bool m_isSaveFlag1 = false;

        private bool m_isSaveFlag2 = false;

        private bool m_isSaveFlag3 = false;

        private bool m_isSaveFlag4 = false;

        private bool m_isSaveFlag5 = false;

        /// <summary>
        /// Starts as an empty string rather than null, so string members such as Length or Split
        /// can be used on it before anything is assigned.
        /// </summary>
        public string m_stAlwaysColorRandNumberBetUnit = "";

        /// <summary>
        /// Created eagerly as an empty list, so callers can add to it or count it at once; because
        /// the field is public, other code can also replace the whole list.
        /// </summary>
        public List<string> m_nLstOptionalNumberOfBits = new List<string>();

        #region 自訂事件
  
        /// <summary>
        /// 檔案存取處理類別
        /// </summary>
        protected TextFileReadAndWrite m_oFileReadAndWrite;
 
        /// <summary>
        /// 動態控制行為類別
        /// </summary>
        protected DynamicControlExec m_oDynamicControlExec;
 
        /// <summary>
        /// 遊戲動作處理類別
        /// </summary>
        protected internal ProgramAction m_oProgramActionObject;
 
        /// <summary>
        /// 彩色玩法動態控制類別
        /// </summary>
        protected internal AlwaysColorDynamicControl m_oAlwaysColorControl;
 
        /// <summary>
        /// 彩色玩法控制項狀態異動類別
        /// </summary>
        protected internal AlwaysColorControlStateChange m_oAlwaysColorControlState;
 
        /// <summary>
        /// 彩色玩法存取檔案輸出入類別
        /// </summary>
        protected internal AlwaysColorLoadTextFile m_oAlwaysColorLoadTextFile;
 
        /// <summary>
        /// 十一選五動態控制類別
        /// </summary>
        protected internal FiveOfElevenDynamicControl m_oFiveOfElevenControl;
 
        /// <summary>
        /// 十一選五玩法控制項狀態異動類別
        /// </summary>
        protected internal FiveOfElevenControlStateChange m_oFiveOfElevenControlState;
 
        /// <summary>
        /// 十一選五存取檔案輸出入類別
        /// </summary>
        protected internal FiveOfElevenLoadTextFile m_oFiveOfElevenLoadTextFile;
 
        /// <summary>
        /// 3D&排3方法物件
        /// </summary>
        protected internal P3DynamicControl m_oP3Control;
 
        /// <summary>
        /// 3D&P3玩法物件
        /// </summary>
        protected internal P3ControlStateChange m_oP3ControlState;
 
        /// <summary>
        /// 3D&排3物件
        /// </summary>
        protected internal P3LoadTextFile m_oP3LoadTextFile;
 
        /// <summary>
        /// 北京賽車方法物件
        /// </summary>
        protected internal PK10DynamicControl m_oPK10Control;
 
        /// <summary>
        /// 北京賽車玩法物件
        /// </summary>
        protected internal PK10ControlStateChange m_oPK10ControlState;
 
        /// <summary>
        /// 北京賽車檔案存檔物件
        /// </summary>
        protected internal PK10LoadTextFile m_oPK10LoadTextFile;
 
        /// <summary>
        /// 快三方法物件
        /// </summary>
        protected internal K3DynamicControl m_oK3Control;
 
        /// <summary>
        /// 快三玩法物件
        /// </summary>
        protected internal K3ControlStateChange m_oK3ControlState;
 
        /// <summary>
        /// 快三物件
        /// </summary>
        protected internal K3LoadTextFile m_oK3LoadTextFile;
   
        /// <summary>
        /// 賽車物件
        /// </summary>
        protected internal CGDynamicControl m_oCGControl;
        /// <summary>
        /// 賽車物件
        /// </summary>
        protected internal CGControlStateChange m_oCGControlState;
        /// <summary>
        /// 賽車物件
        /// </summary>
        protected internal CGLoadTextFile m_oCGLoadTextFile; 
        #endregion
    
        #region 其他

        /// <summary>
        /// Stays null until assigned, unlike the optional-bits list above, so code reading it must
        /// assign it or test it for null first.
        /// </summary>
        private List<BeforeIssue> m_nLoPreviouslist = null;
        /// <summary>
        /// 走勢圖物件
        /// </summary>
        protected internal DrawChart m_oChartKTrendObject;

        /// <summary>
        /// 走勢圖柱狀圖物件
        /// </summary>
        protected internal DrawChartHistogram m_oChartHistiogramonject;

        /// <summary>
        /// 期數資料表 Row 最大值
        /// </summary>
        public int m_iIssueInfoMaxCount = 0;

        #endregion

        /// <summary>
        /// Holds the marquee worker thread. Windows Forms controls such as pnlMarquee and
        /// picMarqueeImage may only be changed from the thread that created them, so any update
        /// made from this thread has to be marshalled with Control.Invoke or BeginInvoke.
        /// </summary>
        private Thread tThreadMarquee_;
        /// <summary>
        /// Empty at construction, so a marquee built from it shows no text until a message is
        /// stored here.
        /// </summary>
        string m_stNewsMsg = "";//跑馬燈字串

        /// <summary>
        /// Has no initializer, so it is null until a NewMessage object is assigned.
        /// </summary>
        NewMessage m_NewMessage;//即時消息
 
        /// <summary>
        /// Chromium 瀏覽器表單
        /// </summary> 
        private ChromiumWebBrowser m_ovBasicTrend;
 
        /// <summary>
        /// 記錄可查詢的投注記錄檔名
        /// </summary>
        private List<string> m_nLstBetRecordFileByDate;
 
        /// <summary>
        /// 判斷是否已顯示標題
        /// </summary>
        private bool m_isShowTitle;
 
        /// <summary>
        /// 判斷是否要重新載入 Browser
        /// </summary>
        private bool m_BrowserReload = false;
 
        /// <summary>
        /// 判斷登入是否可以使用
        /// </summary>
        private bool m_isCheckAllow = true;
 
        /// <summary>
        /// 判斷是否重複登入
        /// </summary>
        private bool m_isOtherLogin = false;

        #region DataGridView 物件陣列
        /// <summary>
        /// Null until an array is allocated; an array's length is fixed when it is created, so
        /// adding a column later means allocating a new array.
        /// </summary>
        DataGridViewTextBoxColumn[] m_DataGridViewTextBoxColumn;
        #endregion

        #region 控制項
        /// <summary>
        /// Container that components such as timer1 and tipHelpMessage can be added to, so that
        /// disposing this one object also disposes them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private Panel panel4;
        private Panel panel6;
        private Panel pnlMarquee;
        private CheckBox checkBox3;
        private CheckBox checkBox6;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private Panel pnlServerState;
        private Panel panelBotContent;
        private Panel pnlLotteryPeriods;
        private Label labPreviousIssue;
        private Label labBetTimeTitle;
        private TabControl tctlFunctionSelect;
        private TabPage tpAutomaticBetting;
        private TabPage tpProgramSet;
        private TabPage tpReferenceData;
        private TabPage tpHistoryStatistics;
        private Panel pnlImotateBetting;
        /// <summary>
        /// Each fake or real win or lose limit pairs a CheckBox with a TextBox; the TextBox holds
        /// only text, so a limit must be parsed, and empty or non-numeric text has to be handled by
        /// whatever reads it.
        /// </summary>
        private CheckBox chkSetFakeWinLimit;
        private CheckBox chkSetFakeLoseLimit;
        private TextBox txtRealLoseLimit;
        private TextBox txtFakeLoseLimit;
        private Label label9;
        private CheckBox chkSetRealLoseLimit;
        private CheckBox chkSetRealWinLimit;
        private TextBox txtRealWinLimit;
        private TextBox txtFakeWinLimit;
        private CheckBox chkFailStop;
        private CheckBox chkPauseStop;
        private Panel pnlAutomaticBettingTime;
        private CheckBox chkAutoStart;
        private Panel panel19;
        private Label label10;
        /// <summary>
        /// A NumericUpDown keeps its decimal Value between its Minimum and Maximum, so a delay read
        /// from here is already held in range by the control.
        /// </summary>
        private NumericUpDown numDelayBetSec;
        private Label label11;
        private Panel pnlOpenAutomaticBetting;
        private Panel panel21;
        private Label label13;
        private Label label12;
        private Label labBetRecord;
        private Label labRealWin;
        private Label label17;
        private Label label16;
        private Label labRealBet;
        private Label labBetState;
        private Label label20;
        private Label labFakeWin;
        private Label label22;
        private Label labFakeBet;
        private Label label26;
        private Label labGetRate;
        private Button btnClearRecord;
        private Button button8;
        private Button button9;
        private Label labPreNumber0;
        private Panel pnlAutomaticBettingContent;
        /// <summary>
        /// Each of these grids holds its own rows and columns; m_DataGridViewAll stores references
        /// to grids, so a grid held there is the same object as the field, not a copy.
        /// </summary>
        private DataGridView dataPlayBetList;
        private DataGridView dataUrlDomain;
        private DataGridView dataPreviouslssue;
        private Panel panel23;
        private Label label33;
        private Label label34;
        private Label label35;
        private ComboBox cmbNumberTrend;
        private Label label38;
        private Panel panel24;
        private Label label40;
        private Label label42;
        private ComboBox comboBox6;
        private Label label43;
        private ComboBox comboBox7;
        private TextBox textBox7;
        private Label label44;
        private Label label45;
        private Button btnStartStatistic;
        private Label label46;
        private DateTimePicker dateTimePicker5;
        private DateTimePicker dateTimePicker4;
        private Label label47;
        private Label label48;
        private DateTimePicker dateTimePicker7;
        private CheckBox checkBox20;
        private DataGridView dgvStatisticsList;
        private Panel panel25;
        private Label label49;
        private Panel panel26;
        private Button button12;
        private Label label50;
        private NumericUpDown numericUpDown4;
        private Button button13;
        private Button button14;
        private DataGridView dgvBettingList;
        /// <summary>
        /// Marked protected internal, so code in any class of the same assembly, not only this form
        /// or its subclasses, can read and change this panel and the other protected internal
        /// controls.
        /// </summary>
        protected internal Panel pnlProgramInfo;
        private Label label51;
        protected internal ComboBox cboPlayClass;
        protected internal TextBox txtProgramName;
        private Label label52;
        private Button btnQuitProgramSet;
        protected internal Panel pnlProgramDetail;
        private Label labPreNumber4;
        private Label labPreNumber3;
        private Label labPreNumber1;
        private Label labPreNumber2;
        private Label label54;
        /// <summary>
        /// Hours, minutes and seconds are shown by three separate labels (with labTimerM and
        /// labTimerS), so a time span has to be split across all three; for example 3725 seconds
        /// becomes 1 hour, 2 minutes and 5 seconds.
        /// </summary>
        private Label labTimerH;
        private Label label55;
        private Label labTimerS;
        private Label labTimerM;
        /// <summary>
        /// One ToolTip can serve many controls; each control gets its own hint text through
        /// SetToolTip.
        /// </summary>
        private ToolTip tipHelpMessage;
        private Label labWaitPrize;
        /// <summary>
        /// These lottery-family buttons sit alongside btnPK10, btnK3 and btnCG declared further
        /// down; each family also has its own dynamic-control, state-change and text-file object
        /// among the fields above.
        /// </summary>
        private Button btnFiveOfEleven;
        private Button btn3DAndP3;
        private Button btnAlwaysColor;
        private Label labOnlineUsersCount;
        private Label labLoginAccountHeader;
        private Label labLoginNickname;
        private Label labAccountBalanceHeader;
        private Label labAccountBalance;
        private Button btnSignOut;
        private PictureBox picMarquee;
        private PictureBox picMarqueeImage;
        private Label labOnTimeRealWin;
        private Label labRealWinTitle;
        private CheckBox chkAutoStop;
        private Panel panel11;
        private NumericUpDown numBetLogCount;
        private Label label3;
        private Label label2;
        private Button btnBetLogCount;
        private Label labLotteryName;
        private Label label4;
        private Label labNoPrize;
        private NumericUpDown numContainRecrod;
        private Panel panel12;
        private Label label7;
        private Label label5;
        private Button btnContainRecrod;
        private Button btnClearAllRecord;
        private Label label8;
        private TabPage tpHelp;
        private Panel panel13;
        private PictureBox HelpPic;
        private Label label6;
        protected internal Panel pnlProgramToolStrip;
        protected internal Button btnEditProgram;
        private Button button18;
        private CheckBox checkBox21;
        private Button btnDeleteProgram;
        private Button btnCopyProgram;
        private Button btnAddProgram;
        /// <summary>
        /// An Internet Explorer based WebBrowser, separate from the Chromium browser held in
        /// m_ovBasicTrend, so pages shown in the two are rendered by different engines.
        /// </summary>
        private WebBrowser wBMessage;
        /// <summary>
        /// The program list grid is protected internal, like the program panels and buttons around
        /// it, so other classes in the assembly can fill and read its rows directly.
        /// </summary>
        protected internal DataGridView dgvProgramList;
        private Label labFakeWinTitle;
        private Label labOnTimeFakeWin;
        private ComboBox cbBetStyle;
        private Label label25;
        private DateTimePicker dateTimePicker6;
        /// <summary>
        /// The number in a column's name does not set its place; a column's position comes from the
        /// order it is added to a grid's Columns collection or from its DisplayIndex.
        /// </summary>
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column64;
        private DataGridViewTextBoxColumn Column65;
        private DataGridViewTextBoxColumn Column66;
        private DataGridViewTextBoxColumn Column67;
        private DataGridViewTextBoxColumn Column40;
        private DataGridViewTextBoxColumn Column42;
        private DataGridViewTextBoxColumn Column43;
        private DataGridViewTextBoxColumn Column44;
        private DataGridViewTextBoxColumn Column45;
        private DataGridViewTextBoxColumn Column46;
        private DataGridViewTextBoxColumn Column47;
        private DataGridViewTextBoxColumn Column48;
        private DataGridViewTextBoxColumn Column49;
        private DataGridViewTextBoxColumn Column41;
        private DataGridViewTextBoxColumn Column68;
        private DataGridViewTextBoxColumn Column50;
        private DataGridViewTextBoxColumn Column51;
        private DataGridViewTextBoxColumn Column52;
        private DataGridViewTextBoxColumn Column53;
        private DataGridViewTextBoxColumn Column54;
        private DataGridViewTextBoxColumn Column55;
        private DataGridViewTextBoxColumn Column56;
        private DataGridViewTextBoxColumn Column57;
        private DataGridViewTextBoxColumn Column58;
        private DataGridViewTextBoxColumn Column59;
        /// <summary>
        /// As with the other combo boxes, SelectedIndex is -1 when nothing is chosen, so code
        /// reading the chosen lottery must allow for no selection.
        /// </summary>
        protected internal ComboBox comboSelectLottery;
        private Button btnDeleteCheckedProgram;
        private DataGridViewTextBoxColumn Column31;
        private DataGridViewTextBoxColumn Column32;
        private DataGridViewTextBoxColumn Column33;
        private DataGridViewTextBoxColumn Column34;
        private DataGridViewTextBoxColumn Column35;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewTextBoxColumn Column38;
        private DataGridViewTextBoxColumn Column39;
        private DataGridViewTextBoxColumn Column69;
        private Panel panel15;
        private DateTimePicker dateTimePicker3;
        private ComboBox comboHistoryLottery;
        private Button btnReferenceData;
        private ComboBox comboReferenceDataLottery;
        protected internal Button btnSaveProgramSet;
        /// <summary>
        /// Written with its full namespace because System.Threading and System.Windows.Forms are
        /// both imported and each has a Timer type; this Forms timer raises Tick on the UI thread,
        /// so its handler can touch controls directly but blocks the window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        protected internal ComboBox comboProjectLottery;
        private Label labProjectLottery;
        private Label labRecodeLottery;
        private TextBox textBox1;
        private TextBox textHistorySelectDate;
        private Label label15;
        private Label label1;
        /// <summary>
        /// Each automatic start or stop time appears here as a DateTimePicker and below as hour and
        /// minute TextBox and NumericUpDown pairs; the NumericUpDown clamps its Value to its own
        /// Minimum and Maximum, while the TextBox accepts any text.
        /// </summary>
        private DateTimePicker dateAutoStopTime;
        private DateTimePicker dateAutoStartTime;
        private TextBox txtAutoStart_hh;
        private NumericUpDown numericStart_hh;
        private TextBox txtAutoStart_mm;
        private NumericUpDown numericStart_mm;
        private TextBox txtAutoStop_mm;
        private NumericUpDown numericStop_mm;
        private TextBox txtAutoStop_hh;
        private NumericUpDown numericStop_hh;
        private Label label19;
        private Panel panel16;
        private Label label30;
        private Button btn_RefreshCash;
        private Panel panel18;
        private Label labFakeOrReal;
        private Label label18;
        private Label labFakeRealChangeCash;
        private Label label31;
        private Panel panelSelect;
        private Button btnBot;
        private Button btnBrower;
        private Button btnBotHideTopContent;
        private Panel panelBrowser;
        private Button btnTrend;
        private Panel pnlBotLeftContent;
        private Label label27;
        private Panel panel17;
        private Label labProjectBetRunState;
        private TextBox txtLossMoreThan;
        private Button btnAutoBet;
        private Label labLossMoreThan;
        private TextBox txtProfitMoreThan;
        private Label label21;
        private Label labProjectBetRunTopState;
        private Button btnUpdateServerLine;
        private Panel pnlSelectTitle;
        private Panel pnlLotteryDisplay;
        private Label labLotteryDisplay;
        private Panel panel7;
        private Panel pnlTrend;
        private Panel pnlSpeciesDisplayKTrend;
        /// <summary>
        /// Chart control from System.Windows.Forms.DataVisualization; its series, chart areas and
        /// axes are kept in the control's own collections.
        /// </summary>
        private Chart chartKtrend;
        private Label labKTrendPointHeader;
        private Label labKTrendComplexHeader;
        private Label labKTrendFifth;
        private Label labKTrendFourth;
        private Label labKTrendThird;
        private Label labKTrendSecond;
        private Label labKTrendSpacing1;
        private Label labKTrendSpacing4;
        private Label labKTrendSpacing3;
        private Label labKTrendSpacing2;
        private Label labKTrendSpanValue;
        private Label label58;
        private Label labKTrendMaxValue;
        private Label label60;
        private Label labKTrendMinValue;
        private Label labKTrendAndValueLast;
        private Label label62;
        private Label label64;
        private Label labKTrendAverageValue;
        private Label label66;
        private Label label68;
        private Label labKTrendAndCrossAddValue;
        private Label labKTrendAndCrossLessValue;
        private Label label70;
        private Label labKTrendDivisionResidueAndValue;
        private TabPage tabKLineMap;
        private TabPage tabStraightMap;
        private Label label24;
        private Label labKTrendOddCount;
        private Label label32;
        private Label labKTrendBigNumberCount;
        private Label label37;
        private Label labKTrendPrimeConut;
        private Label label73;
        private Label labKTrendZeroRoadCount;
        private Label label75;
        private Label labKTrendOneRoadCount;
        private Label label77;
        private Label labKTrendTwoRoadCount;
        private Label labKTrendAndValueHeader;
        private Label labKTrendAndTheNumber;
        private Label labKTrendSpacing5;
        private Label labKTrendOddAndValue;
        private Label labKTrendSpacing6;
        private Label labKTrendEvenAndValue;
        private Label label85;
        private Label labKTrendPrimeAndValue;
        private Label label87;
        private Label labKTrendBigAndValue;
        private Label label89;
        private Label labKTrendSmallAndValue;
        private Label labKTrendFirstAndLastAndValue;
        private Label label91;
        protected internal Label labKTrendFirst;
        private Panel panel1;
        /// <summary>
        /// A second, separate Chart, so the histogram's series, axes and scaling are kept apart
        /// from those of chartKtrend.
        /// </summary>
        private Chart chartHistogram;
        private Panel pnlHistogramDisplayItem;
        private Label label36;
        private Label labHistogramAndValue;
        private Label label41;
        private Label labHistogramSpanValue;
        private Label label56;
        private Label labHistogramMaxValue;
        private Label label59;
        private Label labHistogramMinValue;
        private Label label63;
        private Label labHistogramAndValueLast;
        private Label label67;
        private Label labHistogramFirstAndLastAndValue;
        private Label label71;
        private Label labHistogramAverageValue;
        private Label label74;
        private Label labHistogramCrossAndValue;
        private Label label78;
        private Label labHistogramCrossLessValue;
        private Label label82;
        private Label labHistogramOddAndEvenRatio;
        private Label label84;
        private Label labHistogramBigAndSmallRatio;
        private Label label88;
        private Label labHistogramPrimeAndCompositeRatio;
        private DataGridViewTextBoxColumn Column60;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column61;
        private DataGridViewTextBoxColumn Column62;
        private DataGridViewTextBoxColumn Column63;
        /// <summary>
        /// Setting Visible on a Panel also hides every control inside it, so one property hides or
        /// shows a whole loading display.
        /// </summary>
        private Panel panelLoadingBar;
        private PictureBox pictureBox1;
        private Label label81;
        private Panel panel3;
        protected internal Label labHistogramBaseNumber;
        private Label labHistogramOddAndEvenState;
        private Label label28;
        private Label label53;
        private Label labHistogramBigAndSmallState;
        private Label label61;
        private Label labHistogramPrimeAndCompositeState;
        protected internal TabControl tctlTrend;
        private Panel panel8;
        private Button btn_help_1;
        private Button btn_help_2;
        private Button btn_help_3;
        private Button btn_help_0;
        private Label label92;
        private Panel panel5;
        /// <summary>
        /// Protected internal like the other trend controls; a ComboBox's Text is only a string, so
        /// a period count taken from it must be parsed before use, and an empty text yields no
        /// count.
        /// </summary>
        protected internal ComboBox cboRecentPeriods;
        private TabPage tabBase;
        private Panel pnlBasicTrend;
        private Panel pnlWebControl;
        private Button btnWebPageRefresh;
        private Button btnWebPageFront;
        private Button btnWebPageBack;
        private Panel pnlKTrendDescription;
        private Label labKTrendPrompt;
        protected internal Label labKTrendDescription;
        private Panel pnlHistogramDescription;
        private Label labHistogramPrompt;
        private Label labHistogramDescription;
        private Label labKTrendDataPointPrizeHeader;
        private Label labKTrendDataPointPeriodHeader;
        private Label labKTrendDataPointValueHeader;
        /// <summary>
        /// The prompt panel and its three value labels are protected internal, so code outside the
        /// form can position the panel and fill in the prize, period and value text for a data
        /// point.
        /// </summary>
        protected internal Panel pnlKTrendDataPointPrompt;
        protected internal Label labKTrendDataPointPrize;
        protected internal Label labKTrendDataPointPeriod;
        protected internal Label labKTrendDataPointValue;
        private Label labKTrendTodayBeforePeriod;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column70;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column16;
        /// <summary>
        /// Paging controls for the bet records; ComboBox.SelectedIndex is zero-based and is -1 when
        /// the list is empty, so turning it into a page number needs care at both ends.
        /// </summary>
        private Button btnBetRecordLast;
        private Button btnBetRecordPrevious;
        private Button btnBetRecordNext;
        private Button btnBetRecordFirst;
        private ComboBox cboBetRecordPageNum;
        private Label labBetRecordTotalPageNum;
        /// <summary>
        /// Both bet-mode check boxes are protected internal and are independent controls, so
        /// nothing in a CheckBox stops both from being checked at once, or both from being cleared.
        /// </summary>
        protected internal CheckBox chkFakeBet;
        protected internal CheckBox chkRealBet;
        private Button btnTrendRefresh;
        /// <summary>
        /// Declared as a Label despite its prefix, so it only displays text and cannot take typed
        /// input.
        /// </summary>
        private Label txtResetDouble;
        private CheckBox checkBox1;
        private Button btnPK10;
        /// <summary>
        /// labPreNumber5 to labPreNumber14 extend labPreNumber0 to labPreNumber4 declared earlier,
        /// giving fifteen labels; they are separate fields rather than an array, so code that fills
        /// them by position has to map each index to a field itself.
        /// </summary>
        private Label labPreNumber14;
        private Label labPreNumber13;
        private Label labPreNumber12;
        private Label labPreNumber11;
        private Label labPreNumber10;
        private Label labPreNumber9;
        private Label labPreNumber8;
        private Label labPreNumber7;
        private Label labPreNumber6;
        private Label label23;
        private Label labPreNumber5;
        /// <summary>
        /// labKTrendSixth to labKTrendTenth and labKTrendSpacing7 to labKTrendSpacing11 extend the
        /// first-to-fifth labels and the first six spacing labels declared earlier.
        /// </summary>
        private Label labKTrendTenth;
        private Label labKTrendNinth;
        private Label labKTrendEighth;
        private Label labKTrendSeventh;
        private Label labKTrendSixth;
        private Label labKTrendSpacing11;
        private Label labKTrendSpacing10;
        private Label labKTrendSpacing9;
        private Label labKTrendSpacing8;
        private Label labKTrendSpacing7;
        /// <summary>
        /// btnK3 and btnCG complete the set of lottery buttons; like every field here without an
        /// initializer, they stay null until assigned.
        /// </summary>
        private Button btnK3;
        private Button btnCG;
        #endregion
    }
}
