/*
 * Turns the digits ticked on the main form into randomly drawn betting numbers and previews them,
 * reaching every control by name through Controls.Find on the shared main form. A strategy reads
 * the ticked digits for each position and checks the counts against the NumericUpDown limits. It
 * then randomly keeps the requested number of digits per position, builds the combination strings,
 * and writes the ticket count to lblChose and the lines to rtbPreviewNumber. The
 * positional class fills the play-type list from BetData. On every selection change it swaps the
 * strategy held in the static MainForm.m_I_PlayGameStrategy and rewires the confirm and save
 * buttons to that strategy's Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GameBot
{  
    partial class P3RandNumber
    {
        
        #region StrategyFunction

        public partial class P3RandNumberTheSecondDuplex : iPlayGameStrategy //複式
        {
            #region 選號後的出碼方式.

            //檢查投資個數.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Position i is paired with the control suffixed i + 1, so the list must be
                // ordered hundreds, tens, digit. If a control is missing, the cast gives null and
                // reading Value throws.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    NumericUpDown nudSelectCounter = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    // Rejects the bet when the requested count is larger than the number of ticked
                    // digits. RandSelectNumber relies on this: with no digits left, Random.Next(0,
                    // 0) returns 0 and indexing the empty array throws.
                    if (nudSelectCounter.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            //所欲投資的個數.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLstTmpRandnubmerArr = new List<string[]>();
                // Seeding from a fresh Guid hash stops Random instances created within the same
                // clock tick from repeating one draw sequence, which the default time-based seed
                // can do.
                Random oRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNudObject = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer = new List<string>();
                int k = 0;

                // Fetches the count controls once, one per position, with suffixes starting at 1.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstNudObject.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Value is a decimal, so j is converted for the comparison; a count of 3 runs
                    // j = 0, 1, 2.
                    for (int j = 0; j < nLstNudObject[i].Value; j++)
                    {
                        // Draws without replacement by picking a random index into what is left.
                        // Example: ticked {1,4,7} with count 2 might draw 4, leaving {1,7}, then
                        // draw 7, keeping {4,7}. The caller's list entries are replaced, so
                        // afterwards they hold only the digits that were not drawn.
                        k = oRand.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][k]);
                        // nLstTmpRandnubmer[j] is the digit just added, because the list is
                        // cleared after each position and its indexes restart at 0.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    // ToArray copies the drawn digits before Clear empties the scratch list for
                    // the next position.
                    nLstTmpRandnubmerArr.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }

                return nLstTmpRandnubmerArr;
            }

            //計算共有幾注所選出來的號碼由相同位置的數字組合成.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Starts at 1 as the neutral product: 3 digits in one position and 4 in another
                // give 1 × 3 × 4 = 12 tickets. An empty list leaves the count at 1.
                int amount = 1;
                Label lblNoteCounter = m_oMainFormObject.Controls.Find("lblChose", true).FirstOrDefault() as Label;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    amount *= p_nLnAstRandNumber[i].Length;
                }

                // The count goes to the label and is also returned, where it bounds the loop in
                // PlayCombinations.
                lblNoteCounter.Text = amount + "注";
                return amount;
            }

            //做排列組合.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();
                List<int> startToInitNumber = new List<int>();
                // indexSign works like an odometer over the first two positions. indexSign[1]
                // advances every step and, when it wraps to 0, carries one into indexSign[0].
                int[] indexSign = new int[p_nLnAstRandNumber.Count];
                int arrIndex = 0;			

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    indexSign[i] = 0;
                }

                // Trace with {1,2} and {5,6,7} and an amount of 6: it builds 1,5 then 1,6 then
                // 1,7. Index 1 then wraps and the carry gives 2,5 then 2,6 then 2,7. The amount
                // passed in must not exceed the number of pairs, or indexSign[0] runs past the
                // first array.
                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    nLstCombinations.Add(p_nLnAstRandNumber[arrIndex][indexSign[0]] + "," + p_nLnAstRandNumber[arrIndex + 1][indexSign[1]]);
                    indexSign[1] = indexSign[1] + 1;

                    if (indexSign[1] > p_nLnAstRandNumber[arrIndex + 1].Length - 1)
                    {
                        indexSign[0] = indexSign[0] + 1;
                        indexSign[1] = 0;
                    }
                }

                DisplayPreviewNumber(nLstCombinations);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtbPreview.Text = "";
                // Only the first 50 combinations are shown, while the ticket label keeps the full
                // total.
                int limitShowNumerAmount = 50;

                // With 50 or fewer entries the bound shrinks to the list size so indexing stays in
                // range. An empty list writes nothing.
                if (p_nLstCombinations.Count <= limitShowNumerAmount)
                {
                    limitShowNumerAmount = p_nLstCombinations.Count;
                }

                for (int i = 0; i < limitShowNumerAmount; i++)
                {
                    rtbPreview.Text += p_nLstCombinations[i];

                    // Adds a newline only between entries, so the box never ends with a blank
                    // line.
                    if (i < limitShowNumerAmount - 1)
                    {
                        rtbPreview.Text += "\n";
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label lblNoteCounter = m_oMainFormObject.Controls.Find("lblChose", true).FirstOrDefault() as Label;
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Resets the view to one ticket and an empty preview, which is the state shown
                // after a failed check.
                lblNoteCounter.Text = "1注";
                rtbPreview.Text = "";
            }
            #endregion
        }

        /// <summary>
        /// Group-select strategy that lists unordered pairs of the digits drawn for the first
        /// position. It keeps the form reference passed in and looks up every control on it by
        /// name.
        /// </summary>
        public class P3RandNumberTheSecondGroupDuplex : iPlayGameStrategy //組選
        {
            MainForm m_oMainFormObject;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public P3RandNumberTheSecondGroupDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // The unsuffixed nudLimitChoiceCount sets the group size. Its Minimum of 2 is
                // later read both as the fewest ticks allowed per position and as the combination
                // size.
                NumericUpDown nudSelectCounter = m_oMainFormObject.Controls.Find("nudLimitChoiceCount", true).FirstOrDefault() as NumericUpDown;

                // The decimal(int[]) constructor takes low, mid and high bits plus flags; these
                // arrays give plain 10 and 2.
                nudSelectCounter.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
                nudSelectCounter.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
                nudSelectCounter.Value = new decimal(2);
            }

            #region 選號後的出碼方式.

            /// <summary>
            /// Runs on the button clicks. Both failure paths clear the preview before alerting, so
            /// no stale result stays on screen.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                NumericUpDown nudSelectCounter = m_oMainFormObject.Controls.Find("nudLimitChoiceCount", true).FirstOrDefault() as NumericUpDown;

                nLnAstCheckedState = SaveCheckedState();

                // Checks run in a fixed order: enough ticks per position first, then requested
                // counts no larger than the ticks, and only then the draw and the combination
                // step.
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState)) //檢查投資個數.
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState); //所欲投資的個數.
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("選擇號碼個數不得超過預定個數");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("選擇號碼個數不得低於" + nudSelectCounter.Minimum + "個");
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLstChecked = new List<string[]>();
                List<string> nLstTmp = new List<string>(); //暫時陣列.
                NumericUpDown nudTmp;
                CheckBox chkChecked;
                int nudVisibleAmount = 0;
                string targetStrPart = "";

                // Counts the visible count controls 1 to 3 to learn how many positions the layout
                // uses. The visible ones must be the first ones, because position i is later
                // paired with suffix i + 1.
                for (int i = 1; i <= 3; i++)
                {
                    nudTmp = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (nudTmp.Visible)
                    {
                        nudVisibleAmount++;
                    }
                }

                for (int i = 0; i < nudVisibleAmount; i++)
                {
                    // Maps each position index to the hundreds, tens or digit checkbox prefix, and
                    // each prefix is followed by the digits 0 to 9.
                    switch (i)
                    {
                        case 0:
                            targetStrPart = "chkWeiAndStar";
                            break;

                        case 1:
                            targetStrPart = "chkWanAndStar";
                            break;

                        case 2:
                            targetStrPart = "chkQianAndStar";
                            break;
                    }

                    for (int k = 0; k < 10; k++)
                    {
                        chkChecked = m_oMainFormObject.Controls.Find(targetStrPart + k, true).FirstOrDefault() as CheckBox;

                        //儲存所有被打勾的番號.
                        if (chkChecked.Checked)
                        {
                            // Digits are stored as strings in ascending order, so ticks on 3 and 8
                            // give {"3","8"}. A position with no ticks yields an empty array
                            // rather than a missing entry.
                            nLstTmp.Add(k.ToString());
                        }
                    }

                    nLstChecked.Add(nLstTmp.ToArray());
                    nLstTmp.Clear();
                }

                return nLstChecked;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudLimitChoiceCount = m_oMainFormObject.Controls.Find("nudLimitChoiceCount", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Every position needs at least Minimum ticks, which is 2 after the
                    // constructor; one short position fails the whole check.
                    if (p_nLnAstCheckedState[i].Length < nudLimitChoiceCount.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    NumericUpDown nudSelectCounter = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    if (nudSelectCounter.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLstTmpRandnubmerArr = new List<string[]>();
                // Performs the same draw without replacement as the duplex strategy, and it also
                // shrinks the caller's arrays.
                Random oRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNudObject = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer = new List<string>();
                int k = 0;

                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstNudObject.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLstNudObject[i].Value; j++)
                    {
                        k = oRand.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][k]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }

                    nLstTmpRandnubmerArr.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }

                return nLstTmpRandnubmerArr;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label lblNoteCounter = m_oMainFormObject.Controls.Find("lblChose", true).FirstOrDefault() as Label;
                // The count is the number of strings actually built, not a product of position
                // sizes.
                lblNoteCounter.Text = p_nLstCombinations.Count + "注";
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLnAstRandNumber = new List<string[]>(); //演算陣列.
                NumericUpDown nudSelectCounter = m_oMainFormObject.Controls.Find("nudLimitChoiceCount", true).FirstOrDefault() as NumericUpDown;
                // The combination size k is the Minimum of 2. Only the first position's drawn
                // digits are combined, and countLimit is how many of them there are.
                int limitAllocateCounter = Convert.ToInt32(nudSelectCounter.Minimum);
                int countLimit = p_nLnAstRandNumber[0].Length;
                int[] arrAllocateNumber = new int[limitAllocateCounter];
                int arrMarkedIndex = limitAllocateCounter - 1;
                string comCenter = "";

                //起始條件.
                for (int i = 0; i < limitAllocateCounter; i++)
                {
                    // Starts from indexes 0, 1, ..., k-1, the first combination in lexicographic
                    // order.
                    arrAllocateNumber[i] = i;
                }

                while (true)
                {
                    List<string> num = new List<string>(); //儲存

                    for (int i = 0; i < limitAllocateCounter; i++)
                    {
                        // Joins the digits at the current indexes with commas; indexes 0 and 2
                        // over {1,4,7,9} give "1,7".
                        comCenter += p_nLnAstRandNumber[0][arrAllocateNumber[i]];

                        if (i < limitAllocateCounter - 1)
                        {
                            comCenter += ",";
                        }
                    }

                    nLstCombinations.Add(comCenter);
                    comCenter = "";

                    // Advances the last index while it has room. At its end, the walk moves left
                    // past indexes sitting right behind their neighbour, bumps the first one
                    // found, and resets the rest to follow it. With 4 digits and k = 2 this yields
                    // 0,1 0,2 0,3 1,2 1,3 2,3, which is C(4,2) = 6.
                    if (arrAllocateNumber[arrMarkedIndex] < countLimit - 1)
                    {
                        arrAllocateNumber[arrMarkedIndex]++;
                    }
                    else
                    {
                        int j = arrMarkedIndex;

                        while (j > 0 && arrAllocateNumber[j - 1] == arrAllocateNumber[j] - 1)
                        {
                            j--;
                        }

                        if (j == 0)
                        {
                            // Reached only when the walk gets back to index 0, meaning every index
                            // is packed at the end of the array.
                            break;
                        }

                        arrAllocateNumber[j - 1]++;

                        for (int k = j; k < limitAllocateCounter; k++)
                        {
                            arrAllocateNumber[k] = arrAllocateNumber[k - 1] + 1;
                        }
                    }
                }

                // Unlike the duplex preview, every combination is written here, with no 50-line
                // cap.
                CountNoteAmount(nLstCombinations);
                DisplayPreviewNumber(nLstCombinations);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtbPreview.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtbPreview.Text += p_nLstCombinations[i];

                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtbPreview.Text += "\n";
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label lblNoteCounter = m_oMainFormObject.Controls.Find("lblChose", true).FirstOrDefault() as Label;
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lblNoteCounter.Text = "1注";
                rtbPreview.Text = "";
            }
            #endregion
        }
        #endregion

        public partial class P3RandNumberPositioningBile : iPlayClass //定位膽
        {
            MainForm m_oMainFormObject;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public P3RandNumberPositioningBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayGameCategory = m_oMainFormObject.Controls.Find("cboPlayGameCategory", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayNumerAssayData = m_oMainFormObject.Controls.Find("cboPlayNumerAssayData", true).FirstOrDefault() as ComboBox;
                List<string> nLstRewardsNumber = new List<string>();
                string[] sRewardsNumber;
                int i = 0;

                //p3 1~3星 取出玩法名稱與定位.
                while (i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(t => t.data.gtitle == cboPlayHeader_.SelectedItem.ToString()).data.realdata.Count)
                {
                    nLstRewardsNumber.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(t => t.data.gtitle == cboPlayHeader_.SelectedItem.ToString()).data.realdata[i].app_methodname);
                    i++;
                }

                sRewardsNumber = nLstRewardsNumber.ToArray();
                cboPlayGameCategory.SelectedIndex = 0;//P3.
                
                // Clearing the items leaves SelectedIndex at -1. This is what lets the later
                // assignment to 0 raise SelectedIndexChanged.
                cboPlayNumerAssayData.Items.Clear();
                cboPlayNumerAssayData.Items.AddRange(sRewardsNumber);

                //變更下拉選單.
                cboPlayNumerAssayData.SelectedIndexChanged += StartLayout;
                // StartLayout is already attached, so this change from -1 runs it once. An empty
                // method list makes the assignment throw.
                cboPlayNumerAssayData.SelectedIndex = 0; //1星.

                ShowAndHideBar();
                ShowAndModifyLabel();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                Button btnPlaySure_ = m_oMainFormObject.Controls.Find("btnPlaySure", true).FirstOrDefault() as Button;

                // Creates a strategy only when none is held. After StartLayout has set one, this
                // keeps that instance.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new P3RandNumberLocateBravery(m_oMainFormObject);
                }


                // Each += adds another handler, so StartLayout detaches the old strategy's Execute
                // first. Without that, repeated selections would stack handlers and run Execute
                // several times per click.
                btnPlaySure_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The strategy goes into the static MainForm field, so it outlives this instance
                // and is what StartLayout detaches next time.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnPlaySure_ = m_oMainFormObject.Controls.Find("btnPlaySure", true).FirstOrDefault() as Button;

                // Detaches the previous strategy before replacing it. On the first run the field
                // is null and nothing is detached.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnPlaySure_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                ClearContent(); //清除舊有內容.
                // The strategy is set before PlayDenomination, so that method's null check fails
                // and it wires exactly this new instance.
                ChoiceStrategy(new P3RandNumberLocateBravery(m_oMainFormObject));
                PlayDenomination();
                // Removing then re-adding keeps the save handler attached once and moves it after
                // the strategy's Execute in the click order. Removing a handler that is not
                // attached does nothing.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
        }
    }
}
