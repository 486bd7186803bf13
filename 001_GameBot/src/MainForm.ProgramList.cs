/*
 * The bet programs (方案) of the main window: the program tool strip and the edit buttons go to
 * ProgramAction, the selected lottery's programs are read from their files at log-in and
 * whenever the project lottery changes, a click on the status cell ticks a program open or
 * closed, and a row click opens the program in its family's panel through the family's
 * LoadTextFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Wires the program list's controls; called once after InitializeComponent.
        /// </summary>
        private void InitProgramListEvents()
        {
            btnAddProgram.Click += m_oProgramActionObject.btnAddProgram_Click;
            btnCopyProgram.Click += m_oProgramActionObject.btnCopyProgram_Click;
            btnDeleteProgram.Click += m_oProgramActionObject.btnDeleteProgram_Click;
            btnDeleteCheckedProgram.Click += m_oProgramActionObject.btnDeleteCheckedProgram_Click;
            btnEditProgram.Click += m_oProgramActionObject.btnEditProgram_Click;
            btnQuitProgramSet.Click += m_oProgramActionObject.btnQuitProgramSet_Click;
            dgvProgramList.CellClick += dgvProgramList_CellClick;
            // 方案彩种跟随所选彩种；换彩种时重读该彩种的方案档
            comboProjectLottery.SelectedValueChanged += (sender, e) =>
            {
                if (Convert.ToString(comboProjectLottery.SelectedValue) == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                {
                    m_oProgramActionObject.LoadProgramList();
                }
            };
        }

        /// <summary>
        /// 读取所选彩种的方案
        /// </summary>
        public void LoadProgramList()
        {
            m_oProgramActionObject.LoadProgramList();
        }

        /// <summary>
        /// 方案档路径：方案资料夹 + 彩种ID + 方案名称 + 副档名
        /// </summary>
        internal static string ProgramFilePath(string p_stProjectFileName)
        {
            return Path.Combine(UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID, p_stProjectFileName + ConfigData.PROJECT_FILE_EXTENSION_NAME);
        }

        /// <summary>
        /// A click on the status cell ticks the program open or closed, in the grid and in its
        /// file; a program is ticked open only while the open programs stay under the limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProgramOpenChange(int p_iRowIndex, RandomNumberProject p_oProject)
        {
            if (!p_oProject.isOpen)
            {
                CalculateProgramCount();
                if (m_iCheckedCount_ >= m_iCheckedLimitCount_ || !IsCheckedP3ThreeStarsDuplex())
                {
                    return;
                }
            }
            p_oProject.isOpen = !p_oProject.isOpen;
            string stFile = ProgramFilePath(p_oProject.stProjectFileName);
            if (File.Exists(stFile))
            {
                Dictionary<string, string> nDstContent = m_oFileReadAndWrite.LoadFile(stFile, Encoding.UTF8);
                nDstContent[Resource.PROJECT_LIST_PROJECT_OPEN] = p_oProject.isOpen.ToString();
                m_oFileReadAndWrite.WriteFile(stFile, FileMode.Open, true, Encoding.UTF8, nDstContent);
            }
            dgvProgramList.Rows[p_iRowIndex].Cells[0].Value = p_oProject.isOpen.ToString();
        }

        /// <summary>
        /// Loads the program of the current row into the selected lottery's family panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenProgramInFamilyPanel()
        {
            switch (SelectedLotteryGroup())
            {
                case "时时彩":
                    m_oAlwaysColorLoadTextFile?.AlwaysColorLoadPlayClassTextFile();
                    break;
                case "3D":
                    P3OpenProgram();
                    break;
                case "11选5":
                    m_oFiveOfElevenControlState?.FiveOfElevenClearControlsValue();
                    m_oFiveOfElevenLoadTextFile?.FiveOfElevenLoadPlayClassTextFile();
                    break;
                case "PK10":
                    if (m_oPK10LoadTextFile != null)
                    {
                        OpenPK10Program();
                    }
                    break;
                case "快三":
                    K3OpenProgram();
                    break;
                case "赛车":
                    CGOpenProgram();
                    break;
            }
            // 方案资讯列的投注单位、倍数与倍投设定显示方案的值（保存读取的就是这些元件）
            RandomNumberProject oProject;
            if (dgvProgramList.CurrentRow != null && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.TryGetValue(Convert.ToString(dgvProgramList.CurrentRow.Cells[2].Value), out oProject))
            {
                ((ComboBox)pnlProgramInfo.Controls["comboMode"]).SelectedIndex = oProject.iBetMode - 1;
                ((NumericUpDown)pnlProgramInfo.Controls["numStartMultiple"]).Value = Convert.ToDecimal(oProject.iBetDouble);
                ((CheckBox)pnlProgramInfo.Controls["cboContiunePlay"]).Checked = oProject.isContiuneDouble;
                ((CheckBox)pnlProgramInfo.Controls["cboFreeDouble"]).Checked = oProject.isFreeDouble;
                pnlProgramInfo.Controls["txtReplace"].Text = oProject.stNowFreeDouble;
            }
        }
    }
}
