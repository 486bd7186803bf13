/*
 * Reads the programs of the selected lottery back from their files: each program file of the
 * lottery's folder becomes a RandomNumberProject in the program list and a row of the grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace GameBot
{
    public partial class ProgramAction
    {
        /// <summary>
        /// 读取所选彩种的方案档，重建方案列表与表格
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadProgramList()
        {
            string stFolder = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
            // The list is emptied even when the folder does not exist, so a lottery with no folder
            // ends with an empty list and an empty grid.
            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Clear();
            if (Directory.Exists(stFolder))
            {
                // Sorting the full paths ordinally makes the read order the same on every run,
                // whatever order the file system returns them in.
                foreach (string stFile in Directory.GetFiles(stFolder, "*" + ConfigData.PROJECT_FILE_EXTENSION_NAME).OrderBy(f => f, StringComparer.Ordinal))
                {
                    string stProjectFileName = Path.GetFileNameWithoutExtension(stFile);
                    // The key is the file name without its extension. Because the indexer assigns,
                    // a repeated key replaces the earlier entry instead of throwing.
                    BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[stProjectFileName] = ReadRandomNumberProject(stProjectFileName, m_oFileReadAndWrite.LoadFile(stFile, Encoding.UTF8));
                }
            }

            // The grid is cleared before rows are added, otherwise reloading would duplicate every
            // program row.
            m_oMainFormObject.Set(eMainForm_Set.ClearProject);
            foreach (KeyValuePair<string, RandomNumberProject> pair in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST)
            {
                m_oMainFormObject.UpdateUI(m_oMainFormObject.dgvProgramList, eUpdateUI.AddProject, pair.Value);
            }
            // 列表重建后没有正在编辑或开启的方案：点选方案开启之后才能编辑（否则保存会把选中的方案改名为空白的方案名称）
            m_oMainFormObject.ProgramDetailControlsEnable();
            // -1 marks that no grid row is selected, matching the cleared name box and disabled
            // edit button.
            m_oMainFormObject.m_iIsSelectedIndex = -1;
            m_oMainFormObject.txtProgramName.Text = "";
            m_oMainFormObject.btnEditProgram.Enabled = false;
        }

        /// <summary>
        /// 方案档内容转为方案物件：新增时写入的各键，再加上保存时写入的键
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private RandomNumberProject ReadRandomNumberProject(string p_stProjectFileName, Dictionary<string, string> p_nDstContent)
        {
            RandomNumberProject oProject = new RandomNumberProject();
            // Returns the stored text for a key, or the given default when the key is absent. Most
            // calls below pass the field's current value, so a missing key keeps the value the
            // constructor set.
            Func<string, string, string> dgValue = (p_stKey, p_stDefault) => p_nDstContent.ContainsKey(p_stKey) ? p_nDstContent[p_stKey] : p_stDefault;

            oProject.stProjectFileName = p_stProjectFileName;
            // Convert.ToBoolean accepts only "True" or "False" in any letter case; other text
            // throws FormatException and stops the whole load.
            oProject.isOpen = Convert.ToBoolean(dgValue(Resource.PROJECT_LIST_PROJECT_OPEN, "False"));
            oProject.stlottery = dgValue(Resource.PROJECT_LIST_LOTTERY_ID, oProject.stlottery);
            // Numbers are parsed with the current culture, and the defaults come from ToString,
            // which also uses it, so a missing key round-trips cleanly.
            oProject.iProjectID = Convert.ToInt32(dgValue(Resource.PROJECT_LIST_PROJECT_ID, oProject.iProjectID.ToString()));
            oProject.stProjectName = dgValue(Resource.PROJECT_LIST_PROJECT_NAME, oProject.stProjectName);
            oProject.stMethodTitle = dgValue(Resource.PROJECT_LIST_METHOD_TITLE, oProject.stMethodTitle);
            oProject.stMethodType = dgValue(Resource.PROJECT_LIST_METHOD_TYPE, oProject.stMethodType);
            oProject.stMethodName = dgValue(Resource.PROJECT_LIST_METHOD_NAME, oProject.stMethodName);
            oProject.stMethodID = dgValue(Resource.PROJECT_LIST_METHOD_ID, oProject.stMethodID);
            oProject.stMethodCode = dgValue(Resource.PROJECT_LIST_METHOD_CODE, oProject.stMethodCode);
            oProject.iBetMode = Convert.ToInt32(dgValue(Resource.PROJECT_LIST_MODE, oProject.iBetMode.ToString()));
            oProject.iBetDouble = Convert.ToDouble(dgValue(Resource.PROJECT_LIST_BET_DOUBLE, oProject.iBetDouble.ToString()));
            oProject.isContiuneDouble = Convert.ToBoolean(dgValue(Resource.PROJECT_LIST_CONTINUE_COUNT_DOUBLE, oProject.isContiuneDouble.ToString()));
            oProject.isRepeatDouble = Convert.ToBoolean(dgValue(Resource.PROJECT_LIST_LOSE_DOUBLE, oProject.isRepeatDouble.ToString()));
            oProject.isFreeDouble = Convert.ToBoolean(dgValue(Resource.PROJECT_LIST_FIX_DOUBLE, oProject.isFreeDouble.ToString()));
            oProject.iContiuneDoubleNum = Convert.ToDouble(dgValue(Resource.PROJECT_LIST_CONTINUE_COUNT, oProject.iContiuneDoubleNum.ToString()));
            oProject.iContiuneAddNum = Convert.ToDouble(dgValue(Resource.PROJECT_LIST_CONTINUE_DOUBLE, oProject.iContiuneAddNum.ToString()));
            oProject.stNowFreeDouble = dgValue(Resource.PROJECT_LIST_FIX_LIST, oProject.stNowFreeDouble);
            oProject.iBetNum = dgValue(Resource.PROJECT_LIST_COUNT, oProject.iBetNum);
            oProject.stRandomCount = dgValue(Resource.PROJECT_LIST_PERSENT, oProject.stRandomCount);
            oProject.stSelectCode = dgValue(Resource.PROJECT_LIST_SELECT_CODE, oProject.stSelectCode);
            oProject.iChangeNumberRule = Convert.ToInt32(dgValue(Resource.PROJECT_LIST_CHANGE_RULE, oProject.iChangeNumberRule.ToString()));
            oProject.iDoubleType = Convert.ToInt32(dgValue(Resource.PROJECT_LIST_DOUBLE_TYPE, oProject.iDoubleType.ToString()));
            oProject.stBetUnit = dgValue(Resource.PROJECT_LIST_BET_UNIT, oProject.stBetUnit);
            oProject.stDeSelectCode = dgValue(Resource.PROJECT_LIST_DE_SELECT_CODE, oProject.stDeSelectCode);
            oProject.stPrizeSelectCode = dgValue(Resource.PROJECT_LIST_PRIZE_SELECT_CODE, oProject.stPrizeSelectCode);
            // This default is the user's maximum bet multiple, not the constructor value, so older
            // files without this key take the user setting.
            oProject.dNowMaxBetDouble = Convert.ToDouble(dgValue(Resource.PROJECT_LIST_MAX_BET_DOUBLE, UserData.Instance.P_R_I_MAX_DOUBLE_BET.ToString()));
            // The running multiple restarts at the base multiple on every load. With a base of 2,
            // it is 2 after loading, whatever it was before.
            oProject.iNowBetDouble = oProject.iBetDouble;

            // Runs after every field above is set and gets the same key/value content, so it sees
            // the fields already filled.
            UpdateRandomNumberProject(oProject, p_nDstContent);
            return oProject;
        }
    }
}
