/*
 * Reaching each lottery family's plays: when a lottery is selected, the panel of its family
 * (时时彩, 3D, 11选5, PK10, 快三, 赛车) is built through that family's own part, which creates its
 * dynamic controls, control-state changer, text-file loader and play classes; the controls of
 * the family shown before are kept aside until it is shown again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Family name (the group of BetData.P_RW_ND_ST_LOTTERY_LIST) of the selected lottery, or "".
        /// </summary>
        internal string SelectedLotteryGroup()
        {
            foreach (KeyValuePair<string, List<LotteryData>> pair in BetData.Instance.P_RW_ND_ST_LOTTERY_LIST)
            {
                if (pair.Value.Any(lottery => lottery.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID))
                {
                    return pair.Key;
                }
            }
            return "";
        }

        /// <summary>
        /// Controls each family has put on pnlProgramDetail, kept aside while another family is shown
        /// </summary>
        private readonly Dictionary<string, Control[]> m_ndFamilyControls = new Dictionary<string, Control[]>();

        /// <summary>
        /// Family whose controls are on pnlProgramDetail
        /// </summary>
        private string m_stShownFamily = "";

        /// <summary>
        /// Builds the play panel of the selected lottery's family. Only that family's controls stay on
        /// pnlProgramDetail, so look-ups by name find its controls and no other family's.
        /// </summary>
        internal void ShowFamilyPlays()
        {
            string stGroup = SelectedLotteryGroup();
            if (stGroup != m_stShownFamily)
            {
                Control[] arrControl;
                if (m_I_PlayGameStrategy != null)
                {
                    // the random-number strategy of the family shown before leaves the save button,
                    // and the family shown now starts from its own
                    btnSaveProgramSet.Click -= m_I_PlayGameStrategy.Execute;
                    m_I_PlayGameStrategy = null;
                }
                // the play panel that ProducePlay built leaves with its family and is disposed by the
                // next ProducePlay; the family's other controls wait for it to be shown again
                m_ndFamilyControls[m_stShownFamily] = pnlProgramDetail.Controls.Cast<Control>().Except(m_nLstFamilyControls).ToArray();
                pnlProgramDetail.Controls.Clear();
                if (m_ndFamilyControls.TryGetValue(stGroup, out arrControl))
                {
                    pnlProgramDetail.Controls.AddRange(arrControl);
                }
                m_stShownFamily = stGroup;
            }
            LoadProjectLotteryMethod();
            switch (stGroup)
            {
                case "时时彩":
                    ShowAlwaysColorPlays();
                    break;
                case "3D":
                    ShowP3Plays();
                    break;
                case "11选5":
                    ShowFiveOfElevenPlays();
                    break;
                case "PK10":
                    ShowPK10Plays();
                    break;
                case "快三":
                    ShowK3Plays();
                    break;
                case "赛车":
                    ShowCGPlays();
                    break;
            }
            ProgramSetControls();
        }

        /// <summary>
        /// 儲存方案所讀取的方案設定元件 (玩法位置、停止條件；投注單位與倍投在方案資訊列)，面板上尚無時建立
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ProgramSetControls()
        {
            if (pnlProgramDetail.Controls.Find("comboLocationBin1", true).Length == 0)
            {
                new CGDynamicControl(this).ProgramSetControls(pnlProgramDetail);
            }
            if (pnlProgramInfo.Controls.Find("comboMode", false).Length == 0)
            {
                new CGDynamicControl(this).StakeControls(pnlProgramInfo);
            }
        }

        /// <summary>
        /// 彩種玩法表：以 大類+玩法組+玩法 為鍵，儲存方案時依 comboLocationBin1..3 取玩法ID與代碼 (每個彩種)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadProjectLotteryMethod()
        {
            Dictionary<string, ProjectMethodData> nDstMethod = new Dictionary<string, ProjectMethodData>();
            foreach (LotteryMenuData oMenu in BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu)
            {
                foreach (MethodDetail oMethod in oMenu.data.realdata)
                {
                    ProjectMethodData oProjectMethod = new ProjectMethodData();
                    oProjectMethod.oSelectMethodData = new SelectMethodData();
                    oProjectMethod.oSelectMethodData.stMethodTitle = oMenu.title;
                    oProjectMethod.oSelectMethodData.stMethodType = oMenu.data.gtitle;
                    oProjectMethod.oSelectMethodData.stMethodName = oMethod.app_methodname;
                    oProjectMethod.oSelectMethodData.stMethodID = oMethod.app_methodid;
                    oProjectMethod.oSelectMethodData.stMethodCode = oMethod.app_methodcode;
                    nDstMethod[oMenu.title + oMenu.data.gtitle + oMethod.app_methodname] = oProjectMethod;
                }
            }
            BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID] = nDstMethod;
        }

        partial void ShowAlwaysColorPlays();

        partial void ShowP3Plays();

        partial void ShowFiveOfElevenPlays();

        partial void ShowPK10Plays();

        partial void ShowK3Plays();

        partial void ShowCGPlays();
    }
}
