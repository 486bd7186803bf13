/*
 * The PK10 code-transform play classes' own layout steps that their constructors and StartLayout
 * call: each play's number boxes sit on a panel of their own, which the play shows while the
 * other plays' panels are hidden; clearing empties the play's grid and unticks its boxes.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class PK10CodeTransform
    {
        /// <summary>
        /// 各玩法号码区的面板：前一、前二、前三、大小单双、定位胆
        /// </summary>
        internal static string[] PlayPanelNames()
        {
            // These are listed in the order front one, front two, front three, big-small-odd-even
            // and locate. PK10ShowPlayPanel walks this list, so a panel that is not listed here is
            // never shown or hidden by it.
            return new string[] { StringTable.Get(938), "pnlPlacedAnOrderContainer", "panel2_", "pnlDepartmentSeletor", "GameKindPanel" };
        }

        /// <summary>
        /// 只显示本玩法的面板，隐藏其他玩法的复选框面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PK10ShowPlayPanel(MainForm p_oMainFormObject, string p_stPanelName)
        {
            foreach (string stName in PlayPanelNames())
            {
                // Every listed panel is looked up on each call, so all five must exist on the
                // form.
                Panel pnlPlay = p_oMainFormObject.Controls.Find(stName, true).FirstOrDefault() as Panel;
                // Only the panel whose name matches is visible. A name that is not in the list
                // hides all five.
                pnlPlay.Visible = stName == p_stPanelName;
            }
        }

        /// <summary>
        /// 清除号码列表
        /// </summary>
        private static void PK10ClearGrid(MainForm p_oMainFormObject, string p_stGridName)
        {
            DataGridView dgvBetNumber = p_oMainFormObject.Controls.Find(p_stGridName, true).FirstOrDefault() as DataGridView;
            // After the rows are removed, the next added row is numbered 1 again.
            dgvBetNumber.Rows.Clear();
        }

        public partial class PK10CodeTransformTheFirstOne
        {
            private MainForm m_oMainFormObject = null;

            private void HideCheckBox()
            {
                // This shows the front-one panel and hides the other four.
                PK10ShowPlayPanel(m_oMainFormObject, StringTable.Get(938));
            }

            private void ClearControlvalue()
            {
                PK10ClearGrid(m_oMainFormObject, StringTable.Get(196));
                // Clearing unticks five rows of boxes, 1..10, which is more than the single row
                // the duplex play reads.
                PK10ClearNumbers(m_oMainFormObject, new string[] { StringTable.Get(10508), StringTable.Get(10554), StringTable.Get(10602), StringTable.Get(10648), StringTable.Get(10696) }, 1, 10);
            }
        }

        public partial class PK10CodeTransformTheFirstTwo
        {
            private void HideCheckBox()
            {
                PK10ShowPlayPanel(m_oMainFormObject, "pnlPlacedAnOrderContainer");
            }

            private void ClearControlvalue()
            {
                PK10ClearGrid(m_oMainFormObject, "dgvRotationList");
                // This unticks the two rows the duplex play reads, plus three more rows on the
                // same panel.
                PK10ClearNumbers(m_oMainFormObject, new string[] { "chk_WDNum_0", "chk_CDNum_0", "chk_CDNum_01_0", "chk_CDNum_02_0", "chk_CDNum_03_0" }, 1, 10);
            }
        }

        public partial class PK10CodeTransformTheFirstThree
        {
            private void HideCheckBox()
            {
                PK10ShowPlayPanel(m_oMainFormObject, "panel2_");
            }

            private void ClearControlvalue()
            {
                PK10ClearGrid(m_oMainFormObject, "dgvNumberList0_");
                // This unticks the three rows the duplex play reads, plus two more, each with
                // suffixes 1..10.
                PK10ClearNumbers(m_oMainFormObject, new string[] { "chk_ArryMoneyGG", "chk_ArryMoneyWW", "chk_ArryMoneyHH", "chk_ArryMoneyBB", "chk_ArryMoneyCC" }, 1, 10);
            }
        }

        public partial class PK10CodeTransformBSSD
        {
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 大小单双：玩法列表取自"前三直選"菜单
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public PK10CodeTransformBSSD(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The play list comes from the menu entry titled "前三直選", one item per method name,
                // in the menu's order.
                ComboBox cboCaiLottery = m_oMainFormObject.Controls.Find("cboCodeTransformCaiLottery", true).FirstOrDefault() as ComboBox;
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(p => p.title == "前三直選");

                // The handler is detached while the items are rebuilt, so selection changes during
                // the rebuild do not run StartLayout.
                cboCaiLottery.SelectedIndexChanged -= StartLayout;
                cboCaiLottery.Items.Clear();
                cboCaiLottery.Items.AddRange(oMenu.data.realdata.Select(p => p.app_methodname).ToArray());
                // The handler is reattached before the selection is set, so choosing item 0 runs
                // StartLayout once for the first method. This needs at least one menu item.
                cboCaiLottery.SelectedIndexChanged += StartLayout;
                cboCaiLottery.SelectedIndex = 0;

                // This shows the big-small-odd-even panel and hides the other four.
                PK10ShowPlayPanel(m_oMainFormObject, "pnlDepartmentSeletor");
            }

            private void MoveButton(int p_iYPoint)
            {
                Button btnPlay = m_oMainFormObject.Controls.Find("btnCodeTransformPlay", true).FirstOrDefault() as Button;
                Button btnSelector = m_oMainFormObject.Controls.Find("btnCodeTransformSelector", true).FirstOrDefault() as Button;
                // Only the Y coordinate changes, so both buttons keep their horizontal places and
                // line up at the given height.
                btnPlay.Location = new Point(btnPlay.Location.X, p_iYPoint);
                btnSelector.Location = new Point(btnSelector.Location.X, p_iYPoint);
            }

            private void MoveComboBox(int p_iYPoint)
            {
                ComboBox cboNumber = m_oMainFormObject.Controls.Find("cboCodeTransformNumber", true).FirstOrDefault() as ComboBox;
                ComboBox cboCaiLottery = m_oMainFormObject.Controls.Find("cboCodeTransformCaiLottery", true).FirstOrDefault() as ComboBox;
                // Both combo boxes sit at X = 70. The lottery box is 30 px below the number box,
                // for example at 230 when p_iYPoint is 200.
                cboNumber.Location = new Point(70, p_iYPoint);
                cboCaiLottery.Location = new Point(70, p_iYPoint + 30);
            }

            private void DuplexLabel(int p_iYPoint)
            {
                Label lblNumber = m_oMainFormObject.Controls.Find("lblCodeTransformNumber", true).FirstOrDefault() as Label;
                Label lblCaiLottery = m_oMainFormObject.Controls.Find("lblCodeTransformCaiLottery", true).FirstOrDefault() as Label;
                // The labels sit at X = 4 with the same 30 px step, so each label lines up with
                // its combo box from MoveComboBox.
                lblNumber.Location = new Point(4, p_iYPoint);
                lblCaiLottery.Location = new Point(4, p_iYPoint + 30);
            }
        }

        public partial class PK10CodeTransformPositioningBile
        {
            /// <summary>
            /// 定位胆五位号码及大小单双清除选项
            /// </summary>
            private static readonly string[] s_nAstNumberName = { "定位膽第一個選項號碼", "定位膽第二個選項號碼", "定位膽第三個選項號碼", "定位膽第四個選項號碼", "定位膽第五個選項號碼" };

            private void ShowAndHideCheckBox()
            {
                // The locate panel is shown first. Then all fifty boxes, five positions with
                // suffixes 1..10, are made visible.
                PK10ShowPlayPanel(m_oMainFormObject, "GameKindPanel");
                foreach (string stName in s_nAstNumberName)
                {
                    for (int i = 1; i <= 10; i++)
                    {
                        m_oMainFormObject.Controls.Find(stName + i, true).FirstOrDefault().Visible = true;
                    }
                }
            }

            private void MoveButton()
            {
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
                Button btnPlay = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
                // Both buttons move to Y = 350 and keep their X.
                btnAdd.Location = new Point(btnAdd.Location.X, 350);
                btnPlay.Location = new Point(btnPlay.Location.X, 350);
            }

            private void MoveComboBox()
            {
                ComboBox cboTimes = m_oMainFormObject.Controls.Find("cboTimes", true).FirstOrDefault() as ComboBox;
                ComboBox cboMny = m_oMainFormObject.Controls.Find("cboMny", true).FirstOrDefault() as ComboBox;
                // The combo boxes sit 35 px and 65 px below the buttons that MoveButton places at
                // 350.
                cboTimes.Location = new Point(70, 385);
                cboMny.Location = new Point(70, 415);
            }

            private void ClearControlvalue()
            {
                PK10ClearGrid(m_oMainFormObject, "dgvCodeRotationNumberList");
                // This empties the locate grid and unticks all five positions, 1..10.
                PK10ClearNumbers(m_oMainFormObject, s_nAstNumberName, 1, 10);
            }
        }
    }
}
