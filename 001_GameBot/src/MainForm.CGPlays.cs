/*
 * The 赛车 (CG) family's part of the main window: its panel is built through CGDynamicControl,
 * the play-class choice switches it through CGControlStateChange, the save button goes to
 * ProgramAction's save, and an opened program is restored through CGLoadTextFile.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 建立賽車方案面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        partial void ShowCGPlays()
        {
            m_oCGControl = new CGDynamicControl(this);
            m_oCGControlState = new CGControlStateChange(this);
            m_oCGLoadTextFile = new CGLoadTextFile(this);
            // Controls.Find returns an empty array when no control has the name, so the lookups by
            // name here and in the handler below throw if CGCreateControls has not built
            // cbbCurBetType, the comboLocationBin boxes or the third car-number controls.
            m_oCGControl.CGCreateControls();
            // 儲存方案依玩法位置 (comboLocationBin1..3) 取玩法ID：所選玩法在選單中的大類、玩法組與玩法
            ComboBox cbbCurBetType = Controls.Find("cbbCurBetType", true)[0] as ComboBox;
            // Unlike the two handlers hooked below, this lambda is added without a matching -=
            // beforehand.
            cbbCurBetType.SelectedIndexChanged += (oSender, oArgs) =>
            {
                // A null SelectedItem converts to an empty string, so no app_methodname matches
                // and the StartsWith test below is false, leaving the third group visible.
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.data.realdata.Exists(y => y.app_methodname == Convert.ToString(cbbCurBetType.SelectedItem)));
                // With no matching menu entry the three location boxes keep their previous
                // selections.
                if (oMenu != null)
                {
                    (Controls.Find("comboLocationBin1", true)[0] as ComboBox).SelectedItem = oMenu.title;
                    (Controls.Find("comboLocationBin2", true)[0] as ComboBox).SelectedItem = oMenu.data.gtitle;
                    (Controls.Find("comboLocationBin3", true)[0] as ComboBox).SelectedItem = cbbCurBetType.SelectedItem;
                }
                // 万牛的玩法儲存時只讀第一、第二組車號 (SaveCGRandNumberWanNiuCheck)，第三組車號與數量不顯示
                Controls.Find("ckbCheckBarNumThree", true)[0].Visible = Controls.Find("nudNumberAmountThree", true)[0].Visible = !Convert.ToString(cbbCurBetType.SelectedItem).StartsWith("万牛");
            };

            //玩法類別：號碼轉換、隨機號碼、公開投注
            cboPlayClass.SelectedIndexChanged -= cboPlayClass_CGSelectedIndexChanged;
            // The handler is unhooked first so that clearing and refilling the list does not run
            // it against a partly built list.
            cboPlayClass.Items.Clear();
            cboPlayClass.Items.AddRange(new object[] { UserData.Instance.NAME_CODETRANSFORM, UserData.Instance.NAME_RANDOMNUMBER, UserData.Instance.NAME_OPENVOTE });
            cboPlayClass.SelectedIndexChanged += cboPlayClass_CGSelectedIndexChanged;
            // With the handler hooked again, this assignment runs it once and switches the panel
            // to the code-transform class.
            cboPlayClass.SelectedIndex = 0;

            // Removing before adding keeps exactly one subscription when this method runs again;
            // removing a handler that is not attached does nothing.
            btnSaveProgramSet.Click -= m_oProgramActionObject.btnSaveProgramSet_Click;
            btnSaveProgramSet.Click += m_oProgramActionObject.btnSaveProgramSet_Click;
        }

        /// <summary>
        /// 玩法類別改變：清除元件值，再切換面板狀態 (面板元件已被清除時不動作)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cboPlayClass_CGSelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler exits for other lottery groups, before the panel exists, or when nothing
            // is selected.
            if (SelectedLotteryGroup() != "赛车" || !m_isControlsCreate || cboPlayClass.SelectedItem == null)
            {
                return;
            }
            m_stIsSelectClass = cboPlayClass.SelectedItem.ToString();
            // Values are cleared for every class, including one that none of the branches below
            // matches.
            m_oCGControlState.CGClearControlsValue();
            if (m_stIsSelectClass == UserData.Instance.NAME_CODETRANSFORM)
            {
                m_oCGControlState.CGCodeTransform();
            }
            else if (m_stIsSelectClass == UserData.Instance.NAME_RANDOMNUMBER)
            {
                m_oCGControlState.CGRandNumber();
            }
            else if (m_stIsSelectClass == UserData.Instance.NAME_OPENVOTE)
            {
                m_oCGControlState.CGOpenVote();
            }
        }

        /// <summary>
        /// 開啟方案：依方案的玩法類別切換面板，清除元件值，再載入其設定
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CGOpenProgram()
        {
            if (m_oCGLoadTextFile == null || !m_isControlsCreate || dgvProgramList.CurrentRow == null)
            {
                return;
            }
            // Cells[3] is the 类型 column. A class missing from the list leaves the panel in its
            // current state.
            if (cboPlayClass.Items.Contains(Convert.ToString(dgvProgramList.CurrentRow.Cells[3].Value)))
            {
                // When the class differs, this assignment runs
                // cboPlayClass_CGSelectedIndexChanged, which already clears and switches the
                // panel.
                cboPlayClass.SelectedItem = Convert.ToString(dgvProgramList.CurrentRow.Cells[3].Value);
            }
            // Clearing again covers the case where the class is unchanged and the handler did not
            // run.
            m_oCGControlState.CGClearControlsValue();
            // Loading runs last, so the saved settings overwrite the cleared values.
            m_oCGLoadTextFile.CGLoadPlayClassTextFile();
        }
    }
}
