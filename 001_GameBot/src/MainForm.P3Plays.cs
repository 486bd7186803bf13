/*
 * The 3D (P3) family's plays: the first time a 3D lottery is selected its panel is built
 * (P3DynamicControl) with its state changer (P3ControlStateChange) and program loader
 * (P3LoadTextFile). The play class combo switches the panel between code transform (號碼轉換)
 * and random numbers (隨機號碼); for random numbers the header combo picks the menu group whose
 * play class the factories of P3RandNumber hand out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 3D 隨機號碼：選單標題 → 玩法類別工廠
        /// </summary>
        private static readonly Dictionary<string, iProducePlayClass> s_ndP3RandNumberPlayClass = new Dictionary<string, iProducePlayClass>
        {
            { "三星", new P3RandNumber.P3RandNumberThreeStarsPlayClass() },
            { "二星", new P3RandNumber.P3RandNumberTwoStarsPlayClass() },
            { "定位膽", new P3RandNumber.P3RandNumberPositioningBilePlayClass() },
            { "不定位", new P3RandNumber.P3RandNumberNotPositioningPlayClass() },
        };

        /// <summary>
        /// 目前的 3D 玩法類別
        /// </summary>
        protected internal iPlayClass m_oP3PlayClass;

        /// <summary>
        /// Builds and switches the 3D lottery's play panel. On its first call ShowP3Plays creates
        /// the panel builder, the state changer and the program loader, and hooks the header combo.
        /// On every call it refills the header combo with the menu titles that have a random-number
        /// factory, then resets the play-class combo to its second entry, which runs
        /// P3PlayClass_SelectedIndexChanged. That handler either rebuilds the code-transform panel,
        /// or resets the header combo so that P3PlayHeader_SelectedIndexChanged rebuilds the panel
        /// for the chosen menu group and produces its play class. Both paths go through P3NewPanel
        /// and P3ProgramPosition, and P3OpenProgram reuses them before the loader reads a saved
        /// program.
        /// </summary>
        partial void ShowP3Plays()
        {
            // The builders are created once and kept for later 3D selections, and the header
            // handler is attached only here, so showing 3D again never adds it twice.
            if (m_oP3Control == null)
            {
                m_oP3Control = new P3DynamicControl(this);
                m_oP3Control.P3PlayHeaderComboBox().SelectedIndexChanged += P3PlayHeader_SelectedIndexChanged;
                m_oP3ControlState = new P3ControlStateChange(this);
                m_oP3LoadTextFile = new P3LoadTextFile(this);
            }
            ComboBox cboPlayHeader_ = Controls.Find("cboPlayHeader_", true).FirstOrDefault() as ComboBox;
            cboPlayHeader_.Items.Clear();
            // Only menu titles that are keys of s_ndP3RandNumberPlayClass are offered. A menu of
            // 三星, 前二 and 定位膽 gives the combo 三星 and 定位膽.
            cboPlayHeader_.Items.AddRange(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Select(oMenu => oMenu.title).Where(s_ndP3RandNumberPlayClass.ContainsKey).ToArray());

            // Detaching before attaching keeps exactly one subscription, however many times 3D is
            // shown.
            cboPlayClass.SelectedIndexChanged -= P3PlayClass_SelectedIndexChanged;
            cboPlayClass.Items.Clear();
            cboPlayClass.Items.AddRange(new object[] { "號碼轉換", "隨機號碼" });
            cboPlayClass.SelectedIndexChanged += P3PlayClass_SelectedIndexChanged;
            // Clear left the index at -1, so setting 1 always raises the change and opens the 隨機號碼
            // panel.
            cboPlayClass.SelectedIndex = 1;
        }

        /// <summary>
        /// 玩法類別：號碼轉換或隨機號碼
        /// </summary>
        private void P3PlayClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The play-class combo is shared with the other families and this handler stays
            // attached, so it does nothing unless the selected lottery is in the 3D group.
            if (cboPlayClass.SelectedItem == null || SelectedLotteryGroup() != "3D")
            {
                return;
            }
            // 選單群組只屬隨機號碼
            Controls.Find("cboPlayHeader_", true).FirstOrDefault().Visible = cboPlayClass.SelectedItem.ToString() == "隨機號碼";
            switch (cboPlayClass.SelectedItem.ToString())
            {
                case "號碼轉換":
                    P3NewPanel("號碼轉換");
                    m_oP3ControlState.P3CodeTransform();
                    m_oP3PlayClass = new P3CodeTransform.P3CodeTransformThreeStars(this);
                    // 儲存方案：玩法位置 (大類、玩法組、玩法) 隨所選的玩法類型與玩法
                    ComboBox cboPlayTypes = Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox, cboSelectPlay = Controls.Find("cboSelectPlay", true).FirstOrDefault() as ComboBox;
                    // Each later change of the selected play rewrites the position, and the direct
                    // call after it sets the position for the play shown now.
                    cboSelectPlay.SelectedIndexChanged += (oSender, oArgs) => P3ProgramPosition(cboPlayTypes, cboSelectPlay);
                    P3ProgramPosition(cboPlayTypes, cboSelectPlay);
                    break;
                case "隨機號碼":
                    ComboBox cboPlayHeader_ = Controls.Find("cboPlayHeader_", true).FirstOrDefault() as ComboBox;
                    // Going through -1 forces a change event even when index 0 was already
                    // selected, so the random-number panel is rebuilt each time.
                    cboPlayHeader_.SelectedIndex = -1;
                    cboPlayHeader_.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// 隨機號碼的選單群組：各玩法類別由其選單標題讀取玩法
        /// </summary>
        private void P3PlayHeader_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboPlayHeader_ = sender as ComboBox;
            if (cboPlayHeader_.SelectedItem == null || cboPlayClass.SelectedItem == null || cboPlayClass.SelectedItem.ToString() != "隨機號碼")
            {
                return;
            }
            // The new panel is built for the selected menu title, and the state changer then
            // switches it to random numbers.
            P3NewPanel(cboPlayHeader_.SelectedItem.ToString());
            m_oP3ControlState.P3RandNumber();
            foreach (string stName in new[] { "cboPlayHeader", "QuInterface_ComboBox_HeaderPlayTypeName" })
            {
                ComboBox cboHeader = Controls.Find(stName, true).FirstOrDefault() as ComboBox;
                // Each header combo of the new panel gets the selected title and then selects its
                // first item.
                cboHeader.Items.Add(cboPlayHeader_.SelectedItem);
                cboHeader.SelectedIndex = 0;
            }
            // The indexer finds its key, because the header combo was filled only with titles that
            // are keys of this dictionary.
            m_oP3PlayClass = s_ndP3RandNumberPlayClass[cboPlayHeader_.SelectedItem.ToString()].ProducePlayClass(this);
            // 儲存方案：玩法位置 (大類、玩法組、玩法) 隨所選的選單群組與玩法
            ComboBox cbbCurBetType = Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;
            cbbCurBetType.SelectedIndexChanged += (oSender, oArgs) => P3ProgramPosition(cboPlayHeader_, cbbCurBetType);
            P3ProgramPosition(cboPlayHeader_, cbbCurBetType);
        }

        /// <summary>
        /// 玩法位置：選單群組 (號碼轉換為玩法類型)、其玩法組與目前的玩法
        /// </summary>
        private void P3ProgramPosition(ComboBox p_cboPlayHeader_, ComboBox p_cbbCurBetType)
        {
            // ProgramSetControls creates comboLocationBin1..3 when the panel lacks them, so the
            // Find(...)[0] look-ups below have a control to set.
            ProgramSetControls();
            string stTitle = p_cboPlayHeader_.SelectedItem.ToString();
            // The position is the menu title, that menu's group title (data.gtitle) and the
            // current play. Convert.ToString gives "" when no play is selected.
            string[] nAstBin = { stTitle, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title == stTitle).data.gtitle, Convert.ToString(p_cbbCurBetType.SelectedItem) };
            for (int i = 0; i < nAstBin.Length; i++)
            {
                (Controls.Find("comboLocationBin" + (i + 1), true)[0] as ComboBox).SelectedItem = nAstBin[i];
            }
        }

        /// <summary>
        /// 開啟 3D 方案：先換到方案的玩法類別 (隨機號碼：其選單群組，儲存的大類) 的新盤面，再由方案讀取還原
        /// </summary>
        private void P3OpenProgram()
        {
            RandomNumberProject oProject;
            if (m_oP3LoadTextFile == null || dgvProgramList.CurrentRow == null)
            {
                return;
            }
            ComboBox cboPlayHeader_ = Controls.Find("cboPlayHeader_", true).FirstOrDefault() as ComboBox;
            // Column 3 holds the program's play class and column 2 the key of BET_PROJECT_LIST,
            // the same order in which UpdateUI adds rows.
            string stPlayClass = Convert.ToString(dgvProgramList.CurrentRow.Cells[3].Value);
            object oTitle = cboPlayHeader_.SelectedItem;
            // The saved menu title replaces the shown one only for a 隨機號碼 program whose title is
            // still offered. The ?? "" keeps Contains from getting null.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.TryGetValue(Convert.ToString(dgvProgramList.CurrentRow.Cells[2].Value), out oProject) && oProject.stProjectName == "隨機號碼" && cboPlayHeader_.Items.Contains(oProject.stMethodTitle ?? ""))
            {
                oTitle = oProject.stMethodTitle;
            }
            // 方案由新的盤面開始 (不留上一個方案的勾選、個數、注數與號碼列)：儲存的方案換到其玩法類別，尚未儲存的方案 (Project 不在清單中)
            // 留在顯示中的玩法類別；號碼轉換的盤面重新建立，隨機號碼再換到方案的 (或顯示中的) 選單群組
            if (cboPlayClass.Items.Contains(stPlayClass) && !Equals(cboPlayClass.SelectedItem, stPlayClass))
            {
                // Changing the selection raises P3PlayClass_SelectedIndexChanged, which builds the
                // new panel.
                cboPlayClass.SelectedItem = stPlayClass;
            }
            else if (Equals(cboPlayClass.SelectedItem, "號碼轉換"))
            {
                // Selecting the same item again raises no event, so the handler is called directly
                // to give a code-transform program a fresh panel.
                P3PlayClass_SelectedIndexChanged(cboPlayClass, EventArgs.Empty);
            }
            if (Equals(cboPlayClass.SelectedItem, "隨機號碼"))
            {
                // Going through -1 forces the header handler to rebuild the panel even when the
                // title is unchanged.
                cboPlayHeader_.SelectedIndex = -1;
                cboPlayHeader_.SelectedItem = oTitle;
            }
            m_oP3LoadTextFile.P3LoadPlayClassTextFile();
        }

        /// <summary>
        /// 新的 3D 盤面(p_stPlay 的)：舊盤面連同其上的玩法事件一起移除，目前的隨機號碼策略也不再隨儲存方案執行
        /// </summary>
        private void P3NewPanel(string p_stPlay)
        {
            // Any control found under this name is taken off its parent and disposed, together
            // with the handlers hooked to its child controls.
            Control pnlP3 = Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(938), true).FirstOrDefault();
            if (pnlP3 != null)
            {
                pnlP3.Parent.Controls.Remove(pnlP3);
                pnlP3.Dispose();
            }
            if (m_I_PlayGameStrategy != null)
            {
                // Unsubscribing before dropping the reference stops the save button from running
                // the old strategy.
                btnSaveProgramSet.Click -= m_I_PlayGameStrategy.Execute;
                m_I_PlayGameStrategy = null;
            }
            m_oP3Control.P3Controls(p_stPlay);
            // The builder makes the panel for p_stPlay, and its values are then cleared so that a
            // program is loaded into an empty panel.
            m_oP3ControlState.P3ClearControlsValue();
        }
    }
}
