/*
 * Drives the random pick for the sum-tail bet across up to five digit positions. Execute collects
 * the ticked digits 0-9 of each position in use and checks that every position has at least one.
 * It also checks that each spNums amount fits, then draws distinct digits per position and shows a
 * count and a preview. The number of positions comes from how many spNums controls are visible,
 * and position i is paired with spNums(i+1). The count is the product of the per-position pick
 * counts, while the preview lists the picks of the first position. Failed checks reset the label
 * and preview before the alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {

        /// <summary>
        /// 三字直选和值尾数
        /// </summary>
        public class AlwaysColorRandNumberTheThreeHeZhiWeiShu : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;


            /// <summary>
            /// Each of spNums1 to spNums5 allows 1 to 10 picks, matching the ten digit boxes, and
            /// starts at 1. All five are set whether or not they are visible.
            /// </summary>
            public AlwaysColorRandNumberTheThreeHeZhiWeiShu(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nNumericUpDown;
                for (int j = 1; j <= 5; j++)
                {
                    nNumericUpDown = m_oMainFormObject.Controls.Find("spNums" + j, true).FirstOrDefault() as NumericUpDown;
                    nNumericUpDown.Maximum = 10;
                    nNumericUpDown.Minimum = 1;
                    nNumericUpDown.Value = 1;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]> { };
                List<string[]> nLnAstRandNumber = new List<string[]> { };
                int iNoteAmount = 0;
                // The draw relies on both checks having passed, because it indexes each group and
                // removes picked digits as it goes.
                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        iNoteAmount = CountNoteAmount(nLnAstRandNumber);
                        PlayCombinations(nLnAstRandNumber, iNoteAmount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选择个数大于号码个数，请重新选择");
                    }
                }
                else {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("最至少选择一个位置");
                }
            }


            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]> { };
                List<string> nLnLstTempCheckedState = new List<string> { };
                NumericUpDown nNumericUpDown;
                CheckBox nCheckedState;
                int num=0;
                string nUpdownName="";
                // num counts visible controls, not which controls are visible. Positions are
                // therefore always read from the first prefixes in order; for example, three
                // visible controls read spTextw, spTextq and spTextb.
                for(int i = 1; i <= 5; i++)
                {
                    nNumericUpDown = m_oMainFormObject.Controls.Find("spNums" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nNumericUpDown.Visible)
                    {
                        num++;
                    }
                }

                for (int j = 0; j < num; j++)
                {
                    // Maps the position index to its check box name prefix. Each prefix has ten
                    // boxes, suffixed 0 to 9.
                    switch (j)
                    {
                        case 0:
                            nUpdownName = "spTextw";
                            break;
                        case 1:
                            nUpdownName = "spTextq";
                            break;
                        case 2:
                            nUpdownName = "spTextb";
                            break;
                        case 3:
                            nUpdownName = "spTextg";
                            break;
                        case 4:
                            nUpdownName = "spTexts";
                            break;
                    }
                    for (int y = 0; y < 10; y++)
                    {
                        nCheckedState = m_oMainFormObject.Controls.Find(nUpdownName + y, true).FirstOrDefault() as CheckBox;
                        if (nCheckedState.Checked)
                        {
                            // Stores the digit as the box's numeric suffix, not as its text. For
                            // example, ticked spTextq3 adds "3" to position 1.
                            nLnLstTempCheckedState.Add(y.ToString());
                        }
                    }
                    // Adds one array per position, which may be empty. Clearing the temp list
                    // keeps the positions' digits apart.
                    nLnAstCheckedState.Add(nLnLstTempCheckedState.ToArray());
                    nLnLstTempCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }


            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                for (int j = 0; j < p_nLnAstCheckedState.Count; j++)
                {
                    // Returns false if any position has no ticked digit.
                    if (p_nLnAstCheckedState[j].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }


            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nNumericUpDown;
                for (int j = 0; j < p_nLnAstCheckedState.Count; j++)
                {
                    nNumericUpDown = m_oMainFormObject.Controls.Find("spNums" + (j + 1), true).FirstOrDefault() as NumericUpDown;
                    // Position j is compared with spNums(j+1). An amount larger than that
                    // position's ticked digits fails the whole check.
                    if (nNumericUpDown.Value > p_nLnAstCheckedState[j].Length)
                    {
                        return false;
                    }
                }
                return true;
            }


            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]> { };
                // A new generator is made on each call, seeded from the hash of a fresh GUID.
                Random ObjRandAlgorithmObject = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer = new List<string>();
                int iRandIndex = 0;

                for (int l = 1; l <= p_nLnAstCheckedState.Count; l++)
                {
                    nLstNumericNumber.Add(m_oMainFormObject.Controls.Find("spNums" + l, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws without repeats within a position. For example, with digits 1, 4 and 8
                    // ticked and an amount of 2, the draw might give 8 and then 1 and leave 4. The
                    // earlier check keeps the remaining array from running empty during the loop.
                    for (int j = 0; j < nLstNumericNumber[i].Value; j++)
                    {
                        iRandIndex = ObjRandAlgorithmObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][iRandIndex]);
                        // nLstTmpRandnubmer[j] is the digit just drawn, because the temp list is
                        // cleared per position. The filtered array replaces the caller's entry, so
                        // the passed list ends up holding only the digits that were not picked.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }
                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }
                return nLnAstRandNumber;
            }



            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                Label nLabelNoteCount = m_oMainFormObject.Controls.Find("all_money_b_lable", true).FirstOrDefault() as Label;
                int iNoteAmount = 1;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    // The count is the product of the pick counts of the positions. Picks of 2 and
                    // 3 digits give "6 注", and a single position with 3 picks gives 3.
                    iNoteAmount *= p_nLnAstRandNumber[i].Length;
                }
                nLabelNoteCount.Text = iNoteAmount + " 注";

                return iNoteAmount;
            }



            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();
                List<int> nLstNum = new List<int>();
                int[] iNumIndex = new int[p_nLnAstRandNumber.Count];
                int index = 0;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iNumIndex[i] = 0;
                }

                // Emits the picks of the first position, one per entry, up to p_iNoteAmount entries.
                // With one position in use, the count equals that position's pick count; for
                // example, picks 7 and 2 give "7,2".
                for (int i = 0; i < Math.Min(p_iNoteAmount, p_nLnAstRandNumber[index].Length); i++)
                {
                    nLstCombinations.Add(p_nLnAstRandNumber[index][iNumIndex[0]]);
                    iNumIndex[0]++;
                }
                DisplayPreviewNumber(nLstCombinations);
            }


            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox previewText = m_oMainFormObject.Controls.Find("textShowNum", true).FirstOrDefault() as RichTextBox;
                previewText.Text = "";
                int iPlayNumberAmout = 50;
                // Caps the preview at 50 entries. Shorter lists are shown whole, with commas
                // between entries and none after the last.
                if (p_nLstCombinations.Count <= 50)
                {
                    iPlayNumberAmout = p_nLstCombinations.Count;
                }
                for (int i = 0; i < iPlayNumberAmout; i++)
                {
                    previewText.Text += p_nLstCombinations[i];
                    if (i < iPlayNumberAmout - 1)
                    {
                        previewText.Text += ",";
                    }
                }
            }


            private void ClearPreviewNumber()
            {
                Label nLabelNoteCount = m_oMainFormObject.Controls.Find("all_money_b_lable", true).FirstOrDefault() as Label;
                RichTextBox previewText = m_oMainFormObject.Controls.Find("textShowNum", true).FirstOrDefault() as RichTextBox;
                // Resets the label to "0 注" and empties the preview box.
                nLabelNoteCount.Text = "0 注";
                previewText.Text = "";
            }
        }


    }
}
