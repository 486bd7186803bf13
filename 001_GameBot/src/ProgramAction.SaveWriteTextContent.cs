/*
 * Reads the current betting-plan settings from the main form's controls and adds them to the
 * caller's dictionary, each under a bracketed placeholder key. It finds each control by name and
 * reads the play class and the selected lottery. It also checks whether the lottery appears in
 * three change-type lists held by UserData.Instance. Together these choose the key used to look up
 * the method ID and method code in BetData.Instance. The other values are copied, rounded or
 * worked out from the selections, and the program-list grid decides the checked flag. When too
 * many such plans are already open, the grid's current row is changed to closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class ProgramAction
    {
        /// <summary>
        /// Adds the four string arguments unchanged: p_stRandomCount under [BET_WIN_NUMBER],
        /// p_stSelectCode under [BET_WIN_CODE], p_stDeSelectCode under [BET_REBIN1] and
        /// p_stPrizeSelectCode under [BET_REBIN2]. p_stBetNumber is used only when the play class
        /// is not 单球定位. NoInlining keeps the JIT from inlining this method into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SaveWriteTextContent(Dictionary<string, string> p_nDstTextContent, string p_stRandomCount, string p_stSelectCode, string p_stDeSelectCode, string p_stPrizeSelectCode, string p_stBetNumber = "")
        {
            // Controls.Find with true also searches nested containers, and FirstOrDefault plus
            // "as" gives null when no control matches or its type differs. Each control found here
            // is used later without a null check, so each must exist under this exact name and
            // type, or a NullReferenceException follows.
            ComboBox oBin1 = m_oMainFormObject.Controls.Find("comboLocationBin1", true).FirstOrDefault() as ComboBox;
            ComboBox oBin2 = m_oMainFormObject.Controls.Find("comboLocationBin2", true).FirstOrDefault() as ComboBox;
            ComboBox oBin3 = m_oMainFormObject.Controls.Find("comboLocationBin3", true).FirstOrDefault() as ComboBox;
            ComboBox oBin5 = m_oMainFormObject.Controls.Find("cboWinNumber5", true).FirstOrDefault() as ComboBox;
            ComboBox oBin6 = m_oMainFormObject.Controls.Find("cboWinNumber6", true).FirstOrDefault() as ComboBox;
            ComboBox oMode = m_oMainFormObject.Controls.Find("comboMode", true).FirstOrDefault() as ComboBox;
            NumericUpDown oStartBetRatio = m_oMainFormObject.Controls.Find("numStartMultiple", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown oMaxPeriodCount = m_oMainFormObject.Controls.Find("numMaxPeriodCount", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown oWinStopCount = m_oMainFormObject.Controls.Find("numWinStopCount", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown oNoWinStopCount = m_oMainFormObject.Controls.Find("numNoWinStopCount", true).FirstOrDefault() as NumericUpDown;
            CheckBox oChkWinPriSwitch = m_oMainFormObject.Controls.Find("chkWinPriSwitch", true).FirstOrDefault() as CheckBox;
            CheckBox oChkWinStopSwtich = m_oMainFormObject.Controls.Find("chkWinStopSwitch", true).FirstOrDefault() as CheckBox;
            CheckBox oChkNoWinStopSwitch = m_oMainFormObject.Controls.Find("chkNoWinStopSwitch", true).FirstOrDefault() as CheckBox;
            TextBox oTextBoxReplace = m_oMainFormObject.Controls.Find("txtReplace", true).FirstOrDefault() as TextBox;
            CheckBox oChkContiunePlay = m_oMainFormObject.Controls.Find("cboContiunePlay", true).FirstOrDefault() as CheckBox;
            CheckBox oChkFreeDouble = m_oMainFormObject.Controls.Find("cboFreeDouble", true).FirstOrDefault() as CheckBox;
            Label oBinChk = m_oMainFormObject.Controls.Find("lblPosition", true).FirstOrDefault() as Label;
            // Splits the label text on single spaces. Only the first token is used later, as the
            // random count for 单球定位 plans.
            string[] stBinChk = oBinChk.Text.Split(' ');
            // Third-position selections that, under 单球定位, make the random count depend on the
            // lottery type instead of always using the label's first token.
            string[] stSelectTwoBin = { "大大大", "双", "大小大", "大小小", "小大大", "小大小", "小小大", "小小小", "大", "大大小", "小", "单", "龍", "虎" };
            // Third-position selections that turn on [BET_ISREDUCED] for lotteries of type "0".
            string[] stSelectKBin = { "和0/小小", "和1/小大", "大小小", "小大大", "和4/小小" };
            // Any play class the switch does not list keeps "0", the same code as 单球定位.
            string stPlayCode = "0";
            switch (m_oMainFormObject.cboPlayClass.SelectedItem.ToString())
            {
                case "五星組合": stPlayCode = "1";
                    break;
                case "单球定位": stPlayCode = "0";
                    break;
                case "特码猜對錯": stPlayCode = "2";
                    break;
            }
            // Every entry goes in through Dictionary.Add, so the caller must pass a dictionary
            // that holds none of these keys. A duplicate throws ArgumentException and leaves the
            // entries already added in place.
            p_nDstTextContent.Add("[BET_PLATFORM_TITLE]", UserData.Instance.P_R_ST_PLATFORM_TITLE);
            // The lottery is identified by the combo's SelectedValue text. A value missing from
            // the name table throws KeyNotFoundException.
            p_nDstTextContent.Add("[BET_LOTTERY_NAME]", BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()]);
            p_nDstTextContent.Add("[BET_PLAY_CODE]", stPlayCode);
            p_nDstTextContent.Add("[BET_PLAY_CLASS]", m_oMainFormObject.cboPlayClass.SelectedItem.ToString());
            p_nDstTextContent.Add("[BET_LOCATION_BIN1]", oBin1.SelectedItem.ToString());
            p_nDstTextContent.Add("[BET_LOCATION_BIN2]", oBin2.SelectedItem.ToString());
            p_nDstTextContent.Add("[BET_LOCATION_BIN3]", oBin3.SelectedItem.ToString());
            // The three loops run in this order and each one overwrites stTransType on a match. A
            // lottery in both the PK10 and K3 lists ends as "K3CHANGETYPE", and one in the CG list
            // ends as "FCCHANGETYPE" whatever else matched. A lottery in none of the lists keeps
            // the starting value.
            string stTransType = "";
            for (int i = 0; i < UserData.Instance.P_R_PK10_CHANGE_TYPE.Length; i++)
            {
                if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == UserData.Instance.P_R_PK10_CHANGE_TYPE[i])
                {
                    stTransType = "PK10CHANGETYPE";
                    break;
                }
            }
            for (int i = 0; i < UserData.Instance.P_R_K3_CHANGE_TYPE.Length; i++)
            {
                if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == UserData.Instance.P_R_K3_CHANGE_TYPE[i])
                {
                    stTransType = "K3CHANGETYPE";
                    break;
                }
            }
            for (int i = 0; i < UserData.Instance.P_R_CG_CHANGE_TYPE.Length; i++)
            {
                if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == UserData.Instance.P_R_CG_CHANGE_TYPE[i])
                {
                    stTransType = "FCCHANGETYPE";
                    break;
                }
            }
            // The method lookup is two-level: the outer key is the lottery value, and the inner
            // key is the position selections joined with no separator. For example, "A", "B" and
            // "C" give "ABC". Both switch arms below build the same key.
            if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "特码猜對錯")
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                {
                    case "81":
                        p_nDstTextContent.Add("[BET_PLAY_METHODID]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + oBin3.SelectedItem.ToString()].oSelectMethodData.stMethodID);
                        p_nDstTextContent.Add("[BET_PLAY_METHODCODE]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + oBin3.SelectedItem.ToString()].oSelectMethodData.stMethodCode);
                        break;
                    default:
                        p_nDstTextContent.Add("[BET_PLAY_METHODID]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + oBin3.SelectedItem.ToString()].oSelectMethodData.stMethodID);
                        p_nDstTextContent.Add("[BET_PLAY_METHODCODE]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + oBin3.SelectedItem.ToString()].oSelectMethodData.stMethodCode);
                        break;
                }
            }
            else
            {
                // For 特码猜對錯 the third part of the inner key is not the third selection's text but
                // a suffix chosen by the change type.
                if (stTransType == "PK10CHANGETYPE")
                {
                    string stBin3 = "";
                    // The suffix is chosen by selected index: 0–4 give 大 and 5–9 give 蓝. Any other
                    // index, including -1 when nothing is selected, leaves stBin3 as set above, so
                    // only the first two selections form the key.
                    switch (oBin3.SelectedIndex.ToString())
                    {
                        case "0":
                        case "1":
                        case "2":
                        case "3":
                        case "4": stBin3 = "大"; break;
                        case "5":
                        case "6":
                        case "7":
                        case "8":
                        case "9": stBin3 = "蓝"; break;
                    }
                    p_nDstTextContent.Add("[BET_PLAY_METHODID]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + stBin3].oSelectMethodData.stMethodID);
                    p_nDstTextContent.Add("[BET_PLAY_METHODCODE]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + stBin3].oSelectMethodData.stMethodCode);
                }
                else if (stTransType == "K3CHANGETYPE")
                {
                    // K3-type lotteries always use the fixed suffix 和值, whatever the third
                    // selection is.
                    p_nDstTextContent.Add("[BET_PLAY_METHODID]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "和值"].oSelectMethodData.stMethodID);
                    p_nDstTextContent.Add("[BET_PLAY_METHODCODE]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "和值"].oSelectMethodData.stMethodCode);
                }
                else if (stTransType == "FCCHANGETYPE")
                {
                    // The suffix depends on the lottery detail ID: 73, 80 and 81 each have their
                    // own. Any other ID adds neither [BET_PLAY_METHODID] nor
                    // [BET_PLAY_METHODCODE].
                    var betLotteryId = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString();
                    switch (betLotteryId)
                    {
                        case "73":
                            {
                                p_nDstTextContent.Add("[BET_PLAY_METHODID]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "总和龙虎"].oSelectMethodData.stMethodID);
                                p_nDstTextContent.Add("[BET_PLAY_METHODCODE]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "总和龙虎"].oSelectMethodData.stMethodCode);
                            }
                            break;
                        case "80":
                            {
                                p_nDstTextContent.Add("[BET_PLAY_METHODID]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "单双龙虎"].oSelectMethodData.stMethodID);
                                p_nDstTextContent.Add("[BET_PLAY_METHODCODE]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "单双龙虎"].oSelectMethodData.stMethodCode);
                            }
                            break;
                        case "81":
                            {
                                p_nDstTextContent.Add("[BET_PLAY_METHODID]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "总和"].oSelectMethodData.stMethodID);
                                p_nDstTextContent.Add("[BET_PLAY_METHODCODE]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "总和"].oSelectMethodData.stMethodCode);
                            }
                            break;
                    }
                }
                else
                {
                    // A lottery in none of the three lists uses the suffix 大小單雙.
                    p_nDstTextContent.Add("[BET_PLAY_METHODID]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "大小單雙"].oSelectMethodData.stMethodID);
                    p_nDstTextContent.Add("[BET_PLAY_METHODCODE]", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][oBin1.SelectedItem.ToString() + oBin2.SelectedItem.ToString() + "大小單雙"].oSelectMethodData.stMethodCode);
                }
            }
            // Stores the mode position counted from one. The first mode gives "1", and no
            // selection (index -1) gives "0".
            p_nDstTextContent.Add("[BET_BETCOUNT]", (oMode.SelectedIndex + 1).ToString());
            // AwayFromZero rounds 2.5 to 3, where default banker's rounding would give 2. The
            // max-period, win-stop and no-win-stop counts below are rounded the same way.
            decimal iStartBetBase = System.Math.Round(oStartBetRatio.Value, 0, MidpointRounding.AwayFromZero);
            p_nDstTextContent.Add("[BET_BET_RATIO]", iStartBetBase.ToString());
            // bool.ToString writes "True" or "False" with a capital letter, unlike the lowercase
            // literals stored under [BET_CHECKED] and [BET_ISREDUCED]. MAXMINUS takes the win-stop
            // switch and MAXADD the no-win-stop switch.
            p_nDstTextContent.Add("[BET_CHK_MAXMINUS]", oChkWinStopSwtich.Checked.ToString());
            p_nDstTextContent.Add("[BET_CHK_MAXADD]", oChkNoWinStopSwitch.Checked.ToString());
            p_nDstTextContent.Add("[BET_CHK_PRIZE]", oChkWinPriSwitch.Checked.ToString());
            decimal iMaxPeriodCount = System.Math.Round(oMaxPeriodCount.Value, 0, MidpointRounding.AwayFromZero);
            p_nDstTextContent.Add("[BET_CHK_MAXPERIOD]", iMaxPeriodCount.ToString());
            decimal iWinStopCount = System.Math.Round(oWinStopCount.Value, 0, MidpointRounding.AwayFromZero);
            p_nDstTextContent.Add("[BET_CHK_MAXMINUSWIN]", iWinStopCount.ToString());
            // The replace text box is stored exactly as typed, with no trimming or checking.
            p_nDstTextContent.Add("[BET_CHK_PRI]", oTextBoxReplace.Text);
            p_nDstTextContent.Add(Resource.PROJECT_LIST_CONTINUE_COUNT_DOUBLE, oChkContiunePlay.Checked.ToString());
            p_nDstTextContent.Add(Resource.PROJECT_LIST_FIX_DOUBLE, oChkFreeDouble.Checked.ToString());
            // Play classes other than 单球定位 take the caller's p_stBetNumber, which is empty when
            // the caller leaves it out.
            if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "单球定位")
            {
                p_nDstTextContent.Add("[BET_RANDOM_COUNT]", p_stBetNumber);
            }
            else
            {
                // Worked cases: type "1" with 双 gives the label's first token, and type "4" with 大
                // gives it too. Type "1" with 大 gives "0". A third selection outside the list,
                // when the first selection is not 大小, gives the first token.
                if (stSelectTwoBin.Contains(oBin3.SelectedItem.ToString()) || oBin1.SelectedItem.ToString() == "大小")
                {
                    if (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()] == "1" && oBin3.SelectedItem.ToString() == "双")
                    {
                        p_nDstTextContent.Add("[BET_RANDOM_COUNT]", stBinChk[0]);
                    }
                    else if (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()] == "4" && oBin3.SelectedItem.ToString() == "大")
                    {
                        p_nDstTextContent.Add("[BET_RANDOM_COUNT]", stBinChk[0]);
                    }
                    else
                    {
                        p_nDstTextContent.Add("[BET_RANDOM_COUNT]", "0");
                    }
                }
                else
                {
                    p_nDstTextContent.Add("[BET_RANDOM_COUNT]", stBinChk[0]);
                }
            }
            // The caller's strings are stored unchanged under the WIN keys.
            p_nDstTextContent.Add("[BET_WIN_NUMBER]", p_stRandomCount);
            p_nDstTextContent.Add("[BET_WIN_CODE]", p_stSelectCode);
            // These two store selected indexes, not item text, so no selection writes "-1".
            p_nDstTextContent.Add("[BET_WIN_BIN5]", oBin5.SelectedIndex.ToString());
            p_nDstTextContent.Add("[BET_WIN_BIN6]", oBin6.SelectedIndex.ToString());
            // Stores whatever string SaveAlwaysColorOptionalUnit returns, unchanged.
            p_nDstTextContent.Add("[BET_ADDUNIT]", SaveAlwaysColorOptionalUnit());
            // Only a plan whose row shows it open (the status the program list writes,
            // bool.TrueString) stays checked. Any other status writes "false".
            if (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[0].Value.ToString() == bool.TrueString)
            {
                // The open-plan limit applies only to this one combination: lottery type "1",
                // lottery value "1" and positions P / K / 和. Every other open plan is accepted
                // without counting.
                if (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()] == "1" && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "1" && oBin1.SelectedItem.ToString() == "P" && oBin2.SelectedItem.ToString() == "K" && oBin3.SelectedItem.ToString() == "和")
                {
                    // The count is rebuilt from the grid on every call; nothing carries over
                    // between calls.
                    int iResult = 0;
                    // This counts every open row whose project has method ID "7". The selected
                    // row is open, so it is counted too if its project uses that method.
                    for (int i = 0; i < m_oMainFormObject.dgvProgramList.RowCount; i++)
                    {
                        // Cell 2 holds the project key into the project list. A key not in the
                        // list throws KeyNotFoundException, and an empty cell throws on ToString.
                        if (m_oMainFormObject.dgvProgramList.Rows[i].Cells[0].Value.ToString() == bool.TrueString && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.Rows[i].Cells[2].Value.ToString()].stMethodID == "7")
                        {
                            iResult += 1;
                        }
                    }
                    // Example: four matching open rows give "true". A fifth gives "false". So
                    // at most five such plans, this one included, can be open at once.
                    if (iResult < 5)
                    {
                        p_nDstTextContent.Add("[BET_CHECKED]", "true");
                    }
                    else
                    {
                        // The row shows the program closed, so later counts no longer include it.
                        m_oMainFormObject.dgvProgramList.CurrentRow.Cells[0].Value = bool.FalseString;
                        p_nDstTextContent.Add("[BET_CHECKED]", "false");
                    }
                }
                else
                {
                    p_nDstTextContent.Add("[BET_CHECKED]", "true");
                }
            }
            else
            {
                p_nDstTextContent.Add("[BET_CHECKED]", "false");
            }
            // The reduced flag needs lottery type "0" and either a third selection from
            // stSelectKBin or the pair 冠军 with 和值. For example, type "0" with 大小小 gives "true",
            // and type "1" with any selection gives "false".
            if (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()] == "0" && (stSelectKBin.Contains(oBin3.SelectedItem.ToString()) || (oBin1.SelectedItem.ToString() == "冠军" && oBin3.SelectedItem.ToString() == "和值")))
            {
                p_nDstTextContent.Add("[BET_ISREDUCED]", "true");
            }
            else
            {
                p_nDstTextContent.Add("[BET_ISREDUCED]", "false");
            }
            // The deselect and prize codes come straight from the caller without checks.
            p_nDstTextContent.Add("[BET_REBIN1]", p_stDeSelectCode);
            p_nDstTextContent.Add("[BET_REBIN2]", p_stPrizeSelectCode);
            // The no-win stop count is rounded like the other numeric fields and is the last entry
            // added.
            decimal iWinMaxNext = System.Math.Round(oNoWinStopCount.Value, 0, MidpointRounding.AwayFromZero);
            p_nDstTextContent.Add("[BET_WIN_MAXNEXT]", iWinMaxNext.ToString());
        }
    }
}
