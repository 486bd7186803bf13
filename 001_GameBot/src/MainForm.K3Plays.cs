/*
 * 快三的玩法面板：选中快三彩种时建立快三的动态控件、面板状态切换与方案读取；
 * 玩法类型（號碼轉換 / 隨機號碼）切换面板状态，玩法下拉框经由玩法工厂建立对应的玩法；
 * 玩法同时给出儲存方案所读的玩法 (cbbCurBetType) 与玩法位置，保存按钮交由 ProgramAction 的儲存；
 * 点选方案列表的行时依方案切换玩法类型与玩法，再由快三的方案读取还原该方案的设定。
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
        /// 三不同号、二不同号胆拖的投注列表（由快三动态控件建立）
        /// </summary>
        protected internal DataGridView d_dgvBetRecordList;

        /// <summary>
        /// 快三号码转换的玩法工厂，依玩法名称
        /// </summary>
        private static readonly Dictionary<string, iProducePlayClass> s_ndK3CodeTransformPlay = new Dictionary<string, iProducePlayClass>
        {
            { "二同号", new K3CodeTransform.K3CodeTransformErTongPlayClass() },
            { "二不同号", new K3CodeTransform.K3CodeTransformErBuTongPlayClass() },
            { "颜色", new K3CodeTransform.K3CodeTransformColorPlayClass() },
            { "杂六", new K3CodeTransform.K3CodeTransformZaLiuPlayClass() },
            { "半顺", new K3CodeTransform.K3CodeTransformBanShunPlayClass() },
            { "三连号", new K3CodeTransform.K3CodeTransformSanLianHaoPlayClass() },
            { "三不同号", new K3CodeTransform.K3CodeTransformSanBuTongPlayClass() },
            { "三同号", new K3CodeTransform.K3CodeTransformSanTongPlayClass() },
            { "和值", new K3CodeTransform.K3CodeTransformHeZhiPlayClass() },
            { "猜不出", new K3CodeTransform.K3CodeTransformCaiBuChuPlayClass() },
            { "猜一码", new K3CodeTransform.K3CodeTransformCaiYiMaPlayClass() },
            { "跨度", new K3CodeTransform.K3CodeTransformKauDuPlayClass() },
        };

        /// <summary>
        /// 快三随机号码的玩法工厂，依玩法名称
        /// </summary>
        private static readonly Dictionary<string, iProducePlayClass> s_ndK3RandNumberPlay = new Dictionary<string, iProducePlayClass>
        {
            { "二同号", new K3RandNumber.K3RandNumberErTongPlayClass() },
            { "二不同号", new K3RandNumber.K3RandNumberErBuTongPlayClass() },
            { "颜色", new K3RandNumber.K3RandNumberColorPlayClass() },
            { "杂六", new K3RandNumber.K3RandNumberZaLiuPlayClass() },
            { "半顺", new K3RandNumber.K3RandNumberBanShunPlayClass() },
            { "三连号", new K3RandNumber.K3RandNumberSanLianHaoPlayClass() },
            { "三不同号", new K3RandNumber.K3RandNumberSanBuTongPlayClass() },
            { "三同号", new K3RandNumber.K3RandNumberSanTongPlayClass() },
            { "和值", new K3RandNumber.K3RandNumberHeZhiPlayClass() },
            { "猜不出", new K3RandNumber.K3RandNumberCaiBuChuPlayClass() },
            { "猜一码", new K3RandNumber.K3RandNumberCaiYiMaPlayClass() },
            { "跨度", new K3RandNumber.K3RandNumberKuaDuPlayClass() },
        };

        /// <summary>
        /// 当前的快三玩法
        /// </summary>
        public iPlayClass m_I_K3PlayClass;

        /// <summary>
        /// Subscriptions on `cboPlayClass` and `m_cboPlayKind` are lambdas that cannot be removed
        /// later, so they are added only on the first showing together with the helpers and
        /// controls.
        /// </summary>
        partial void ShowK3Plays()
        {
            if (m_oK3Control == null)
            {
                m_oK3Control = new K3DynamicControl(this);
                m_oK3ControlState = new K3ControlStateChange(this);
                m_oK3LoadTextFile = new K3LoadTextFile(this);
                m_oK3Control.CreateControls();
                // This `cboPlayClass` handler also fires while other families are shown.
                // ShowK3PlayClass returns early for them.
                cboPlayClass.SelectedIndexChanged += (sender, e) => ShowK3PlayClass();
                m_oK3Control.m_cboPlayKind.SelectedIndexChanged += (sender, e) => ShowK3PlayKind();
            }
            ProgramSetControls();
            btnSaveProgramSet.Click -= m_oProgramActionObject.btnSaveProgramSet_Click;
            // Remove-then-add keeps a single subscription of the plan save across repeated
            // showings.
            btnSaveProgramSet.Click += m_oProgramActionObject.btnSaveProgramSet_Click;
            // Items are added only when missing. Entries left by another family stay, and
            // ShowK3PlayClass ignores any class other than these two by returning.
            foreach (string stPlayClass in new[] { "號碼轉換", "隨機號碼" })
            {
                if (!cboPlayClass.Items.Contains(stPlayClass))
                {
                    cboPlayClass.Items.Add(stPlayClass);
                }
            }
            // With no selection, assigning `SelectedItem` raises the change event, which lays out
            // the panel. An existing selection raises nothing, so the layout is called directly.
            if (cboPlayClass.SelectedIndex < 0)
            {
                cboPlayClass.SelectedItem = "號碼轉換";
            }
            else
            {
                ShowK3PlayClass();
            }
        }

        /// <summary>
        /// 玩法类型：切换快三面板状态，列出玩法并建立第一个玩法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowK3PlayClass()
        {
            if (SelectedLotteryGroup() != "快三" || cboPlayClass.SelectedItem == null)
            {
                return;
            }
            switch (cboPlayClass.SelectedItem.ToString())
            {
                case "號碼轉換":
                    m_oK3ControlState.K3CodeTransform();
                    break;
                case "隨機號碼":
                    m_oK3ControlState.K3RandNumber();
                    break;
                // Any other class, such as an entry left by another family, leaves the K3 panel
                // state untouched.
                default:
                    return;
            }
            ComboBox cboPlayKind = m_oK3Control.m_cboPlayKind;
            cboPlayKind.Items.Clear();
            // Both classes list the code-transform keys. Both dictionaries hold the same twelve
            // names, so every listed play also finds a random-number factory.
            cboPlayKind.Items.AddRange(s_ndK3CodeTransformPlay.Keys.ToArray<object>());
            // After Clear, setting index 0 always raises `m_cboPlayKind`'s change event, so
            // ShowK3PlayKind builds the first play.
            cboPlayKind.SelectedIndex = 0;
        }

        /// <summary>
        /// 玩法：经由玩法工厂建立快三玩法（其建构即完成版面与策略）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowK3PlayKind()
        {
            // 各玩法以其玩法标题下拉框的选项在 app_menu 中寻找自己的玩法组
            string stPlayKind = m_oK3Control.m_cboPlayKind.SelectedItem.ToString();
            // Paired with EndPlayLayout at the end of ShowK3PlayKind. Everything between them
            // rebuilds the play's layout.
            m_oK3Control.BeginPlayLayout();
            foreach (string stHeader in new[] { "cboPlayHeader", "cboPlayHeader_", "cboK3CqShiCaiPlayHeader", "cmbLotteryMethodHeader", StringEncrypt.Base64Decode("Y2JvUGxheUhlYWRlcl8="), StringResource.Get(4846) })
            {
                ComboBox cboHeader = Controls.Find(stHeader, true).FirstOrDefault() as ComboBox;
                // Each header combo is reduced to the single play name so that it alone is
                // selectable.
                cboHeader.Items.Clear();
                cboHeader.Items.Add(stPlayKind);
                cboHeader.SelectedIndex = 0;
            }
            // 儲存方案依玩法 (cbbCurBetType) 选择快三的验证，依玩法位置 (comboLocationBin1..3) 取玩法ID
            ComboBox cbbCurBetType = Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;
            cbbCurBetType.Items.Clear();
            cbbCurBetType.Items.Add(stPlayKind);
            cbbCurBetType.SelectedIndex = 0;
            // When no menu title equals the play name, `oMenu` is null. The locations then keep
            // earlier values and no method combo is kept further down.
            LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title == stPlayKind);
            if (oMenu != null)
            {
                (Controls.Find("comboLocationBin1", true).FirstOrDefault() as ComboBox).SelectedItem = oMenu.title;
                (Controls.Find("comboLocationBin2", true).FirstOrDefault() as ComboBox).SelectedItem = oMenu.data.gtitle;
                (Controls.Find("comboLocationBin3", true).FirstOrDefault() as ComboBox).SelectedItem = oMenu.data.realdata[0].app_methodname;
            }
            // 各玩法的版面清除其号码列表，保存所读的投注号码列表与注数同样由空白开始；号码转换时显示列表
            DataGridView dgvBetNumber = Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
            dgvBetNumber.Rows.Clear();
            // The list is shown for code transform and hidden again below for 隨機號碼.
            dgvBetNumber.Visible = true;
            (Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label).Text = "0 注";
            Dictionary<string, iProducePlayClass> ndPlay = s_ndK3CodeTransformPlay;
            if (cboPlayClass.SelectedItem.ToString() == "隨機號碼")
            {
                ndPlay = s_ndK3RandNumberPlay;
                dgvBetNumber.Visible = false;
            }
            if (m_I_PlayGameStrategy != null)
            {
                // 上一个随机号码玩法的策略离开保存按钮与面板上的按钮；各随机号码玩法再建立自己的策略
                btnSaveProgramSet.Click -= m_I_PlayGameStrategy.Execute;
            }
            // 号码转换的玩法只从它自己的按钮撤除策略：上一个玩法的策略先离开面板上的所有按钮
            foreach (Button btnPlay in m_oK3Control.m_pnlK3Play.Controls.OfType<Button>())
            {
                // Removing null does nothing. A new delegate with the same target and method
                // removes an existing subscription, because delegate equality compares target and
                // method.
                btnPlay.Click -= K3CodeTransform.m_I_PlayStrategy == null ? null : new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                btnPlay.Click -= m_I_PlayGameStrategy == null ? null : new EventHandler(m_I_PlayGameStrategy.Execute);
            }
            // 上一个号码转换玩法的点选处理离开面板上的所有列表：各玩法只从它自己的列表撤除，点选行只执行显示中玩法的处理
            foreach (DataGridView dgvList in m_oK3Control.m_pnlK3Play.Controls.OfType<DataGridView>())
            {
                // Same removal by target and method, so a code-transform play's cell-click handler
                // leaves every list on the panel.
                dgvList.CellClick -= m_I_CodeTransformCellClick == null ? null : new DataGridViewCellEventHandler(m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
            }
            // Cleared before the factory runs, so it is non-null afterwards only if the new play
            // set a strategy.
            m_I_PlayGameStrategy = null;
            // 玩法建立时选取过的下拉框是它自己的；另一玩法类型的同一玩法留下的方法下拉框不算
            List<ComboBox> nLstSelected = new List<ComboBox>();
            // Records every panel combo whose selection changes while the play object is built, in
            // order and possibly more than once.
            EventHandler dgSelected = (sender, e) => nLstSelected.Add(sender as ComboBox);
            foreach (ComboBox cboMethod in m_oK3Control.m_pnlK3Play.Controls.OfType<ComboBox>())
            {
                // K3MethodChanged is removed so that the play's own selections during construction
                // do not write `comboLocationBin3`. It also keeps the handler from being added
                // twice below.
                cboMethod.SelectedIndexChanged -= K3MethodChanged;
                cboMethod.SelectedIndexChanged += dgSelected;
            }
            m_I_K3PlayClass = ndPlay[stPlayKind].ProducePlayClass(this);
            foreach (ComboBox cboMethod in m_oK3Control.m_pnlK3Play.Controls.OfType<ComboBox>())
            {
                // Recording stops once the play is built, so later user selections are not
                // counted.
                cboMethod.SelectedIndexChanged -= dgSelected;
            }
            // 玩法的方法下拉框（项目为其玩法组的各方法）显示，可改选方法；所选的方法即方案的玩法位置
            m_nLstK3MethodComboBox = nLstSelected.Distinct().Where(c => oMenu != null && c.Items.Count > 1 && c.Items.Cast<object>().Select(Convert.ToString).SequenceEqual(oMenu.data.realdata.Select(r => r.app_methodname))).ToList();
            foreach (ComboBox cboMethod in m_nLstK3MethodComboBox)
            {
                cboMethod.Visible = true;
                // Removed from every panel combo above first, so each kept combo has one
                // subscription.
                cboMethod.SelectedIndexChanged += K3MethodChanged;
            }
            m_oK3Control.EndPlayLayout();
        }

        /// <summary>
        /// 显示中的快三玩法的方法下拉框
        /// </summary>
        private List<ComboBox> m_nLstK3MethodComboBox = new List<ComboBox>();

        /// <summary>
        /// 选择玩法的方法：方案的玩法位置 (comboLocationBin3) 改为该方法，保存与投注依它
        /// </summary>
        private void K3MethodChanged(object sender, EventArgs e)
        {
            (Controls.Find("comboLocationBin3", true).FirstOrDefault() as ComboBox).SelectedItem = (sender as ComboBox).SelectedItem;
        }

        /// <summary>
        /// 开启方案：依方案的玩法类型与玩法位置切换快三面板，再由快三的方案读取还原其设定
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void K3OpenProgram()
        {
            RandomNumberProject oProject;
            if (m_oK3LoadTextFile == null || dgvProgramList.CurrentRow == null)
            {
                // Without a helper or a current row there is no plan to open.
                return;
            }
            // 方案由空白的面板开始（不留上一个方案的勾选、个数、注数与号码列表）；尚未保存的方案的玩法类型 (Project) 不在清单中，
            // 留在显示中的玩法类型与玩法，读取方案之后玩法重新排版（个数框回到玩法的范围，保存所读的玩法位置是显示中的玩法）
            m_oK3Control.ClearInputs();
            // Column 3 holds the plan's play class and column 2 the key into
            // `P_RW_ND_ST_BET_PROJECT_LIST`.
            string stPlayClass = Convert.ToString(dgvProgramList.CurrentRow.Cells[3].Value);
            if (cboPlayClass.Items.Contains(stPlayClass))
            {
                // Read before the assignment changes it. If the class is unchanged, the assignment
                // raises no event and the panel is not re-laid out.
                bool isPlayClassShown = Equals(cboPlayClass.SelectedItem, stPlayClass);
                cboPlayClass.SelectedItem = stPlayClass;
                // The play is switched only when the plan is found and its method title is one of
                // the twelve K3 plays.
                if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.TryGetValue(Convert.ToString(dgvProgramList.CurrentRow.Cells[2].Value), out oProject) && s_ndK3CodeTransformPlay.ContainsKey(oProject.stMethodTitle ?? ""))
                {
                    // 玩法与显示中的相同时也重新建立，其版面写回玩法的文字
                    if (isPlayClassShown && Equals(m_oK3Control.m_cboPlayKind.SelectedItem, oProject.stMethodTitle))
                    {
                        // With both class and play unchanged, assigning `SelectedItem` raises
                        // nothing, so the play is rebuilt directly.
                        ShowK3PlayKind();
                    }
                    // A different play raises `m_cboPlayKind`'s event, which runs ShowK3PlayKind
                    // and refreshes `m_nLstK3MethodComboBox`.
                    m_oK3Control.m_cboPlayKind.SelectedItem = oProject.stMethodTitle;
                    foreach (ComboBox cboMethod in m_nLstK3MethodComboBox)
                    {
                        // Each kept method combo selects the plan's method. Through
                        // K3MethodChanged, `comboLocationBin3` follows it.
                        cboMethod.SelectedItem = oProject.stMethodName;
                    }
                }
            }
            else
            {
                // For a class not in the list, the plan is read first and then the shown play is
                // laid out again over what was read.
                m_oK3LoadTextFile.K3LoadPlayClassTextFile();
                ShowK3PlayKind();
                return;
            }
            // Reading comes after switching class and play, so the plan's settings land in the
            // newly built controls.
            m_oK3LoadTextFile.K3LoadPlayClassTextFile();
        }
    }
}
