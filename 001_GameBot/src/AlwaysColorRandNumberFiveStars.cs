/*
 * The 时时彩 five-star random-number play and the missing half of its 组选60 strategy. The play
 * fills the method combo from the 五星 entry of the lottery's menu; each method installs its
 * group strategy (组选60/30/20/10/5), which draws from the ticked digits of the two tracks and
 * shows the note count and the preview. 组选60 is one repeated digit of the first track with
 * three single digits of the second, after its twin 组选20 (one digit with two singles).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFiveStars : iPlayClass
        {
            /// <summary>
            /// The form whose controls every method here looks up by name; it is also the owner of
            /// the shared static strategy slot MainForm.m_I_PlayGameStrategy.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFiveStars(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // Removing the handler before adding it keeps exactly one subscription when this
                // play is constructed again on the same combo box.
                ComboBox cboPlaytType = m_oMainFormObject.Controls.Find("cboPlaytType", true).FirstOrDefault() as ComboBox;
                cboPlaytType.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlaytType.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // Setting index 0 raises SelectedIndexChanged when the index was different, which
                // fills the method combo and lays out the first method.
                cboPlaytType.SelectedIndex = 0;
            }

            /// <summary>
            /// 玩法選擇：目前的策略接到開始與儲存方案按鈕，未選時為組選60
            /// </summary>
            public void PlayDenomination()
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                // With no strategy chosen yet, 组选60 becomes the default, matching the first
                // five-star method.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberFiveStarsGroup60(m_oMainFormObject);
                }
                // The strategy's Execute runs both for the start button and for saving a program
                // set; StartLayout removes these two subscriptions before it swaps the strategy.
                btnPlayStart.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlaytType = sender as ComboBox;
                ComboBox cboPlayParameter = m_oMainFormObject.Controls.Find("cboPlayParameter", true).FirstOrDefault() as ComboBox;
                // Takes the first menu entry whose gtitle contains the selected play name,
                // ignoring case. For example, "五星" matches a title that holds 五星. If nothing
                // matches, it falls back to the first menu entry.
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FirstOrDefault(oItem => oItem.data.gtitle.IndexOf(cboPlaytType.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                cboPlayParameter.Items.Clear();
                // The method names of the chosen menu entry become the items of the method combo;
                // StartLayout's switch matches these names.
                cboPlayParameter.Items.AddRange(oMenu.data.realdata.Select(oMethod => oMethod.app_methodname).ToArray<object>());
                cboPlayParameter.SelectedIndexChanged -= StartLayout;
                cboPlayParameter.SelectedIndexChanged += StartLayout;
                // Selecting the first method raises StartLayout, which installs its strategy.
                cboPlayParameter.SelectedIndex = 0;
            }

            /// <summary>
            /// 舊策略離開按鈕，依方法名稱換上新策略，清除號碼後接回按鈕（儲存方案排在策略之後）
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                // The old Execute must be unhooked while the static field still holds it, because
                // ChoiceStrategy overwrites the field and the old delegate could no longer be
                // removed.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnPlayStart.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // A name matching no case leaves the previous strategy in place, and
                // PlayDenomination hooks that strategy up again.
                switch (Convert.ToString((sender as ComboBox).SelectedItem))
                {
                    case "五星組選60":
                        ChoiceStrategy(new AlwaysColorRandNumberFiveStarsGroup60(m_oMainFormObject));
                        break;
                    case "五星組選30":
                        ChoiceStrategy(new AlwaysColorRandNumberFiveStarsGroup30(m_oMainFormObject));
                        break;
                    case "五星組選20":
                        ChoiceStrategy(new AlwaysColorRandNumberFiveStarsGroup20(m_oMainFormObject));
                        break;
                    case "五星組選10":
                        ChoiceStrategy(new AlwaysColorRandNumberFiveStarsGroup10(m_oMainFormObject));
                        break;
                    case "五星組選5":
                        ChoiceStrategy(new AlwaysColorRandNumberFiveStarsGroup5(m_oMainFormObject));
                        break;
                }
                ClearContent();
                PlayDenomination();
                // Removing and re-adding the save-program handler puts it after the strategy's
                // Execute in the click invocation list, so the strategy runs first on save.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 兩軌號碼取消勾選，注數與預覽歸零
            /// </summary>
            private void ClearContent()
            {
                // Unticks digits 0 to 9 for each of the four checkbox prefixes: both tracks plus
                // the "num" and "ball" sets.
                foreach (string stTrack in new string[] { Global.STR_CheckboxObjPrefix_1Track, Global.STR_CheckboxObjPrefix_2Track, "num", "ball" })
                {
                    for (int i = 0; i < 10; i++)
                    {
                        (m_oMainFormObject.Controls.Find(stTrack + i, true).FirstOrDefault() as CheckBox).Checked = false;
                    }
                }
                (m_oMainFormObject.Controls.Find(Global.STR_DisplayPlayNoteAmountLabel, true).FirstOrDefault() as Label).Text = Global.STR_DisplayPlayNoteAmountInitial;
                (m_oMainFormObject.Controls.Find(Global.STR_DisplayPreviewNumberRichBox, true).FirstOrDefault() as RichTextBox).Text = "";
                (m_oMainFormObject.Controls.Find("amount_record", true).FirstOrDefault() as Label).Text = "0注";
                (m_oMainFormObject.Controls.Find("lblOfflineBetrecord", true).FirstOrDefault() as RichTextBox).Text = "";
            }
        }

        public partial class AlwaysColorRandNumberFiveStarsGroup60 : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 第一軌（二重號）至少隨機 1 個，第二軌（單號）至少 3 個
            /// </summary>
            public AlwaysColorRandNumberFiveStarsGroup60(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // The up-down controls set how many digits are drawn from each track. Track one
                // needs at least one repeated digit and track two at least three singles, and each
                // track has 10 digits at most.
                NumericUpDown nudPrefixTool = m_oMainFormObject.Controls.Find(Global.STR_RandCount1, true).FirstOrDefault() as NumericUpDown;
                nudPrefixTool.Maximum = 10;
                nudPrefixTool.Minimum = 1;
                nudPrefixTool.Value = 1;

                nudPrefixTool = m_oMainFormObject.Controls.Find(Global.STR_RandCount2, true).FirstOrDefault() as NumericUpDown;
                nudPrefixTool.Maximum = 10;
                nudPrefixTool.Minimum = 3;
                nudPrefixTool.Value = 3;
            }

            /// <summary>
            /// 同組選20：隨機選號後，第一軌每個號碼接上第二軌每三個不含它的號碼
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // Order matters: read the ticks, check the tick minimums, then check that each
                // draw count fits the ticks, and only then draw.
                List<string[]> nLnAstCheckedState = SaveCheckedState();
                if (!CheckCheckBoxCount(nLnAstCheckedState))
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请选择满足条件的号码！");
                    return;
                }
                if (!CheckSelectCount(nLnAstCheckedState))
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请选择正确的号码长度！");
                    return;
                }
                // Keeps the full ticked sets so that bets can also be built from every ticked
                // digit, not only from the drawn ones.
                List<string[]> nLnAstTmpCheckedState = nLnAstCheckedState.ToList();
                List<string[]> nLnAstCheckedStateRand = RandSelectNumber(nLnAstCheckedState);
                // Bets come from the drawn digits, with the singles of track two taken three at a
                // time.
                List<string> nLstCombinations = PlayCombinations(nLnAstCheckedStateRand, UnitCombinations(nLnAstCheckedStateRand, 3));
                List<string> nLstTmpCombinations = PlayCombinations(nLnAstTmpCheckedState, UnitCombinations(nLnAstTmpCheckedState, 3));
                // The group flag is set when either the drawn set or the full ticked set yields
                // bets, but the note count and preview always show the drawn bets.
                if (nLstCombinations.Count > 0 || nLstTmpCombinations.Count > 0)
                {
                    m_oMainFormObject.m_isSaveAlwaysColorGroup = true;
                    CountNoteAmount(nLstCombinations);
                    DisplayPreviewNumber(nLstCombinations);
                }
                else
                {
                    m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请勿选择重复号码！");
                }
            }

            /// <summary>
            /// Returns two arrays, one for each track, that hold the ticked digits in ascending
            /// order as strings. An untouched track gives an empty array.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                foreach (string stTrack in new string[] { Global.STR_CheckboxObjPrefix_1Track, Global.STR_CheckboxObjPrefix_2Track })
                {
                    List<string> nLstCheckedState = new List<string>();
                    for (int i = 0; i < 10; i++)
                    {
                        if ((m_oMainFormObject.Controls.Find(stTrack + i, true).FirstOrDefault() as CheckBox).Checked)
                        {
                            nLstCheckedState.Add(i.ToString());
                        }
                    }
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                }
                return nLnAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // These minimums match the lowest values the constructor allows on the two up-down
                // controls.
                return p_nLnAstCheckedState[0].Length >= 1 && p_nLnAstCheckedState[1].Length >= 3;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The up-down for track i is named by the prefix plus i + 1, so track one uses
                    // …1 and track two uses …2.
                    NumericUpDown nudPrefixTool = m_oMainFormObject.Controls.Find(Global.STR_RandCountObjPrefix + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    // Fails when a track's draw count exceeds its ticked digits. This guarantees
                    // that RandSelectNumber never draws from an empty pool.
                    if (nudPrefixTool.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstResultRandNumber = new List<string[]>();
                // A fresh Guid hash gives each call its own seed instead of a seed based on the
                // clock.
                Random oRandom = new Random(Guid.NewGuid().GetHashCode());
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    NumericUpDown nudPrefixTool = m_oMainFormObject.Controls.Find(Global.STR_RandCountObjPrefix + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    List<string> nLstPool = p_nLnAstCheckedState[i].ToList();
                    List<string> nLstDrawn = new List<string>();
                    // Draws without replacement: each pick is removed from the pool. For example,
                    // with ticks {2,5,8} and a count of 2, picking index 1 takes "5" and leaves
                    // {2,8} for the next pick. The drawn order is random, not ascending.
                    for (int j = 0; j < nudPrefixTool.Value; j++)
                    {
                        int iRandom = oRandom.Next(0, nLstPool.Count);
                        nLstDrawn.Add(nLstPool[iRandom]);
                        nLstPool.RemoveAt(iRandom);
                    }
                    nLnAstResultRandNumber.Add(nLstDrawn.ToArray());
                }
                return nLnAstResultRandNumber;
            }

            /// <summary>
            /// 第二軌號碼每 p_iSelectCount 個一組的全部組合
            /// </summary>
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                // Starts from one empty prefix. Each pass extends every prefix with the track-two
                // digits that come after its last element, so every combination keeps the track's
                // order and holds no repeats.
                IEnumerable<IEnumerable<string>> nLstCombin = new[] { Enumerable.Empty<string>() };
                for (int i = 0; i < p_iSelectCount; i++)
                {
                    // Array.IndexOf finds the position of the prefix's last digit, which relies on
                    // the digits of a track being distinct. For track two {1,4,7,9} taken 3, the
                    // passes give 4 prefixes, then 6, then 147, 149, 179 and 479.
                    nLstCombin = nLstCombin.SelectMany(nLstHead => p_nLnAstRandNumber[1].Skip(nLstHead.Any() ? Array.IndexOf(p_nLnAstRandNumber[1], nLstHead.Last()) + 1 : 0).Select(stNumber => nLstHead.Concat(new[] { stNumber })));
                }
                // The enumeration is lazy until this point, and ToList materialises it once.
                return nLstCombin.Select(nLstItem => nLstItem.ToArray()).ToList();
            }
        }
    }
}
