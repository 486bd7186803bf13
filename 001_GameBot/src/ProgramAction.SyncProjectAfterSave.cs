/*
 * Keeps a program's object in step with what its save wrote to the program file.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GameBot
{
    public partial class ProgramAction
    {
        /// <summary>
        /// Copies the saved [BET_*] values that the object holds into the program's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateRandomNumberProject(RandomNumberProject p_oProject, Dictionary<string, string> p_nDstContent)
        {
            string stValue;
            if (p_nDstContent.TryGetValue("[BET_LOTTERY_NAME]", out stValue)) p_oProject.stlottery = stValue;
            if (p_nDstContent.TryGetValue("[BET_PLAY_CLASS]", out stValue)) p_oProject.stProjectName = stValue;
            // the play's place in the lottery menu (title, group, play)
            if (p_nDstContent.TryGetValue("[BET_LOCATION_BIN1]", out stValue)) p_oProject.stMethodTitle = stValue;
            if (p_nDstContent.TryGetValue("[BET_LOCATION_BIN2]", out stValue)) p_oProject.stMethodType = stValue;
            if (p_nDstContent.TryGetValue("[BET_LOCATION_BIN3]", out stValue)) p_oProject.stMethodName = stValue;
            // A code-transform save writes its rows' note counts (';' between rows) as
            // [BET_RANDOM_COUNT]; the code-transform loaders read them from iBetNum.
            if (p_oProject.stProjectName == UserData.Instance.NAME_CODETRANSFORM && p_nDstContent.TryGetValue("[BET_RANDOM_COUNT]", out stValue)) p_oProject.iBetNum = stValue;
            if (p_nDstContent.TryGetValue("[BET_PLAY_METHODID]", out stValue)) p_oProject.stMethodID = stValue;
            if (p_nDstContent.TryGetValue("[BET_PLAY_METHODCODE]", out stValue)) p_oProject.stMethodCode = stValue;
            if (p_nDstContent.TryGetValue("[BET_WIN_NUMBER]", out stValue)) p_oProject.stRandomCount = stValue;
            if (p_nDstContent.TryGetValue("[BET_WIN_CODE]", out stValue)) p_oProject.stSelectCode = stValue;
            if (p_nDstContent.TryGetValue("[BET_ADDUNIT]", out stValue)) p_oProject.stBetUnit = stValue;
            if (p_nDstContent.TryGetValue("[BET_CHECKED]", out stValue)) p_oProject.isOpen = Convert.ToBoolean(stValue);
            // the stake: unit (1 元, 2 角, 3 分), multiple, doubling switches and sequence
            if (p_nDstContent.TryGetValue(Resource.PROJECT_LIST_MODE, out stValue)) p_oProject.iBetMode = Convert.ToInt32(stValue);
            if (p_nDstContent.TryGetValue(Resource.PROJECT_LIST_BET_DOUBLE, out stValue)) p_oProject.iNowBetDouble = p_oProject.iBetDouble = Convert.ToDouble(stValue);
            if (p_nDstContent.TryGetValue(Resource.PROJECT_LIST_CONTINUE_COUNT_DOUBLE, out stValue)) p_oProject.isContiuneDouble = Convert.ToBoolean(stValue);
            if (p_nDstContent.TryGetValue(Resource.PROJECT_LIST_FIX_DOUBLE, out stValue)) p_oProject.isFreeDouble = Convert.ToBoolean(stValue);
            if (p_nDstContent.TryGetValue(Resource.PROJECT_LIST_FIX_LIST, out stValue)) p_oProject.stNowFreeDouble = stValue;
        }

        /// <summary>
        /// 时时彩任选的单位
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string SaveAlwaysColorOptionalUnit()
        {
            return m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit;
        }
    }
}
