/*
 * These methods check the main form's settings before a betting program is saved, then write the
 * chosen draw rows back into the program's project file. Each method finds its controls by name
 * with Controls.Find on every call and reads the shared BetData and UserData singletons, so
 * nothing is cached between calls. The limit checks show an Alert and return false when a
 * bet-count limit is hit. SaveOpenVoteTextFile needs an existing project file and at least one
 * checked grid row. It then builds the saved strings through OpenVoteBetNumberInfo, writes them,
 * and updates the in-memory project, its file name and the form state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Runtime.CompilerServices;

namespace GameBot
{
    /// <summary>
    /// 程式動作類別，適用於 "程式的動作
    /// </summary>
    public partial class ProgramAction
    {
        /// <summary>
        /// 儲存多組三星號碼數字被增加或減少的值檢查
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Tuple<string, bool> SaveP3RandNumberAddedValueCheck(List<NumericUpDown> p_nudRandNumber)
        {
            //玩法選項的 ComboBox 控制項物件
            ComboBox cbPlayType = m_oMainFormObject.Controls.Find("comboSelectPlay", true).FirstOrDefault() as ComboBox;
            //已勾選的位數字串
            string stErrorMessage = "";
            //位數的CheckBox控制項文字前綴詞
            string stCheckBoxName = "checkPlace";
            //是否有勾選的位數
            bool bCheckError = false;
            //已勾選的位數數量
            int nCheckedTotal = 0;
            //位數的CheckBox控制項物件
            CheckBox cbPlace;

            // nCheckedTotal and stErrorMessage are reset for each visible spinner, so each checked
            // slot is listed once and the flag reflects that list.
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                // Hidden spinners are skipped, so if no spinner is visible the method returns an
                // empty string and false.
                if (p_nudRandNumber[i].Visible)
                {
                    // The inner scan never uses i, so every visible spinner produces the same slot
                    // list, and the returned tuple is that list.
                    stErrorMessage = "";
                    nCheckedTotal = 0;
                    // Slots 0 to 27 are scanned, and only visible checkboxes count. Example: with
                    // slots 0, 3 and 7 checked and "從1開始" selected, the string becomes "1'4'8'";
                    // otherwise it becomes "0'3'7'".
                    for (int j = 0; j < 28; j++)
                    {
                        // The control name is the prefix plus the slot index, so the form must
                        // have a checkbox for every index from 0 to 27.
                        cbPlace = m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        // A checked but hidden checkbox is ignored, so only slots the user can see
                        // affect the result.
                        if (cbPlace.Visible)
                        {
                            //有勾選的位數
                            if (cbPlace.Checked)
                            {
                                //位數從1開始計算
                                if (cbPlayType.SelectedItem.ToString() == "從1開始")
                                    stErrorMessage += (j + 1) + "'";
                                else
                                    stErrorMessage += j + "'";
                                //已勾選的位數數量累加1
                                nCheckedTotal++;
                            }
                        }
                    }

                    // The returned flag is true when at least one visible slot is checked and
                    // false when none is.
                    if (nCheckedTotal > 0)
                        bCheckError = true;
                    else
                        bCheckError = false;

                    //檢查分隔符號是否包含在字串裡面
                    if (stErrorMessage.LastIndexOf("'") > -1)
                        //取得除了最後一個分隔符號以外的字串
                        stErrorMessage = stErrorMessage.Substring(0, stErrorMessage.LastIndexOf("'"));
                }
            }
            //傳回處理好的位數字串
            return Tuple.Create(stErrorMessage, bCheckError);
        }

        /// <summary>
        /// 是否為儲存組別 VI
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IsSaveGroupVI()
        {
            //數字選項的 ComboBox 控制項物件
            ComboBox cbNumber = m_oMainFormObject.Controls.Find("comboSelectCount", true).FirstOrDefault() as ComboBox;
            //組別選項的 ComboBox 控制項物件
            ComboBox cbGroup = m_oMainFormObject.Controls.Find("comboSelectGroup", true).FirstOrDefault() as ComboBox;
            //固定怪項數的 ComboBox 控制項物件
            ComboBox cbFixedMonsterCount = m_oMainFormObject.Controls.Find("comboFixedMonsterCount", true).FirstOrDefault() as ComboBox;
            //過濾怪數字大於×~的 NumericUpDown 控制項物件
            NumericUpDown nupEliminationThanNum = m_oMainFormObject.Controls.Find("numEliminationThanNum", true).FirstOrDefault() as NumericUpDown;
            //過濾怪輸贏倍數小於×~的 NumericUpDown 控制項物件
            NumericUpDown nupEliminationFigureMinThan = m_oMainFormObject.Controls.Find("numEliminationFigureMinThan", true).FirstOrDefault() as NumericUpDown;
            //選號位置檢查的 CheckBox 控制項物件
            CheckBox cbPlace;
            //已領使用期限的 Lable 控制項物件
            Label lLimitDate = m_oMainFormObject.Controls.Find("lbl_Authorized_expiration_date", true).FirstOrDefault() as Label;
            //已領使用期限的 Lable 控制項文字內容的分隔字串陣列
            string[] stLimitDateSplit = lLimitDate.Text.Split(' ');
            //最小下注的輸贏倍數
            double dFigureTable = 0d;
            //輸贏倍數的階層數値
            double dDivideMultiple = 2d;
            //檢查到錯誤
            bool bCheckError = false;

            //目前選擇的彩票是 官方台 或是 分分彩 的時候
            if ((BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1") || (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3"))
            {
                //程式要判斷的彩票 ID 號碼字串泛型串列
                List<string> stLotteryList = new List<string>();
                //迴圈控制變數
                int i;
                //分分彩彩票前綴詞
                string stBoutPrefix;
                //下注總數
                int nBoutTotal;

                //取得所有分分彩彩票 ID 號碼
                for (i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["3"].Count; ++i)
                    stLotteryList.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["3"][i].lotteryid);

                //取得所有官方台彩票 ID 號碼
                for (i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["1"].Count; ++i)
                    stLotteryList.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["1"][i].lotteryid);

                //分分彩彩票前綴詞
                stBoutPrefix = "";
                //下注總數
                nBoutTotal = 0;
                // The outer condition only allows lottery types "1" and "3", so one of these two
                // prefixes is always set here. "3" counts the checkBout boxes and "1" counts the
                // betBox boxes.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    //分分彩
                    case "3": stBoutPrefix = "checkBout"; break;
                    //官方台
                    case "1": stBoutPrefix = "betBox"; break;
                }
                //計算下注總數
                for (i = 0; i < 10; ++i)
                {
                    // Ten checkboxes with indexes 0 to 9 are counted, so nBoutTotal ranges from 0
                    // to 10.
                    cbPlace = m_oMainFormObject.Controls.Find(stBoutPrefix + i, true).FirstOrDefault() as CheckBox;
                    // Each checked box adds one to the bet total that the limits below compare
                    // against.
                    if (cbPlace.Checked)
                        nBoutTotal++;
                }

                //組別選項的文字屬於 VI
                if ((stLotteryList.Contains(m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()))
                    && (cbNumber.SelectedItem.ToString() != "3") && (cbGroup.SelectedItem.ToString() == "VI"))
                {
                    // Users with either UserData flag have a higher cap than other users. The
                    // alert fires only when the spinner value is above the cap and no larger than
                    // the number of checked boxes.
                    if (UserData.Instance.P_UH_ONLY || UserData.Instance.P_M8_ONLY)
                    {
                        //已使用的下注數超過大於等於10期的限制
                        if ((nupEliminationThanNum.Value <= nBoutTotal) && (nupEliminationThanNum.Value > 9))
                        {
                            // Example: a spinner value of 10 with all 10 boxes checked meets both
                            // conditions, so the alert is shown.
                            m_oMainFormObject.Alert("已使用的下注數超過10期，請修改下注數");
                            // bCheckError is still false at this point, so the method returns
                            // false and the save is refused.
                            return bCheckError;
                        }
                    }
                    else
                    {
                        // For other users the cap is 8. Example: a spinner value of 9 with 9 or 10
                        // boxes checked triggers the alert, while a value of 8 never does.
                        if ((nupEliminationThanNum.Value <= nBoutTotal) && (nupEliminationThanNum.Value > 8))
                        {
                            // The save is refused once this message is shown.
                            m_oMainFormObject.Alert("只能使用1號~8號而為了保護帳號避免仿冒，已領免費版使用者只能選擇最多八個號碼下注～請修改下注數～恩~~～");
                            // The method returns false, which is the same result as the other
                            // limit branches.
                            return bCheckError;
                        }
                    }
                }

                //目前選擇的彩票是 分分彩
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3")
                {
                    // This tighter check applies only to type "3" when the project lottery value
                    // is "1", the count is "5" and the group is "VI".
                    if ((m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "1") && (cbNumber.SelectedItem.ToString() == "5")
                        && (cbGroup.SelectedItem.ToString() == "VI"))
                    {
                        // The selected option picks the multiplier. If no case matches,
                        // dDivideMultiple keeps its default of 2.
                        switch (cbFixedMonsterCount.SelectedItem.ToString())
                        {
                            // These multipliers step down by a factor of ten, from 2 to 0.002.
                            // They scale the first number in the expiry label when computing
                            // dFigureTable on the next step.
                            case "最小值":dDivideMultiple = 2d; break;
                            case "中間値":dDivideMultiple = 0.2d; break;
                            case "最大値":dDivideMultiple = 0.02d; break;
                            case "極小値":dDivideMultiple = 0.002d; break;
                        }
                        //最小下注的輸贏倍數
                        dFigureTable = Convert.ToDouble(stLimitDateSplit[0]) * dDivideMultiple * Convert.ToDouble(nupEliminationFigureMinThan.Value);
                        //最小下注的輸贏倍數是小於1000以下時
                        if (dFigureTable < 1000d)
                        {
                            //已使用的下注數超過大於等於8期的限制
                            if ((nupEliminationThanNum.Value <= nBoutTotal) && (nupEliminationThanNum.Value > 7))
                            {
                                m_oMainFormObject.Alert("請不要選擇最多7個號碼下注～請修改下注數～恩~~～");
                                // The method returns false here, after the alert has been shown.
                                return bCheckError;
                            }
                        }
                        else
                        {
                            //已使用的下注數超過大於等於6期的限制
                            if ((nupEliminationThanNum.Value <= nBoutTotal) && (nupEliminationThanNum.Value > 5))
                            {
                                // When dFigureTable is 1000 or more, the cap drops to 5, so
                                // spinner values from 6 up to the checked count are refused.
                                m_oMainFormObject.Alert("請不要選擇最多5個號碼下注～請修改下注數～恩~~～");
                                // The method returns false here, matching the other rejected
                                // cases.
                                return bCheckError;
                            }
                        }
                    }
                }
            }

            // bCheckError never changes, so reaching this line means no limit fired and the method
            // returns true.
            return !(bCheckError);
        }
        /// <summary>
        /// 是否為儲存五星組 60 與 四星組 12
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IsSaveFiveStarsGroup60AndFourStarsGroup12()
        {
            //數字選項的 ComboBox 控制項物件
            ComboBox cbNumber = m_oMainFormObject.Controls.Find("comboSelectCount", true).FirstOrDefault() as ComboBox;
            //組別選項的 ComboBox 控制項物件
            ComboBox cbGroup = m_oMainFormObject.Controls.Find("comboSelectGroup", true).FirstOrDefault() as ComboBox;
            //過濾怪數字大於×~的 NumericUpDown 控制項物件
            NumericUpDown nupEliminationThanNum = m_oMainFormObject.Controls.Find("numEliminationThanNum", true).FirstOrDefault() as NumericUpDown;
            //是否檢查過濾怪數字大於的限制
            bool bCheckLimit = true;

            //數字選項是4或5位數的時候
            if (
                (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3")
                && ((cbNumber.SelectedItem.ToString() == "4") || (cbNumber.SelectedItem.ToString() == "5"))
                && ((cbGroup.SelectedItem.ToString() == "四星") || (cbGroup.SelectedItem.ToString() == "五星"))
                )
            {
                //已使用的下注數
                int nBoutTotal = 0;
                //選號位置檢查的 CheckBox 控制項物件
                CheckBox cbCheck;

                //計算下注總數
                for (int i = 0; i < 10; ++i)
                {
                    // Only the checkBout boxes are counted, which matches the type "3" condition
                    // above.
                    cbCheck = m_oMainFormObject.Controls.Find("checkBout" + i, true).FirstOrDefault() as CheckBox;
                    // At most 10 boxes can be checked, so nBoutTotal is at most 10.
                    if (cbCheck.Checked)
                        nBoutTotal++;
                }
                /*
                    已使用的下注數超過大於等於10期的限制
                    請不要選擇最多9個號碼下注～請修改下注數～恩~~～
                */
                if ((nupEliminationThanNum.Value <= nBoutTotal) && (nupEliminationThanNum.Value > 9))
                {
                    // Both conditions hold only when the spinner value is 10 and all ten boxes are
                    // checked.
                    m_oMainFormObject.Alert("請不要選擇最多9個號碼下注～請修改下注數～恩~~～");
                    // The method returns false after the alert so that the save stops.
                    return (!bCheckLimit);
                }
            }

            // True is returned when the condition does not apply or no limit was hit.
            return bCheckLimit;
        }

        /// <summary>
        /// 是否程式可以被儲存
        /// </summary>
        /// <param name="p_stSelectCode">要檢查的亂數號碼字串</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IsSaveProgram(string p_stSelectCode, List<NumericUpDown> p_nudRandNumber)
        {
            //把子程式參數名稱字串去除
            p_stSelectCode = p_stSelectCode.Substring(p_stSelectCode.IndexOf("share_param") < 0 ? 0 : p_stSelectCode.IndexOf("share_param") + "share_param".Length);
            //不一定的號碼數字的分隔字串
            string[] stCodeSplit;
            //不一定的號碼數字內容
            string[] stAllCode = p_stSelectCode.Split('|');

            // If "share_param" is not found, the substring starts at 0, so the whole string is
            // kept. stAllCode needs at least as many '|' pieces as
            // there are spinners, or indexing throws IndexOutOfRangeException.
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                // Hidden spinners are skipped, and their matching segments are never read.
                if (p_nudRandNumber[i].Visible)
                {
                    // A non-empty segment is split on single spaces after trimming. Repeated inner
                    // spaces produce empty entries, and those entries still count toward the
                    // length.
                    if(!string.IsNullOrEmpty(stAllCode[i]))
                    {
                        //以半形空白做分隔字串來取得不定的號碼數字分隔字串陣列
                        stCodeSplit = stAllCode[i].Trim().Split(' ');
                        //亂數號碼數字大於不一定的號碼數量時不允許操作
                        if (p_nudRandNumber[i].Value > stCodeSplit.Length)
                        {
                            // Example: the segment "3 5 8" has three numbers, so a spinner value
                            // of 4 fails and the method returns false immediately.
                            return false;
                        }
                    } 
                    else
                    {
                        // For an empty segment, only a spinner value of 0 passes.
                        if (p_nudRandNumber[i].Value > 0)
                        {
                            // Any positive spinner value with no numbers to draw from rejects the
                            // save.
                            return false;
                        }
                    }
                }
            }

            // True is returned only when every visible spinner is within the number count of its
            // segment.
            return true;
        }

        /// <summary>
        /// 儲存開獎已填號碼文字檔
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SaveOpenVoteTextFile()
        {
            // The order of steps matters. m_stUpdateProjectFileName is recorded, then the strings
            // are built, written with FileMode.Open, and applied to the project stored under the
            // current row's cell 2. The file is renamed, and only after that does the state change
            // run. The grid rows must contain a bool in cell 0 for the counting cast to succeed.
            DataGridView dgvSelectVoteList =
                m_oMainFormObject.Controls.Find("dgvSelectVoteList", true).FirstOrDefault() as DataGridView;

            //取得程式編號文字內容
            string stNumber = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
            //文字檔名字的方案路徑統一資源定位器
            string stUri = Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER
                             + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID, stNumber + ConfigData.PROJECT_FILE_EXTENSION_NAME);
            //所有有勾選要儲存的號碼數量
            int nCheckSaveTotal = 0;

            //檔案存在的時候
            if (File.Exists(stUri))
            {
                //檢查所有有勾選要儲存的號碼數量
                for (int i = 0; i < dgvSelectVoteList.RowCount; ++i)
                {
                    //有勾選要儲存的號碼
                    if ((bool)dgvSelectVoteList.Rows[i].Cells[0].Value)
                        //所有有勾選要儲存的號碼數量自動累加1
                        nCheckSaveTotal++;
                }
                //有勾選號碼的方案
                if (nCheckSaveTotal > 0)
                {
                    //存檔號碼的開獎方式
                    string stOpenVoteWay = "";
                    //存檔時分開獎時間分隔號碼
                    string stSaveDivideVoteTime = "";
                    //存檔時組合開獎時間分隔號碼
                    string stSaveTotalVoteTime = "";
                    //存檔時分開獎號碼
                    string stSaveDivideVote = "";
                    //存檔時組合開獎號碼
                    string stSaveTotalVote = "";
                    //開獎已填號碼文字檔寫入時的內容文字（哈希表）
                    var oDictWriteTime = new Dictionary<string, string>();

                    //記錄要更新的方案檔名字
                    m_stUpdateProjectFileName = stNumber;

                    //組合開獎號碼訊息
                    Tuple<string, string, string, string, string> oVoteBet = OpenVoteBetNumberInfo();
                    //存檔時組合開獎號碼
                    stSaveTotalVote = oVoteBet.Item1;
                    //存檔時分開獎號碼
                    stSaveDivideVote = oVoteBet.Item2;
                    //存檔時分開獎時間分隔號碼
                    stSaveDivideVoteTime = oVoteBet.Item3;
                    //存檔時組合開獎時間分隔號碼
                    stSaveTotalVoteTime = oVoteBet.Item4;
                    //存檔號碼的開獎方式
                    stOpenVoteWay = oVoteBet.Item5;

                    //取得開獎已填號碼的開獎號碼訊息
                    SaveWriteTextContent(oDictWriteTime, stSaveDivideVote, stSaveDivideVoteTime, stSaveTotalVoteTime,
                                         stOpenVoteWay, stSaveTotalVote);
                    //寫入開獎已填號碼文字檔
                    m_oFileReadAndWrite.WriteFile(stUri, FileMode.Open, true, Encoding.UTF8, oDictWriteTime);

                    //取得要儲存的號碼方案
                    RandomNumberProject oProject =
                        BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()];
                    //更新亂數號碼方案資訊
                    UpdateRandomNumberProject(oProject, oDictWriteTime);

                    //修改方案檔名字
                    ProgramNameModify(stUri, oProject);

                    //儲存程式時方案狀態屬性值改變
                    SaveProgramStateChanged();

                    //時間相關控制項允許或不允許
                    m_oMainFormObject.ProgramDetailControlsEnable();
                    
                } 
                else
                {
                    // Nothing is written or updated when no row is checked.
                    m_oMainFormObject.Alert("沒有勾選看清楚勾選要儲存的號碼");
                }
            }
            else
            {
                // If the project file is missing, only a log line and an alert are produced, and
                // no state changes.
                Debug.Log("找不到方案檔～請檢查～");
                //你新增的方案已被刪除
                m_oMainFormObject.Alert("你新增的方案已被刪除～");
            }
        }

        /// <summary>
        /// 查詢欲開號號碼內容的組合方式與號碼字串
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Tuple<string, string, string, string, string> OpenVoteBetNumberInfo()
        {
            //開獎已填號碼選填方式的訊息表格
            DataGridView dgvSelectVoteList =
                m_oMainFormObject.Controls.Find("dgvSelectVoteList", true).FirstOrDefault() as DataGridView;
            //開獎號碼方式的 ComboBox 控制項物件
            ComboBox cbOpenWay = m_oMainFormObject.Controls.Find("comboBoxOpenWay", true).FirstOrDefault() as ComboBox;
            //開獎號碼的分隔字串陣列
            string[] stVoteSplit = { string.Empty };
            //存檔時組合開獎號碼
            string stSaveTotalVote = "";
            //存檔時分開獎號碼
            string stSaveDivideVote = "";
            //存檔時分開獎時間分隔號碼
            string stSaveDivideVoteTime = "";
            //存檔時組合開獎時間分隔號碼
            string stSaveTotalVoteTime = "";
            //存檔號碼的開獎方式
            string stOpenVoteWay = "";

            //彩票類型是 北京台（SKG）的時候
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "7")
            {
                //增加星期選項
                stSaveDivideVote += "-1|-1|";
                //增加星期選項
                stSaveDivideVoteTime += "3|0|";
                // For type "7", both time strings start with the extra "3|0|" pair and the divide
                // string starts with "-1|-1|".
                stSaveTotalVoteTime += "3|0|";
            }

            // Each grid row contributes one segment to each string. Cell 2 and cell 3 go into the
            // two time strings, and "、" is replaced by a single quote.
            for (int i = 0; i < dgvSelectVoteList.RowCount; ++i)
            {
                //把星期選項的文字 , 修改成半形的單引號
                stSaveDivideVoteTime += dgvSelectVoteList.Rows[i].Cells[2].Value.ToString().Replace("、", "'");
                // The total-time string always takes cell 3, whatever open way is selected.
                stSaveTotalVoteTime += dgvSelectVoteList.Rows[i].Cells[3].Value.ToString().Replace("、", "'");

                //開號方式的文字
                switch (cbOpenWay.SelectedItem.ToString())
                {
                    //正出
                    case "正出":
                        //以半形逗號做分隔字串來取得開獎號碼分隔字串陣列內容
                        stVoteSplit = dgvSelectVoteList.Rows[i].Cells[2].Value.ToString().Split(',');
                        // "正出" splits cell 2 on commas, and the number of items becomes that row's
                        // count.
                        break;
                    //反出
                    case "反出":
                        //以半形逗號做分隔字串來取得開獎號碼分隔字串陣列內容
                        stVoteSplit = dgvSelectVoteList.Rows[i].Cells[3].Value.ToString().Split(',');
                        // "反出" uses cell 3. If the combo text matches neither case, stVoteSplit
                        // keeps the previous row's split, or the initial one-element array, so a
                        // count of 1 is appended.
                        break;
                }

                //存檔時分開獎號碼的數量
                stSaveDivideVote += stVoteSplit.Length;

                //不是最後一個存檔號碼時結尾加半形分號
                if (i < dgvSelectVoteList.RowCount - 1)
                {
                    // Separators go only between rows, so the strings have no trailing ";".
                    // Example: rows "1,2,3" and "4,5" with "正出" give a divide string of "3;2".
                    stSaveDivideVoteTime += ";";
                    // The time strings stay aligned with the divide string, with one segment per
                    // row.
                    stSaveTotalVoteTime += ";";
                    // Every row adds a count to the divide string, whether or not the row is
                    // checked.
                    stSaveDivideVote += ";";
                }

                //是否有勾選要儲存的號碼
                if ((bool)dgvSelectVoteList.Rows[i].Cells[0].Value)
                    //開號方式的文字用半形分號結尾的字串
                    stOpenVoteWay = stOpenVoteWay + dgvSelectVoteList.Rows[i].Cells[1].Value.ToString().ToLowerInvariant() + ";";
            }

            //存檔時組合開獎號碼
            stSaveTotalVote = stSaveDivideVote;

            //檢查存檔號碼的開獎方式的自訂義分隔結尾號碼是不是包含半形分號
            if (stOpenVoteWay.LastIndexOf(";") > -1)
                //取得除了最後一個結尾是自訂義分隔結尾號碼的字串
                stOpenVoteWay = stOpenVoteWay.Substring(0, stOpenVoteWay.LastIndexOf(";"));

            // Item1 is a copy of Item2, so both carry the same counts. Only Item5 depends on which
            // rows are checked.
            return Tuple.Create(stSaveTotalVote, stSaveDivideVote, stSaveDivideVoteTime, stSaveTotalVoteTime, stOpenVoteWay);
        }
    }
}
