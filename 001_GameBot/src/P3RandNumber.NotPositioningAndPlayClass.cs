/*
 * Builds the unpositioned play mode on the shared main form: one class lays out and resets the
 * controls, and the other reads the ticked digits when the save button is clicked and fills the
 * preview. PlayDenomination or StartLayout puts a P3RandNumberNotPositioningCode into the static
 * MainForm.m_I_PlayGameStrategy slot and subscribes its Execute to the button. Execute then runs
 * SaveCheckedState, the two checks, RandSelectNumber and PlayCombinations in that order, and the
 * last of these writes the bet count label and the preview box. Every control is looked up by name
 * on each call, so a missing name yields null and the next member access throws. Small factory
 * classes at the end hand out a play class for each mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class P3RandNumber
    {
        public partial class P3RandNumberNotPositioning : iPlayClass
        {
            /// <summary>
            /// The strategy is created only when the shared slot is empty, so after StartLayout has
            /// installed one this call just subscribes that instance's Execute. Both the button
            /// found by name and the form's btnSaveProgramSet field get the handler.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnSaveProgramSet = (Button)(m_oMainFormObject.Controls.Find(GameConstant.EXECUTE_BUTTON_PROGRAM_SET_NAME, true).FirstOrDefault());
                if(MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new P3RandNumberNotPositioningCode(m_oMainFormObject);
                }
                btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }
            /// <summary>
            /// Replaces the static strategy shared with the main form. Callers must first
            /// unsubscribe the old instance's Execute, as StartLayout does, because a removal only
            /// matches a delegate bound to the same instance.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                Button btnSaveProgramSet = (Button)(m_oMainFormObject.Controls.Find(GameConstant.EXECUTE_BUTTON_PROGRAM_SET_NAME, true).FirstOrDefault());
                // The old strategy's handlers are removed before ChoiceStrategy swaps the
                // instance. Once the instance is replaced, those delegates could no longer be
                // matched, and the old Execute would keep firing.
                if(MainForm.m_I_PlayGameStrategy != null)
                {
                    btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // Preview and ticks are reset first, so the new strategy starts from an empty
                // selection.
                ClearContent();
                ChoiceStrategy(new P3RandNumberNotPositioningCode(m_oMainFormObject));
                // The slot is non-null at this point, so PlayDenomination only attaches the new
                // instance's Execute.
                PlayDenomination();
                // Removing and then adding keeps a single subscription of the save handler however
                // often StartLayout runs. It also places that handler after Execute in the
                // invocation order.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Hides the three group count labels and moves the preview and bet count labels to
            /// fixed positions at y 95 and y 120.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label lblGroup20Count = (Label)(m_oMainFormObject.Controls.Find(GameConstant.GROUP20_LABEL_NAME, true).FirstOrDefault());
                Label lblGroup50Count = (Label)(m_oMainFormObject.Controls.Find(GameConstant.GROUP50_LABEL_NAME, true).FirstOrDefault());
                Label lblGroup150Count = (Label)(m_oMainFormObject.Controls.Find(GameConstant.GROUP150_LABEL_NAME, true).FirstOrDefault());
                Label lblPreviewNumber = (Label)(m_oMainFormObject.Controls.Find(GameConstant.PREVIEW_NUMBER_LABEL_NAME, true).FirstOrDefault());
                Label lblCountNumber = (Label)(m_oMainFormObject.Controls.Find(GameConstant.COUNT_GROUP_LABEL_NAME, true).FirstOrDefault());
                lblGroup20Count.Visible = false;
                lblGroup50Count.Visible = false;
                lblGroup150Count.Visible = false;
                lblPreviewNumber.Location = new Point(8, 95);
                lblCountNumber.Location = new Point(8, 120);
            }
            /// <summary>
            /// Leaves only the all-select box and the ten first-group digit boxes visible. The odd,
            /// even and opposite selectors, the second and third digit rows and the 28 BAR_COMA
            /// boxes are hidden.
            /// </summary>
            private void ShowAndHideBar()
            {
               
                CheckBox chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.ALL_SELECT_CHECKBOX_NAME, true).FirstOrDefault());
                chkAllSelect.Visible = true;
                chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.ODD_SELECT_CHECKBOX_NAME, true).FirstOrDefault());
                chkAllSelect.Visible = false;
                chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.EVEN_SELECT_CHECKBOX_NAME, true).FirstOrDefault());
                chkAllSelect.Visible = false;
                chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.OPPOSITE_SELECT_CHECKBOX_NAME, true).FirstOrDefault());
                chkAllSelect.Visible = false;

                // Digit checkbox names are a row prefix followed by the digit 0 to 9.
                for (int i = 0; i < 10; i++)
                {
                    chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.BAR_NUMBER_GROUP1_CHECKBOX_NAME + i, true).FirstOrDefault());
                    chkAllSelect.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.BAR_NUMBER_GROUP2_CHECKBOX_NAME + i, true).FirstOrDefault());
                    chkAllSelect.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.BAR_NUMBER_GROUP3_CHECKBOX_NAME + i, true).FirstOrDefault());
                    chkAllSelect.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.BAR_COMA_CHECKBOX_NAME + i, true).FirstOrDefault());
                    chkAllSelect.Visible = false;
                }
            }
            /// <summary>
            /// Only the first group spinner stays visible. SaveCheckedState counts visible spinners
            /// to decide how many groups to read, so this makes the mode read exactly one group.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudGroup;
                for (int i = 1; i <= 3; i++)
                {
                    nudGroup = (NumericUpDown)(m_oMainFormObject.Controls.Find(GameConstant.NUMERIC_UP_DOWN_GROUP + i, true).FirstOrDefault());
                    if (i == 1)
                    {
                        nudGroup.Location = new Point(7, 58);
                        nudGroup.Visible = true;
                    }
                    else
                    {
                        nudGroup.Visible = false;
                    }
                }
            }
            private void MoveButton()
            {
                Button btnSavePrgogram = (Button)(m_oMainFormObject.Controls.Find(GameConstant.EXECUTE_BUTTON_PROGRAM_SET_NAME, true).FirstOrDefault());
                btnSavePrgogram.Location = new Point(215, 115);
            }
            /// <summary>
            /// Puts the preview box at y 145, under the count label placed at y 120.
            /// </summary>
            private void MoveRichtextBox()
            {
                RichTextBox rtxPreviewNumber = (RichTextBox)(m_oMainFormObject.Controls.Find(GameConstant.PREVIEW_NUMBER_RICHTEXTBOX_NAME, true).FirstOrDefault());
                rtxPreviewNumber.Location = new Point(8, 145);
            }
            /// <summary>
            /// Resets the bet count label to its empty-state constant, clears the preview, and
            /// unticks all-select and the first-group digits. ClearPreviewNumber does the same
            /// reset without touching the ticks.
            /// </summary>
            private void ClearContent()
            {
                Label lblPreviewNumber = (Label)(m_oMainFormObject.Controls.Find(GameConstant.PREVIEW_NUMBER_LABEL_NAME, true).FirstOrDefault());
                RichTextBox rtxPreviewNumber = (RichTextBox)(m_oMainFormObject.Controls.Find(GameConstant.PREVIEW_NUMBER_RICHTEXTBOX_NAME, true).FirstOrDefault());
                lblPreviewNumber.Text = GameConstant.SPLIT_RICHTEXTBOX_COUNT;
                rtxPreviewNumber.Text = "";
                CheckBox chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.ALL_SELECT_CHECKBOX_NAME, true).FirstOrDefault());
                chkAllSelect.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    chkAllSelect = (CheckBox)(m_oMainFormObject.Controls.Find(GameConstant.BAR_NUMBER_GROUP1_CHECKBOX_NAME + i, true).FirstOrDefault());
                    chkAllSelect.Checked = false;
                }
            }
        }
        /// <summary>
        /// Strategy run by the save button. It reads the selection from the form at click time and
        /// keeps no state besides the form reference.
        /// </summary>
        public class P3RandNumberNotPositioningCode : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
            public P3RandNumberNotPositioningCode(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // The select-count spinner is limited to 1..10 and reset to 1. Its Minimum, not
                // its Value, is read later both as the combination size and as the fewest digits a
                // group must have.
                NumericUpDown nudSelectCount = (NumericUpDown)(m_oMainFormObject.Controls.Find(GameConstant.NUMERIC_UP_DOWN_SELECT_NUMBER_COUNT, true).FirstOrDefault());
                nudSelectCount.Maximum = 10;
                nudSelectCount.Minimum = 1;
                nudSelectCount.Value = 1;
            }
            /// <summary>
            /// Each step feeds the next: ticked digits per group, a check that no group is short of
            /// digits, a check that each group's draw count fits its ticks, then the draw and the
            /// combination listing. Either failed check clears the preview before alerting, so
            /// earlier results don't stay on screen.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLstCheckedNumbers = new List<string[]>();
                List<string[]> nLstRandNumbers = new List<string[]>();
                nLstCheckedNumbers = SaveCheckedState();
                if (CheckCheckBoxCount(nLstCheckedNumbers))
                {
                    if (CheckSelectCount(nLstCheckedNumbers))
                    {
                        nLstRandNumbers = RandSelectNumber(nLstCheckedNumbers);
                        PlayCombinations(nLstRandNumbers);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("注数不能超过选号数量");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("所选数不能超过10个");
                }
            }
            /// <summary>
            /// Returns one string array per group, holding its ticked digits in ascending order.
            /// For example, ticks on 2, 5 and 9 give {"2","5","9"}, and a group with nothing ticked
            /// gives an empty array.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                NumericUpDown nudGroup1;
                CheckBox chkGroup;
                List<string[]> nLstCheckedNumbers = new List<string[]>();
                List<string> nLstTmpCheckedNumbers = new List<string>();
                int nGroupCount = 0;
                string sControlsPrefix = "";
                //获取分组数量
                for (int i = 1; i <= 3; i++)
                {
                    nudGroup1 = (NumericUpDown)(m_oMainFormObject.Controls.Find(GameConstant.NUMERIC_UP_DOWN_GROUP + i, true).FirstOrDefault());
                    // Visible spinners are counted, not located, so groups are taken to be visible
                    // from group 1 upward. The count decides which checkbox prefixes the next loop
                    // reads.
                    if (nudGroup1.Visible)
                    {
                        nGroupCount++;
                    }
                }
                //创建各分组复选框的控件名称
                for (int i = 0; i < nGroupCount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sControlsPrefix = GameConstant.BAR_NUMBER_GROUP1_CHECKBOX_NAME;
                            break;
                        case 1:
                            sControlsPrefix = GameConstant.BAR_NUMBER_GROUP2_CHECKBOX_NAME;
                            break;
                        case 2:
                            sControlsPrefix = GameConstant.BAR_NUMBER_GROUP3_CHECKBOX_NAME;
                            break;
                    }
                    for (int j = 0; j < 10; j++)
                    {
                        chkGroup = (CheckBox)(m_oMainFormObject.Controls.Find(sControlsPrefix + j, true).FirstOrDefault());
                        if (chkGroup.Checked)
                        {
                            nLstTmpCheckedNumbers.Add(j.ToString());
                        }
                    }
                    // ToArray copies the digits, so clearing the reused list afterwards leaves the
                    // stored array intact.
                    nLstCheckedNumbers.Add(nLstTmpCheckedNumbers.ToArray());
                    nLstTmpCheckedNumbers.Clear();
                }
                return nLstCheckedNumbers;

            }
            /// <summary>
            /// Fails when any group holds fewer ticked digits than the select-count spinner's
            /// Minimum. With the Minimum of 1 set in the constructor, that means a group with no
            /// digit ticked.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudSelectCount = (NumericUpDown)(m_oMainFormObject.Controls.Find(GameConstant.NUMERIC_UP_DOWN_SELECT_NUMBER_COUNT, true).FirstOrDefault());
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudSelectCount.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// Group i is compared with spinner i+1, so passing means RandSelectNumber never draws
            /// from an emptied array even though each draw removes one digit. For example, 3 ticked
            /// digits with a spinner value of 4 fails.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nuGroup;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nuGroup = (NumericUpDown)(m_oMainFormObject.Controls.Find(GameConstant.NUMERIC_UP_DOWN_GROUP + (i + 1), true).FirstOrDefault());
                    if (nuGroup.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// For each group, draws as many distinct digits as its spinner says and keeps them in
            /// draw order. The Random is seeded from a new Guid's hash, so instances made in quick
            /// succession are unlikely to share a seed.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                Random rdNumber = new Random(Guid.NewGuid().GetHashCode());
                List<string[]> nLstsultRandNumbers = new List<string[]>();
                List<NumericUpDown> nLstSelectCount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nRandCount = 0;
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    // Spinners are collected for groups 1 to n, matching the group order of the
                    // input list.
                    nLstSelectCount.Add((NumericUpDown)(m_oMainFormObject.Controls.Find(GameConstant.NUMERIC_UP_DOWN_GROUP + i, true).FirstOrDefault()));
                }
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLstSelectCount[i].Value; j++)
                    {
                        // Example: {"1","4","7"} with a spinner value of 2. Index 1 gives "4" and
                        // leaves {"1","7"}; index 0 then gives "1", so the group's result is
                        // {"4","1"}.
                        nRandCount = rdNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nRandCount]);
                        // nLstTmpRandnubmer_[j] is the digit just drawn, because the list is
                        // cleared for each group. The digits are unique, so the filter removes
                        // exactly that one and also replaces the array in the caller's list.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    nLstsultRandNumbers.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLstsultRandNumbers;
            }
            /// <summary>
            /// Writes the number of combinations, which is the bet count, followed by
            /// COUNT_QUANTITY_TEXT to the preview label.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label lblPreviewNumber = (Label)(m_oMainFormObject.Controls.Find(GameConstant.PREVIEW_NUMBER_LABEL_NAME, true).FirstOrDefault());
                lblPreviewNumber.Text = (p_nLstCombinations.Count) + GameConstant.COUNT_QUANTITY_TEXT;//计算生成注数

            }
            /// <summary>
            /// Lists every k-digit combination of the first group's drawn digits in lexicographic
            /// index order, where k is the select-count spinner's Minimum; only the first group is
            /// read. The drawn array must hold at least k digits, or the first index lookup is out
            /// of range.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                NumericUpDown nudSelectCount = (NumericUpDown)(m_oMainFormObject.Controls.Find(GameConstant.NUMERIC_UP_DOWN_SELECT_NUMBER_COUNT, true).FirstOrDefault());
                int nSrcLength = Convert.ToInt32(nudSelectCount.Minimum);
                int nLenth = p_nLnAstRandNumber[0].Length;
                int[] nLstIndexArray = new int[nSrcLength];//选中的最少选号注数

                int lastIndex = nSrcLength - 1;
                string str = "";
                //初始化前m个组合中最后一个数组成的数组
                for (int i = 0; i < nSrcLength; i++)
                {
                    nLstIndexArray[i] = i;
                }
                // Each pass emits the current index set joined by SPLIT_STRING and then advances
                // it. Trace for 4 digits and k = 2: {0,1}, {0,2}, {0,3}, {1,2}, {1,3}, {2,3}, then
                // stop, giving 6 = C(4,2) bets. With k = 1 the last index just walks 0 to n-1, so
                // each drawn digit is one bet.
                while (true)
                {
                    for (int i = 0; i < nSrcLength; i++)
                    {
                        str += p_nLnAstRandNumber[0][nLstIndexArray[i]];
                        if (i < nSrcLength - 1)
                        {
                            str += GameConstant.SPLIT_STRING;
                        }

                    }
                    nLstCombinations.Add(str);
                    str = "";
                    // The last index advances until it points at the final digit.
                    if (nLstIndexArray[lastIndex] < nLenth - 1)
                    {
                        nLstIndexArray[lastIndex]++;
                    }
                    else
                    {
                        // Walks left over the run of consecutive indices that ends at the last
                        // slot. At {1,3} with 4 digits it stops at slot 1, because 1 is not 3 - 1.
                        int indexForChange = lastIndex;
                        while (indexForChange > 0 && nLstIndexArray[indexForChange - 1] == nLstIndexArray[indexForChange] - 1)
                        {
                            indexForChange--;
                        }

                        // A run reaching slot 0 means the indices already cover the last k
                        // positions, so every combination has been emitted.
                        if (indexForChange == 0)
                        {
                            break;
                        }
                        else
                        {
                            // Bumps the index just left of the run and lays out the rest
                            // consecutively after it, so {1,3} becomes {2,3}.
                            nLstIndexArray[indexForChange - 1]++;
                            for (int j = indexForChange; j < nSrcLength; j++)
                            {
                                nLstIndexArray[j] = nLstIndexArray[j - 1] + 1;
                            }
                        }
                    }
                }
                CountNoteAmount(nLstCombinations);//计算生成的组合然后汇总
                DisplayPreviewNumber(nLstCombinations);
            }
            /// <summary>
            /// Joins the combinations with SPLIT_THREE_LINE_STRING between items and adds none
            /// after the last one.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtxPreviewNumber = (RichTextBox)(m_oMainFormObject.Controls.Find(GameConstant.PREVIEW_NUMBER_RICHTEXTBOX_NAME, true).FirstOrDefault());
                rtxPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtxPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtxPreviewNumber.Text += GameConstant.SPLIT_THREE_LINE_STRING;
                    }
                }
            }
            /// <summary>
            /// Resets the label to its empty-state constant and empties the preview box. Execute
            /// calls this when either check fails.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label lblPreviewNumber = (Label)(m_oMainFormObject.Controls.Find(GameConstant.PREVIEW_NUMBER_LABEL_NAME, true).FirstOrDefault());
                RichTextBox rtxPreviewNumber = (RichTextBox)(m_oMainFormObject.Controls.Find(GameConstant.PREVIEW_NUMBER_RICHTEXTBOX_NAME, true).FirstOrDefault());
                lblPreviewNumber.Text = GameConstant.SPLIT_RICHTEXTBOX_COUNT;
                rtxPreviewNumber.Text = "";
            }
        }
        /// <summary>
        /// Each factory returns a new play class bound to the given main form. The one for the
        /// unpositioned mode returns P3RandNumberNotPositioning.
        /// </summary>
        public class P3RandNumberThreeStarsPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3RandNumberThreeStars(p_oMainFormobject);
            }
        }
        public class P3RandNumberTwoStarsPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3RandNumberTwoStars(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 3D排列开奖结果定位胆
        /// </summary>
        public class P3RandNumberPositioningBilePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3RandNumberPositioningBile(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 3D不定位开奖结果
        /// </summary>
        public class P3RandNumberNotPositioningPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3RandNumberNotPositioning(p_oMainFormobject);
            }
        }
    }
}
