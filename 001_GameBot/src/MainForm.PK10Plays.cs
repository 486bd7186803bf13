/*
 * PK10's play panel: the first time a PK10 lottery is selected the panel is built through
 * PK10DynamicControl, PK10ControlStateChange switches it to code transform, and the play combo
 * creates the chosen code-transform play through its factory.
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
        /// PK10 号码转换玩法与其工厂
        /// </summary>
        protected internal static readonly Dictionary<string, iProducePlayClass> s_nDstPK10PlayClass = new Dictionary<string, iProducePlayClass>
        {
            { "前一", new PK10CodeTransform.PK10CodeTransformTheFirstOnePlayClass() },
            { "前二", new PK10CodeTransform.PK10CodeTransformTheFirstTwoPlayClass() },
            { "前三", new PK10CodeTransform.PK10CodeTransformTheFirstThreePlayClass() },
            { "大小单双", new PK10CodeTransform.PK10CodeTransformBSSDPlayClass() },
            { "定位胆", new PK10CodeTransform.PK10CodeTransformPositioningBilePlayClass() },
        };

        /// <summary>
        /// 当前的 PK10 玩法
        /// </summary>
        protected internal iPlayClass m_I_PK10PlayClass;

        /// <summary>
        /// PK10 面板（pnlProgramDetail 上只在选中 PK10 彩种时挂上）
        /// </summary>
        private Panel m_pnlPK10Plays;

        /// <summary>
        /// Builds the PK10 play panel and keeps it attached only while a PK10 lottery is selected.
        /// ShowPK10Plays creates the builder, state changer, loader and panel once, and hooks the
        /// play combo, the play-class combo and the family buttons. Every call then refills the
        /// menu combos, routes saving to ProgramAction, resets the play class to code transform and
        /// selects the first play. ChangePK10PlayClass switches the state panel and shows either
        /// the play area or the state panel. SelectPK10Play rebuilds the number panel, produces the
        /// play class and copies the play's menu position into comboLocationBin1..3.
        /// OpenPK10Program restores a saved program's play and play class before the loader reads
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        partial void ShowPK10Plays()
        {
            // Handlers are added only in this branch, so showing PK10 again does not stack them.
            if (m_oPK10Control == null)
            {
                m_oPK10Control = new PK10DynamicControl(this);
                m_oPK10ControlState = new PK10ControlStateChange(this);
                m_oPK10LoadTextFile = new PK10LoadTextFile(this);
                // The panel is kept in a field so that ShowPK10Panel can add it to
                // pnlProgramDetail and take it off again.
                m_pnlPK10Plays = m_oPK10Control.PK10Panel();
                ComboBox cbbCurBetType = Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;
                // The combo and SelectPK10Play both take the keys in the dictionary's order, so an
                // item's index is also its panel index: 前一 is 0 and 定位胆 is 4.
                cbbCurBetType.Items.AddRange(s_nDstPK10PlayClass.Keys.ToArray());
                cbbCurBetType.SelectedIndexChanged += (sender, e) => SelectPK10Play(cbbCurBetType.SelectedItem.ToString());
                cboPlayClass.SelectedIndexChanged += (sender, e) => ChangePK10PlayClass();
                // 选了其他彩种系列时取下 PK10 面板（在选彩种的处理之后执行）
                foreach (Button btnFamily in new Button[] { btnAlwaysColor, btn3DAndP3, btnFiveOfEleven, btnK3, btnCG })
                {
                    btnFamily.Click += (sender, e) => ShowPK10Panel();
                }
                // SelectionChangeCommitted is raised by a user's choice in the combo, not by
                // selections set in code.
                comboSelectLottery.SelectionChangeCommitted += (sender, e) => ShowPK10Panel();
            }
            ShowPK10Panel();
            ComboBox cboMethodTitle = Controls.Find(UserData.Instance.NAME_METHODTITLE, true).FirstOrDefault() as ComboBox;
            ComboBox cboMethodName = Controls.Find(UserData.Instance.NAME_METHODNAME, true).FirstOrDefault() as ComboBox;
            cboMethodTitle.Items.Clear();
            // The title combo gets every menu title, and the name combo gets the plays of every
            // menu flattened into one list.
            cboMethodTitle.Items.AddRange(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Select(p => p.title).ToArray());
            cboMethodName.Items.Clear();
            cboMethodName.Items.AddRange(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.SelectMany(p => p.data.realdata).Select(p => p.app_methodname).ToArray());
            // 号码转换的方案由 ProgramAction 储存（PK10 的玩法不另订阅 Execute）
            btnSaveProgramSet.Click -= m_oProgramActionObject.btnSaveProgramSet_Click;
            // Removing first leaves a single subscription, however many times PK10 is shown.
            btnSaveProgramSet.Click += m_oProgramActionObject.btnSaveProgramSet_Click;
            cboPlayClass.Items.Clear();
            cboPlayClass.Items.AddRange(new object[] { UserData.Instance.NAME_CODETRANSFORM, UserData.Instance.NAME_RANDOMNUMBER, UserData.Instance.NAME_OPENVOTE });
            cboPlayClass.SelectedItem = UserData.Instance.NAME_CODETRANSFORM;
            m_oPK10ControlState.PK10ClearControlsValue();
            // Runs again after PK10ClearControlsValue, so the code-transform state is applied to
            // the cleared panel.
            ChangePK10PlayClass();
            ComboBox cboPlayType = Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;
            // Setting SelectedIndex to its current value raises no change, so an already selected
            // first play is rebuilt directly; otherwise the assignment below raises the combo's
            // handler.
            if (cboPlayType.SelectedIndex == 0)
            {
                SelectPK10Play(cboPlayType.SelectedItem.ToString());
            }
            cboPlayType.SelectedIndex = 0;
        }

        /// <summary>
        /// PK10 面板只在选中 PK10 彩种时挂在方案设定面板上，其他系列的同名控件不会被它遮住，反之亦然
        /// </summary>
        private void ShowPK10Panel()
        {
            // Child index 0 puts the panel at the front of pnlProgramDetail's z-order.
            if (SelectedLotteryGroup() == "PK10")
            {
                pnlProgramDetail.Controls.Add(m_pnlPK10Plays);
                pnlProgramDetail.Controls.SetChildIndex(m_pnlPK10Plays, 0);
            }
            else
            {
                pnlProgramDetail.Controls.Remove(m_pnlPK10Plays);
            }
        }

        /// <summary>
        /// 玩法类（号码转换 / 随机号码 / 公开投注）切换 PK10 面板的状态；号码转换的玩法区只在号码转换时显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void ChangePK10PlayClass()
        {
            // The play-class handler stays attached while other families are shown, so it does
            // nothing outside PK10.
            if (SelectedLotteryGroup() != "PK10" || cboPlayClass.SelectedItem == null)
            {
                return;
            }
            string stPlayClass = cboPlayClass.SelectedItem.ToString();
            if (stPlayClass == UserData.Instance.NAME_RANDOMNUMBER)
            {
                m_oPK10ControlState.PK10RandNumber();
            }
            else if (stPlayClass == UserData.Instance.NAME_OPENVOTE)
            {
                m_oPK10ControlState.PK10OpenVote();
            }
            else
            {
                // Any play class other than random numbers or open vote, code transform included,
                // falls to this branch.
                m_oPK10ControlState.PK10CodeTransform();
            }
            // 号码转换的玩法不读状态面板的号码行：号码转换时只显示玩法区
            Controls.Find("pnlPK10PlayArea", true).First().Visible = stPlayClass == UserData.Instance.NAME_CODETRANSFORM;
            // The play area and the state panel are never shown together: code transform shows
            // only the play area, and every other class shows only the state panel.
            Controls.Find("pnlPK10State", true).First().Visible = stPlayClass != UserData.Instance.NAME_CODETRANSFORM;
        }

        /// <summary>
        /// 打开方案列表当前行的 PK10 方案：按方案的玩法类切换面板，再读入其设定
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void OpenPK10Program()
        {
            ComboBox cboPlayType = Controls.Find("cbbCurBetType", true).FirstOrDefault() as ComboBox;
            // 方案的玩法位置 (comboLocationBin1) 是所选的玩法时，先换回该玩法
            RandomNumberProject oProject;
            // The program's saved menu title is used only while the play combo still offers it;
            // otherwise the play shown now stays.
            if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.TryGetValue(System.Convert.ToString(dgvProgramList.CurrentRow.Cells[2].Value), out oProject) && cboPlayType.Items.Contains(oProject.stMethodTitle ?? ""))
            {
                cboPlayType.SelectedItem = oProject.stMethodTitle;
            }
            // Called whether or not the selection changed, so the program loads into a fresh
            // number panel. If it did change, the combo's handler has already rebuilt the panel
            // once.
            SelectPK10Play(cboPlayType.SelectedItem.ToString());
            if (cboPlayClass.Items.Contains(System.Convert.ToString(dgvProgramList.CurrentRow.Cells[3].Value)))
            {
                cboPlayClass.SelectedItem = System.Convert.ToString(dgvProgramList.CurrentRow.Cells[3].Value);
            }
            // Called directly because selecting the same play class again raises no event.
            ChangePK10PlayClass();
            m_oPK10LoadTextFile.PK10LoadPlayClassTextFile();
        }

        /// <summary>
        /// 重建所选玩法的号码面板，经工厂建立所选的号码转换玩法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void SelectPK10Play(string p_stPlay)
        {
            // The panel index is the play's position among the dictionary keys; for example 前三
            // gives 2.
            m_oPK10Control.PK10PlayPanel(s_nDstPK10PlayClass.Keys.ToList().IndexOf(p_stPlay));
            m_I_PK10PlayClass = s_nDstPK10PlayClass[p_stPlay].ProducePlayClass(this);
            // 儲存方案依玩法位置 (comboLocationBin1..3) 取玩法ID：菜单有同名玩法时随所选玩法
            LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title == p_stPlay);
            if (oMenu != null)
            {
                // Makes sure comboLocationBin1..3 exist before they are set below. The third one
                // gets the first play of the menu's group.
                ProgramSetControls();
                (Controls.Find("comboLocationBin1", true)[0] as ComboBox).SelectedItem = oMenu.title;
                (Controls.Find("comboLocationBin2", true)[0] as ComboBox).SelectedItem = oMenu.data.gtitle;
                (Controls.Find("comboLocationBin3", true)[0] as ComboBox).SelectedItem = oMenu.data.realdata[0].app_methodname;
            }
        }
    }
}
