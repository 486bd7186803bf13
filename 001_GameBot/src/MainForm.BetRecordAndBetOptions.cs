/*
 * Drives the main form's bet-history grid, its paging buttons, the simulated/real betting switch
 * and the scheduled auto start and stop checks. The selected page picks one stored history file
 * from m_nLstBetRecordFileByDate. RefreshBetRecordByBetFileIndex reads that file into a dictionary
 * of bet records, and ProcessBetRecordToDgv filters them by bet type. ConvertToDgvRowData and
 * SetPrizeCode turn each kept record into a 30-slot string row, and a win/loss total runs across
 * the rows in the order they are read. The paging buttons only change the page combo's text, and
 * the combo's selection handler clears the grid and reloads. The checkbox handlers pass their
 * state to m_oMgr and then call UpdateInitSetting.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using LitJson;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Shows or hides all six paging controls together, so the buttons, the page combo and the
        /// total-page label never get out of step.
        /// </summary>
        private void SetBetRecordPagingControlVisible( bool p_IsVisible )
        {
            this.btnBetRecordFirst.Visible = p_IsVisible;
            this.btnBetRecordPrevious.Visible = p_IsVisible;
            this.btnBetRecordNext.Visible = p_IsVisible;
            this.btnBetRecordLast.Visible = p_IsVisible;
            this.cboBetRecordPageNum.Visible = p_IsVisible;
            this.labBetRecordTotalPageNum.Visible = p_IsVisible;
        }

        /// <summary>
        /// Appends one row array to p_LstBetHistory for each record whose NAME matches p_BetType,
        /// or for every record when p_BetType is "ALL". The list is not cleared first, so rows from
        /// earlier calls are kept.
        /// </summary>
        private void ProcessBetRecordToDgv(
            List<string[]> p_LstBetHistory,
            string p_BetType,
            Dictionary<string,Dictionary<string,string>> p_DicHistoryParam )
        {
            // Running win/loss total, passed by ref to every ConvertToDgvRowData call. Each row's
            // column 20 therefore shows the sum of all kept records up to and including that row.
            double iTotalWinLoseAmount = 0;
            foreach( KeyValuePair<string,Dictionary<string,string>> p_DicKeySection in p_DicHistoryParam )
            {
                string[] stUnitBetHistory = new string[ 30 ];
                string[] stUnitLotteryHistory = new string[ 30 ];
                // 檢查下注類型是否相同，只有一樣才要增加
                bool isAddDgv = true;
                // If a record has no NAME key, the dictionary indexer throws, and the catch skips
                // that record entirely instead of adding a partial row.
                try
                {
                    if( p_DicKeySection.Value[ "NAME" ] != null )
                    {
                        string stName = p_DicKeySection.Value[ "NAME" ].ToString(); 
                        // A record is dropped only when its name differs from the chosen type and
                        // the chosen type is not "ALL".
                        if( p_BetType!= stName) 
                            if(p_BetType != "ALL")
                                isAddDgv = false;
                    }
                }
                catch
                {
                    continue;
                }
                if(isAddDgv)
                {
                    // 資料整理
                    ConvertToDgvRowData( p_DicKeySection, stUnitBetHistory, ref iTotalWinLoseAmount );
                    // 加入要放到 Dgv 的資料
                    p_LstBetHistory.Add( stUnitBetHistory );
                }
            }
        }

        /// <summary>
        /// Loads one page of history, where index is zero-based into m_nLstBetRecordFileByDate, so
        /// page 3 in the combo reads file index 2. Rows are added to the grid, so callers clear
        /// dgvBettingList first.
        /// </summary>
        private void RefreshBetRecordByBetFileIndex(int index)
        {
            // Rejects an index past the end of the list. Callers only pass page number minus one
            // with page at least 1, so index is never negative.
            if ( index > m_nLstBetRecordFileByDate.Count - 1 )
                return;

            // 取得Ini檔字串
            ExtenFileExec p_stExecCls = new ExtenFileExec();
            // The folder is built as exe path, then platform, then login account, then the
            // selected lottery's value (BetRecordFolder). Only the one file name for this page is
            // passed.
            Object p_stObjReturn = p_stExecCls.Exec( Convert.ToUInt16(eExec_ExtenFile.GetIniFileContentByBetDetail),
                    new Object[] { BetRecordFolder(),
                                    new string[]{ m_nLstBetRecordFileByDate[index] } } );
            Dictionary<string, Dictionary<string, string>> stHistoryParam = new Dictionary<string, Dictionary<string, string>>();
            // The result is read through dynamic, so a missing stP_stObjReturn member fails at run
            // time. If the member is not this dictionary type, `as` yields null.
            stHistoryParam = ((dynamic)p_stObjReturn).stP_stObjReturn as Dictionary<string, Dictionary<string, string>>;
            // 下注记录档的栏位改为此处所读的名称
            stHistoryParam = stHistoryParam.ToDictionary(p => p.Key, p => p.Value.ToDictionary(f => s_nDstBetRecordKey.ContainsKey(f.Key) ? s_nDstBetRecordKey[f.Key] : f.Key, f => f.Value));
            // 逐筆下注，Dictionary 為下注的明細資訊
            // Dictionary 的 Key 為下注的 IDNO
            // Value 也是 Dictionary 題目為：投注項目、投注內容.....等資訊 
            List<string[]> p_stLstBetHistory = new List<string[]>();
            // The selected bet style text is the filter handed to ProcessBetRecordToDgv, where
            // "ALL" keeps every record.
            string p_BetType = this.cbBetStyle.SelectedItem.ToString();
            ProcessBetRecordToDgv( p_stLstBetHistory, p_BetType, stHistoryParam );
            // When nothing matches, the user is alerted that no bet records exist for the chosen
            // style, and the empty list is still passed to UpdateUI.
            if( p_stLstBetHistory.Count == 0 )
            {
                Alert( "查無【" + cbBetStyle.Text + "】下注記錄！" );
            }
            UpdateUI(dgvBettingList, eUpdateUI.AddBettingHistory, p_stLstBetHistory);
        }

        /// <summary>
        /// Every paging button ends up here. Setting the combo's Text to a listed page number
        /// selects that item, and the selection change clears the grid and reloads the matching
        /// file.
        /// </summary>
        private void cboBetRecordPageNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBoxCurrentPaingNum = sender as ComboBox;
            int index;
            // If the item is not a number, TryParse leaves index at 0, and nothing is cleared or
            // loaded.
            int.TryParse(comboBoxCurrentPaingNum.SelectedItem.ToString(), out index);
            if ( index > 0 ) 
            {
                dgvBettingList.Rows.Clear();
                RefreshBetRecordByBetFileIndex( index - 1);
            }
        }

        private void btnBetRecordFirst_Click(object sender, EventArgs e)
        {
            // Does nothing when already on page 1, so the grid is not cleared without a reload
            // following.
            if (cboBetRecordPageNum.Text != "1")
            {
                dgvBettingList.Rows.Clear();
                cboBetRecordPageNum.Text = "1";
            }
        }

        private void btnBetRecordPrevious_Click(object sender, EventArgs e)
        {
            // Reads the current page from the combo text, so that text must always be a number.
            int p_iBetRecordCurrentPageNum = System.Convert.ToInt32(cboBetRecordPageNum.Text);
            if ( p_iBetRecordCurrentPageNum == 1)
            {
                return;
            }
            dgvBettingList.Rows.Clear();
            p_iBetRecordCurrentPageNum--;
            cboBetRecordPageNum.Text = p_iBetRecordCurrentPageNum.ToString();
        }

        private void btnBetRecordNext_Click(object sender, EventArgs e)
        {
            int p_iBetRecordCurrentPageNum = System.Convert.ToInt32(cboBetRecordPageNum.Text);
            // Page numbers run from 1 to the file count, so the last page equals
            // m_nLstBetRecordFileByDate.Count. For example, with 4 files, Next on page 4 returns.
            if (p_iBetRecordCurrentPageNum == m_nLstBetRecordFileByDate.Count )
            {
                return;
            }
            dgvBettingList.Rows.Clear();
            p_iBetRecordCurrentPageNum++;
            cboBetRecordPageNum.Text = p_iBetRecordCurrentPageNum.ToString();
        }

        private void btnBetRecordLast_Click(object sender, EventArgs e)
        {
            // Compares as text against the file count. For example, with 7 files, anything other
            // than "7" jumps to page 7.
            if (cboBetRecordPageNum.Text != m_nLstBetRecordFileByDate.Count.ToString())
            {
                dgvBettingList.Rows.Clear();
                cboBetRecordPageNum.Text = m_nLstBetRecordFileByDate.Count.ToString();
            }
        }
        /// <summary>
        /// 轉換為 DataGridView 資料格式
        /// </summary>
        /// <param name="keySection"></param>
        /// <param name="stUnitBetHistory"></param>
        /// <param name="fTotoalWinLoseAmount"></param>
        private void ConvertToDgvRowData(
            KeyValuePair<string,Dictionary<string,string>> keySection,
            string[] stUnitBetHistory,
            ref double fTotoalWinLoseAmount
        )
        {
            // Set while reading betissue when a newer issue than this bet exists in the lottery's
            // previous-result list. It is reset by a "checked" value other than "N/A", and it
            // changes how the later keys are shown. Its effect therefore depends on the order in
            // which the record's keys are enumerated.
            bool ckAppchecklot = false;
            foreach(KeyValuePair<string,string> p_DicBetDetail in keySection.Value)
            {
                // Column layout of the row: 0 lottery name, 1–2 result time, 3 issue, 4–8 draw
                // codes, 9–16 bet details, 17 state text, 18 this bet's win/loss, 19 oldbetvalue,
                // 20 running total.
                switch( p_DicBetDetail.Key )
                {
                    case "NAME":
                        stUnitBetHistory[ 0 ] = p_DicBetDetail.Value;
                        break;
                    case "getresulttime":
                        // Splits on a space, so a value "d t" puts d in column 1 and t in column
                        // 2. A value with no space leaves p_stTemp with one element, and reading
                        // index 1 throws.
                        string[] p_stTemp = p_DicBetDetail.Value.Split(' ');
                        stUnitBetHistory[ 1 ] = p_stTemp[ 0 ];
                        stUnitBetHistory[ 2 ] = p_stTemp[ 1 ];
                        break;
                    case "betissue":
                        stUnitBetHistory[ 3 ] = p_DicBetDetail.Value;
                        // Takes the issue of the last entry in app_previouslist, with dashes
                        // removed. This parse sits outside the try below, so a non-numeric or
                        // empty list here propagates out of the method.
                        ulong fPreviouslist_issue = Convert.ToUInt64( BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist[ BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Count - 1 ].issue.Replace("-", ""));
                        try
                        {
                            ulong fBet_issue = Convert.ToUInt64(stUnitBetHistory[3].Replace("-", ""));
                            // Example: a latest issue "123-045" gives 123045, and a bet issue
                            // "123-044" gives 123044. Since 123045 > 123044, the bet's issue is
                            // already past and the flag is set.
                            if(fPreviouslist_issue > fBet_issue)
                            {
                                ckAppchecklot = true;
                            }
                        }
                        catch
                        {
                            // When the bet issue cannot be parsed, only a debug line is written
                            // and the flag keeps its previous value.
                            Debug.Log(" ------------issue lose ------- ");
                        }
                        break;
                    case "betcontent":
                        // The draw codes are laid out according to the current lottery type, not
                        // according to this record's own NAME.
                        SetPrizeCode(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype, stUnitBetHistory, p_DicBetDetail.Value);
                        break;
                    case "gear_circle":
                        stUnitBetHistory[ 9 ] = p_DicBetDetail.Value;
                        break;

                    case "room_mode":
                        stUnitBetHistory[ 10 ] = p_DicBetDetail.Value;
                        break;
                    case "betlevel":
                        // Appends "-betlevel" to the room mode only when the two differ, ignoring
                        // case. For example, room "A" with level "b" gives "A-b", while room "A"
                        // with level "a" stays "A". This relies on room_mode having been read
                        // first, because a later room_mode overwrites column 10.
                        if( String.Compare(stUnitBetHistory[ 10 ], p_DicBetDetail.Value.ToString(), true ) != 0 )
                        {
                            stUnitBetHistory[ 10 ] += "-";
                            stUnitBetHistory[ 10 ] += p_DicBetDetail.Value;
                        }
                        break;

                    case "betmultiple":
                        stUnitBetHistory[ 11 ] = p_DicBetDetail.Value;
                        break;
                    case "odds":
                        stUnitBetHistory[ 12 ] = p_DicBetDetail.Value;
                        break;
                    case "bet_point":
                        stUnitBetHistory[ 13 ] = p_DicBetDetail.Value;
                        break;
                    case "betvalue":
                        // Formats with the "N" format in the current culture. For example, 1234.5
                        // becomes "1,234.50" under a comma-grouping culture.
                        stUnitBetHistory[ 14 ] = string.Format("{0:N}", Convert.ToDouble(p_DicBetDetail.Value)); ;
                        break;
                    case "content":
                        stUnitBetHistory[ 15 ] = p_DicBetDetail.Value;
                        break;
                    case "checked":	//如果有為turn整筆下單的開獎結果
                        // Any real result clears the flag, so column 18 and column 20 show the
                        // draw marker only for bets whose checked value is still "N/A".
                        if( p_DicBetDetail.Value != "N/A" )
                            ckAppchecklot = false;

                        if (ckAppchecklot)
                        {
                            stUnitBetHistory[18] = "開";
                            stUnitBetHistory[20] = "開";
                        }
                        else if (!IsNumeric(p_DicBetDetail.Value))
                        {
                            stUnitBetHistory[18] = p_DicBetDetail.Value;
                            stUnitBetHistory[20] = p_DicBetDetail.Value;
                        }
                        else
                        {
                            // Example: with a running total of 50 and a checked value of "-20",
                            // column 18 shows "-20.00" and column 20 shows "30.00".
                            fTotoalWinLoseAmount += Convert.ToDouble(p_DicBetDetail.Value);
                            stUnitBetHistory[18] = string.Format("{0:N}", Convert.ToDouble(p_DicBetDetail.Value));
                            stUnitBetHistory[20] = string.Format("{0:N}", fTotoalWinLoseAmount );
                        }
                        break;
                    case "appchecklot":
                        stUnitBetHistory[ 16 ] = ckAppchecklot ? "開" : p_DicBetDetail.Value;
                        break;
                    case "oldbetvalue":
                        // Numeric values are reformatted with thousand separators and two
                        // decimals, and other values are copied unchanged. Both are replaced by
                        // the draw marker while the flag is set.
                        if (!IsNumeric(p_DicBetDetail.Value))
                        {
                            stUnitBetHistory [ 19 ] = ckAppchecklot ? "開" : p_DicBetDetail.Value;
                        }
                        else
                        {
                            stUnitBetHistory[19] = ckAppchecklot ? "開" : string.Format("{0:N}", Convert.ToDouble(p_DicBetDetail.Value));
                        }
                        break;
                    case "bet_state":
                        if (ckAppchecklot)
                        {
                            stUnitBetHistory[ 17 ] = "已開獎";
                        }
                        else if(Convert.ToInt32(p_DicBetDetail.Value) == Convert.ToInt32(eBetState.Error) ||
                            Convert.ToInt32(p_DicBetDetail.Value) == Convert.ToInt32(eBetState.NoneCheck) )
                        {
                            stUnitBetHistory[ 17 ] = "已開獎";
                        }
                        else
                        {
                            stUnitBetHistory[ 17 ] = "";
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Fills draw-code columns 4 to 8 from p_stVal according to the lottery type, using "-"
        /// when the value has an unexpected shape. A type not listed here leaves those columns
        /// unset.
        /// </summary>
        private void SetPrizeCode(string p_stType, string[] p_stUnitBetHistory, string p_stVal)
        {
            switch (p_stType)
            {
                case "0"://香港6合彩--各國開獎結果填入 index=4-8
                    // p_stVal = 04,22,13,25,21,+,08 
                    string opencodes = p_stVal.Replace(",", "").Replace("+", "");//去除多餘的字符,留數字
                    string[] p_stHKCodes = p_stVal.Replace("+", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (IsNumeric(opencodes) && p_stHKCodes.Length >= 5)
                    {
                        for (int k = 0; k < 5; k++)
                        {
                            p_stUnitBetHistory[4 + k] = p_stHKCodes[k].Trim();
                        }
                    }
                    else
                    {
                        for (int c = 4; c <= 8; c++) p_stUnitBetHistory[c] = "-";
                    }
                    break;
                case "1":
                case "2"://北京賽車
                    // Only the first three characters are used. For example, "3,7,9" puts "3", "7"
                    // and "9" in columns 6 to 8, and columns 4 and 5 show "-".
                    string p_stVal2 = p_stVal.Replace(",", "");//去除多餘的字符,留數字
                    if (IsNumeric(p_stVal2))
                    {
                        p_stUnitBetHistory[4] = "-";
                        p_stUnitBetHistory[5] = "-";
                        p_stUnitBetHistory[6] = p_stVal2.Substring(0, 1);
                        p_stUnitBetHistory[7] = p_stVal2.Substring(1, 1);
                        p_stUnitBetHistory[8] = p_stVal2.Substring(2, 1);
                    }
                    else
                    {
                        for (int c = 4; c <= 8; c++) p_stUnitBetHistory[c] = "-";
                    }
                    break;
                case "3":
                    string[] p_stEEECode = p_stVal.Split(' ');
                    // Exactly five space-separated parts are copied to columns 4 to 8, and any
                    // other count gives all dashes.
                    if (p_stEEECode.Length == 5)
                    {
                        Array.Copy(p_stEEECode, 0, p_stUnitBetHistory, 4, p_stEEECode.Length);
                    }
                    else
                    {
                        for (int count = 4; count <= 8; count++)
                        {
                            p_stUnitBetHistory[count] = "-";
                        }
                    }
                    break;
                case "4": // 重慶時彩
                    string[] p_stCQSP = p_stVal.Split(',');
                    // Requires exactly ten comma-separated parts but copies only the first five
                    // into columns 4 to 8.
                    if (p_stCQSP.Length == 10)
                    {
                        Array.Copy(p_stCQSP, 0, p_stUnitBetHistory, 4, 5);
                    }
                    else
                    {
                        for (int count = 4; count <= 8; count++)
                        {
                            p_stUnitBetHistory[count] = "-";
                        }
                    }
                    break;
                case "11":
                    // For type "11", the layout depends on the lottery id. Each number in p_stVal
                    // is used as an index into CardGame.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                    {
                        case "0"://香港6合彩 2017-01-18 addred
                            //get 購買號碼
                            string[] p_stHK6 = p_stVal.Split(' ');
                            // Needs two space-separated numbers, which fill column 7 and column 8.
                            // Columns 4 to 6 show "-".
                            if (IsNumeric(p_stHK6[0]) && p_stHK6.Length == 2)        //檢查是否為數字
                            {
                                p_stUnitBetHistory[4] = "-";
                                p_stUnitBetHistory[5] = "-";
                                p_stUnitBetHistory[6] = "-";
                                p_stUnitBetHistory[7] = CardGame[Convert.ToInt32(p_stHK6[0])];
                                p_stUnitBetHistory[8] = CardGame[Convert.ToInt32(p_stHK6[1])];
                            }
                            else
                            {
                                for (int count = 4; count <= 8; count++)
                                {
                                    p_stUnitBetHistory[count] = "-";
                                }
                            }
                            break;
                        case "3":     //北京賽車 2017-01-18 addred
                            //get 購買號碼
                            string[] p_stPK10 = p_stVal.Split(' ');
                            // Needs six numbers. The CardGame entries for the first three are
                            // joined into column 7, and those for the last three into column 8.
                            if (IsNumeric(p_stPK10[0]) && p_stPK10.Length == 6)        //檢查是否為數字
                            {
                                p_stUnitBetHistory[4] = "-";
                                p_stUnitBetHistory[5] = "-";
                                p_stUnitBetHistory[6] = "-";
                                p_stUnitBetHistory[7] = CardGame[Convert.ToInt32(p_stPK10[0])] + CardGame[Convert.ToInt32(p_stPK10[1])] + CardGame[Convert.ToInt32(p_stPK10[2])];
                                p_stUnitBetHistory[8] = CardGame[Convert.ToInt32(p_stPK10[3])] + CardGame[Convert.ToInt32(p_stPK10[4])] + CardGame[Convert.ToInt32(p_stPK10[5])];
                            }
                            else
                            {
                                for (int count = 4; count <= 8; count++)
                                {
                                    p_stUnitBetHistory[count] = "-";
                                }
                            }
                            break;
                        case "5"://重慶時時彩 2017-01-18 addred
                            //get 購買號碼
                            string[] p_stSSC = p_stVal.Split(' ');
                            // Needs twenty numbers in four groups of five. Group i is joined into
                            // column 5+i, so i = 2 uses parts 10 to 14 for column 7. Column 4
                            // shows "-".
                            if (IsNumeric(p_stSSC[0]) && p_stSSC.Length == 20)        //檢查是否為數字
                            {
                                p_stUnitBetHistory[4] = "-";
                                for (int i = 0; i < 4; i++)
                                {
                                    p_stUnitBetHistory[5 + i] = CardGame[Convert.ToInt32(p_stSSC[i * 5])] + CardGame[Convert.ToInt32(p_stSSC[1 + i * 5])] + CardGame[Convert.ToInt32(p_stSSC[2 + i * 5])] + CardGame[Convert.ToInt32(p_stSSC[3 + i * 5])] + CardGame[Convert.ToInt32(p_stSSC[4 + i * 5])];
                                }
                            }
                            else
                            {
                                for (int count = 4; count <= 8; count++)
                                {
                                    p_stUnitBetHistory[count] = "-";
                                }
                            }
                            break;
                    }
                    break;          
            }
        }

        // 是否停止投注
        private void chkFailStop_Click(object sender, EventArgs e)
        {
            // Passes the checkbox's new state to the manager before the settings are refreshed by
            // UpdateInitSetting.
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FailStop), new Object[] { chkFailStop.Checked });
            UpdateInitSetting();
        }

        // 是否暫停投注
        private void chkPauseStop_Click(object sender, EventArgs e)
        {
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2PauseStop), new Object[] { chkPauseStop.Checked });
            UpdateInitSetting();
        }

        // 是否假下注
        private void chkFakeBet_Click(object sender, EventArgs e)
        {
            // Keeps the two boxes opposite. Setting Checked from code does not raise Click, so the
            // other box's handler does not run in a loop.
            chkRealBet.Checked = !chkFakeBet.Checked;
            if( chkFakeBet.Checked)
            {
                labFakeOrReal.Text = "假投注";
            }
            else
            {
                labFakeOrReal.Text = "真投注";
            }
            // The manager always receives the fake-bet flag, whichever of the two boxes was
            // clicked.
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeBet), new Object[] { chkFakeBet.Checked });
            UpdateInitSetting();
        }

        // 是否為真下注
        private void chkRealBet_Click(object sender, EventArgs e)
        {
            chkFakeBet.Checked = !chkRealBet.Checked;
            if (chkFakeBet.Checked)
            {
                labFakeOrReal.Text = "假投注";
            }
            else
            {
                labFakeOrReal.Text = "真投注";
            }
            // Sends chkFakeBet.Checked, which is the opposite of the real-bet box just clicked.
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeBet), new Object[] { chkFakeBet.Checked });
            UpdateInitSetting();
        }

        /// <summary>
        /// Runs again when the code unchecks the box below. With Checked false that second pass
        /// does nothing, unless auto play is on and the state label reads running, in which case it
        /// stops betting.
        /// </summary>
        private void chkAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_isOpenAutoPlay)
            {
                if (chkAutoStart.Checked)
                {
                    DateTime p_dateNow = DateTime.Now;
                    DateTime p_dateStart = this.dateAutoStartTime.Value;
                    // Seconds are dropped from the chosen start time before the comparison. For
                    // example, a start time of 10:30:45 counts as 10:30:00, so checking the box at
                    // 10:30:10 is rejected.
                    if( p_dateNow >= p_dateStart.AddSeconds( this.dateAutoStartTime.Value.Second * -1 ) )
                    {
                        this.chkAutoStart.Checked = false;
                        Alert("开启排程 自动投注时间，须大于现在时间");
                        return;
                    }
                }
            }
            else
            {
                if (chkAutoStart.Checked)
                {
                    // With auto play open, scheduled start can be switched on only while the
                    // run-state label shows the running text.
                    if (this.labProjectBetRunState.Text != "运作中")
                    {
                        this.chkAutoStart.Checked = false;
                        Alert("关闭投注中无法开启自动投注");
                        return;
                    }
                }
                else
                {
                    // Unchecking while the run-state label shows the running text stops automatic
                    // betting immediately.
                    if (this.labProjectBetRunState.Text == "运作中")                            //如果是運作中就直接關閉
                    {
                        this.StopAutoBet();         //直接把下注狀態關閉
                    }
                }
            }
        }

        private void chkAutoStop_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoStop.Checked)
            {
                DateTime p_dateNow = DateTime.Now;
                DateTime p_dateStop = this.dateAutoStopTime.Value;
                // The stop time, with its seconds dropped, must be later than now. The full date
                // and time are compared, not just the time of day.
                if (p_dateNow >= p_dateStop.AddSeconds( this.dateAutoStopTime.Value.Second * -1 ) )
                {
                    this.chkAutoStop.Checked = false;
                    Alert("开启排程 自动停投，须大于现在时间");
                    return;
                }

                if (this.chkAutoStart.Checked)
                {
                    DateTime p_dateStart = this.dateAutoStartTime.Value;
                    // When a start time is also scheduled, the stop must come strictly after it,
                    // with both times truncated to the minute. For example, a start of 10:30:59
                    // and a stop of 10:30:05 both become 10:30:00 and are rejected.
                    if( p_dateStart.AddSeconds( this.dateAutoStartTime.Value.Second * -1 ) >= p_dateStop.AddSeconds( this.dateAutoStopTime.Value.Second * -1 ) )
                    {
                        this.chkAutoStop.Checked = false;
                        Alert("自动投注的排程 自动停投，须大于自动开启时间");
                        return;
                    }
                }
            }
        }
    }
}
