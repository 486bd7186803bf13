/*
 * Saves edits to the selected betting plan from the main form back to its plan file, in one of two
 * modes. The code-transform mode serializes the rows of a bet-number grid; the random-selection
 * mode serializes the values of random-count spinners plus codes returned by per-play check
 * methods. Both modes build the file path from the project folder, the lottery id and the name in
 * the third cell of the program list's current row. Both fill a key/value dictionary through
 * SaveWriteTextContent, write it with m_oFileReadAndWrite, push the same dictionary into the
 * cached RandomNumberProject and then refresh the form. Controls are looked up by name with
 * Controls.Find on each call, and in the random mode RandomCount must run before
 * RandNumberSelectCode because it fills the spinner list the checks read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public partial class ProgramAction
    {
        //変態コードを変えます-トランスコード
        /// <summary>
        /// 变态代码转换保存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveCodeTransformTextFile()
        {
            // Controls.Find searches child controls: 赛车's dgvBetNumber, else the code-rotation
            // list the other families' plays fill (NAME_DGVSELECT), else the list of the PK10 play
            // shown. "as" yields null if none is there.
            DataGridView l_dgvBetNumber = this.m_oMainFormObject.Controls.Find("dgvBetNumber", true).Concat(this.m_oMainFormObject.Controls.Find(UserData.Instance.NAME_DGVSELECT, true)).Concat(this.m_oMainFormObject.Controls.Find(PK10DynamicControl.s_stPlayGrid, true)).FirstOrDefault() as DataGridView;

            // The plan name comes from the third cell of the current row. The file path is folder
            // + lottery id + name + the program file extension.
            String l_stProjectContent = this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();//当前选择的方案名称 [frmmain_dgvprogramlist_rowclick]
            var l_stProjectPathFile = Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID, l_stProjectContent + ConfigData.PROJECT_FILE_EXTENSION_NAME);

            // Only an existing plan file is updated; if the file is missing, nothing is written
            // and the user gets an alert.
            if (File.Exists(l_stProjectPathFile))
            {
                // An empty grid leaves nothing to serialize, so the save stops at the alert in the
                // else branch.
                if (l_dgvBetNumber.Rows.Count > 0)
                {
                    String l_stBetZhuMa = "",
                           l_stCurBetType = "",
                           l_stBetRandomNumberCount = "";//注号

                    Dictionary<String, String> l_ltUpdateTextContent = new Dictionary<String, String>();
                    // Sets the shared field m_stUpdateProjectFileName only after the file and grid
                    // checks pass, whereas SaveRandNumberTextFile sets it before checking the
                    // file.
                    this.m_stUpdateProjectFileName = l_stProjectContent;//方案文件名称

                    // The three strings are each joined per grid row with ';', so segment n of the
                    // counts, the codes and the play types all describe row n.
                    Tuple<string, string, string> lt_stBetInfo = this.CodeTransformBetNumberInfo();
                    l_stBetRandomNumberCount = lt_stBetInfo.Item1;
                    l_stBetZhuMa = lt_stBetInfo.Item2;
                    l_stCurBetType = lt_stBetInfo.Item3;
                    // The dictionary is filled in place and then serves both the file write and
                    // the in-memory update below.
                    this.SaveWriteTextContent(l_ltUpdateTextContent, l_stBetRandomNumberCount, l_stBetZhuMa, "", "", l_stCurBetType);
                    // Writes the filled dictionary to the plan file as UTF-8, passing
                    // FileMode.Open, which matches the existence check above.
                    this.m_oFileReadAndWrite.WriteFile(l_stProjectPathFile, FileMode.Open, true, Encoding.UTF8, l_ltUpdateTextContent);

                    // The cached plan is looked up with the same third-cell name that built the
                    // file path, so the file and the object describe the same plan.
                    RandomNumberProject l_oRandomNumberProject = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()];
                    
                    // Applies the dictionary just written to disk to the in-memory plan, so the
                    // two agree.
                    this.UpdateRandomNumberProject(l_oRandomNumberProject, l_ltUpdateTextContent);//更新对象文件 [frmmain_dgvprogramlist_rowclick]
                   
                    this.ProgramNameModify(l_stProjectPathFile, l_oRandomNumberProject);//方案名称修改方法

                    //触发方案选择信号
                    this.SaveProgramStateChanged();

                    //更新方案状态
                    this.m_oMainFormObject.ProgramDetailControlsEnable();
                    
                }
                else
                {//请先输入投注号码
                    this.m_oMainFormObject.Alert("请先输入投注号码！");
                }
            }
            else
            {
                //该方案不存在，修改失败，请刷新方案列表
                
                Debug.Log("方案修改失败，未找到相关方案！");
                this.m_oMainFormObject.Alert("方案修改失败，未找到相关方案！");
            }
        }

        /// <summary>
        /// 变态代码投注号码信息转换
        /// </summary>
        /// <returns>返回元组：随机值、代码、方案类型</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, string, string> CodeTransformBetNumberInfo()
        {
            // Uses the same lookup order as SaveCodeTransformTextFile, so this reads the grid
            // whose row count was checked there.
            DataGridView l_dgvBetNumber = this.m_oMainFormObject.Controls.Find("dgvBetNumber", true).Concat(this.m_oMainFormObject.Controls.Find(UserData.Instance.NAME_DGVSELECT, true)).Concat(this.m_oMainFormObject.Controls.Find(PK10DynamicControl.s_stPlayGrid, true)).FirstOrDefault() as DataGridView;
            // The selected play in this combo box decides which of the special conversions below
            // applies.
            ComboBox l_cbbCurBetType = this.m_oMainFormObject.Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;
           
            String l_stBetZhuMa = "",
                   l_stCurBetType = "",
                   l_stBetRandomNumberCount = "";//注号

            List<String[]> l_ltBetNumber = new List<string[]>();
            // Each row adds one segment to the count string, one to the codes and one to the play
            // types.
            for (int i = 0; i < l_dgvBetNumber.Rows.Count; i++)
            {//合法性验证

                // Cell 1 holds the row's codes as '|'-separated groups. The list holds one split
                // at a time and is cleared after every row, so index 0 is always the current row.
                l_ltBetNumber.Add(l_dgvBetNumber.Rows[i].Cells[1].Value.ToString().Split('|'));//拆分随机码
                for (int j = 0; j < l_ltBetNumber[0].Length; j++)
                {//随机码个数

                    if (!String.IsNullOrEmpty(l_ltBetNumber[0][j]))
                    {//拆分随机码

                        // Each non-empty group contributes the number of its '&'-separated parts.
                        // For example, the cell "1&2&3|4|" splits into "1&2&3", "4" and "", which
                        // gives the counts "3|1|".
                        l_stBetRandomNumberCount += l_ltBetNumber[0][j].Split('&').Length;
                        if (j < l_ltBetNumber[0].Length - 1)
                        {
                            l_stBetRandomNumberCount += "|";
                        }
                    }
                    else
                    {
                        // An empty group adds no count but keeps its separator, so positions in
                        // the count string stay aligned with the code groups.
                        if (j < l_ltBetNumber[0].Length - 1)
                        {
                            l_stBetRandomNumberCount += "|";
                        }
                    }
                }


                // The raw cell text is appended whole; only the counts are derived from it.
                l_stBetZhuMa += l_dgvBetNumber.Rows[i].Cells[1].Value.ToString();
                l_stCurBetType += l_dgvBetNumber.Rows[i].Cells[2].Value.ToString();

                //拆分分割符号
                if (i < l_dgvBetNumber.Rows.Count - 1)
                {
                    // Rows are separated by ';' in all three strings, with no separator after the
                    // last row.
                    l_stBetRandomNumberCount += ";";

                    l_stBetZhuMa += ";";
                    l_stCurBetType += ";";
                }

                //清空当前集合
                l_ltBetNumber.Clear();
            }

            // For every play, '♦' in the codes becomes ',' before the special conversions below
            // run.
            l_stBetZhuMa = l_stBetZhuMa.Replace("♦", ",");

            // Matches the exact play text and lottery type. A null selection or any other
            // combination leaves the codes unchanged.
            if (l_cbbCurBetType.SelectedItem != null && l_cbbCurBetType.SelectedItem.ToString() == "任选二" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "CQKL10")
            {//CQKL10任选二 转换

                // The list was emptied after the last row, so index 0 is now the split of the
                // whole joined code string, one entry per row.
                l_ltBetNumber.Add(l_stBetZhuMa.Split(';'));
                l_stBetZhuMa = "";
                for (int i = 0; i < l_ltBetNumber[0].Length; i++)
                {
                    String[] ltCodeTransformSplitCode = l_ltBetNumber[0][i].Split(' ');
                    for (int j = 0; j < ltCodeTransformSplitCode.Length; j++)
                    {
                        // Keeps only the third character of each space-separated token, so the row
                        // "ab5 cd7" becomes "5,7".
                        l_stBetZhuMa += ltCodeTransformSplitCode[j][2].ToString();
                        if (j < ltCodeTransformSplitCode.Length - 1)
                        {
                            l_stBetZhuMa += ",";
                        }
                    }

                    if (i < l_ltBetNumber[0].Length - 1)
                    {
                        l_stBetZhuMa += ";";
                    }
                }
            }
            else if (l_cbbCurBetType.SelectedItem != null && l_cbbCurBetType.SelectedItem.ToString() == "定单双" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "K3")
            {//K3定单双 转换

                // Removes every "单双" substring from the joined codes, across all rows.
                l_stBetZhuMa = l_stBetZhuMa.Replace("单双", "");
            }

            // Tuple order: per-row counts, codes, per-row play types.
            return Tuple.Create(l_stBetRandomNumberCount, l_stBetZhuMa, l_stCurBetType);
        }

        /// <summary>
        /// 保存随机选号方案文本
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveRandNumberTextFile()
        {
            Label l_lblBetCountAndAmount = this.m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label;
            // The label text holds a count token and an amount token separated by a space; only
            // the first token is read below.
            String[] l_ltBetCount = l_lblBetCountAndAmount.Text.Split(' ');
            string l_stProjectName = this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();//当前选择的方案名称
            string l_stProjectPathFile = Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID, l_stProjectName + ConfigData.PROJECT_FILE_EXTENSION_NAME);

            //注数控制
            var l_cbbLotteryType = this.m_oMainFormObject.Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;
            int l_nLottoryBetMaxCount = 0;
            String l_stLottoryBetMaxCount = "";
            // Sets the limit and its message together so the alert always names the limit that
            // applied. SelectedItem is used without a null test here, unlike in
            // CodeTransformBetNumberInfo.
            switch (l_cbbLotteryType.SelectedItem.ToString())
            {//动态时时彩-K3投注次数控制

                case "时时彩直选"://时时彩直选


                    l_nLottoryBetMaxCount = 500000;
                    l_stLottoryBetMaxCount = "时时彩直选 投注注数已超过限额500000注！";

                    break;

                case"前二直选"://前二直选


                    l_nLottoryBetMaxCount = 40000;
                    l_stLottoryBetMaxCount = "前二直选 投注注数已超过限额40000注！";

                    break;

                default://其他玩法


                    l_nLottoryBetMaxCount = 10000;
                    l_stLottoryBetMaxCount = "其他玩法 投注注数已超过限额10000注！";

                    break;
            }

            // Set before the existence check, so the field holds this name even when the save
            // stops at the missing-file alert.
            this.m_stUpdateProjectFileName = l_stProjectName;//方案文件名称
            if (File.Exists(l_stProjectPathFile))
            {
                
                // The first space-separated token of the label ("6注 12元" or "6 注") is taken as
                // the bet count. A count equal to the limit is allowed.
                if (Convert.ToInt32(l_ltBetCount[0].TrimEnd('注')) <= l_nLottoryBetMaxCount)
                {
                    // RandomCount fills this list with one entry for every spinner it looks up,
                    // hidden ones included. The check methods then receive the same list.
                    var l_ltNudRandNumber = new List<NumericUpDown>();

                    String l_stBetRandomNumberCount = "";
                    l_stBetRandomNumberCount = this.RandomCount(l_ltNudRandNumber);

                    // Item1 is the code string to save and Item2 says whether the play's check
                    // accepted the input.
                    Tuple<string, bool> lt_stBetNumberInfo = this.RandNumberSelectCode(l_ltNudRandNumber);
                    // The && chain runs IsSaveProgram, IsSaveGroupVI and
                    // IsSaveFiveStarsGroup60AndFourStarsGroup12 only while earlier conditions
                    // hold. If any one is false, this method writes nothing and leaves the form as
                    // it is.
                    if (lt_stBetNumberInfo.Item2 && this.IsSaveProgram(lt_stBetNumberInfo.Item1, l_ltNudRandNumber) && this.IsSaveGroupVI() && this.IsSaveFiveStarsGroup60AndFourStarsGroup12())
                    {

                        Dictionary<String, String> l_ltUpdateTextContent = new Dictionary<String, String>();
                        // In this mode the play-type argument is empty. The counts come from the
                        // spinners and the codes from the check result.
                        this.SaveWriteTextContent(l_ltUpdateTextContent, l_stBetRandomNumberCount, lt_stBetNumberInfo.Item1, "", "", "");

                        this.m_oFileReadAndWrite.WriteFile(l_stProjectPathFile, FileMode.Open, true, Encoding.UTF8, l_ltUpdateTextContent);


                        RandomNumberProject l_oRandomNumberProject = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()];
                        
                        this.UpdateRandomNumberProject(l_oRandomNumberProject, l_ltUpdateTextContent);//更新对象文件 [frmmain_dgvprogramlist_rowclick]

                        this.ProgramNameModify(l_stProjectPathFile, l_oRandomNumberProject);//方案名称修改方法

                        //触发方案选择信号
                        this.SaveProgramStateChanged();
                        
                        //更新方案状态
                        this.m_oMainFormObject.ProgramDetailControlsEnable();
                        
                    }
                }
                else
                {//投注号码注数超出限制

                    // When the count is over the limit, the count and amount label is reset to
                    // zero before the alert.
                    l_lblBetCountAndAmount.Text = "0注 0元";

                    Debug.Log(l_stLottoryBetMaxCount);
                    this.m_oMainFormObject.Alert(l_stLottoryBetMaxCount);
                }
            }
            else
            {
                //该方案不存在，修改失败，请刷新方案列表

                Debug.Log("方案修改失败，未找到相关方案！");
                this.m_oMainFormObject.Alert("方案修改失败，未找到相关方案！");
            }
        }

        /// <summary>
        /// 随机数个数
        /// </summary>
        /// <param name="p_nudRandNumber"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private String RandomCount(List<NumericUpDown> p_nudRandNumber)
        {
            String l_stBetRandomNumberCount = "";
            // Number of spinners to read for this lottery type. It stays 0 for any type not listed
            // in the switch.
            int l_nRotationRandomCount = 0;

            ComboBox l_cbbLotteryType = this.m_oMainFormObject.Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {//玩法类型
                case "K3":

                    // For K3, the 选任二 and 选任三 plays read two spinners and every other play reads
                    // one.
                    if (l_cbbLotteryType.SelectedItem.ToString() == "选任二" || l_cbbLotteryType.SelectedItem.ToString() == "选任三")
                        l_nRotationRandomCount = 2;//任选
                    else
                        l_nRotationRandomCount = 1;//其他玩法

                    break;

                case "SSC":
                case "CQKL10":

                    l_nRotationRandomCount = 3;

                    break;

                case "CQKL8":

                    l_nRotationRandomCount = 5;

                    break;

                case "PK10":

                    l_nRotationRandomCount = 10;

                    break;

                case "CG":

                    l_nRotationRandomCount = 1;

                    break;
            }

            // These three lottery ids read only nudRandNumber1, whatever count the switch chose.
            if ((BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "5013a" || BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "5022a") || BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "10011a")
            {//一个随机值

                p_nudRandNumber.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown);
                // A hidden spinner adds nothing to the string, though it stays in the list.
                if (p_nudRandNumber[0].Visible)
                {
                    l_stBetRandomNumberCount += p_nudRandNumber[0].Value + "|";
                }
            }
            else
            {
                for (int i = 1; i <= l_nRotationRandomCount; i++)
                {
                    // K3 spinner names start at nudRandNumber0 and the others start at
                    // nudRandNumber1. For example, K3 with 选任二 reads nudRandNumber0 and
                    // nudRandNumber1, while SSC reads nudRandNumber1 to nudRandNumber3.
                    var l_nTemp = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "K3" ? i - 1 : i;
                    p_nudRandNumber.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + l_nTemp, true).FirstOrDefault() as NumericUpDown);
                    // Index i - 1 always refers to the spinner just added, because every lookup is
                    // appended whether the spinner is visible or not.
                    if (p_nudRandNumber[i - 1].Visible)
                    {
                        l_stBetRandomNumberCount += p_nudRandNumber[i - 1].Value + "|";
                    }
                }
            }

            // Cuts the string at its last '|', so "3|5|" becomes "3|5".
            l_stBetRandomNumberCount = l_stBetRandomNumberCount.Substring(0, l_stBetRandomNumberCount.LastIndexOf('|'));//去掉最后一个分割符号


            return l_stBetRandomNumberCount;
        }

        /// <summary>
        /// 转发-提供投注号码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> RandNumberSelectCode(List<NumericUpDown> p_nudRandNumber)
        {
            ComboBox l_cbbCurBetType = this.m_oMainFormObject.Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;

            // This default of ("", false) is returned for lottery types not in the switch and for
            // unlisted PK10, K3 and CG plays, so SaveRandNumberTextFile then saves nothing.
            var lt_stBetInfo = Tuple.Create("", false);

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {//选号玩法

                case "CQKL8":
                    // CQKL8 plays are matched by exact text, and any play not named falls to the
                    // bar-number check, so some check always runs.
                    switch (l_cbbCurBetType.SelectedItem.ToString())
                    {//玩法

                        case "定单双":
                            lt_stBetInfo = this.SaveAlwaysColorRandNumberSpecialNumberCheck(p_nudRandNumber);
                            break;
                        case "时时彩直选":
                            lt_stBetInfo = this.SaveAlwaysColorRandNumberPositioningBileBarCheck(p_nudRandNumber);
                            break;
                        case "选任二":
                        case "任选一":
                            lt_stBetInfo = this.SaveAlwaysColorRandNumberSizeOrSingleOrDoubleCheck(p_nudRandNumber);
                            break;
                        case "和值大小":
                        case "和值单双":
                        case "和值大单":
                        case "和值大双":
                        case "和值小单":
                        case "和值小双":
                            lt_stBetInfo = this.SaveAlwaysColorRandNumberAddedValueCheck(p_nudRandNumber);
                            break;
                        case "单复式":
                        case "任选复式":
                        case "任选胆拖":
                            lt_stBetInfo = this.SaveAlwaysColorRandNumberOptionalDuplexCheck(p_nudRandNumber);
                            break;
                        default:
                            lt_stBetInfo = this.SaveAlwaysColorRandNumberBarNumberCheck(p_nudRandNumber);
                            break;
                    }
                    break;

                case "SSC":
                    // SSC plays other than 时时彩直选 and 和值 all use the bar-number check.
                    switch (l_cbbCurBetType.SelectedItem.ToString())
                    {//玩法

                        case "时时彩直选"://时时彩直选
                            lt_stBetInfo = this.SaveP3RandNumberPositioningBileBarCheck(p_nudRandNumber);
                            break;
                        case "和值":
                            lt_stBetInfo = this.SaveP3RandNumberAddedValueCheck(p_nudRandNumber);
                            break;
                        default:
                            lt_stBetInfo = this.SaveP3RandNumberBarNumberCheck(p_nudRandNumber);
                            break;
                    }
                    break;

                case "CQKL10":

                    // CQKL10 has its own 任选二 check here, and unlisted plays fall to the bar-number
                    // check.
                    switch (l_cbbCurBetType.SelectedItem.ToString())
                    {//玩法

                        case "任选二":
                            lt_stBetInfo = this.SaveFiveOfElevenRandNumberOrderDoubleBarCheck(p_nudRandNumber);
                            break;
                        case "时时彩直选"://时时彩直选
                            lt_stBetInfo = this.SaveFiveOfElevenRandNumberPositioningBileBarCheck(p_nudRandNumber);
                            break;
                        case "知乐中奖情况":
                            lt_stBetInfo = this.SaveFiveOfElevenRandNumberGuessMedianBarCheck(p_nudRandNumber);
                            break;
                        default:
                            lt_stBetInfo = this.SaveFiveOfElevenRandNumberBarNumberCheck(p_nudRandNumber);
                            break;
                    }
                    break;

                case "PK10":

                    // Unlike the three families above, PK10 has no default check, so an unlisted
                    // play keeps the false result.
                    switch (l_cbbCurBetType.SelectedItem.ToString())
                    {

                        case "双面":
                        case "定一位":
                            lt_stBetInfo = this.SavePK10RandNumberPositioningBileBarCheck(p_nudRandNumber);
                            break;
                        case "猜冠亚军和":
                        case "冠亚军组合选号":
                        case "猜冠亚军":
                            lt_stBetInfo = this.SavePK10RandNumberTheFirstDuplexBarCheck(p_nudRandNumber);
                            break;
                        case "猜冠军号码和冠亚军和大小单双":
                            lt_stBetInfo = this.SavePK10RandNumberBSSDDuplexBarCheck(p_nudRandNumber);
                            break;
                        default:
                            break;

                    }

                    break;

                case "K3":

                    // Several K3 plays share one check: 猜一码 to 猜四码 share one, and the 三同, 二同 and
                    // 定单双 plays share another.
                    switch (l_cbbCurBetType.SelectedItem.ToString())
                    {//玩法

                        case "号码":
                            lt_stBetInfo = this.SaveK3RandNumberBarNumberCheck(p_nudRandNumber);
                            break;
                        case "猜一码":
                        case "猜二码":
                        case "猜三码":
                        case "猜四码":
                            lt_stBetInfo = this.SaveK3RandNumberCaiYiMaBarCheck(p_nudRandNumber);
                            break;
                        case "和值":
                            lt_stBetInfo = this.SaveK3RandNumberHeZhiCheck(p_nudRandNumber);
                            break;
                        case "三同"://三同
                        case "定单双":
                        case "三同号":
                        case "三同通选":
                        case "二同号":
                        case "二同单选":
                            lt_stBetInfo = this.SaveK3RandNumberSanTongCheck(p_nudRandNumber);
                            break;
                        case "选任二":
                        case "选任三":
                            lt_stBetInfo = this.SaveK3RandNumberSanBuTongDareCheck(p_nudRandNumber);
                            break;
                        default:
                            break;
                    }
                    break;

                case "CG":

                    // CG has no default check either, so only the 龙虎/长龙大小 and 万牛 plays can produce
                    // a saveable result.
                    switch (l_cbbCurBetType.SelectedItem.ToString())
                    {
                        case "龙虎":
                        case "长龙大小":
                            lt_stBetInfo = this.SaveCGRandNumberLongHuDuCheck(p_nudRandNumber);
                            break;
                        case "万牛定位":
                        case "万牛第一球":
                        case "万牛第二球":
                            lt_stBetInfo = this.SaveCGRandNumberWanNiuCheck(p_nudRandNumber);
                            break;
                        default:
                            break;
                    }

                    break;

            }

            // Returns whichever check result the lottery type and play selected, or the unchanged
            // default.
            return lt_stBetInfo;
        }
    }
}
