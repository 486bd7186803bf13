/*
 * Drives a single-group bet that picks from the ticked options. Execute reads the three spText
 * check boxes and checks that at least one is ticked and that the spNums1 amount fits. It then
 * draws that many distinct ticked texts at random and shows them. Each drawn text counts as one
 * bet, so the label shows the draw size and the preview lists the picks separated by commas. On
 * either failed check the label and preview are reset before the alert, so no earlier result stays
 * visible. Controls are looked up by name on the main form at every call, so the form must contain
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public class AlwaysColorRandNumberTheThreeSpecialNumber : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;


            /// <summary>
            /// Limits spNums1 to 1..3, matching the three option boxes, and starts it at 1. The
            /// loop runs for spNums1 only.
            /// </summary>
            public AlwaysColorRandNumberTheThreeSpecialNumber(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nNumericUpDown;
                for (int j = 1; j <= 1; j++)
                {
                    nNumericUpDown = m_oMainFormObject.Controls.Find("spNums" + j, true).FirstOrDefault() as NumericUpDown;
                    nNumericUpDown.Maximum = 3;
                    nNumericUpDown.Minimum = 1;
                    nNumericUpDown.Value = 1;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]> { };
                List<string[]> nLnAstRandNumber = new List<string[]> { };
                int iNoteAmount = 0;
                // The order of steps matters. The draw relies on both checks having passed,
                // because it indexes into each group and draws without repeats.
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
                    m_oMainFormObject.Alert("每位至少选择一个位置");
                }
            }


            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]> { };
                List<string> nLnLstTempCheckedState = new List<string> { };
                CheckBox nCheckedState;
                
                for (int j = 0; j < 3; j++)
                {
                    
                    // Stores the ticked box's own Text rather than its index, so the preview shows
                    // whatever those boxes display.
                    nCheckedState = m_oMainFormObject.Controls.Find("spText"+j, true).FirstOrDefault() as CheckBox;
                    if (nCheckedState.Checked)
                    {
                        nLnLstTempCheckedState.Add(nCheckedState.Text.ToString());
                    }
                }
                // All three boxes feed one group, so the returned list always holds exactly one
                // array, which may be empty.
                nLnAstCheckedState.Add(nLnLstTempCheckedState.ToArray());
                nLnLstTempCheckedState.Clear();

                return nLnAstCheckedState;
            }


            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Fails as soon as any group is empty. With the single group built above, this
                // means no box is ticked.
                for (int j = 0; j < p_nLnAstCheckedState.Count; j++)
                {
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
                for(int j = 0; j < p_nLnAstCheckedState.Count; j++)
                {
                    nNumericUpDown = m_oMainFormObject.Controls.Find("spNums" + (j+1), true).FirstOrDefault() as NumericUpDown;
                    // Group j is paired with spNums(j+1). Asking for more picks than there are
                    // ticked options fails; for example, an amount of 3 with two ticked boxes
                    // returns false.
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
                    // Each round picks a random index among the options still left and then
                    // removes that value, so picks within a group never repeat. CheckSelectCount
                    // ensures the group never runs empty before the amount is reached. For
                    // example, with A, B and C ticked and an amount of 2, the draw might give C
                    // then A and leave B.
                    for (int j = 0; j < nLstNumericNumber[i].Value; j++)
                    {
                        iRandIndex = ObjRandAlgorithmObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][iRandIndex]);
                        // nLstTmpRandnubmer[j] is the value just added, because the temp list is
                        // cleared for every group. The filtered array replaces the entry in the
                        // caller's list, so after the call that list holds only the options that
                        // were not picked.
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

                // One bet per drawn value: two picks show "2 注" and return 2.
                nLabelNoteCount.Text = p_nLnAstRandNumber[0].Length.ToString() + " 注";
                return p_nLnAstRandNumber[0].Length;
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

                // Each pick of the first group becomes its own preview entry, in draw order. For
                // example, picks C and A give "C" and "A".
                for (int i = 0; i < p_iNoteAmount; i++)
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
