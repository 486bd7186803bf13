/*
 * Sets up the main form for the two-star sub-plays of a three-digit game and runs the duplex
 * betting flow. P3RandNumberTwoStars fills the inner play combo from the menu entry whose title
 * contains the selected header. It then hooks StartLayout, so each selection redraws the digit
 * boards, clears earlier picks and replaces the strategy held in the shared static
 * MainForm.m_I_PlayGameStrategy. The Play and Save buttons are wired to that strategy's Execute,
 * so the old handler has to be detached before a new strategy takes its place.
 * P3RandNumberTheSecondDuplex.Execute reads the checked digits of each visible board and validates
 * them, then picks numbers, counts bets and builds slips in that order, alerting and clearing the
 * preview on failure. All controls are found by name across the whole form, including nested
 * children, so every step relies on those names being present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
namespace GameBot
{
    partial class P3RandNumber
    {
        #region 兩星
        /// <summary>
        /// 下拉選單玩法 P3RandNumberTwoStars：兩星(代表碼 P3RandNumberTwoStars)
        /// </summary>
        /// <remarks>
        /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
        /// </remarks>
        public partial class P3RandNumberTwoStars : iPlayClass
        {
            /// <summary>
            /// Constractor
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm Object</param>
            /// <remarks>
            /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
            /// </remarks>
            public P3RandNumberTwoStars(MainForm p_oMainFormobject)
            {
                // Stored first because every Controls.Find here and in the layout helpers searches
                // this form, with the second argument set to true so nested child controls are
                // searched too.
                m_oMainFormObject = p_oMainFormobject;
                // Two similarly named combos are used: cboPlayHeader_ supplies the header text
                // that selects the menu entry, while cboPlayHeader receives the sub-play names and
                // drives StartLayout.
                ComboBox oPlayTypeCombo = m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                ComboBox oPlayHeaderCombo = m_oMainFormObject.Controls.Find("cboPlayHeader_", true).FirstOrDefault() as ComboBox;
                ComboBox oInnerPlayTypeCombo = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                List<string> playMode = new List<string>();
                // Each pass repeats the Find over app_menu and takes the first entry whose title
                // contains the header text, so playMode gets one app_methodname per realdata item,
                // in stored order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oPlayHeaderCombo.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    playMode.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(oPlayHeaderCombo.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] ComboboxItem = playMode.ToArray();
                oPlayTypeCombo.SelectedIndex = 0;
                // Clearing before AddRange keeps a repeated construction from appending a second
                // copy of the names.
                oInnerPlayTypeCombo.Items.Clear();
                oInnerPlayTypeCombo.Items.AddRange(ComboboxItem);
                // The handler is attached before SelectedIndex is set to 0, so that assignment
                // raises SelectedIndexChanged and StartLayout lays out the first sub-play and
                // picks its strategy; in the other order the form would start with no layout or
                // strategy.
                oInnerPlayTypeCombo.SelectedIndexChanged += new EventHandler(StartLayout);
                oInnerPlayTypeCombo.SelectedIndex = 0;
                // These adjustments apply to every two-star variant, so they run once here after
                // the first layout instead of on each selection.
                HideLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
            }
            /// <summary>
            /// 執行按鈕事件
            /// </summary>
            /// <remarks>
            /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
            /// </remarks>
            public void PlayDenomination()
            {
                Button btnPlay = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
                // After StartLayout has chosen a strategy this branch is skipped; it fills the
                // static field only when the selected item matched no case and nothing was set
                // earlier.
                if (MainForm.m_I_PlayGameStrategy == null) { MainForm.m_I_PlayGameStrategy = new P3RandNumberTheSecondDuplex(this.m_oMainFormObject); }
                // Each call adds another subscription; StartLayout removes the previous strategy's
                // handlers before it gets here, so a click does not also run the replaced
                // strategy.
                btnPlay.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            /// <summary>
            /// 選擇玩法
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法類別</param>
            /// <remarks>
            /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
            /// </remarks>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the shared static field that PlayDenomination subscribes and StartLayout
                // later detaches, so the strategy set here is the one both buttons run.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// 將選取玩法依照玩法繪製畫面
            /// </summary>
            /// <param name="sender">comboBoxName is cboPlayHeader</param>
            /// <param name="e">select reselut</param>
            /// <remarks>
            /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
            /// </remarks>
            private void StartLayout(object sender, System.EventArgs e)
            {
                Button btnPlay = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
                ComboBox cboPlayHeader = sender as ComboBox;
                // Detaching has to use the strategy object that is still stored, before
                // ChoiceStrategy overwrites it; otherwise the old Execute stays subscribed and one
                // click would run both strategies.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnPlay.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // The single and pick-all items share one layout and strategy, the two group items
                // share another; an item matching no case keeps the previous layout and strategy,
                // which were just unsubscribed.
                switch (cboPlayHeader.SelectedItem.ToString())
                {
                    case "雙赴單式":
                    case "雙赴包選":
                        TwoStarsDuplexLayout();
                        ChoiceStrategy(new P3RandNumberTheSecondDuplex(this.m_oMainFormObject));
                        break;
                    case "雙赴組選":
                    case "雙赴組選包選":
                        TwoStarsGroupDuplexLayout();
                        ChoiceStrategy(new P3RandNumberTheSecondGroupDuplex(this.m_oMainFormObject));
                        break;
                }
                // Clearing comes after the layout, so the boards of the new variant start
                // unchecked and the summary reads zero.
                ClearContent();
                PlayDenomination();
                // Removing and then adding keeps btnSaveProgramSet_Click subscribed only once,
                // however often the selection changes. It also moves the handler behind the
                // strategy's Execute added by PlayDenomination, since multicast handlers fire in
                // subscription order.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Shows the hundreds and tens boards, both counters and the draw-type labels, and
            /// places the summary, Play button and preview box lower to make room for the label
            /// rows; the group layout uses higher positions because it hides those labels.
            /// </summary>
            private void TwoStarsDuplexLayout()
            {
                CheckBox cbx;
                Label DrawWay = m_oMainFormObject.Controls.Find("DrawWay", true).FirstOrDefault() as Label;
                Label DrawWayNote = m_oMainFormObject.Controls.Find("DrawWayNote", true).FirstOrDefault() as Label;
                Label lblChose = m_oMainFormObject.Controls.Find("lblChose", true).FirstOrDefault() as Label;
                Label lblChoseNote = m_oMainFormObject.Controls.Find("lblChoseNote", true).FirstOrDefault() as Label;
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                Button btnPlay = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Only these two items set label text; any other item leaves whatever text the
                // labels already had.
                switch (cboPlayHeader.SelectedItem.ToString())
                {
                    case "雙赴單式":
                        DrawWay.Text = "2星單選型態";
                        DrawWayNote.Text = "選擇數字進行投注";
                        break;
                    case "雙赴包選":
                        DrawWay.Text = "2星單選型態";
                        DrawWayNote.Text = "2星單選型態";
                        break;
                }
                DrawWay.Visible = true;
                DrawWayNote.Visible = true;
                lblChose.Location = new Point(5, 152);
                lblChoseNote.Location = new Point(5, 177);
                btnPlay.Location = new Point(215, 172);
                rtbPreviewNumber.Location = new Point(8, 202);
                // Both position headers and all twenty digit boxes chkWeiAndStar0 to 9 and
                // chkWanAndStar0 to 9 become visible for picking.
                cbx = m_oMainFormObject.Controls.Find("百位", true).FirstOrDefault() as CheckBox;
                cbx.Visible = true;
                cbx = m_oMainFormObject.Controls.Find("十位", true).FirstOrDefault() as CheckBox;
                cbx.Visible = true;
                for (int index = 0; index < 10; index++)
                {
                    cbx = m_oMainFormObject.Controls.Find("chkWeiAndStar" + index, true).FirstOrDefault() as CheckBox;
                    cbx.Visible = true;
                }
                for (int index = 0; index < 10; index++)
                {
                    cbx = m_oMainFormObject.Controls.Find("chkWanAndStar" + index, true).FirstOrDefault() as CheckBox;
                    cbx.Visible = true;
                }
                // Two visible counters make SaveCheckedState read two boards, hundreds and then
                // tens.
                for (int index = 1; index <= 2; index++)
                {
                    NumericUpDown Police_cboNum = m_oMainFormObject.Controls.Find("nudRandNumber" + index, true).FirstOrDefault() as NumericUpDown;
                    Police_cboNum.Visible = true;
                }
            }

            /// <summary>
            /// Shows only the hundreds board and the first counter, so SaveCheckedState reads one
            /// board of digits for the group plays.
            /// </summary>
            private void TwoStarsGroupDuplexLayout()
            {
                CheckBox cbx;
                Label DrawWay = m_oMainFormObject.Controls.Find("DrawWay", true).FirstOrDefault() as Label;
                Label DrawWayNote = m_oMainFormObject.Controls.Find("DrawWayNote", true).FirstOrDefault() as Label;
                Label lblChose = m_oMainFormObject.Controls.Find("lblChose", true).FirstOrDefault() as Label;
                Label lblChoseNote = m_oMainFormObject.Controls.Find("lblChoseNote", true).FirstOrDefault() as Label;
                Button btnPlay = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                DrawWay.Visible = false;
                DrawWayNote.Visible = false;
                lblChose.Location = new Point(5, 100);
                lblChoseNote.Location = new Point(5, 130);
                btnPlay.Location = new Point(215, 125);
                rtbPreviewNumber.Location = new Point(8, 155);
                cbx = m_oMainFormObject.Controls.Find("百位", true).FirstOrDefault() as CheckBox;
                cbx.Visible = true;
                cbx = m_oMainFormObject.Controls.Find("十位", true).FirstOrDefault() as CheckBox;
                // The tens header and boxes are hidden here but not unchecked; ClearContent, which
                // StartLayout runs right after, unchecks them.
                cbx.Visible = false;
                for (int index = 0; index < 10; index++)
                {
                    cbx = m_oMainFormObject.Controls.Find("chkWeiAndStar" + index, true).FirstOrDefault() as CheckBox;
                    cbx.Visible = true;
                }
                for (int index = 0; index < 10; index++)
                {
                    cbx = m_oMainFormObject.Controls.Find("chkWanAndStar" + index, true).FirstOrDefault() as CheckBox;
                    cbx.Visible = false;
                }
                for (int index = 1; index <= 2; index++)
                {
                    NumericUpDown Police_cboNum = m_oMainFormObject.Controls.Find("nudRandNumber" + index, true).FirstOrDefault() as NumericUpDown;
                    // nudRandNumber2 is hidden so the visible-counter count in SaveCheckedState
                    // comes to one.
                    if (index == 1)
                    {
                        Police_cboNum.Visible = true;
                    }
                    else
                    {
                        Police_cboNum.Visible = false;
                    }
                }
            }

            private void HideLabel()
            {
                Label DrawNote = m_oMainFormObject.Controls.Find("DrawNote", true).FirstOrDefault() as Label;
                DrawNote.Visible = false;
            }
            /// <summary>
            /// Hides the ones board chkQianAndStar0 to 9, the 龍 and 形態過濾 boxes and the 28 filter boxes
            /// SComFilter_cbx0 to 27; neither two-star layout shows any of them again.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox cbx;
                cbx = m_oMainFormObject.Controls.Find("龍", true).FirstOrDefault() as CheckBox;
                cbx.Visible = false;
                cbx = m_oMainFormObject.Controls.Find("形態過濾", true).FirstOrDefault() as CheckBox;
                cbx.Visible = false;
                for (int index = 0; index < 10; index++)
                {
                    cbx = m_oMainFormObject.Controls.Find("chkQianAndStar" + index, true).FirstOrDefault() as CheckBox;
                    cbx.Visible = false;
                }
                for (int index = 0; index < 28; index++)
                {
                    cbx = m_oMainFormObject.Controls.Find("SComFilter_cbx" + index, true).FirstOrDefault() as CheckBox;
                    cbx.Visible = false;
                }
            }
            /// <summary>
            /// Moves Police_cboChongHao to (7, 58) and then reuses the same variable to hide
            /// Police_cboZUSanKey.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown Police_cboChongHao = m_oMainFormObject.Controls.Find("Police_cboChongHao", true).FirstOrDefault() as NumericUpDown;
                Police_cboChongHao.Location = new Point(7, 58);
                Police_cboChongHao = m_oMainFormObject.Controls.Find("Police_cboZUSanKey", true).FirstOrDefault() as NumericUpDown;
                Police_cboChongHao.Visible = false;
            }

            /// <summary>
            /// Resets the summary to zero groups, bets and amount, empties the preview, and
            /// unchecks both headers and all twenty hundreds and tens boxes; chkQianAndStar is left as
            /// is because it stays hidden.
            /// </summary>
            private void ClearContent()
            {
                Label NoteArea = m_oMainFormObject.Controls.Find("lblChose", true).FirstOrDefault() as Label;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                NoteArea.Text = "共0組，共0注，共0元";
                rtbPreviewNumber.Text = "";
                CheckBox cbx;
                cbx = m_oMainFormObject.Controls.Find("百位", true).FirstOrDefault() as CheckBox;
                cbx.Checked = false;
                cbx = m_oMainFormObject.Controls.Find("十位", true).FirstOrDefault() as CheckBox;
                cbx.Checked = false;
                for (int index = 0; index < 10; index++)
                {
                    cbx = m_oMainFormObject.Controls.Find("chkWeiAndStar" + index, true).FirstOrDefault() as CheckBox;
                    cbx.Checked = false;
                }
                for (int index = 0; index < 10; index++)
                {
                    cbx = m_oMainFormObject.Controls.Find("chkWanAndStar" + index, true).FirstOrDefault() as CheckBox;
                    cbx.Checked = false;
                }
            }
        }
        #endregion
  
        #region 雙赴 ( R代表碼 : P3RandNumberTheSecondDuplex)
        /// <summary>
        /// 玩法 雙赴：［兩星 子類別］P3RandNumberTheSecondDuplex(代表碼 P3RandNumberTheSecondDuplex)
        /// </summary>
        /// <remarks>
        /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
        /// </remarks>
        public partial class P3RandNumberTheSecondDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls this strategy reads and changes; it is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Constractor
            /// </summary>
            /// <param name="p_oMainFormObject">MainForm Object</param>
            /// <remarks>
            /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
            /// </remarks>
            public P3RandNumberTheSecondDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown Police_cboNum;
                // Only counters 1 and 2 are reset, each limited to 1 to 10 and set to 1, so
                // building a new strategy on every selection change throws away the earlier
                // counts.
                for (int i = 1; i <= 2; i++)
                {
                    Police_cboNum = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    Police_cboNum.Maximum = 10;
                    Police_cboNum.Minimum = 1;
                    Police_cboNum.Value = 1;
                }
            }
            /// <summary>
            /// 玩法-雙赴
            /// </summary>
            /// <param name="sender">MainForm.btnPlay</param>
            /// <param name="e"></param>
            /// <remarks>
            /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
            /// </remarks>
            public void Execute(object sender, EventArgs e)
            {
                // Both lists hold one string array per board: the first holds the user's picks,
                // the second holds what RandSelectNumber returns, which the counting and slip
                // steps then use.
                List<string[]> p_nLnAstCheckedState = new List<string[]>();
                List<string[]> p_nLnAstCheckedCase = new List<string[]>();
                int p_nLnNoteAmount = 0;   // 下注注數

                #region 將check box選取數值轉成陣列儲存
                p_nLnAstCheckedState = this.SaveCheckedState();
                #endregion
                #region 檢查選取碼數
                // Validation has two stages: every board must have at least one checked digit,
                // then CheckSelectCount must pass. Each failure clears the preview and shows its
                // own alert before returning, so no slip is built from a partial selection.
                if (CheckCheckBoxCount(p_nLnAstCheckedState))
                {
                    if (CheckSelectCount(p_nLnAstCheckedState))
                    {
                        #region 隨機挑出要下注的號碼
                        // The order matters: the bet count is taken from the picked numbers, and
                        // PlayCombinations needs both the picks and the count.
                        p_nLnAstCheckedCase = RandSelectNumber(p_nLnAstCheckedState);
                        #endregion
                        #region 計算下注注數
                        p_nLnNoteAmount = this.CountNoteAmount(p_nLnAstCheckedCase);
                        #endregion
                        #region 呼叫注單產生
                        this.PlayCombinations(p_nLnAstCheckedCase, p_nLnNoteAmount);
                        #endregion
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("註記碼數不足");
                        return;
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("位數條目選擇異常");
                    return;
                }
                #endregion
            }

            #region 將checkbox的選取值作儲存
            /// <summary>
            /// 將checkbox的選取值作儲存
            /// </summary>
            /// <returns>儲存陣列</returns>
            /// <remarks>
            /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
            /// </remarks>
            private List<string[]> SaveCheckedState()
            {
                // Example: with two counters visible, 1 and 5 ticked on hundreds and 3 on tens,
                // the result is [["1","5"],["3"]]; a board with nothing ticked gives an empty
                // array, which CheckCheckBoxCount rejects.
                List<string[]> SaveAllData = new List<string[]>();
                List<String> playerNumber = new List<String>(); //玩家選碼
                CheckBox oMainFormCheckBox;
                int p_nLnBoradCount = 0;
                string str = "";
                // The board count is the number of visible counters among nudRandNumber1 to 3, so
                // it follows whichever layout ran last: two for the duplex layout, one for the
                // group layout.
                for (int item = 1; item <= 3; item++)
                {
                    NumericUpDown Police_cboNum = this.m_oMainFormObject.Controls.Find("nudRandNumber" + item, true).FirstOrDefault() as NumericUpDown;

                    if (Police_cboNum.Visible == true)
                    {
                        p_nLnBoradCount++;
                    }
                }
                #region 逐一依每個版面間格數儲存checkBox選取的值
                // Boards are read in a fixed order of hundreds, tens, ones, so entry 0 of the
                // result is always the hundreds board, whichever counters are the visible ones.
                for (int index = 0; index < p_nLnBoradCount; index++)
                {
                    switch (index)
                    {
                        case 0:
                            str = "chkWeiAndStar";
                            break;
                        case 1:
                            str = "chkWanAndStar";
                            break;
                        case 2:
                            str = "chkQianAndStar";
                            break;
                    }
                    #region 每個版塊內以0~9個checkbox進行選取
                    for (int item = 0; item < 10; item++)
                    {
                        oMainFormCheckBox = this.m_oMainFormObject.Controls.Find(str + item, true).FirstOrDefault() as CheckBox;
                        if (oMainFormCheckBox.Checked)
                        {
                            // Digits are added as strings in ascending order, 0 to 9.
                            playerNumber.Add(item.ToString());
                        }
                    }
                    #endregion
                    // ToArray copies the current picks before Clear empties the shared list for
                    // the next board, so each entry keeps only its own board's digits.
                    SaveAllData.Add(playerNumber.ToArray());
                    playerNumber.Clear();   // 清空字串陣列
                }
                #endregion
                return SaveAllData;     // 回傳存有每個版面間選取值陣列
            }
            #endregion

            #region 檢查CheckBox選取數量
            /// <summary>
            /// 檢查CheckBox至少選取一碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState">由SaveCheckedState取得的選碼字串陣列</param>
            /// <returns>檢查結果bool</returns>
            /// <remarks>
            /// Modify : 2017/01/24 V4.7.2.1 拉出實作玩法類別
            /// </remarks>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false at the first board with no checked digit; an empty list, when no
                // counter is visible, passes because the loop never runs.
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    if (p_nLnAstCheckedState[index].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion
        }
        #endregion
    }
}
