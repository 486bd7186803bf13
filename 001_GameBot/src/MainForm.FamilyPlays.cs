/*
 * Reaching a family's plays, the same for every family: the family's part hands over how to build
 * its play panel, how to switch the panel for a play class (號碼轉換 / 隨機號碼 / 公開投注, through
 * its *ControlStateChange) and how to produce the play of a menu title. Choosing a play class or a
 * menu title (cboPlayHeader, filled with the titles of the lottery's app_menu; a play may set it
 * back itself, so only the user's choice counts) builds the panel afresh and produces the play;
 * the play's own combos then lay it out and pick its strategy.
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
        /// 玩法类别
        /// </summary>
        internal static readonly string[] s_stPlayClass = new string[] { "號碼轉換", "隨機號碼", "公開投注" };

        private bool m_isPlayClassWired;
        /// <summary>
        /// 交出玩法的家族；选中其他家族时 cboPlayClass 的变化与它无关
        /// </summary>
        private string m_stPlaysFamily = "";
        private Func<string, Panel> m_dgBuildFamilyPanel;
        private Action<string> m_dgSwitchFamilyPanel;
        private Func<string, string, iPlayClass> m_dgProduceFamilyPlay;
        /// <summary>
        /// 家族玩法面板在 pnlProgramDetail 上建立的控件
        /// </summary>
        private List<Control> m_nLstFamilyControls = new List<Control>();

        /// <summary>
        /// 玩法标题下拉框及其事件：只有使用者选定标题时才产生玩法（玩法自身清除内容时会把它设回第一项）
        /// </summary>
        private ComboBox m_cboPlayHeader;
        private EventHandler m_dgPlayHeaderChanged;

        /// <summary>
        /// 目前的玩法
        /// </summary>
        internal iPlayClass m_oFamilyPlayClass;

        /// <summary>
        /// Shows a family's plays: its panel for the chosen play class and the play of the first
        /// menu title.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowPlays(Func<string, Panel> p_dgBuildPanel, Action<string> p_dgSwitchPanel, Func<string, string, iPlayClass> p_dgProducePlay)
        {
            m_dgBuildFamilyPanel = p_dgBuildPanel;
            m_dgSwitchFamilyPanel = p_dgSwitchPanel;
            m_dgProduceFamilyPlay = p_dgProducePlay;
            m_stPlaysFamily = "";
            if (!m_isPlayClassWired)
            {
                m_isPlayClassWired = true;
                cboPlayClass.SelectedIndexChanged += (sender, e) => ProducePlay("");
            }
            // the play classes of the family shown before give way to these
            cboPlayClass.Items.Clear();
            cboPlayClass.Items.AddRange(s_stPlayClass);
            cboPlayClass.SelectedIndex = 0;
            m_stPlaysFamily = SelectedLotteryGroup();
            ProducePlay("");
        }

        /// <summary>
        /// Builds the family's panel afresh for the chosen play class and produces the play of
        /// the menu title (the first title when it is not in the menu).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ProducePlay(string p_stTitle)
        {
            if (m_dgBuildFamilyPanel == null || SelectedLotteryGroup() != m_stPlaysFamily)
            {
                return;
            }
            if (m_cboPlayHeader != null)
            {
                m_cboPlayHeader.SelectionChangeCommitted -= m_dgPlayHeaderChanged;
            }
            // the old controls leave the form at once; they are disposed once the event that asked
            // for the new play (raised by one of them) has returned
            List<Control> nLstOld = m_nLstFamilyControls;
            foreach (Control ctlFamily in nLstOld)
            {
                pnlProgramDetail.Controls.Remove(ctlFamily);
            }
            BeginInvoke(new Action(() => nLstOld.ForEach(ctlFamily => ctlFamily.Dispose())));
            string stPlayClass = Convert.ToString(cboPlayClass.SelectedItem);
            List<Control> nLstDesigned = pnlProgramDetail.Controls.Cast<Control>().ToList();
            m_dgBuildFamilyPanel(stPlayClass);
            m_nLstFamilyControls = pnlProgramDetail.Controls.Cast<Control>().Except(nLstDesigned).ToList();
            m_dgSwitchFamilyPanel(stPlayClass);

            ComboBox cboPlayHeader = Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            List<LotteryMenuData> nLstMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu ?? new List<LotteryMenuData>();
            cboPlayHeader.Items.Clear();
            cboPlayHeader.Items.AddRange(nLstMenu.Select(oMenu => oMenu.title).Distinct().ToArray<object>());
            if (cboPlayHeader.Items.Count == 0)
            {
                return;
            }
            cboPlayHeader.SelectedIndex = Math.Max(0, cboPlayHeader.Items.IndexOf(p_stTitle));
            m_cboPlayHeader = cboPlayHeader;
            m_dgPlayHeaderChanged = (sender, e) => ProducePlay(Convert.ToString(cboPlayHeader.SelectedItem));
            cboPlayHeader.SelectionChangeCommitted += m_dgPlayHeaderChanged;
            m_oFamilyPlayClass = m_dgProduceFamilyPlay(stPlayClass, Convert.ToString(cboPlayHeader.SelectedItem));
        }

        /// <summary>
        /// The group titles (gtitle) of the menu entries of a title, for a play's type combo.
        /// </summary>
        internal static string[] MenuGroupTitles(string p_stTitle)
        {
            return BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Where(oMenu => oMenu.title == p_stTitle).Select(oMenu => oMenu.data.gtitle).ToArray();
        }
    }
}
