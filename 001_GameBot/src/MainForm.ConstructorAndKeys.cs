/*
 * Sets up the main window's starting state and routes browser navigation keys. The constructor
 * gives every working field its default, builds the designer controls, creates a ProgramAction
 * bound to this form and then wires the lottery, program-list, trend and auto-bet events.
 * ProcessCmdKey sends F5, Browser Forward and Browser Back to the shared browser only while the
 * browser panel is visible.
 */
using CefSharp;
using System.Collections.Generic;
using System.IO.Compression;
using System.Media;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static GameBot.FrmBindLogin;

namespace GameBot
{
	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// The constructor does not set these save flags, so each one starts as false.
		/// </summary>
		public bool m_isSaveFiveOfElevenDare
		{
			get;
			set;
		}

		public bool m_isSavePK10Duplex
		{
			get;
			set;
		}

		public bool m_isSavePK10Dare
		{
			get;
			set;
		}

		public bool m_isSaveK3Dare
		{
			get;
			set;
		}

		public bool m_isSaveAlwaysColorGroup
		{
			get;
			set;
		}

		public MainForm()
		{
			nLovPrizeLab = new List<Label>();
			m_dRestBetTimeSec = 0.0;
			//记数重新请求获取投注数据的次数
			m_ReappearRequestBetDataTime = 0;
			//限制重新请求获取投注数据的次数
			m_LimitReappearRequestBetDataTime = 5;
			//数据表
			m_DataGridViewAll = new DataGridView[9];
			//开始投注线程
			m_isOpenAutoPlay = false;
			//当前选择类型
			m_stIsSelectClass = "";
			//当前选择类型角标
			m_iIsSelectedIndex = -1;
			m_iCheckedLimitCount_ = 0;
			m_iCheckedCount_ = 0;
			m_isControlsCreate = false;
			m_iTrendCurrentPeriod = 30;
			m_isKTrendSelected = false;
			m_stKTrendCurrentSelect = "";
			m_isHistogramSelected = false;
			m_stHistogramCurrentSelect = "";
			m_isBasicTrendSelected = false;
			m_stTrendCurrentSelected = "";
			m_isSaveAlwaysColorRandNubmerOptional = true;
			m_nLstOptionalNumberOfBits = new List<string>();
			m_oFileReadAndWrite = new TextFileReadAndWrite();
			m_oDynamicControlExec = new DynamicControlExec();
			//存储最多期数
			m_iIssueInfoMaxCount = 2000;
			//状态栏滚动消息
			m_stNewsMsg = "";
			m_NewMessage = new NewMessage();
			m_isShowTitle = true;
			m_BrowserReload = false;
			m_isCheckAllow = false;
			m_isOtherLogin = false;
			components = null;
			// ProgramAction and the Init*Events calls come after InitializeComponent, so the
			// controls it creates already exist when they run.
			InitializeComponent();
			m_oProgramActionObject = new ProgramAction(this);
			InitLotteryEvents();
			InitProgramListEvents();
			InitTrendEvents();
			InitAutoBetEvents();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F5:
					// F5 reloads only once, because m_BrowserReload stays true after the first
					// reload and blocks any later press.
					if (UserData.Instance.P_R_BROWSER != null && panelBrowser.Visible && !m_BrowserReload)
					{
						// Passing false keeps the cache, so this is a normal reload.
						UserData.Instance.P_R_BROWSER.GetBrowser().Reload(false);
						m_BrowserReload = true;
					}
					break;
				case Keys.BrowserForward:
					if (UserData.Instance.P_R_BROWSER != null && panelBrowser.Visible)
					{
						UserData.Instance.P_R_BROWSER.GetBrowser().GoForward();
					}
					break;
				case Keys.BrowserBack:
					if (UserData.Instance.P_R_BROWSER != null && panelBrowser.Visible)
					{
						UserData.Instance.P_R_BROWSER.GetBrowser().GoBack();
					}
					break;
			}
			// Every key, handled here or not, still goes to the base handler, and its result is
			// returned.
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
