/*
 * The 11选5 play panel of the main window: selecting an 11选5 lottery builds the family's dynamic
 * controls, its control-state changer and text-file loader; the play class (號碼轉換 / 隨機號碼 /
 * 公開投注) lays the panel out through FiveOfElevenControlStateChange, and the play title
 * (cboMethodTitle, the lottery menu's titles) and play (cboMethodName) pick the play object that
 * the family's factories create.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 號碼轉換玩法工廠，以玩法菜單標題為鍵
        /// </summary>
        private static readonly Dictionary<string, iProducePlayClass> s_nDicFiveOfElevenCodeTransform = new Dictionary<string, iProducePlayClass>
        {
            { "任選", new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOptionalBilePlayClass() },
            { "任選複式", new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOptionalDuplexPlayClass() },
            { "前三", new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTheFirstThreePlayClass() },
            { "前二", new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTheFirstTwoPlayClass() },
            { "不定位", new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformIndefinitePositionPlayClass() },
            { "定位膽", new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformPositioningBilePlayClass() },
            { "趣味", new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTasteTypePlayClass() },
        };

        /// <summary>
        /// 隨機號碼玩法工廠，以玩法菜單標題為鍵
        /// </summary>
        private static readonly Dictionary<string, iProducePlayClass> s_nDicFiveOfElevenRandNumber = new Dictionary<string, iProducePlayClass>
        {
            { "面單", new FiveOfElevenRandNumber.FiveOfElevenRandNumberOptionalBilePlayClass() },
            { "前一任選", new FiveOfElevenRandNumber.FiveOfElevenRandNumberOptionalDuplexPlayClass() },
            { "前三", new FiveOfElevenRandNumber.FiveOfElevenRandNumberTheFirstThreePlayClass() },
            { "前二", new FiveOfElevenRandNumber.FiveOfElevenRandNumberTheFirstTwoPlayClass() },
            { "不定位", new FiveOfElevenRandNumber.FiveOfElevenRandNumberIndefinitePositionPlayClass() },
            { "定位膽", new FiveOfElevenRandNumber.FiveOfElevenRandNumberPositioningBilePlayClass() },
            { "趣味", new FiveOfElevenRandNumber.FiveOfElevenRandNumberTasteTypePlayClass() },
        };

        /// <summary>
        /// 當前的十一選五玩法物件
        /// </summary>
        protected internal iPlayClass m_oFiveOfElevenPlay;

        /// <summary>
        /// 十一選五面板：首次建立動態控件、控件狀態、檔案讀取，放入方案明細面板，再依玩法類別排版
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        partial void ShowFiveOfElevenPlays()
        {
            // The three helpers and the two name-found combo handlers are created only on the
            // first call. Later calls reuse them, so `cboMethodTitle` and `cboMethodName` each
            // keep exactly one subscription.
            if (m_oFiveOfElevenControl == null)
            {
                m_oFiveOfElevenControl = new FiveOfElevenDynamicControl(this);
                m_oFiveOfElevenControlState = new FiveOfElevenControlStateChange(this);
                m_oFiveOfElevenLoadTextFile = new FiveOfElevenLoadTextFile(this);
                (Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox).SelectedIndexChanged += FiveOfElevenMethodTitle_SelectedIndexChanged;
                (Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox).SelectedIndexChanged += FiveOfElevenMethodName_SelectedIndexChanged;
            }
            // Attach runs on every showing, because the play-class handler detaches these controls
            // whenever another family's panel is shown.
            m_oFiveOfElevenControl.Attach();
            // Removing before adding leaves exactly one subscription however often the panel is
            // shown. Removing a handler that is not subscribed does nothing.
            cboPlayClass.SelectedIndexChanged -= FiveOfElevenPlayClass_SelectedIndexChanged;
            cboPlayClass.SelectedIndexChanged += FiveOfElevenPlayClass_SelectedIndexChanged;
            // Clearing resets `SelectedIndex` to -1, so setting it to 0 two lines below always
            // raises `SelectedIndexChanged`. That event builds the 號碼轉換 layout straight away.
            cboPlayClass.Items.Clear();
            cboPlayClass.Items.AddRange(new object[] { "號碼轉換", "隨機號碼", "公開投注" });
            cboPlayClass.SelectedIndex = 0;
        }

        /// <summary>
        /// 玩法類別改變：清除並排版，玩法類別填入該類別有玩法的菜單標題
        /// </summary>
        private void FiveOfElevenPlayClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // `cboPlayClass` is shared with the other families' panels, so this handler also fires
            // while another family is selected. It then only detaches the 11选5 controls.
            if (SelectedLotteryGroup() != "11选5")
            {
                // another family's panel: the 11选5 controls leave so their names do not meet
                if (m_oFiveOfElevenControl != null)
                {
                    m_oFiveOfElevenControl.Detach();
                }
                return;
            }
            // `SelectedItem` is null while the items are being cleared and refilled.
            if (cboPlayClass.SelectedItem == null)
            {
                return;
            }
            ComboBox cboMethodTitle = Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox;
            // 上一個隨機號碼玩法的策略離開儲存按鈕 (隨機號碼的玩法再裝上自己的策略)
            if (m_I_PlayGameStrategy != null)
            {
                // Taking the old strategy off the save button before the layout is rebuilt keeps a
                // previous random-number play from running on the next save.
                btnSaveProgramSet.Click -= m_I_PlayGameStrategy.Execute;
            }
            // Values are cleared and the play controls renewed before the state changer lays out
            // the chosen class, so the new layout starts from empty controls.
            m_oFiveOfElevenControlState.FiveOfElevenClearControlsValue();
            m_oFiveOfElevenControl.RenewPlayControls();
            Dictionary<string, iProducePlayClass> nDicFactory = null;
            switch (cboPlayClass.SelectedItem.ToString())
            {
                case "號碼轉換":
                    m_oFiveOfElevenControlState.FiveOfElevenCodeTransform();
                    nDicFactory = s_nDicFiveOfElevenCodeTransform;
                    break;
                case "隨機號碼":
                    m_oFiveOfElevenControlState.FiveOfElevenRandNumber();
                    nDicFactory = s_nDicFiveOfElevenRandNumber;
                    break;
                // 公開投注 sets no factory. `nDicFactory` stays null, both panels below are hidden and
                // the title list stays empty.
                case "公開投注":
                    m_oFiveOfElevenControlState.FiveOfElevenOpenVote();
                    break;
            }
            // `pnlSetPlay` shows only for 號碼轉換 and `pnlMainContent` only for 隨機號碼. Comparing
            // against the dictionary reference decides this without repeating the switch.
            Controls.Find("pnlSetPlay", true)[0].Visible = nDicFactory == s_nDicFiveOfElevenCodeTransform;
            Controls.Find("pnlMainContent", true)[0].Visible = nDicFactory == s_nDicFiveOfElevenRandNumber;
            cboMethodTitle.Items.Clear();
            if (nDicFactory != null)
            {
                // Titles keep the lottery menu's order but only those the factory has a key for.
                // With menu titles 任選, 前三, 和值 under 號碼轉換, the list becomes 任選, 前三.
                cboMethodTitle.Items.AddRange(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Select(x => x.title).Where(nDicFactory.ContainsKey).ToArray());
            }
            // When no menu title matches, nothing is selected, so no play object is created for
            // this class.
            if (cboMethodTitle.Items.Count > 0)
            {
                // Selecting the first title raises the title handler. That handler fills the play
                // names and selects the first one, which in turn builds the play object.
                cboMethodTitle.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 玩法菜單標題改變：玩法列出該標題的玩法名
        /// </summary>
        private void FiveOfElevenMethodTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboMethodTitle = sender as ComboBox;
            ComboBox cboMethodName = Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            if (cboMethodTitle.SelectedItem == null)
            {
                return;
            }
            // Titles in `cboMethodTitle` come from this same `app_menu`, so the lookup searches
            // the menu entry the title was taken from.
            LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title == cboMethodTitle.SelectedItem.ToString());
            cboMethodName.Items.Clear();
            // One item is added per `realdata` entry, in menu order, using its `app_methodname`.
            cboMethodName.Items.AddRange(oMenu.data.realdata.Select(x => (object)x.app_methodname).ToArray());
            // Selecting the first name raises `FiveOfElevenMethodName_SelectedIndexChanged`, which
            // produces the play.
            cboMethodName.SelectedIndex = 0;
        }

        /// <summary>
        /// 玩法改變：由該類別的工廠建立玩法物件，再把所選玩法交給玩法物件的玩法選單
        /// </summary>
        private void FiveOfElevenMethodName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPlayClass.SelectedItem == null)
            {
                return;
            }
            string stTitle = Convert.ToString((Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox).SelectedItem);
            string stMethod = Convert.ToString((sender as ComboBox).SelectedItem);
            // Any class other than 隨機號碼 uses the code-transform factories. The title was filtered
            // against the same dictionary choice, so the key lookup below finds it.
            Dictionary<string, iProducePlayClass> nDicFactory = cboPlayClass.SelectedItem.ToString() == "隨機號碼" ? s_nDicFiveOfElevenRandNumber : s_nDicFiveOfElevenCodeTransform;
            // Controls are renewed again so that switching plays within one title does not keep
            // the previous play's controls.
            m_oFiveOfElevenControl.RenewPlayControls();
            // Both combos get the title and select it before `ProducePlayClass` runs, so the title
            // is already selected while the play object is built.
            foreach (string stName in new string[] { "cboLotteryPlay", "cboPlayHeader" })
            {
                ComboBox cbo = Controls.Find(stName, true).FirstOrDefault() as ComboBox;
                cbo.Items.Add(stTitle);
                cbo.SelectedIndex = 0;
            }
            m_oFiveOfElevenPlay = nDicFactory[stTitle].ProducePlayClass(this);
            // The method is selected only in combos that contain it. Combos without it keep
            // whatever the play object selected.
            foreach (string stName in new string[] { "cboPlayHeader", "cboPlayName", "cboPlayKindList" })
            {
                ComboBox cbo = Controls.Find(stName, true).FirstOrDefault() as ComboBox;
                if (cbo.Items.Contains(stMethod))
                {
                    cbo.SelectedItem = stMethod;
                }
            }
            // FollowRows runs after the play object and its combos are set up.
            m_oFiveOfElevenControl.FollowRows();
            // 儲存方案：玩法位置 (大類、玩法組、玩法) 隨所選玩法，儲存按鈕接上方案儲存 (在玩法策略之後)
            ProgramSetControls();
            // KeepProgramSetControls runs right after ProgramSetControls has set up the save-plan
            // controls.
            m_oFiveOfElevenControl.KeepProgramSetControls();
            // The three locations are title, group title and method. For title 前三 and method X
            // they are 前三, that menu entry's `gtitle`, then X.
            string[] nAstBin = { stTitle, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title == stTitle).data.gtitle, stMethod };
            for (int i = 0; i < nAstBin.Length; i++)
            {
                (Controls.Find("comboLocationBin" + (i + 1), true)[0] as ComboBox).SelectedItem = nAstBin[i];
            }
            // Removing before adding keeps one subscription of the plan save, however many plays
            // are chosen.
            btnSaveProgramSet.Click -= m_oProgramActionObject.btnSaveProgramSet_Click;
            btnSaveProgramSet.Click += m_oProgramActionObject.btnSaveProgramSet_Click;
        }
    }
}
