/*
 * The 时时彩 random-number strategies of the three-star plays that the play classes create:
 * 三星复式 (TheThreeDuplex, in the form of its 3D twin), 跨度 (TheThreeKuaDu, in the form of the
 * sums play TheThreeDirectElectionAddesValue) and the other part of 和值 (TheThreeMaTzuHe, in the
 * form of TheThreeGroupSix), plus ClearContent of the front-three play and the other parts of
 * the back-three and mid-three plays. Each strategy reads the
 * ticked digits of the visible groups, checks them, draws the set counts at random, then shows
 * the note count and a preview of at most fifty bets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheFirstThree : iPlayClass
        {
            /// <summary>
            /// 清除各组勾选、注数与预览
            /// </summary>
            private void ClearContent()
            {
                // Delegates to the shared ClearGroupContent, so the front-three play resets the
                // same five groups, note label and preview box that the back-three and mid-three
                // plays reset.
                ClearGroupContent(m_oMainFormObject);
            }
        }

        /// <summary>
        /// The back-three random play, after its front-three twin: the type combo fills the method
        /// list from the menu; each method lays the panel out and picks the strategy that its
        /// code-transform twin picks for the same method.
        /// </summary>
        public partial class AlwaysColorRandNumberTheLastThree : iPlayClass
        {
            /// <summary>
            /// The form this play reads its controls from and hands to every strategy it creates.
            /// It is set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheLastThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The type combo is looked up by name on each call. If no control has that name,
                // the cast gives null and the next line throws.
                ComboBox cboPlaytType = m_oMainFormObject.Controls.Find("cboPlaytType", true).FirstOrDefault() as ComboBox;
                // Removing the handler before adding it keeps exactly one handler attached, even
                // when the play object is built again for the same form.
                cboPlaytType.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlaytType.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // When the index changes, this fires cboPlayTypes_SelectedIndexChanged. That
                // handler fills the method combo and selects its first item, which in turn runs
                // StartLayout, so the first strategy is chosen and wired during construction.
                cboPlaytType.SelectedIndex = 0;
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveTextBox();
            }

            /// <summary>
            /// Attaches the current strategy's Execute to both the start button and the save
            /// button. StartLayout removes the previous pair first, so each click runs Execute
            /// once.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                // If no strategy has been chosen yet, three-star duplex is the default. A strategy
                // that already exists is kept and wired as it is.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject);
                }
                btnPlayStart.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Only swaps the shared strategy reference. Detaching the old strategy and attaching
            /// the new one are left to StartLayout and PlayDenomination, in that order.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Rebuilds the method list for the chosen play type, then forces the first method so
            /// that a layout and a strategy always follow a type change.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlaytType = sender as ComboBox;
                ComboBox cboPlayParameter = m_oMainFormObject.Controls.Find("cboPlayParameter", true).FirstOrDefault() as ComboBox;
                // Takes the first menu entry whose gtitle contains the selected type text,
                // ignoring case. If none matches, it falls back to the first entry, so the menu
                // needs at least one entry. For example, a type text of "後三" matches a gtitle that
                // contains "後三".
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FirstOrDefault(oItem => oItem.data.gtitle.IndexOf(cboPlaytType.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                cboPlayParameter.Items.Clear();
                // The method names are added in menu order, and the switch in StartLayout matches
                // them by their exact text.
                cboPlayParameter.Items.AddRange(oMenu.data.realdata.Select(oMethod => oMethod.app_methodname).ToArray<object>());
                // The handler is removed before it is added, so repeated type changes leave one
                // StartLayout handler on the method combo.
                cboPlayParameter.SelectedIndexChanged -= StartLayout;
                cboPlayParameter.SelectedIndexChanged += StartLayout;
                // Selecting index 0 runs StartLayout when the index changes. An empty realdata
                // list makes this assignment throw.
                cboPlayParameter.SelectedIndex = 0;
            }

            /// <summary>
            /// Runs on each method change. It detaches the old strategy, lays out the panel, picks
            /// the new strategy, clears the groups and wires the buttons again.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                // The handler must be detached while the old instance is still in
                // MainForm.m_I_PlayGameStrategy. Delegates match on target and method, so after
                // ChoiceStrategy the old handler could no longer be removed.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnPlayStart.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // Every back-three method shares this layout. The strategy constructed below then
                // sets group visibility and positions again through SetGroupCount, because it runs
                // after this call.
                TheLastThreeAddesValueLayout();
                // A method name that matches no case leaves the current strategy in place.
                // PlayDenomination then attaches that same strategy again after the removal above.
                switch (Convert.ToString((sender as ComboBox).SelectedItem))
                {
                    case "後三複式":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject));
                        break;
                    case "後三直選單式":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        break;
                    case "組三包號":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupThree(m_oMainFormObject));
                        break;
                    case "組六包號":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupSix(m_oMainFormObject));
                        break;
                    case "組三單式":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupAddesValue(m_oMainFormObject));
                        break;
                    case "混合組選":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreePackBile(m_oMainFormObject));
                        break;
                    case "組選和値":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeMaTzuHe(m_oMainFormObject));
                        break;
                    case "跨度":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeKuaDu(m_oMainFormObject));
                        break;
                    case "和值尾數":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeHeZhiWeiShu(m_oMainFormObject));
                        break;
                    case "特殊號碼":
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeSpecialNumber(m_oMainFormObject));
                        break;
                }
                // Clearing runs after the new strategy is built, so digits ticked under the
                // previous method do not carry into the new one.
                ClearGroupContent(m_oMainFormObject);
                PlayDenomination();
                // Removing and re-adding the save handler puts it after the strategy's Execute,
                // which PlayDenomination just attached. Handlers run in the order they were added,
                // so on a save click the bets are drawn before btnSaveProgramSet_Click runs.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
        }

        /// <summary>
        /// The mid-three random play, after its front-three twin: the type combo fills the method
        /// list from the menu; each method lays the panel out and picks the strategy that its
        /// code-transform twin picks for the same method.
        /// </summary>
        public partial class AlwaysColorRandNumberMidThree : iPlayClass
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Wires the type combo in the same way as the back-three play. The first method's
            /// layout and strategy follow through the same chain of SelectedIndexChanged events.
            /// </summary>
            public AlwaysColorRandNumberMidThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlaytType = m_oMainFormObject.Controls.Find("cboPlaytType", true).FirstOrDefault() as ComboBox;
                cboPlaytType.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlaytType.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                cboPlaytType.SelectedIndex = 0;
                ShowAndModifyLabel();
            }

            /// <summary>
            /// The same wiring rule as in the back-three play: it keeps an existing strategy,
            /// defaults to duplex, and adds one pair of handlers per call.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject);
                }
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
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FirstOrDefault(oItem => oItem.data.gtitle.IndexOf(cboPlaytType.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                cboPlayParameter.Items.Clear();
                cboPlayParameter.Items.AddRange(oMenu.data.realdata.Select(oMethod => oMethod.app_methodname).ToArray<object>());
                cboPlayParameter.SelectedIndexChanged -= StartLayout;
                cboPlayParameter.SelectedIndexChanged += StartLayout;
                cboPlayParameter.SelectedIndex = 0;
            }

            /// <summary>
            /// Unlike the back-three play, each mid-three method chooses its own layout before its
            /// strategy is built. The strategy constructor's SetGroupCount still runs last.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnPlayStart.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // An unmatched name runs no layout and keeps the current strategy, which is then
                // attached again.
                switch (Convert.ToString((sender as ComboBox).SelectedItem))
                {
                    case "中三一碼直選複式":
                        TheFirstThreeDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject));
                        break;
                    case "中三一碼直選和值尾數":
                        TheFirstThreeAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        break;
                    case "中三一碼組選三複式":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupThree(m_oMainFormObject));
                        break;
                    case "中三一碼組選六複式":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupSix(m_oMainFormObject));
                        break;
                    case "中三一碼組選三和值尾數":
                        TheFirstThreeAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupAddesValue(m_oMainFormObject));
                        break;
                    case "中三一碼二字定位":
                        TheFirstThreeDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeMaTzuHe(m_oMainFormObject));
                        break;
                    case "中三一碼和值尾數":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeHeZhiWeiShu(m_oMainFormObject));
                        break;
                    // The two method names fall through to the same layout and the same span
                    // strategy.
                    case "中三一碼和值":
                    case "中三一碼跨度":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeKuaDu(m_oMainFormObject));
                        break;
                    case "中三一碼包膽玩法":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeSpecialNumber(m_oMainFormObject));
                        break;
                }
                // Clears after the strategy change, so the groups that SetGroupCount just showed
                // start with no digits ticked.
                ClearGroupContent(m_oMainFormObject);
                PlayDenomination();
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
        }

        /// <summary>
        /// Unticks the five number groups and resets the note count and the preview.
        /// </summary>
        internal static void ClearGroupContent(MainForm p_oMainFormObject)
        {
            // The loop visits all five groups whether or not they are shown. Each must have check
            // boxes named group name plus a digit from 0 to 9, or the cast gives null and setting
            // Checked throws.
            foreach (string stGroup in GroupNames)
            {
                for (int i = 0; i < 10; i++)
                {
                    (p_oMainFormObject.Controls.Find(stGroup + i, true).FirstOrDefault() as CheckBox).Checked = false;
                }
            }
            (p_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault() as Label).Text = ConstLibrary.l_strLabelText_CombinationMessageNoGamble;
            (p_oMainFormObject.Controls.Find(ConstLibrary.l_strRichTextBoxName_NumberComperative, true).FirstOrDefault() as RichTextBox).Text = "";
        }

        /// <summary>
        /// 号码组：第一组至第五组
        /// </summary>
        internal static readonly string[] GroupNames = new string[] { ConstLibrary.l_strRadioButtonName_TheOccurredCheckBoxNumber, ConstLibrary.l_strRadioButtonName_TheOccurredCheckBoxAmount, ConstLibrary.l_strRadioButtonName_BigSmallOddEvenBoxNumber, ConstLibrary.l_strRadioButtonName_GoldSilverBronzeBoxNumber, ConstLibrary.l_strRadioButtonName_BlueGreenRedBoxNumber };

        /// <summary>
        /// The ticked digits of each group whose count box is visible, group by group.
        /// </summary>
        internal static List<string[]> SaveGroupCheckedState(MainForm p_oMainFormObject)
        {
            // One entry for each visible group, in group order. Each entry holds ticked digits as
            // strings in ascending order; for example, ticks on 2 and 5 give ["2","5"].
            List<string[]> nLnAstCheckedState = new List<string[]>();
            for (int i = 0; i < GroupNames.Length; i++)
            {
                NumericUpDown nudSelectCount = p_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + (i + 1), true).FirstOrDefault() as NumericUpDown;
                // SetGroupCount shows only the first n count boxes, so the visible groups form a
                // prefix. That is why entry i of the result lines up with count box i+1, which
                // CheckGroupSelectCount and RandSelectGroupNumber read.
                if (!nudSelectCount.Visible)
                {
                    continue;
                }
                List<string> nLstChecked = new List<string>();
                for (int j = 0; j < 10; j++)
                {
                    if ((p_oMainFormObject.Controls.Find(GroupNames[i] + j, true).FirstOrDefault() as CheckBox).Checked)
                    {
                        nLstChecked.Add(j.ToString());
                    }
                }
                // A visible group with nothing ticked still adds an empty array, so the callers
                // can tell an empty group apart from a hidden one.
                nLnAstCheckedState.Add(nLstChecked.ToArray());
            }
            return nLnAstCheckedState;
        }

        /// <summary>
        /// False when a group's count asks for more digits than it has ticked.
        /// </summary>
        internal static bool CheckGroupSelectCount(MainForm p_oMainFormObject, List<string[]> p_nLnAstCheckedState)
        {
            // An empty list returns true. Entry i is checked against count box i+1, and the first
            // group that fails stops the check.
            for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
            {
                NumericUpDown nudSelectCount = p_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + (i + 1), true).FirstOrDefault() as NumericUpDown;
                // A count equal to the number of ticked digits passes. For example, count 3 with
                // ticks on 1, 4 and 7 passes, while count 3 with two ticks fails.
                if (nudSelectCount.Value > p_nLnAstCheckedState[i].Length)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Draws, per group, as many distinct ticked digits as its count box shows.
        /// </summary>
        internal static List<string[]> RandSelectGroupNumber(MainForm p_oMainFormObject, List<string[]> p_nLnAstCheckedState)
        {
            // Returns one array of drawn digits for each entry in p_nLnAstCheckedState, in the
            // same group order.
            List<string[]> nLnAstRandNumber = new List<string[]>();
            // Seeding from a fresh Guid's hash gives each call its own seed, even when calls come
            // faster than the clock-based default seed changes.
            Random oRandom = new Random(Guid.NewGuid().GetHashCode());
            for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
            {
                NumericUpDown nudSelectCount = p_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + (i + 1), true).FirstOrDefault() as NumericUpDown;
                // ToList builds a new list, so removing drawn digits shrinks only this pool and
                // the caller's arrays keep every ticked digit.
                List<string> nLstPool = p_nLnAstCheckedState[i].ToList();
                List<string> nLstDrawn = new List<string>();
                // CheckGroupSelectCount has to pass first. Otherwise the pool empties, Next(0, 0)
                // returns 0 and indexing the empty list throws.
                for (int j = 0; j < nudSelectCount.Value; j++)
                {
                    int iIndex = oRandom.Next(0, nLstPool.Count);
                    nLstDrawn.Add(nLstPool[iIndex]);
                    // Removing the drawn entry keeps the draws in a group distinct. For example,
                    // pool ["1","4","7"] with count 2 could draw index 1 ("4"), leaving ["1","7"],
                    // then index 0, giving ["4","1"]. The result keeps draw order, not sorted
                    // order.
                    nLstPool.RemoveAt(iIndex);
                }
                nLnAstRandNumber.Add(nLstDrawn.ToArray());
            }
            return nLnAstRandNumber;
        }

        /// <summary>
        /// Shows the note count and the first fifty bets, one a line; no bets clear both.
        /// </summary>
        internal static void DisplayGroupPreview(MainForm p_oMainFormObject, int p_iNoteAmount, List<string> p_nLstCombinations)
        {
            (p_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault() as Label).Text = p_iNoteAmount > 0 ? p_iNoteAmount + "注" : ConstLibrary.l_strLabelText_CombinationMessageNoGamble;
            (p_oMainFormObject.Controls.Find(ConstLibrary.l_strRichTextBoxName_NumberComperative, true).FirstOrDefault() as RichTextBox).Text = string.Join(ConstLibrary.l_strStringFormat_ShowNumberInNewLineFormat, p_nLstCombinations.Take(50));
        }

        /// <summary>
        /// Sets the count boxes of the first p_iGroupCount groups visible, from 1 to 10 at 1, and
        /// hides the rest; each shown group's digits stand in a row by the layout's group label
        /// (y = 33, 93, 153, ...), its count box below them.
        /// </summary>
        internal static void SetGroupCount(MainForm p_oMainFormObject, int p_iGroupCount)
        {
            // All five count boxes are reset on every call, including the hidden ones, so a count
            // left over from an earlier method never survives a layout change.
            for (int i = 1; i <= GroupNames.Length; i++)
            {
                NumericUpDown nudSelectCount = p_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + i, true).FirstOrDefault() as NumericUpDown;
                nudSelectCount.Maximum = 10;
                nudSelectCount.Minimum = 1;
                // Maximum and Minimum are set before Value, so 1 always lies inside the range when
                // it is assigned.
                nudSelectCount.Value = 1;
                nudSelectCount.Visible = i <= p_iGroupCount;
                // Count box i sits at y = 57 + (i−1)·60, which gives 57, 117, 177 and so on, 24
                // pixels below its row of digits.
                nudSelectCount.SetBounds(70, 57 + (i - 1) * 60, 50, 20);
                for (int j = 0; j < 10; j++)
                {
                    // Indexing [0] throws if no control has this name.
                    Control chkNumber = p_oMainFormObject.Controls.Find(GroupNames[i - 1] + j, true)[0];
                    // Digit j of group i sits at x = 70 + 27·j and y = 33 + 60·(i−1). For example,
                    // group 2, digit 3 sits at (151, 93).
                    chkNumber.SetBounds(70 + j * 27, 33 + (i - 1) * 60, 27, 22);
                    chkNumber.Visible = i <= p_iGroupCount;
                }
            }
        }

        /// <summary>
        /// 三星复式：百、十、个三组各随机选号，注数为各组个数之积
        /// </summary>
        public class AlwaysColorRandNumberTheThreeDuplex : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Building the strategy shows three groups and resets their counts to 1. The play
            /// classes therefore construct it after their layout call.
            /// </summary>
            public AlwaysColorRandNumberTheThreeDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                SetGroupCount(m_oMainFormObject, 3);
            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = SaveGroupCheckedState(m_oMainFormObject);
                // Only visible groups are checked here. An empty group stops the draw before the
                // count check, and each failure clears the preview first so that stale bets are
                // not left on screen beside the alert.
                if (nLnAstCheckedState.Any(stGroup => stGroup.Length < 1))
                {
                    DisplayGroupPreview(m_oMainFormObject, 0, new List<string>());
                    m_oMainFormObject.Alert("不能有三位选零个");
                    return;
                }
                if (!CheckGroupSelectCount(m_oMainFormObject, nLnAstCheckedState))
                {
                    DisplayGroupPreview(m_oMainFormObject, 0, new List<string>());
                    m_oMainFormObject.Alert("号码选择不能小于任选个数");
                    return;
                }
                // Draws run only after both checks pass, so every group has at least as many ticks
                // as its count asks for.
                List<string[]> nLnAstRandNumber = RandSelectGroupNumber(m_oMainFormObject, nLnAstCheckedState);
                // Each bet's digits are joined with single spaces, and the list's length becomes
                // the note count. For example, counts 2, 1 and 3 give 2·1·3 = 6 bets, such as "4 0
                // 7".
                List<string> nLstCombinations = Matrix.CartesianProduct(nLnAstRandNumber).Select(nLstBet => string.Join(" ", nLstBet)).ToList();
                DisplayGroupPreview(m_oMainFormObject, nLstCombinations.Count, nLstCombinations);
            }
        }

        /// <summary>
        /// 三星跨度：第一组勾选跨度值，随机选出的每个跨度展开为最大与最小号码之差等于它的全部直选号码
        /// </summary>
        public class AlwaysColorRandNumberTheThreeKuaDu : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheThreeKuaDu(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // Only the first group is shown; its ticked digits are the spans.
                SetGroupCount(m_oMainFormObject, 1);
            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = SaveGroupCheckedState(m_oMainFormObject);
                // This reads entry 0, so the first group must be visible, which the constructor
                // ensures.
                if (nLnAstCheckedState[0].Length < 1)
                {
                    DisplayGroupPreview(m_oMainFormObject, 0, new List<string>());
                    m_oMainFormObject.Alert("跨度至少选择1个号码！");
                    return;
                }
                if (!CheckGroupSelectCount(m_oMainFormObject, nLnAstCheckedState))
                {
                    DisplayGroupPreview(m_oMainFormObject, 0, new List<string>());
                    m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange);
                    return;
                }
                List<string[]> nLnAstRandNumber = RandSelectGroupNumber(m_oMainFormObject, nLnAstCheckedState);
                // Only the first group's draws are expanded. For example, drawn spans "1" and "0"
                // give 54 + 10 = 64 bets, of which 50 are previewed while the label shows 64注.
                List<string> nLstCombinations = SpanCombinations(nLnAstRandNumber[0]);
                DisplayGroupPreview(m_oMainFormObject, nLstCombinations.Count, nLstCombinations);
            }

            /// <summary>
            /// Every three-digit bet whose largest and smallest digits differ by one of the spans:
            /// span 0 has 10, span s has 6·s·(10−s).
            /// </summary>
            internal static List<string> SpanCombinations(string[] p_stSpan)
            {
                // The spans are matched against all 1000 triples of digits from 0 to 9.
                int[] iDigit = Enumerable.Range(0, 10).ToArray();
                // The set removes duplicate spans so that no bet is listed twice. Each span string
                // must parse as an integer.
                HashSet<int> nLstSpan = new HashSet<int>(p_stSpan.Select(stSpan => Convert.ToInt32(stSpan)));
                // Span s counts 6·s·(10−s) bets because the smallest digit can be any of 10−s
                // values, and of the (s+1)³ triples within that window, 6s contain both ends. For
                // example, span 1 gives 9·6 = 54, and spans 0 through 9 add up to 1000.
                return Matrix.CartesianProduct(new[] { iDigit, iDigit, iDigit })
                    .Select(nLstBet => nLstBet.ToArray())
                    .Where(iBet => nLstSpan.Contains(iBet.Max() - iBet.Min()))
                    .Select(iBet => string.Join(" ", iBet)).ToList();
            }
        }

        public partial class AlwaysColorRandNumberTheThreeMaTzuHe : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheThreeMaTzuHe(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // Three groups are shown, and CheckCheckBoxCount below needs exactly three visible
                // entries.
                SetGroupCount(m_oMainFormObject, 3);
            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = SaveCheckedState();
                // The draw runs only if the group check passes and then the count check passes.
                // Either failure clears the preview and shows its own alert.
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        List<string[]> nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        int iNoteAmount = CountNoteAmount(nLnAstRandNumber);
                        PlayCombinations(nLnAstRandNumber, iNoteAmount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange);
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("不能有三位选零个");
                }
            }

            private List<string[]> SaveCheckedState()
            {
                return SaveGroupCheckedState(m_oMainFormObject);
            }

            /// <summary>
            /// Each of the three groups needs a ticked digit.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // A count other than three fails here, so a layout that leaves more or fewer
                // groups visible stops the draw.
                return p_nLnAstCheckedState.Count == 3 && p_nLnAstCheckedState.All(stGroup => stGroup.Length >= 1);
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                return CheckGroupSelectCount(m_oMainFormObject, p_nLnAstCheckedState);
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                return RandSelectGroupNumber(m_oMainFormObject, p_nLnAstCheckedState);
            }
        }
    }
}
