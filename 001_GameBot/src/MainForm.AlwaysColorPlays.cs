/*
 * The 时时彩 part of the play panel: its dynamic controls, panel-state changer and text-file
 * loader, the save button, and which play class each menu title gives for each play class.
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
        /// Fresh control, state and loader helpers are made on every call, but one ProgramAction is
        /// kept across calls, so the save handler removed and re-added below is the same delegate
        /// each time.
        /// </summary>
        partial void ShowAlwaysColorPlays()
        {
            m_oAlwaysColorControl = new AlwaysColorDynamicControl(this);
            m_oAlwaysColorControlState = new AlwaysColorControlStateChange(this);
            m_oAlwaysColorLoadTextFile = new AlwaysColorLoadTextFile(this);
            if (m_oProgramActionObject == null)
            {
                m_oProgramActionObject = new ProgramAction(this);
            }
            // Hands ShowPlays the play panel together with this file's layout method for a play
            // class and its play builder for a class and menu title.
            ShowPlays(m_oAlwaysColorControl.AlwaysColorPlayPanel, SwitchAlwaysColorPanel, ProduceAlwaysColorPlay);
            // the save button goes to ProgramAction's save (a random-number play moves it after its strategy)
            btnSaveProgramSet.Click -= m_oProgramActionObject.btnSaveProgramSet_Click;
            // Removing before adding keeps exactly one subscription however often this runs;
            // removing a handler that is not attached does nothing.
            btnSaveProgramSet.Click += m_oProgramActionObject.btnSaveProgramSet_Click;
        }

        /// <summary>
        /// Clears the panel and lays it out for the play class.
        /// </summary>
        private void SwitchAlwaysColorPanel(string p_stPlayClass)
        {
            // Content is cleared before the switch, so a play class that matches no case ends with
            // an emptied panel.
            m_oAlwaysColorControlState.AlwaysColorControlsClearContent();
            switch (p_stPlayClass)
            {
                case "號碼轉換":
                    m_oAlwaysColorControlState.AlwaysColorCodeTransform();
                    break;
                case "隨機號碼":
                    m_oAlwaysColorControlState.AlwaysColorRandNumber();
                    break;
                case "公開投注":
                    m_oAlwaysColorControlState.AlwaysColorOpenVote();
                    break;
            }
        }

        /// <summary>
        /// 時時彩玩法的玩法下拉框 (所選玩法)
        /// </summary>
        internal ComboBox m_cboAlwaysColorMethod;

        /// <summary>
        /// 所選玩法的玩法下拉框的換選處理 (換玩法時先移除)
        /// </summary>
        private EventHandler m_dgAlwaysColorMethodChanged;

        /// <summary>
        /// The play of a menu title, laid out on the panel; its method combo keeps the program's
        /// play position (comboLocationBin1..3: title, group, method) on the chosen method.
        /// </summary>
        private iPlayClass ProduceAlwaysColorPlay(string p_stPlayClass, string p_stTitle)
        {
            iPlayClass oPlay = NewAlwaysColorPlay(p_stPlayClass, p_stTitle);
            // Picks the combo that holds the play's method. Any 號碼轉換 title uses cboPlayMethod. For
            // 隨機號碼, 四星 uses cboStarsGroup, 定位膽 uses cboTabSecondNavigationPlayer, 大小單雙 uses
            // cboPlayGame, and every other title, such as 後三, uses cboPlayParameter.
            string stMethodCombo = p_stPlayClass == "號碼轉換" ? "cboPlayMethod" : p_stTitle == "四星" ? "cboStarsGroup" : p_stTitle == "定位膽" ? "cboTabSecondNavigationPlayer" : p_stTitle == "大小單雙" ? "cboPlayGame" : "cboPlayParameter";
            if (m_cboAlwaysColorMethod != null)
            {
                // The previous handler is detached first, so a combo never lays out or records a
                // play that has been replaced.
                m_cboAlwaysColorMethod.SelectedIndexChanged -= m_dgAlwaysColorMethodChanged;
            }
            // FirstOrDefault gives null when no such combo is on the form; then no handler is
            // attached and no layout runs.
            m_cboAlwaysColorMethod = Controls.Find(stMethodCombo, true).FirstOrDefault() as ComboBox;
            // a title without a play of the class still gets its combos laid out, so another
            // title can be chosen
            if (m_cboAlwaysColorMethod != null && oPlay != null)
            {
                // The lambda captures this title and class, so choosing another method records the
                // new position and lays out the same play again.
                m_dgAlwaysColorMethodChanged = (sender, e) => { AlwaysColorLocationBin(p_stTitle); AlwaysColorPlayLayout(p_stPlayClass, p_stTitle); };
                m_cboAlwaysColorMethod.SelectedIndexChanged += m_dgAlwaysColorMethodChanged;
                // Records the position once now, for the method the combo already shows.
                AlwaysColorLocationBin(p_stTitle);
            }
            if (m_cboAlwaysColorMethod != null)
            {
                AlwaysColorPlayLayout(p_stPlayClass, p_stTitle);
            }
            return oPlay;
        }

        /// <summary>
        /// 各玩法讀取的控件：號碼行 (各十個，0 至 9)、個數框、右欄 (開始鈕、注數、預覽或下注、修改)；
        /// 未列的隨機號碼玩法其號碼行與個數框由 SetGroupCount 排在版面各組標籤右側
        /// </summary>
        private static readonly Dictionary<string, string[][]> s_ndAlwaysColorPlayControls = new Dictionary<string, string[][]>
        {
            { "隨機號碼", new string[][] { new string[0], new string[0], new string[] { "btnPlayStart", ConstLibrary.l_strLabelName_CombinationMessage, ConstLibrary.l_strRichTextBoxName_NumberComperative } } },
            { "隨機號碼四星", new string[][] { new string[0], new string[0], new string[] { "btnShortcutBetPending", ConstLibrary.l_strLabelName_CombinationMessage, ConstLibrary.l_strRichTextBoxName_NumberComperative } } },
            { "隨機號碼定位膽", new string[][] { new string[0], new string[0], new string[] { "btnClickRandomNumber", ConstLibrary.l_strLabelName_CombinationMessage, ConstLibrary.l_strRichTextBoxName_NumberComperative } } },
            { "隨機號碼五星", new string[][] { new string[] { Global.STR_CheckboxObjPrefix_1Track, Global.STR_CheckboxObjPrefix_2Track }, new string[] { Global.STR_RandCountObjPrefix + 1, Global.STR_RandCountObjPrefix + 2 }, new string[] { "btnPlayStart", Global.STR_DisplayPlayNoteAmountLabel, Global.STR_DisplayPreviewNumberRichBox } } },
            { "隨機號碼五星五星組選5", new string[][] { new string[] { "num", "ball" }, new string[] { "selectThisRed1", "selectThisRed2" }, new string[] { "btnPlayStart", "amount_record", "lblOfflineBetrecord" } } },
            { "隨機號碼二星", new string[][] { new string[] { "checkbox" }, new string[] { "nudCountPairNumber1" }, new string[] { "btnPlayStart", "lblChangeLabelNumber", "tbpreviewNumber" } } },
            { "隨機號碼趣味", new string[][] { new string[] { StringTable.Get(16936) }, new string[] { StringTable.Get(3024) }, new string[] { "btnPlayStart", StringTable.Get(1728), StringTable.Get(76) } } },
            { "隨機號碼任選", new string[][] { new string[] { StrCons.CheckBoxOptional0Left3 }, new string[] { StrCons.NumericUpDownOptionalLeft + 1 }, new string[] { StrCons.ButtonOptional, ConstLibrary.l_strLabelName_CombinationMessage, StrCons.RichTextBoxPrompt } } },
            { "隨機號碼大小單雙", new string[][] { new string[] { "ckbBigSmallBarNumber", "ckbBigSmallBarNumber" }, new string[] { "numSelectNumber1", "numSelectNumber2" }, new string[] { "btnPlay", "lblnoteCount", "rtbParlayNumber" } } },
            { "號碼轉換", new string[][] { new string[] { StringTable.Get(16936), StringTable.Get(16958), StringTable.Get(642) }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
            { "號碼轉換後三後三直選單式", new string[][] { new string[] { StringTable.Get(704) }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
            { "號碼轉換後三組三單式", new string[][] { new string[] { StringTable.Get(704) }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
            { "號碼轉換後三特殊號碼", new string[][] { new string[] { StringTable.Get(17034) }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
            { "號碼轉換中三中三一碼直選和值尾數", new string[][] { new string[] { StringTable.Get(704) }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
            { "號碼轉換任彩第一球任彩第一球直选复式", new string[][] { new string[] { StringTable.Get(704) }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
            { "號碼轉換任選", new string[][] { new string[] { "cbHundred", "cbTen", "cbHundredLVL", "cbTenLVL", "cbOneLVL" }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
            { "號碼轉換二星", new string[][] { new string[] { "chkFirstPos", "chkThenPos" }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
            { "號碼轉換趣味", new string[][] { new string[] { "cbHundredLVL" }, new string[0], new string[] { "btnConfirm", "btnBet" } } },
            { "號碼轉換四星", new string[][] { new string[] { "colorball_checkBox_", "rodball_checkBox_" }, new string[0], new string[] { "bntAddBet", "bntEditBet" } } },
        };

        /// <summary>
        /// 上一次排版放上的控件 (換玩法時移回面板外)
        /// </summary>
        private List<Control> m_nLstAlwaysColorPlaced = new List<Control>();

        /// <summary>
        /// 玩法面板的排版：標題、類型與玩法下拉框在頂端；號碼行在版面各組標籤 (隨機號碼 y = 33, 93,
        /// ...；號碼轉換 y = 155, 215, ...) 右側，個數框在其下，號碼轉換的號碼列表在號碼行下方；右欄
        /// 為開始鈕、注數或下注/修改，預覽在右欄下方；有玩法 (方法) 自己的一行時依所選玩法排
        /// </summary>
        private void AlwaysColorPlayLayout(string p_stPlayClass, string p_stTitle)
        {
            // Controls.Find with true searches all nested controls; indexing [0] needs the control
            // to exist.
            ComboBox cboPlayHeader = Controls.Find("cboPlayHeader", true)[0] as ComboBox;
            cboPlayHeader.SetBounds(80, 4, 80, 22);
            // 號碼轉換的趣味把標題下拉框換成其玩法：放回菜單的標題
            if (!cboPlayHeader.Items.Contains(p_stTitle))
            {
                cboPlayHeader.Items.Clear();
                cboPlayHeader.Items.AddRange(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Select(oMenu => oMenu.title).Distinct().ToArray<object>());
            }
            // 玩法可能把標題下拉框設回第一個標題
            cboPlayHeader.SelectedItem = p_stTitle;
            // The type combo comes from AlwaysColorTypeCombo and sits between the header combo (x
            // 80) and the method combo (x 240).
            Controls.Find(AlwaysColorTypeCombo(p_stPlayClass, p_stTitle), true)[0].SetBounds(165, 4, 70, 22);
            m_cboAlwaysColorMethod.SetBounds(240, 4, 140, 22);
            string[][] nAstControls;
            // Lookup goes from the most specific key to the least: class, title and method, then
            // class and title, then the class alone. For example, 隨機號碼 with 五星 and 五星組選5 finds its
            // own entry. Another 五星 method falls back to 隨機號碼五星. 隨機號碼 with 後三 falls back to 隨機號碼
            // and its empty rows.
            if (!s_ndAlwaysColorPlayControls.TryGetValue(p_stPlayClass + p_stTitle + m_cboAlwaysColorMethod.SelectedItem, out nAstControls) && !s_ndAlwaysColorPlayControls.TryGetValue(p_stPlayClass + p_stTitle, out nAstControls))
            {
                // 號碼轉換的三行號碼只有後三、中三、任彩第一球的玩法勾選；沒有號碼轉換玩法的標題只排下拉框
                nAstControls = s_ndAlwaysColorPlayControls[p_stPlayClass];
                if (p_stPlayClass == "號碼轉換" && !new string[] { "後三", "中三", "任彩第一球" }.Contains(p_stTitle))
                {
                    // Three empty arrays keep the later reads of [0], [1] and [2] in range while
                    // placing nothing in the rows.
                    nAstControls = new string[][] { new string[0], new string[0], new string[0] };
                }
            }
            // Controls disposed since the last layout are skipped; the rest are moved off the
            // panel instead of being hidden, and the list then starts again.
            foreach (Control ctlPlaced in m_nLstAlwaysColorPlaced.Where(ctl => !ctl.IsDisposed))
            {
                ctlPlaced.Location = AlwaysColorDynamicControl.s_ptOutOfSight;
            }
            m_nLstAlwaysColorPlaced.Clear();
            // Rows start at y 155 for 號碼轉換 and at y 33 for 隨機號碼, level with the group labels
            // described above.
            int iTop = p_stPlayClass == "號碼轉換" ? 155 : 33;
            // 號碼轉換多於三行 (任選的五行) 時行距 30，號碼列表仍在面板內
            int iRowStep = p_stPlayClass == "號碼轉換" && nAstControls[0].Length > 3 ? 30 : 60;
            // Stays at iTop when there are no rows, so the list below is still placed under the
            // top.
            int iRowsBottom = iTop;
            // 大小單雙的兩軌各四格 (1 至 4、5 至 8)
            int iBoxes = p_stTitle == "大小單雙" ? 4 : 10;
            for (int i = 0; i < nAstControls[0].Length; i++)
            {
                // 和值行 28 格 (兩位數，格寬 34)、特殊號碼行 3 格，每排十格
                int iRowBoxes = nAstControls[0][i] == StringTable.Get(704) ? 28 : nAstControls[0][i] == StringTable.Get(17034) ? 3 : iBoxes;
                int iBoxWidth = iBoxes == 4 ? 50 : iRowBoxes > 10 ? 34 : 27;
                for (int j = 0; j < iRowBoxes; j++)
                {
                    // Box j goes in column j % 10 and band j / 10. A 28-box sum row (width 34)
                    // fills bands of 10, 10 and 8, so its last box j = 27 sits at x = 70 + 7*34 =
                    // 308, 44 below the row top. For 大小單雙, names run on across rows: row 0 gets 1
                    // to 4 and row 1 gets 5 to 8 (i*4+j+1). Other rows restart at 0 each time.
                    PlaceAlwaysColorControl(nAstControls[0][i] + (iBoxes == 4 ? i * 4 + j + 1 : j), 70 + j % 10 * iBoxWidth, iTop + i * iRowStep + j / 10 * 22, iBoxWidth, 22);
                    // Tracks the bottom of the last box placed. Example: 號碼轉換後三直選單式 has one 28-box
                    // row at 155, so its last box is at 199 and this ends at 221.
                    iRowsBottom = iTop + i * iRowStep + j / 10 * 22 + 22;
                }
            }
            for (int i = 0; i < nAstControls[1].Length; i++)
            {
                // Count boxes sit 24 below the top of each 60-high group, whatever iRowStep is.
                PlaceAlwaysColorControl(nAstControls[1][i], 70, iTop + 24 + i * 60, 50, 20);
            }
            for (int i = 0; i < nAstControls[2].Length; i++)
            {
                // 預覽保持建立時的大小，在右欄之下、號碼行末端之外 (四星與定位膽的四、五行之下)
                if (i == 2)
                {
                    // Entry 2 in the right column is the preview: x 300, and y 320 for 四星 and 定位膽
                    // (below their longer rows), else y 200.
                    PlaceAlwaysColorControl(nAstControls[2][i], 300, p_stTitle == "四星" || p_stTitle == "定位膽" ? 320 : 200, 238, 96);
                    continue;
                }
                // The start button and the count or add/edit entries stack at x 400, 28 apart: y
                // 29, then 57.
                PlaceAlwaysColorControl(nAstControls[2][i], 400, 29 + i * 28, 120, 24);
            }
            // 號碼列表在號碼行下方 (趣味的列表為 dgvSchemeDetailList，接到儲存方案與讀取方案所用的
            // dgvCodeRotationNumberList)
            if (nAstControls[0].Length > 0 && p_stPlayClass == "號碼轉換")
            {
                Control dgvList = Controls.Find(p_stTitle == "趣味" ? "dgvSchemeDetailList" : "dgvCodeRotationNumberList", true)[0];
                // Set 8 below the last row. With the 221 above, the list's top is 229.
                dgvList.SetBounds(3, iRowsBottom + 8, 310, 120);
                // 玩法放在號碼行位置的其他控件 (如特殊號碼只有一行時第二行的標籤) 不蓋住列表：列表移到其下
                foreach (Control ctlOver in dgvList.Parent.Controls.Cast<Control>().Where(ctl => ctl != dgvList).OrderBy(ctl => ctl.Top).ToList())
                {
                    if (ctlOver.Bounds.IntersectsWith(dgvList.Bounds))
                    {
                        dgvList.Top = ctlOver.Bottom + 4;
                    }
                }
            }
            if (p_stPlayClass + p_stTitle == "號碼轉換趣味")
            {
                // Joined after placing, so the list that saving reads copies the 趣味 list's rows.
                JoinAlwaysColorControl("dgvSchemeDetailList", "dgvCodeRotationNumberList");
            }
            // 任選的版面把四個無字、無處理的輔助鈕放在號碼行上：移回面板外
            for (int i = 0; i < 4 && p_stPlayClass + p_stTitle == "號碼轉換任選"; i++)
            {
                Controls.Find("iLJGKdjsak21UViIulf_" + new string[] { "Var", "Lobby", "House", "Room" }[i] + "HelperButton", true)[0].Location = AlwaysColorDynamicControl.s_ptOutOfSight;
            }
            // 大小單雙的玩法與規則說明在兩軌之下
            for (int i = 0; i < 2 && p_stTitle == "大小單雙" && p_stPlayClass == "隨機號碼"; i++)
            {
                PlaceAlwaysColorControl(i == 0 ? "lblStrategyDescription" : "lblLastNumberArea", 3, 150 + i * 24, 280, 20);
            }
            // 自有號碼行的隨機號碼玩法：號碼行、個數框與注數接到儲存方案與讀取方案所用的各組號碼行、
            // nudRandNumber (只顯示有號碼行的組) 與 lblBetCountAndAmount
            if (nAstControls[0].Length > 0 && p_stPlayClass == "隨機號碼")
            {
                for (int i = 0; i < AlwaysColorRandNumber.GroupNames.Length; i++)
                {
                    // Only groups with a row of their own keep a visible count box; for example,
                    // 二星 has one row, so only the first count box shows.
                    Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + (i + 1), true)[0].Visible = i < nAstControls[0].Length;
                    for (int j = 0; j < iBoxes && i < nAstControls[0].Length; j++)
                    {
                        // Box j of row i is joined to box j of group i; for 大小單雙 that is play box
                        // i*4+j+1 with group box j, for j 0 to 3.
                        JoinAlwaysColorControl(nAstControls[0][i] + (iBoxes == 4 ? i * 4 + j + 1 : j), AlwaysColorRandNumber.GroupNames[i] + j);
                    }
                    if (i < nAstControls[1].Length)
                    {
                        JoinAlwaysColorControl(nAstControls[1][i], ConstLibrary.l_strNumericUpDownName_SelectCount + (i + 1));
                    }
                }
                // Entry [2][1] is the play's count label, joined to the one that saving uses.
                JoinAlwaysColorControl(nAstControls[2][1], ConstLibrary.l_strLabelName_CombinationMessage);
            }
        }

        /// <summary>
        /// 玩法的控件與儲存方案所讀的同義控件互記 (Tag)，勾選、個數或注數隨時帶到對方；先帶玩法目前的
        /// </summary>
        private void JoinAlwaysColorControl(string p_stName, string p_stSaveName)
        {
            // Both controls must exist. Each is tagged with the other, and
            // AlwaysColorJoined_Changed reads that Tag as the control to copy to.
            Control ctlPlay = Controls.Find(p_stName, true)[0];
            Control ctlSave = Controls.Find(p_stSaveName, true)[0];
            ctlSave.Tag = ctlPlay;
            ctlPlay.Tag = ctlSave;
            // Each handler is removed before it is added, so joining twice does not double it.
            // Both sides get it, so a change on either side copies to the other.
            foreach (Control ctlJoined in new[] { ctlPlay, ctlSave })
            {
                if (ctlJoined is CheckBox)
                {
                    ((CheckBox)ctlJoined).CheckedChanged -= AlwaysColorJoined_Changed;
                    ((CheckBox)ctlJoined).CheckedChanged += AlwaysColorJoined_Changed;
                }
                else if (ctlJoined is NumericUpDown)
                {
                    ((NumericUpDown)ctlJoined).ValueChanged -= AlwaysColorJoined_Changed;
                    ((NumericUpDown)ctlJoined).ValueChanged += AlwaysColorJoined_Changed;
                }
                else if (ctlJoined is DataGridView)
                {
                    ((DataGridView)ctlJoined).RowsAdded -= AlwaysColorJoined_Changed;
                    ((DataGridView)ctlJoined).RowsAdded += AlwaysColorJoined_Changed;
                    ((DataGridView)ctlJoined).RowsRemoved -= AlwaysColorJoined_Changed;
                    ((DataGridView)ctlJoined).RowsRemoved += AlwaysColorJoined_Changed;
                    ((DataGridView)ctlJoined).CellValueChanged -= AlwaysColorJoined_Changed;
                    ((DataGridView)ctlJoined).CellValueChanged += AlwaysColorJoined_Changed;
                }
                else
                {
                    ctlJoined.TextChanged -= AlwaysColorJoined_Changed;
                    ctlJoined.TextChanged += AlwaysColorJoined_Changed;
                }
            }
            // Pushes the play control's current state to the save control straight away.
            AlwaysColorJoined_Changed(ctlPlay, EventArgs.Empty);
        }

        /// <summary>
        /// 列表的列正帶到互記的列表 (其間對方的變動不帶回)
        /// </summary>
        private bool m_isAlwaysColorRowsJoining;

        /// <summary>
        /// 勾選、個數、文字或列表的列帶到互記的控件 (個數限在其範圍內)
        /// </summary>
        private void AlwaysColorJoined_Changed(object sender, EventArgs e)
        {
            // The copy target is the partner stored in Tag by JoinAlwaysColorControl.
            Control ctlJoined = (Control)((Control)sender).Tag;
            if (sender is DataGridView)
            {
                // Filling the target raises its own row events, which call back here; the flag
                // ends those calls at once, so the copy does not bounce back and clear the source
                // while it is read.
                if (m_isAlwaysColorRowsJoining)
                {
                    return;
                }
                m_isAlwaysColorRowsJoining = true;
                ((DataGridView)ctlJoined).Rows.Clear();
                // Each row is rebuilt from its first three cells, after the target has been
                // emptied.
                foreach (DataGridViewRow oRow in ((DataGridView)sender).Rows)
                {
                    ((DataGridView)ctlJoined).Rows.Add(oRow.Cells[0].Value, oRow.Cells[1].Value, oRow.Cells[2].Value);
                }
                m_isAlwaysColorRowsJoining = false;
            }
            else if (sender is CheckBox)
            {
                ((CheckBox)ctlJoined).Checked = ((CheckBox)sender).Checked;
            }
            else if (sender is NumericUpDown)
            {
                NumericUpDown nudJoined = (NumericUpDown)ctlJoined;
                // The value is clamped to the target's range. For example, 8 sent to a box with
                // range 1 to 5 gives 5; that change then copies back, bringing the source to 5 as
                // well. An equal value raises no further event, so the copying stops.
                nudJoined.Value = Math.Max(nudJoined.Minimum, Math.Min(nudJoined.Maximum, ((NumericUpDown)sender).Value));
            }
            else if (ctlJoined.Text != ((Control)sender).Text)
            {
                // Text is copied only when it differs, so when the partner echoes it back, the
                // copying stops there.
                ctlJoined.Text = ((Control)sender).Text;
            }
        }

        /// <summary>
        /// 放上一個控件並記下，下次排版先移回面板外
        /// </summary>
        private void PlaceAlwaysColorControl(string p_stName, int p_iX, int p_iY, int p_iWidth, int p_iHeight)
        {
            Control ctlPlay = Controls.Find(p_stName, true)[0];
            // Also made visible, since a control may have been hidden by its play.
            ctlPlay.SetBounds(p_iX, p_iY, p_iWidth, p_iHeight);
            ctlPlay.Visible = true;
            // Recorded so that the next layout moves it off the panel before placing its own
            // controls.
            m_nLstAlwaysColorPlaced.Add(ctlPlay);
        }

        /// <summary>
        /// 儲存方案的玩法位置：所選玩法所在的菜單 (先找此標題) 的大類、玩法組與玩法
        /// </summary>
        private void AlwaysColorLocationBin(string p_stTitle)
        {
            ProgramSetControls();
            // A null selection becomes "", which matches no method, so the position is left
            // unchanged.
            string stMethod = Convert.ToString(m_cboAlwaysColorMethod.SelectedItem);
            List<LotteryMenuData> nLstMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Where(oMenu => oMenu.data.realdata.Any(oMethod => oMethod.app_methodname == stMethod)).ToList();
            // When the method appears under several menus, the one under the current title wins;
            // otherwise the first menu listing it is used.
            LotteryMenuData oMethodMenu = nLstMenu.FirstOrDefault(oMenu => oMenu.title == p_stTitle) ?? nLstMenu.FirstOrDefault();
            if (oMethodMenu == null)
            {
                return;
            }
            // The three position combos get the menu title, its group title and the method, in
            // that order.
            string[] nAstBin = { oMethodMenu.title, oMethodMenu.data.gtitle, stMethod };
            for (int i = 0; i < nAstBin.Length; i++)
            {
                (Controls.Find("comboLocationBin" + (i + 1), true)[0] as ComboBox).SelectedItem = nAstBin[i];
            }
        }

        /// <summary>
        /// The play of a menu title: its type combo gets the title's groups, then the play is
        /// created; a title without a play of this class gives none.
        /// </summary>
        private iPlayClass NewAlwaysColorPlay(string p_stPlayClass, string p_stTitle)
        {
            // The old strategy is unsubscribed from the save button and every strategy reference
            // is dropped before anything else, so even a class that builds no play keeps nothing
            // of the previous one.
            if (m_I_PlayGameStrategy != null)
            {
                btnSaveProgramSet.Click -= m_I_PlayGameStrategy.Execute;
            }
            m_I_PlayGameStrategy = null;
            m_I_CodeTransformCellClick = null;
            AlwaysColorCodeTransform.m_I_PlayStrategy = null;
            // Only 號碼轉換 and 隨機號碼 build plays; any other class, such as 公開投注, returns null here.
            if (p_stPlayClass != "號碼轉換" && p_stPlayClass != "隨機號碼")
            {
                return null;
            }
            ComboBox cboPlayTypes = Controls.Find(AlwaysColorTypeCombo(p_stPlayClass, p_stTitle), true).FirstOrDefault() as ComboBox;
            cboPlayTypes.Items.Clear();
            // The type combo is refilled with the title's group titles before the play object is
            // created.
            cboPlayTypes.Items.AddRange(MenuGroupTitles(p_stTitle));
            // The key is the class followed by the title; a pair not listed returns null after the
            // type combo has been filled.
            switch (p_stPlayClass + p_stTitle)
            {
                case "號碼轉換後三":
                    return new AlwaysColorCodeTransform.AlwaysColorCodeTransformTheLastThree(this);
                case "號碼轉換中三":
                    return new AlwaysColorCodeTransform.AlwaysColorCodeTransformMidThree(this);
                case "號碼轉換任彩第一球":
                    return new AlwaysColorCodeTransform.AlwaysColorCodeTransformTheFirstThree(this);
                case "號碼轉換四星":
                    return new AlwaysColorCodeTransform.AlwaysColorCodeTransformFourStars(this);
                case "號碼轉換二星":
                    return new AlwaysColorCodeTransform.AlwaysColorCodeTransformTwoStars(this);
                case "號碼轉換趣味":
                case "號碼轉換任選":
                    // the plays fill neither their type nor their method combo
                    cboPlayTypes.SelectedIndex = 0;
                    AlwaysColorMenuMethods("cboPlayMethod", p_stTitle);
                    if (p_stTitle == "趣味")
                    {
                        return new AlwaysColorCodeTransform.AlwaysColorCodeTransformTaste(this);
                    }
                    return new AlwaysColorCodeTransform.AlwaysColorCodeTransformOptional(this);
                case "隨機號碼中三":
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberMidThree(this);
                case "隨機號碼後三":
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberTheLastThree(this);
                case "隨機號碼任彩第一球":
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberTheFirstThree(this);
                case "隨機號碼五星":
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberFiveStars(this);
                case "隨機號碼四星":
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberFourStars(this);
                case "隨機號碼二星":
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberTwoStars(this);
                case "隨機號碼定位膽":
                    // the play lists the methods of the group its head combo shows
                    cboPlayTypes.SelectedIndex = 0;
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberPositioningBile(this);
                case "隨機號碼趣味":
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberTaste(this);
                case "隨機號碼大小單雙":
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberSizeOrSingleOrDouble(this);
                case "隨機號碼任選":
                    // the play fills no method combo: cboPlayParameter gets the title's methods
                    AlwaysColorMenuMethods("cboPlayParameter", p_stTitle);
                    return new AlwaysColorRandNumber.AlwaysColorRandNumberOptional(this);
            }
            return null;
        }

        /// <summary>
        /// A method combo that its play leaves empty gets the methods of the title's menu entries,
        /// the first one chosen.
        /// </summary>
        private void AlwaysColorMenuMethods(string p_stMethodCombo, string p_stTitle)
        {
            ComboBox cboMethod = Controls.Find(p_stMethodCombo, true)[0] as ComboBox;
            cboMethod.Items.Clear();
            // Every menu with this title adds its methods, in menu order; a method listed under
            // two such menus appears twice.
            cboMethod.Items.AddRange(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Where(oMenu => oMenu.title == p_stTitle).SelectMany(oMenu => oMenu.data.realdata).Select(oMethod => oMethod.app_methodname).ToArray<object>());
            cboMethod.SelectedIndex = 0;
        }

        /// <summary>
        /// The type combo of a play: the one its play reads for the title's menu groups.
        /// </summary>
        private static string AlwaysColorTypeCombo(string p_stPlayClass, string p_stTitle)
        {
            // For example, 號碼轉換二星 gives cboPlayType. Any other 號碼轉換 title, and 四星 in either class,
            // gives cboPlayTypes. 隨機號碼定位膽 gives cboTabHeadPlayer. The rest, such as 隨機號碼後三, give
            // cboPlaytType.
            return p_stPlayClass + p_stTitle == "號碼轉換二星" ? "cboPlayType" : p_stPlayClass == "號碼轉換" || p_stTitle == "四星" ? "cboPlayTypes" : p_stTitle == "定位膽" ? "cboTabHeadPlayer" : "cboPlaytType";
        }
    }
}
