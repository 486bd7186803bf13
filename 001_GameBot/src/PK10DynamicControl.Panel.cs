/*
 * Builds the PK10 play panel on the program-detail panel: the controls that
 * PK10ControlStateChange, PK10LoadTextFile, the PK10 code-transform plays and their strategies
 * look up by name, each play's number boxes on a panel of its own, and the select-all boxes with
 * their handlers.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public partial class PK10DynamicControl
    {
        /// <summary>
        /// The one factory that every Add helper below uses to create its control. Each
        /// PK10DynamicControl has its own instance.
        /// </summary>
        private DynamicControlExec m_oDynamicControlExec = new DynamicControlExec();

        /// <summary>
        /// 冠军到第十名的名次，BSSD 选项的名称前缀依序
        /// </summary>
        private static readonly string[] s_nAstRank = { "First", "Second", "Third", "Fourth", "Fifth", "Sixth", "Seventh", "Eighth", "Ninth", "Tenth" };

        /// <summary>
        /// All the typed Add helpers go through this method. It passes the control kind as a
        /// number, along with an argument list whose order is fixed for each kind, and returns the
        /// created control as a Control for the helper to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Control Exec(eExec_DynamicControl p_eControl, params object[] p_oVal)
        {
            // Convert.ToUInt16 takes the enum's underlying value. It throws an OverflowException
            // for any value outside 0..65535.
            return (Control)m_oDynamicControlExec.Exec(Convert.ToUInt16(p_eControl), p_oVal);
        }

        private Label AddLabel(string p_stName, string p_stText, int p_iX, int p_iY, Panel p_pnlContainer)
        {
            // Every label is 60×18 in a 9-point font, coloured from the "P_bpl" entry of the
            // shared colour table. Callers set only its name, text, position and parent panel.
            return (Label)Exec(eExec_DynamicControl.Label, 9.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], p_iX, p_iY, p_stName, 60, 18, 0, p_stText, p_pnlContainer);
        }

        private CheckBox AddCheckBox(string p_stName, string p_stText, int p_iX, int p_iY, Panel p_pnlContainer)
        {
            // The 44-pixel width matches the 44-pixel column step in AddNumberRow, so five boxes
            // sit edge to edge in one line.
            return (CheckBox)Exec(eExec_DynamicControl.CheckBox, 9.0F, p_iX, p_iY, p_stName, 44, 18, 0, p_stText, p_pnlContainer);
        }

        private ComboBox AddComboBox(string p_stName, int p_iX, int p_iY, Panel p_pnlContainer, params string[] p_nAstItem)
        {
            // DropDownList lets the user pick only from the items. The starting index is 0 only
            // when items are given, otherwise -1, so an empty combo starts with nothing selected
            // rather than an index that does not exist.
            return (ComboBox)Exec(eExec_DynamicControl.ComboBox, 9.0F, p_iX, p_iY, p_stName, 120, 20, 0, ComboBoxStyle.DropDownList, p_nAstItem.Length > 0 ? 0 : -1, p_pnlContainer, p_nAstItem);
        }

        /// <summary>
        /// 按键高 26：再矮则按键文字的行高放不下，文字不显示
        /// </summary>
        private Button AddButton(string p_stName, string p_stText, int p_iX, int p_iY, Panel p_pnlContainer)
        {
            // The buttons are 60 wide, so rows of them are spaced 66 apart in the play panels (x =
            // 4, 70, 136, 202).
            return (Button)Exec(eExec_DynamicControl.Button, 9.0F, p_iX, p_iY, p_stName, 60, 26, 0, p_stText, p_pnlContainer);
        }

        private NumericUpDown AddNumericUpDown(string p_stName, int p_iX, int p_iY, Panel p_pnlContainer)
        {
            // The value range is 0 to 9999, with the maximum passed before the minimum. Every
            // numeric box is 60×20.
            return (NumericUpDown)Exec(eExec_DynamicControl.NumericUpDown, p_iX, p_iY, 9999m, 0m, p_stName, 60, 20, 0, p_pnlContainer);
        }

        private Panel AddPanel(string p_stName, int p_iX, int p_iY, int p_iWidth, int p_iHeight, Panel p_pnlContainer)
        {
            // The panel has no border. Its size is given by the caller, unlike the fixed-size
            // helpers above.
            return (Panel)Exec(eExec_DynamicControl.Panel, p_iX, p_iY, p_stName, p_iWidth, p_iHeight, 0, BorderStyle.None, p_pnlContainer);
        }

        /// <summary>
        /// 号码列表：序号、号码、注数
        /// </summary>
        private DataGridView AddGrid(string p_stName, int p_iX, int p_iY, Panel p_pnlContainer)
        {
            // The grid is built directly rather than through Exec. It is returned so callers can
            // replace its columns or hide it, as UI_DGV_OpenVote and the hidden open-vote grid do.
            DataGridView dgvNumber = new DataGridView();
            dgvNumber.Name = p_stName;
            dgvNumber.SetBounds(p_iX, p_iY, 230, 200);
            // Users cannot add rows, so there is no trailing blank row: Rows holds only rows the
            // code adds. ReadOnly and full-row selection make a click pick a whole entry.
            dgvNumber.AllowUserToAddRows = false;
            dgvNumber.ReadOnly = true;
            dgvNumber.RowHeadersVisible = false;
            dgvNumber.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvNumber.Columns.Add("colNo", "序号");
            dgvNumber.Columns.Add("colCode", "号码");
            dgvNumber.Columns.Add("colCount", "注数");
            // The grid is attached last, after its columns exist, so the parent never holds a grid
            // without columns.
            p_pnlContainer.Controls.Add(dgvNumber);
            return dgvNumber;
        }

        /// <summary>
        /// 一行号码复选框：名称为前缀加 p_iFrom..p_iTo，文字为两位号码（或 p_nAstText 的文字）；
        /// 每五个一排，十个号码分两排，都在 280 宽的玩法面板之内
        /// </summary>
        private void AddNumberRow(string p_stName, int p_iFrom, int p_iTo, int p_iY, Panel p_pnlContainer, string[] p_nAstText = null)
        {
            // Both ends are inclusive. Position index k = i - p_iFrom gives column k % 5 and line
            // k / 5. For 1..10: i=1 is at (60, p_iY), i=6 at (60, p_iY+20), and i=10 at (236,
            // p_iY+20). The last box ends at x 280, the play panel's width. When p_nAstText is
            // given, it must hold at least p_iTo - p_iFrom + 1 entries.
            for (int i = p_iFrom; i <= p_iTo; i++)
            {
                // The name is the prefix followed by the number with no separator. So "UI_CK_2"
                // and 5 give "UI_CK_25", which is what PK10StatePanel looks up to find a row's
                // fifth box.
                AddCheckBox(p_stName + i, p_nAstText == null ? i.ToString("00") : p_nAstText[i - p_iFrom], 60 + 44 * ((i - p_iFrom) % 5), p_iY + 20 * ((i - p_iFrom) / 5), p_pnlContainer);
            }
        }

        /// <summary>
        /// 建立 PK10 面板：状态控件、玩法选单与玩法区，返回根面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Panel PK10Panel()
        {
            // 状态面板（随机号码、开票验对）与号码转换的玩法区同处面板顶端，同时只显示一个
            Panel pnlRoot = AddPanel("pnlPK10Plays", 0, 0, 540, 440, m_oMainFormObject.pnlProgramDetail);
            // The state panel and the play area share the root's full 540×440 area. Which one
            // shows is left to visibility changes made elsewhere.
            PK10StatePanel(AddPanel("pnlPK10State", 0, 0, 540, 440, pnlRoot));
            Panel pnlPlayArea = AddPanel("pnlPK10PlayArea", 0, 0, 540, 440, pnlRoot);
            // This combo is created empty, and sits between the grid (y 0–200) and the select-all
            // panel (y 240).
            AddComboBox("cbbCurBetType", 290, 210, pnlPlayArea);
            // 名次全选面板不在任何玩法的版面上：不显示
            Panel pnlSelectAll = AddPanel("pnlPK10SelectAll", 290, 240, 250, 200, pnlPlayArea);
            // The hidden panel is still built in full, so the name lookups in PK10SelectAllEvents
            // and elsewhere find its boxes.
            pnlSelectAll.Visible = false;
            // This must run after pnlSelectAll is attached under pnlProgramDetail. Its last step
            // looks up boxes by name across the whole form, and an unattached box would come back
            // null.
            PK10SelectAllPanel(pnlSelectAll);
            // Each call disposes every play grid before adding its own. After the loop only play
            // 4's grid remains, and s_stPlayGrid names it.
            for (int i = 0; i < s_nAstPlayGrid.Length; i++)
            {
                PK10PlayPanel(i);
            }
            // 面板窄于方案设定面板出现纵向卷轴时的宽度，也不遮住其下方的共用方案控件
            pnlRoot.AutoSize = false;
            // AutoSize is turned off first so the panel does not grow back to fit its children.
            // The size is then fixed at 526×450.
            pnlRoot.Width = 526;
            pnlRoot.Height = 450;
            return pnlRoot;
        }

        /// <summary>
        /// 前一、前二、前三、大小单双、定位胆各自写入的号码列表
        /// </summary>
        private static readonly string[] s_nAstPlayGrid = { StringTable.Get(196), "dgvRotationList", "dgvNumberList0_", "dgvCodeRotationNumberList", "dgvCodeRotationNumberList" };

        /// <summary>
        /// 所选玩法的号码列表：储存与打开方案时读写其中的行
        /// </summary>
        internal static string s_stPlayGrid = UserData.Instance.NAME_DGVSELECT;

        /// <summary>
        /// 重建一个玩法（0 前一 .. 4 定位胆）的号码面板与号码列表：新的按键与列表不带先前玩法物件订阅的处理方法，
        /// 先前玩法的号码列表连同其行一并移除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PK10PlayPanel(int p_iPlay)
        {
            // This requires PK10Panel to have already built "pnlPK10PlayArea". Otherwise the cast
            // yields null and the next lines throw.
            Panel pnlPlayArea = m_oMainFormObject.Controls.Find("pnlPK10PlayArea", true).FirstOrDefault() as Panel;
            // p_iPlay indexes both this name list and the builder array below, so it must be 0 to
            // 4.
            string stPanelName = PK10CodeTransform.PlayPanelNames()[p_iPlay];
            // ToList materialises the matches before any Dispose. Disposing a control removes it
            // from pnlPlayArea.Controls, which would otherwise change the collection being
            // searched. The search is not recursive, and it covers all five grid names, so any
            // play's grid is removed.
            foreach (Control oControl in pnlPlayArea.Controls.Find(stPanelName, false).Concat(s_nAstPlayGrid.SelectMany(p => pnlPlayArea.Controls.Find(p, false))).ToList())
            {
                oControl.Dispose();
            }
            // 大小单双的版面把按键放在 450，号码行从 153 开始：面板上移 26 以容下按键
            Panel pnlPlay = AddPanel(stPanelName, 0, p_iPlay == 3 ? -26 : 0, 280, 450, pnlPlayArea);
            // The builders are in play order, so index 0 builds the first play and index 4 builds
            // the positioning play.
            new Action<Panel>[] { PK10TheFirstOnePanel, PK10TheFirstTwoPanel, PK10TheFirstThreePanel, PK10BSSDPanel, PK10PositioningBilePanel }[p_iPlay](pnlPlay);
            // Every play's grid sits at (290, 0). BringToFront puts it above any sibling it
            // overlaps in pnlPlayArea.
            AddGrid(s_nAstPlayGrid[p_iPlay], 290, 0, pnlPlayArea).BringToFront();
            // Saving and opening a programme read and write rows through this name, so they follow
            // the play most recently rebuilt.
            s_stPlayGrid = s_nAstPlayGrid[p_iPlay];
        }

        /// <summary>
        /// PK10ControlStateChange 切换的号码转换 / 随机号码 / 开票验对控件
        /// </summary>
        private void PK10StatePanel(Panel p_pnlState)
        {
            // 状态切换依 UI_LB_NumberPlace 摆放的空面板，在号码行之下
            AddPanel("UIGroup_PK10Classes", 4, 48, 280, 250, p_pnlState).SendToBack();
            // These labels are only created, with empty text, stacked at (4, 4) and hidden.
            // Everything else about them is set by code that looks them up by name.
            foreach (string stName in new string[] { "UI_LB_Place", "UI_LB_NumberPlace", "UI_LB_Explain1", "UI_LB_Explain2", "UI_LB_Explain3_2", "UI_LB_NumberExchange", "UI_LB_Separator", "UI_LB_Message1", "UI_LB_Message2", "UI_LB_Required1", "UI_LB_Required2", "UI_LB_Required3", "UI_LB_Required4", "UI_LB_Act23", "UI_LB_Act24", "UI_LB_Act1184", "UI_LB_Act2955", "UI_LB_Act3309", "UI_LB_Act3464", "UI_LB_Act3505", "UI_LB_Act3928", "UI_LB_Act6789", "UI_LB_Act10655", "UI_LB_Act10784", "UI_LB_Act14707", "UI_LB_Act14727", "UI_LB_Act15244", "UI_LB_Act18720", "UI_LB_Act18881", "UI_LB_Act19240", "UI_LB_Act19242", "UI_LB_Act19648", "UI_LB_Act22298", "UI_LB_Act22669" })
            {
                AddLabel(stName, "", 4, 4, p_pnlState).Visible = false;
            }
            foreach (string stName in new string[] { "UI_CK_SelectAll", "UI_CK_NB", "UI_CK_C", "UI_CK_Y", "UI_CK_3_3", "UI_CK_4_4", "UI_CK_Option1", "UI_CK_Option2", "UI_CK_XSHOW" })
            {
                // These boxes stay visible, all at (100, 4) with empty text.
                AddCheckBox(stName, "", 100, 4, p_pnlState);
            }
            for (int i = 1; i <= 10; i++)
            {
                // Each of ranks 1–10 gets a hidden SUM box and a hidden numeric box, named with
                // the rank number.
                AddCheckBox("UI_CK_R" + i + "_SUM", "", 4, 4, p_pnlState).Visible = false;
                AddNumericUpDown("UI_NUD_TYPE19242_20256_" + i, 4, 4, p_pnlState).Visible = false;
            }
            for (int i = 1; i <= 5; i++)
            {
                // Rows UI_CK_1 to UI_CK_5 each hold boxes 1–10 over two lines. Their tops are 80 +
                // 70·i: 150, 220, 290, 360 and 430.
                AddNumberRow("UI_CK_" + i, 1, 10, 80 + 70 * i, p_pnlState);
            }
            // 儲存方案 (RandomCount) 与 PK10LoadTextFile 读写的十个随机个数框：前五个随号码行显示，在其第一排之后
            for (int i = 1; i <= 10; i++)
            {
                // All ten numeric boxes start hidden at (310, 4). Boxes 6–10 get no follow
                // handler, so they stay there unless other code moves them.
                NumericUpDown nudRandNumber = AddNumericUpDown(UserData.Instance.NAME_RNDRANDOMCOUNT + i, 310, 4, p_pnlState);
                nudRandNumber.Visible = false;
                if (i <= 5)
                {
                    // This is the fifth box of row i, the last one on that row's first line. For
                    // example, i = 2 gives "UI_CK_25" at (236, 220).
                    CheckBox chkRowEnd = p_pnlState.Controls["UI_CK_" + i + "5"] as CheckBox;
                    // The handler places the numeric box 6 px right of that checkbox, on the same
                    // top, and copies its visibility. nudRandNumber and chkRowEnd are declared
                    // inside the loop body, so each handler keeps its own pair.
                    EventHandler dgFollow = (sender, e) =>
                    {
                        // For box "UI_CK_25", Right is 236 + 44 = 280, so the numeric box goes to
                        // Left 286 and Top 220.
                        nudRandNumber.Left = chkRowEnd.Right + 6;
                        nudRandNumber.Top = chkRowEnd.Top;
                        nudRandNumber.Visible = chkRowEnd.Visible;
                    };
                    // The handler does not run when it is subscribed. The numeric box stays hidden
                    // at (310, 4) until its checkbox first moves or changes visibility.
                    chkRowEnd.LocationChanged += dgFollow;
                    chkRowEnd.VisibleChanged += dgFollow;
                }
            }
            for (int i = 0; i <= 9; i++)
            {
                // For each rank 0–9, this builds four boxes, UI_CK_D_<rank>0 to UI_CK_D_<rank>3.
                // Since k < 5 they sit on one line at y 4, labelled from the given texts.
                AddNumberRow("UI_CK_D_" + i, 0, 3, 4, p_pnlState, new string[] { "大", "小", "单", "双" });
                for (int j = 0; j <= 3; j++)
                {
                    // The search covers the whole form rather than p_pnlState. The first control
                    // with the name is hidden, and a missing name would throw.
                    m_oMainFormObject.Controls.Find("UI_CK_D_" + i + j, true).FirstOrDefault().Visible = false;
                }
            }
            // This combo starts with its first item selected; UI_CB_NumClassesForTwo has one item
            // and the four option combos start empty.
            AddComboBox("UI_CB_Place", 290, 4, p_pnlState, "大小", "奇偶", "龙虎");
            AddComboBox("UI_CB_NumClassesForTwo", 290, 4, p_pnlState, "组选");
            for (int i = 1; i <= 4; i++)
            {
                AddComboBox("UI_CB_Option" + i, 290, 4, p_pnlState);
            }
            foreach (string stName in new string[] { "UI_NUD_Number", "UI_NUD_AB_Numberic", "UI_NUD_CD_Numberic", "UI_NUD_ABCD_Numberic" })
            {
                // These four numeric boxes share the same spot at (290, 4).
                AddNumericUpDown(stName, 290, 4, p_pnlState);
            }
            foreach (string stName in new string[] { "UI_BTN_Publish", "UI_BTN_VT", "UI_BTN_OV", "UI_BTN_RN", "UI_BTN_PR" })
            {
                // All five buttons share (4, 320) with empty text. Their captions and positions
                // are set elsewhere.
                AddButton(stName, "", 4, 320, p_pnlState);
            }
            // TextBox takes its arguments in a different order from the typed helpers, so it is
            // called through Exec directly.
            Exec(eExec_DynamicControl.TextBox, 9.0F, 290, 4, "UI_TB_Separator", 60, 20, 0, p_pnlState);
            Exec(eExec_DynamicControl.RichtextBox, 9.0F, 290, 345, "UI_RTB_PostMessage", 230, 90, 0, "", true, p_pnlState);
            // This grid keeps the default three columns.
            AddGrid("UI_DGV_NumberArrange", 290, 250, p_pnlState);
            // 开票验对：勾选、球位、范围、奖项
            DataGridView dgvOpenVote = AddGrid("UI_DGV_OpenVote", 290, 250, p_pnlState);
            // The three default columns are cleared before four are added. The first is a checkbox
            // column, so its cells hold true/false values.
            dgvOpenVote.Columns.Clear();
            dgvOpenVote.Columns.Add(new DataGridViewCheckBoxColumn { Name = "colChecked", HeaderText = "" });
            dgvOpenVote.Columns.Add("colBall", "球位");
            dgvOpenVote.Columns.Add("colRange", "范围");
            dgvOpenVote.Columns.Add("colPrize", "奖项");
            // The programme controls go on the same state panel, so the hiding filter in
            // PK10ProgramControls sees the state controls too.
            PK10ProgramControls(p_pnlState);
        }

        /// <summary>
        /// 方案设定：玩法、投注模式与倍投（PK10LoadTextFile 读入方案的控件）
        /// </summary>
        private void PK10ProgramControls(Panel p_pnlState)
        {
            // All names come from UserData, so they match whatever code looks these controls up by
            // the same constants.
            UserData oUserData = UserData.Instance;
            AddComboBox(oUserData.NAME_METHODTITLE, 290, 300, p_pnlState);
            AddComboBox(oUserData.NAME_METHODNAME, 290, 325, p_pnlState);
            // The three bet modes are listed in a fixed order, with index 0 preselected.
            AddComboBox(oUserData.NAME_BETMODE, 290, 350, p_pnlState, "元", "角", "分");
            AddComboBox(oUserData.NAME_DOUBLETYPE, 290, 375, p_pnlState, "倍数", "元");
            AddComboBox(oUserData.NAME_CHANGENUMBER, 290, 400, p_pnlState, "不换号", "中奖换号", "不中换号");
            // This places seven labels at x 420, with y from 300 to 450 in steps of 25. The
            // bet-count label starts as "0注".
            int iY = 300;
            foreach (string stName in new string[] { oUserData.NAME_LBLFIRST, oUserData.NAME_LBLNUMBER, oUserData.NAME_LBLCONTINUEW, oUserData.NAME_LBLFREEW, oUserData.NAME_LBLMAXDOUBLE, oUserData.NAME_LBLDOUBLETYPE, oUserData.NAME_LBLBETNUM })
            {
                AddLabel(stName, stName == oUserData.NAME_LBLBETNUM ? "0注" : "", 420, iY, p_pnlState);
                iY += 25;
            }
            iY = 300;
            // This places five numeric boxes at x 480, with y from 300 to 400.
            foreach (string stName in new string[] { oUserData.NAME_NUDBETDOUBLE, oUserData.NAME_NUDCONTIUNEDOUBLENUM, oUserData.NAME_NUDCONTIUNEDOUBLE, oUserData.NAME_NUDCONTIUNEADD, oUserData.NAME_NUDFMAXDOUBLE })
            {
                AddNumericUpDown(stName, 480, iY, p_pnlState);
                iY += 25;
            }
            iY = 430;
            // This places four checkboxes at x 290, with y 430, 450, 470 and 490.
            foreach (string stName in new string[] { oUserData.NAME_CHKCONTIUNERDOUBLE, oUserData.NAME_CHKFREEDOUBLE, oUserData.NAME_CHKREPEATDOUBLE, oUserData.NAME_OVAUTOGETNUMBER })
            {
                AddCheckBox(stName, "", 290, iY, p_pnlState);
                iY += 20;
            }
            Exec(eExec_DynamicControl.TextBox, 9.0F, 420, 475, oUserData.NAME_TXTFREENOW, 100, 20, 0, p_pnlState);
            // This rich text box sits at (4, 4), so the filter below does not catch it. It is
            // hidden directly.
            Exec(eExec_DynamicControl.RichtextBox, 9.0F, 4, 4, oUserData.NAME_RTBMESSAGE, 240, 40, 0, "", true, p_pnlState).Visible = false;
            AddGrid(oUserData.NAME_DGVOPENVOTE, 290, 250, p_pnlState).Visible = false;
            // 方案读入的倍投设定不在状态面板的版面上：不显示
            foreach (Control oControl in p_pnlState.Controls.Cast<Control>().Where(c => c.Location.X >= 290 && c.Location.Y >= 300 && !c.Name.StartsWith("UI_")).ToList())
            {
                oControl.Visible = false;
            }
        }

        /// <summary>
        /// 前一：冠军一组号码（另四组由版面隐藏）
        /// </summary>
        private void PK10TheFirstOnePanel(Panel p_pnlPlay)
        {
            // These five combos are all stacked at (70, 4), named from StringTable entries.
            foreach (int iId in new int[] { 4846, 4876, 4904, 112, 160 })
            {
                AddComboBox(StringTable.Get(iId), 70, 4, p_pnlPlay);
            }
            // The buttons sit at y 225, at x 4, 70, 136 and 202. The last one ends at 262, inside
            // the 280-wide panel.
            AddButton(StringTable.Get(2804), "新增", 4, 225, p_pnlPlay);
            AddButton(StringTable.Get(2856), "修改", 70, 225, p_pnlPlay);
            AddButton(StringTable.Get(2910), "清除", 136, 225, p_pnlPlay);
            AddButton(StringTable.Get(2968), "取消", 202, 225, p_pnlPlay);
            // All the labels are stacked at (4, 30), named from StringTable entries.
            foreach (int iId in new int[] { 1520, 11736, 11768, 11802, 11834, 11868, 1552, 1448, 1490, 11900, 11940, 11982, 12022, 12064, 12104, 12144, 12188, 12230, 12270 })
            {
                AddLabel(StringTable.Get(iId), "", 4, 30, p_pnlPlay);
            }
            // iRow is post-incremented, so the boxes land at y 60, 105, 150, 195 and 240.
            int iRow = 0;
            foreach (int iId in new int[] { 9754, 9798, 9844, 9888, 9934 })
            {
                AddCheckBox(StringTable.Get(iId), "", 4, 60 + 45 * iRow++, p_pnlPlay);
            }
            // The number rows start at y 40, 85, 130, 175 and 220. Each row's second line is 20
            // below its first.
            int iY = 40;
            foreach (int iId in new int[] { 10508, 10554, 10602, 10648, 10696 })
            {
                AddNumberRow(StringTable.Get(iId), 1, 10, iY, p_pnlPlay);
                iY += 45;
            }
        }

        /// <summary>
        /// 前二：冠军（chk_WDNum_0）、亚军（chk_CDNum_0）两行
        /// </summary>
        private void PK10TheFirstTwoPanel(Panel p_pnlPlay)
        {
            foreach (string stName in new string[] { "cboPlayType", "m_CboPlayHeader_One", "m_CboPlayHeader_Two", "cbo_Num_01", "cbo_Num_02" })
            {
                AddComboBox(stName, 70, 4, p_pnlPlay);
            }
            // This play's buttons are at y 290, below the last row (240 and 260).
            AddButton("btnSelected", "新增", 4, 290, p_pnlPlay);
            AddButton("btnSubmit", "修改", 70, 290, p_pnlPlay);
            AddButton("btnClear", "清除", 136, 290, p_pnlPlay);
            AddButton("btnRepet", "重复", 202, 290, p_pnlPlay);
            foreach (string stName in new string[] { "lbl_MoreLess", "lbl_WD", "lbl_CD_One", "lbl_CD_Two", "lbl_CD_Three", "lbl_CD_Four", "lbl_CD_Five", "lbl_Much", "lbl_Less", "lbl_Hundreds", "lbl_Ten", "lbl_Single", "lbl_LetterOne", "lbl_LetterTwo", "lbl_LetterThree", "lbl_LetterFour", "lbl_LetterFive", "lbl_BigOne", "lbl_BigTwo" })
            {
                AddLabel(stName, "", 4, 30, p_pnlPlay);
            }
            // 万位、仟位的标题在其号码行左方
            p_pnlPlay.Controls["lbl_WD"].Top = 60;
            // lbl_CD_One at 105 lines up with the second number row, chk_CDNum_0.
            p_pnlPlay.Controls["lbl_CD_One"].Top = 105;
            // chk_Num_01 to chk_Num_05 sit at y 60, 105, 150, 195 and 240, level with the five
            // rows.
            for (int i = 1; i <= 5; i++)
            {
                AddCheckBox("chk_Num_0" + i, "", 4, 15 + 45 * i, p_pnlPlay);
            }
            int iY = 60;
            // The rows are at y 60–240, 45 apart, so two 20-pixel lines fit in each step.
            foreach (string stName in new string[] { "chk_WDNum_0", "chk_CDNum_0", "chk_CDNum_01_0", "chk_CDNum_02_0", "chk_CDNum_03_0" })
            {
                AddNumberRow(stName, 1, 10, iY, p_pnlPlay);
                iY += 45;
            }
        }

        /// <summary>
        /// 前三：GG、WW、HH（及隐藏的 BB、CC）行
        /// </summary>
        private void PK10TheFirstThreePanel(Panel p_pnlPlay)
        {
            foreach (string stName in new string[] { "房間賽程暨玩法", "玩法層級_2", "玩法層級_3", "cboPlayDenomination_0", "cbo_ShopType0_" })
            {
                AddComboBox(stName, 70, 4, p_pnlPlay);
            }
            // This play's buttons are at y 360.
            AddButton("btnSelect01", "新增", 4, 360, p_pnlPlay);
            AddButton("btnSelectC", "修改", 70, 360, p_pnlPlay);
            AddButton("btnSet01", "清除", 136, 360, p_pnlPlay);
            AddButton("btnReSet01", "取消", 202, 360, p_pnlPlay);
            foreach (string stName in new string[] { "lblArr0", "lblArrNumber_", "lblArrNumberText_", "lblArrNumberRound_", "lblArrNumberRoundText_", "lblcbooShareA", "lblcbooShareB", "lblcbooShareC" })
            {
                AddLabel(stName, "", 4, 30, p_pnlPlay);
            }
            // 版面把下拉框放在 lblArr0 下方 421：lblArr0 在面板之上，下拉框落在号码行与按键之间
            p_pnlPlay.Controls["lblArr0"].Top = -160;
            // lblArrNumber_ moves to the top of the panel; the other labels stay stacked at (4,
            // 30).
            p_pnlPlay.Controls["lblArrNumber_"].Top = 4;
            for (int i = 1; i <= 10; i++)
            {
                AddLabel("lbl_ArryMoneyCO" + i, "", 4, 30, p_pnlPlay);
            }
            for (int i = 0; i <= 4; i++)
            {
                // chk_ArryMoneyTWA_0 to chk_ArryMoneyTWA_4 sit at y 60–240, level with the five
                // rows below.
                AddCheckBox("chk_ArryMoneyTWA_" + i, "", 4, 60 + 45 * i, p_pnlPlay);
            }
            int iY = 60;
            foreach (string stName in new string[] { "chk_ArryMoneyGG", "chk_ArryMoneyWW", "chk_ArryMoneyHH", "chk_ArryMoneyBB", "chk_ArryMoneyCC" })
            {
                AddNumberRow(stName, 1, 10, iY, p_pnlPlay);
                iY += 45;
            }
        }

        /// <summary>
        /// 大小单双：冠军到第十名各一行（以及全选用的 FirstBSSD0..3 等行）
        /// </summary>
        private void PK10BSSDPanel(Panel p_pnlPlay)
        {
            string[] nAstOption = { "大", "小", "单", "双" };
            string[] nAstRankText = { "冠军", "亚军", "第三名", "第四名", "第五名", "第六名", "第七名", "第八名", "第九名", "第十名" };
            // The rank combo lists 冠军 to 第十名, with the first preselected.
            AddComboBox("cboCodeTransformNumber", 70, 4, p_pnlPlay, nAstRankText);
            AddComboBox("cboCodeTransformCaiLottery", 70, 4, p_pnlPlay);
            AddLabel("lblCodeTransformNumber", "名次", 4, 4, p_pnlPlay);
            AddLabel("lblCodeTransformCaiLottery", "玩法", 4, 4, p_pnlPlay);
            // 版面把下拉框放在此标签下方 510：标签在面板之上，下拉框落在号码行之上
            AddLabel("lblSelectorDepartment", "大小单双", 4, -420, p_pnlPlay);
            // The panel is moved up 26, so buttons at y 450 appear at 424 inside the 440-tall play
            // area.
            AddButton("btnCodeTransformPlay", "新增", 4, 450, p_pnlPlay);
            AddButton("btnCodeTransformSelector", "修改", 70, 450, p_pnlPlay);
            // 名次框只有 40 宽（其后是大小单双）：文字为名次数
            AddCheckBox("chkCodeTransformNumber", "1", 4, 153, p_pnlPlay);
            // The name suffix is one less than the rank shown. For example, i = 9 gives
            // "chkCodeTransformNumber9" with text "10" at y 153 + 270 = 423.
            for (int i = 1; i <= 9; i++)
            {
                AddCheckBox("chkCodeTransformNumber" + i, (i + 1).ToString(), 4, 153 + 30 * i, p_pnlPlay);
            }
            // These ten four-box rows all sit at y 4, named like chkCodeTransformBit0 to
            // chkCodeTransformBit3.
            foreach (string stName in new string[] { "chkCodeTransformBit", "chkCodeTransformBitSub", "chkCodeTransformNC", "chkCodeTransformNCSub", "chkCodeTransformNCSum", "chkCodeTransformNCPM", "chkCodeTransformNCBSSum", "chkCodeTransformNCBSSumSub", "chkCodeTransformNCSDX", "chkCodeTransformNCDW" })
            {
                AddNumberRow(stName, 0, 3, 4, p_pnlPlay, nAstOption);
            }
            // PK10CodeTransformBSSDDuplex.ClearCheckBoxValue 清除的选项，版面不显示
            foreach (string stName in new string[] { "chkN6B", "chkN6S", "chkN6G", "chkN6D", "chkN6F", "chkN7B", "chkN7S", "chkN7G", "chkN7D", "chkN7F" })
            {
                // This makes ten prefixes with four hidden boxes each, named like chkN6B0 to
                // chkN6B3.
                for (int i = 0; i < 4; i++)
                {
                    AddCheckBox(stName + i, "", 4, 4, p_pnlPlay).Visible = false;
                }
            }
            foreach (string stName in new string[] { "chkN1", "chkN1D", "chkN1V", "chkN1Z", "chkN2", "chkN2D", "chkN2V", "chkN2Z", "chkN3", "chkN3D" })
            {
                AddCheckBox(stName, "", 4, 4, p_pnlPlay).Visible = false;
            }
        }

        /// <summary>
        /// 名次大小单双全选：chkFirstBSSD 勾选/取消整行，chkCancelFirstBSSD 取消时清除全选；第四、五球全选
        /// </summary>
        private void PK10SelectAllPanel(Panel p_pnlSelectAll)
        {
            // Row i sits at y = 28·i. The select-all box is at x 0, the four option boxes at 44,
            // 84, 124 and 164, and the cancel box at 204, ending at 248 inside the 250-wide panel.
            for (int i = 0; i < s_nAstRank.Length; i++)
            {
                AddCheckBox("chk" + s_nAstRank[i] + "BSSD", "全选", 0, 28 * i, p_pnlSelectAll);
                for (int j = 0; j < 4; j++)
                {
                    // This produces names like FirstBSSD0 to FirstBSSD3. The index j selects 大, 小,
                    // 单 or 双.
                    AddCheckBox(s_nAstRank[i] + "BSSD" + j, new string[] { "大", "小", "单", "双" }[j], 44 + 40 * j, 28 * i, p_pnlSelectAll);
                }
                AddCheckBox("chkCancel" + s_nAstRank[i] + "BSSD", "全不选", 204, 28 * i, p_pnlSelectAll);
            }
            AddCheckBox("chkFifthBarAllSelect", "全选", 0, 290, p_pnlSelectAll);
            AddCheckBox("chkCancelFifthBarAllSelect", "全不选", 50, 290, p_pnlSelectAll);
            AddCheckBox("chkFourthBarAllSelect", "第四球全选", 110, 290, p_pnlSelectAll).Visible = false;
            AddCheckBox("chkCancelFourthBarAllSelect", "全不选", 190, 290, p_pnlSelectAll).Visible = false;
            for (int i = 1; i <= 10; i++)
            {
                // The ten boxes sit in five columns, 44 apart, over two lines. For example, i = 6
                // is at (0, 340) and i = 10 is at (176, 340).
                AddCheckBox("FifthNumberOfBar" + i, i.ToString("00"), 44 * ((i - 1) % 5), 315 + 25 * ((i - 1) / 5), p_pnlSelectAll);
            }
            // The subscriptions come last because FindCheckBox needs every box above to already
            // exist on the form.
            PK10SelectAllEvents();
        }

        /// <summary>
        /// 定位胆：五位号码与大小单双清除
        /// </summary>
        private void PK10PositioningBilePanel(Panel p_pnlPlay)
        {
            ComboBox cboPlayHeader = AddComboBox("cboPlayHeader", 70, 4, p_pnlPlay);
            // 定位胆的玩法列表按所选菜单的 prop_no 取得
            cboPlayHeader.DisplayMember = "title";
            // DisplayMember and ValueMember are set before DataSource, so binding uses them from
            // the first fill. Only menu entries with a non-null prop_no are listed, so every item
            // has a value. ToList binds a new list, so later changes to app_menu do not show.
            cboPlayHeader.ValueMember = "prop_no";
            cboPlayHeader.DataSource = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Where(p => p.prop_no != null).ToList();
            // The times combo lists 1, 2, 5 and 10, with "1" preselected.
            AddComboBox("cboTimes", 70, 385, p_pnlPlay, "1", "2", "5", "10");
            AddComboBox("cboMny", 70, 415, p_pnlPlay);
            AddButton("btnAdd", "新增", 4, 350, p_pnlPlay);
            AddButton("btnPlay", "修改", 70, 350, p_pnlPlay);
            foreach (string stName in new string[] { "lblN1X", "lblN2X", "lblN3X", "lblN4X", "lblN5X", "lblN1Y", "lblOtherHigh", "lblOtherMiddle", "lblOtherEven" })
            {
                AddLabel(stName, "", 4, 4, p_pnlPlay);
            }
            // These are labels lblN11 to lblN20, all at (4, 4).
            for (int i = 11; i <= 20; i++)
            {
                AddLabel("lblN" + i, "", 4, 4, p_pnlPlay);
            }
            // The five rows are at y 30, 75, 120, 165 and 210. The last row's second line is at
            // 230, above the boxes at 255.
            int iY = 30;
            foreach (string stName in new string[] { "定位膽第一個選項號碼", "定位膽第二個選項號碼", "定位膽第三個選項號碼", "定位膽第四個選項號碼", "定位膽第五個選項號碼" })
            {
                AddNumberRow(stName, 1, 10, iY, p_pnlPlay);
                iY += 45;
            }
            int iX = 4;
            // The boxes sit at y 255, at x 4, 59, 114, 169 and 224. Substring(3) drops the
            // three-character "定位膽" prefix, so the texts are 清除, 大, 小, 單 and 雙.
            foreach (string stName in new string[] { "定位膽清除", "定位膽大", "定位膽小", "定位膽單", "定位膽雙" })
            {
                AddCheckBox(stName, stName.Substring(3), iX, 255, p_pnlPlay);
                iX += 55;
            }
        }

        /// <summary>
        /// 订阅全选与全不选的处理方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10SelectAllEvents()
        {
            // Both arrays are index-aligned with s_nAstRank. Element i is attached to the boxes of
            // rank i, so reordering one array without the others pairs boxes with the wrong
            // handlers.
            EventHandler[] nAoSelectAll = { chkFirstBSSD_CheckedChanged, chkSecondBSSD_CheckedChanged, chkThirdBSSD_CheckedChanged, chkFourthBSSD_CheckedChanged, chkFifthBSSD_CheckedChanged, chkSixthBSSD_CheckedChanged, chkSeventhBSSD_CheckedChanged, chkEighthBSSD_CheckedChanged, chkNinthBSSD_CheckedChanged, chkTenthBSSD_CheckedChanged };
            EventHandler[] nAoCancel = { chkCancelFirstBSSD_CheckedChanged, chkCancelSecondBSSD_CheckedChanged, chkCancelThirdBSSD_CheckedChanged, chkCancelFourthBSSD_CheckedChanged, chkCancelFifthBSSD_CheckedChanged, chkCancelSixthBSSD_CheckedChanged, chkCancelSeventhBSSD_CheckedChanged, chkCancelEighthBSSD_CheckedChanged, chkCancelNinthBSSD_CheckedChanged, chkCancelTenthBSSD_CheckedChanged };
            for (int i = 0; i < s_nAstRank.Length; i++)
            {
                // FindCheckBox returns null when no CheckBox of that name exists, and += on null
                // then throws. Every call adds the handler again, so this must run once per set of
                // boxes.
                FindCheckBox("chk" + s_nAstRank[i] + "BSSD").CheckedChanged += nAoSelectAll[i];
                FindCheckBox("chkCancel" + s_nAstRank[i] + "BSSD").CheckedChanged += nAoCancel[i];
            }
            FindCheckBox("chkFifthBarAllSelect").CheckedChanged += chkFifthBarAllSelect_CheckedChanged;
            FindCheckBox("chkCancelFifthBarAllSelect").CheckedChanged += chkCancelFifthBarAllSelect_CheckedChanged;
            FindCheckBox("chkCancelFourthBarAllSelect").CheckedChanged += chkCancelFourthBarAllSelect_CheckedChanged;
        }

        private CheckBox FindCheckBox(string p_stName)
        {
            // The search is recursive over the whole main form and takes the first match. The as
            // cast gives null for a missing name or a control that is not a CheckBox.
            return m_oMainFormObject.Controls.Find(p_stName, true).FirstOrDefault() as CheckBox;
        }
    }
}
