/*
 * The main window's side of automatic betting: the start/stop button and the scheduled start and
 * stop send their state to the manager; the bet list row of a settled record is updated; the
 * bet-record viewer lists the record files of the chosen lottery, one page per file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 下注记录档的栏位名称对应到记录检视所读的名称
        /// </summary>
        private static readonly Dictionary<string, string> s_nDstBetRecordKey = new Dictionary<string, string>
        {
            { "stLotteryName", "NAME" }, { "stDateTime", "getresulttime" }, { "stIssue", "betissue" },
            { "stPrizeCode", "betcontent" }, { "stMethodName", "gear_circle" }, { "stBetType", "room_mode" },
            { "iDoubleTimes", "betmultiple" }, { "stTotalAmount", "betvalue" }, { "stMyCode", "content" },
            { "stWinAmount", "checked" }, { "stWinOrLose", "appchecklot" }, { "iBetState", "bet_state" }
        };

        /// <summary>
        /// Wires automatic betting and the bet-record viewer; called once after InitializeComponent.
        /// </summary>
        private void InitAutoBetEvents()
        {
            btnAutoBet.Click += (sender, e) =>
            {
                if (m_isOpenAutoPlay)
                {
                    StopAutoBet();
                }
                else
                {
                    StartAutoBet();
                }
            };
            timer1.Tick += (sender, e) => CheckAutoBetSchedule();
            timer1.Start();
            comboHistoryLottery.SelectionChangeCommitted += (sender, e) => ShowBetRecordFiles();
            cbBetStyle.SelectionChangeCommitted += (sender, e) => ShowBetRecordFiles();
            tctlFunctionSelect.SelectedIndexChanged += (sender, e) =>
            {
                if (tctlFunctionSelect.SelectedTab == tpHistoryStatistics)
                {
                    ShowBetRecordFiles();
                }
            };
        }

        /// <summary>
        /// 开始自动投注：锁盈亏与假/真投注的止盈止损一并交给管理器
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartAutoBet()
        {
            m_isOpenAutoPlay = true;
            labProjectBetRunState.Text = "运作中";
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2AutoBet), new Object[] { true,
                LimitValue(null, txtProfitMoreThan), LimitValue(null, txtLossMoreThan),
                LimitValue(chkSetFakeWinLimit, txtFakeWinLimit), LimitValue(chkSetFakeLoseLimit, txtFakeLoseLimit),
                LimitValue(chkSetRealWinLimit, txtRealWinLimit), LimitValue(chkSetRealLoseLimit, txtRealLoseLimit) });
        }

        /// <summary>
        /// The amount in the box, or 0 (no limit) when it is not a number or its check box is off.
        /// </summary>
        private double LimitValue(CheckBox p_chkSet, TextBox p_txtValue)
        {
            double dValue;
            return (p_chkSet == null || p_chkSet.Checked) && double.TryParse(p_txtValue.Text, out dValue) ? dValue : 0.0;
        }

        /// <summary>
        /// Each second: a scheduled start or stop whose time (to the minute) has come is run once
        /// and its box cleared.
        /// </summary>
        private void CheckAutoBetSchedule()
        {
            if (chkAutoStart.Checked && !m_isOpenAutoPlay && DateTime.Now >= dateAutoStartTime.Value.AddSeconds(dateAutoStartTime.Value.Second * -1))
            {
                chkAutoStart.Checked = false;
                StartAutoBet();
            }
            if (chkAutoStop.Checked && DateTime.Now >= dateAutoStopTime.Value.AddSeconds(dateAutoStopTime.Value.Second * -1))
            {
                chkAutoStop.Checked = false;
                if (m_isOpenAutoPlay)
                {
                    StopAutoBet();
                }
            }
        }

        /// <summary>
        /// Shows a settled record's result on its row of the bet list.
        /// </summary>
        private void UpdateBetListRow(BetResponseHistory p_oRecord)
        {
            DataGridViewRow dgvRow = dataPlayBetList.Rows.Cast<DataGridViewRow>().FirstOrDefault(p => p.Tag == p_oRecord);
            if (dgvRow != null)
            {
                dgvRow.Cells[5].Value = p_oRecord.stWinOrLose + " " + p_oRecord.dWinAmount.ToString("f2");
            }
        }

        /// <summary>
        /// 下注记录资料夹：程序资料夹\平台\账号\彩种
        /// </summary>
        private string BetRecordFolder()
        {
            return SETTING.cst_EXE_PATH + "/" + m_stBetHistoryPlatform + "/" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "/" + Convert.ToString(comboHistoryLottery.SelectedValue) + "/";
        }

        /// <summary>
        /// Lists the chosen lottery's record files in the order they were filled, one page each,
        /// and shows the first page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowBetRecordFiles()
        {
            m_nLstBetRecordFileByDate = Directory.Exists(BetRecordFolder()) ? Directory.GetFiles(BetRecordFolder(), "HistoryRecord*.ini").Select(Path.GetFileName).OrderBy(p => p.Length).ThenBy(p => p).ToList() : new List<string>();
            dgvBettingList.Rows.Clear();
            cboBetRecordPageNum.Items.Clear();
            cboBetRecordPageNum.Items.AddRange(Enumerable.Range(1, m_nLstBetRecordFileByDate.Count).Select(p => (object)p.ToString()).ToArray());
            labBetRecordTotalPageNum.Text = "共" + m_nLstBetRecordFileByDate.Count + "页";
            SetBetRecordPagingControlVisible(m_nLstBetRecordFileByDate.Count > 0);
            if (cbBetStyle.SelectedIndex < 0)
            {
                cbBetStyle.SelectedIndex = 0;
            }
            if (m_nLstBetRecordFileByDate.Count > 0)
            {
                cboBetRecordPageNum.SelectedIndex = 0;
            }
        }
    }
}
