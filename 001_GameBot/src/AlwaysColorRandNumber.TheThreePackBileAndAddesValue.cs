/*
 * Three betting strategies read the digits ticked in each row of the main form's checkbox rows and
 * check the counts against NumericUpDown settings. They then randomly pick the configured number
 * of digits per row, write a bet count to lbl_noteAmount and list the picks in rthPreSaveView.
 * Every control is looked up by name on the shared MainForm at each call, so nothing is cached
 * between runs. The order is fixed: SaveCheckedState, then CheckCheckBoxCount, CheckSelectCount,
 * RandSelectNumber, CountNoteAmount and DisplayPreviewNumber. A failed check instead clears the
 * count and preview and raises an alert. The constructors set the range of nuD_randomMax_0, whose
 * Minimum the first check uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /*
         概率 = 精细模式标记 素材
        */
        public partial class AlwaysColorRandNumberTheThreePackBile : iPlayGameStrategy
        {
            /// <summary>
            /// Builds one string array per row, holding the digits 0–9 ticked in that row, in
            /// ascending order. For example, ticks on chkBox_group2 and chkBox_group7 give the
            /// second row {"2","7"}.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();
                NumericUpDown pNuDTmpRandomMax;
                CheckBox pChbTmpRadomCheckBox;
                int nBoxQuantity = 0;
                string stCheckBoxName = "";

                // The number of rows is the number of visible nuD_randomMax_1..5 controls, so
                // hiding a row's spinner drops that row and every row after it from the result.
                for (int i = 1; i <= 5; ++i)
                {
                    pNuDTmpRandomMax = this.m_oMainFormObject.Controls.Find("nuD_randomMax_" + i, true).FirstOrDefault() as NumericUpDown;
                    if (pNuDTmpRandomMax.Visible)
                    {
                        ++nBoxQuantity;
                    }
                }

                for (int i = 0; i < nBoxQuantity; ++i)
                {
                    // Row index i maps to a checkbox name prefix; rows are taken in this fixed
                    // order, so two visible spinners mean the pack and group rows only.
                    switch (i)
                    {
                        case 0:
                            stCheckBoxName = "chkBox_pack";
                            break;
                        case 1:
                            stCheckBoxName = "chkBox_group";
                            break;
                        case 2:
                            stCheckBoxName = "chkBox_direct";
                            break;
                        case 3:
                            stCheckBoxName = "chkBox_tail2";
                            break;
                        case 4:
                            stCheckBoxName = "chkBox_tail1";
                            break;
                    }

                    for (int j = 0; j < 10; ++j)
                    {
                        pChbTmpRadomCheckBox = this.m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (pChbTmpRadomCheckBox.Checked == true)
                        {
                            nLstCheckedState.Add(j.ToString());
                        }
                    }
                    // ToArray copies the collected digits, so the Clear below can reuse the buffer
                    // for the next row without emptying this row's array.
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }
                return nLnAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> nLnAstCheckedState)
            {
                // nuD_randomMax_0.Minimum is the least number of ticks every row must have; with
                // the constructors' Minimum of 1, any row with no ticks fails.
                NumericUpDown nuD_randomMax_0 = this.m_oMainFormObject.Controls.Find("nuD_randomMax_0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < nLnAstCheckedState.Count; ++i)
                {
                    // Length is an int and Minimum a decimal; the comparison widens the int, so a
                    // row with 0 ticks against a Minimum of 1 returns false.
                    if (nLnAstCheckedState[i].Length < nuD_randomMax_0.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> nLnAstCheckedState)
            {
                NumericUpDown nuD_randomMax;
                for (int i = 0; i < nLnAstCheckedState.Count; ++i)
                {
                    nuD_randomMax = this.m_oMainFormObject.Controls.Find("nuD_randomMax_" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    // Row i is paired with nuD_randomMax_(i+1); asking to draw 4 digits from a row
                    // with 3 ticks fails here, which keeps the draw loop from running out of
                    // candidates.
                    if (nuD_randomMax.Value > nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Draws, for each row, as many distinct digits as that row's spinner says, without
            /// repeats, by removing each pick from the row's candidates. The arrays in the caller's
            /// list are replaced as a side effect.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> nLnAstCheckedState)
            {
                List<string[]> pLnAstRandNumber = new List<string[]>();

                // Seeding from a new Guid's hash keeps two Random instances created in quick
                // succession from yielding the same sequence, as the time-based default seed can.
                Random pRanRandomNumber = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> pLnAstNumericUpDown = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int nRandomIndex = 0;
                //Add numUpDown into list
                for (int i = 1; i <= nLnAstCheckedState.Count; ++i)
                {
                    pLnAstNumericUpDown.Add(this.m_oMainFormObject.Controls.Find("nuD_randomMax_" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < nLnAstCheckedState.Count; ++i)
                {
                    // With Value 2 and candidates {"1","4","8"}, the first pass might pick "4" and
                    // leave {"1","8"}, and the second picks from those two. Next's upper bound is
                    // exclusive, so the index always stays within the shrinking array.
                    for (int j = 0; j < pLnAstNumericUpDown[i].Value; ++j)
                    {
                        nRandomIndex = pRanRandomNumber.Next(0, nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(nLnAstCheckedState[i][nRandomIndex]);
                        // nLstTmpRandnubmer_ is cleared per row, so index j is the digit just
                        // added; filtering it out keeps later draws in this row from repeating it.
                        nLnAstCheckedState[i] = nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    pLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return pLnAstRandNumber;
            }

            private int CountNoteAmount(List<string[]> nLnAstRandNumber)
            {
                // The count is the fixed value 54, written as "54註", whatever digits were drawn.
                int nNoteAmount = 54;
                Label lbl_noteAmount = this.m_oMainFormObject.Controls.Find("lbl_noteAmount", true).FirstOrDefault() as Label;
                lbl_noteAmount.Text = nNoteAmount + "註";
                return nNoteAmount;
            }

            private void PlayCombinations(List<string[]> nLnAstRandNumber, int iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();
                // Only the first row's picks are collected and shown; the note amount argument is
                // not used in building the list.
                for (int i = 0; i < nLnAstRandNumber[0].Length; ++i)
                {
                    nLstCombinations.Add(nLnAstRandNumber[0][i]);
                }
                DisplayPreviewNumber(nLstCombinations);
            }

            private void DisplayPreviewNumber(List<string> nLstCombinations)
            {
                RichTextBox pRthPreSaveView = this.m_oMainFormObject.Controls.Find("rthPreSaveView", true).FirstOrDefault() as RichTextBox;
                pRthPreSaveView.Text = "";
                for (int i = 0; i < nLstCombinations.Count; ++i)
                {
                    // Digits are joined with ", " between items and none after the last, so
                    // {"3","5"} shows as "3, 5".
                    pRthPreSaveView.Text = pRthPreSaveView.Text + nLstCombinations[i];
                    if (i < nLstCombinations.Count - 1)
                    {
                        pRthPreSaveView.Text = pRthPreSaveView.Text + ", ";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                Label lbl_noteAmount = this.m_oMainFormObject.Controls.Find("lbl_noteAmount", true).FirstOrDefault() as Label;
                RichTextBox pRthPreSaveView = this.m_oMainFormObject.Controls.Find("rthPreSaveView", true).FirstOrDefault() as RichTextBox;
                // Resets both outputs so a rejected selection leaves no stale count or preview
                // from an earlier run.
                lbl_noteAmount.Text = "0註";
                pRthPreSaveView.Text = "";
            }

        }

        /*
         概率
        */
        public class AlwaysColorRandNumberTheThreeDirectElectionAddesValue : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose controls every method finds by name; it is set once in the
            /// constructor and must be non-null before Execute runs.
            /// </summary>
            private MainForm m_oMainFormObject;
            /*
            產生隨機號碼三星
            */
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();//用來存放每一框各自的勾選號碼
                List<string[]> pLnAstRandNumber = new List<string[]>();

                // Each row's ticked sums are captured before validation so both checks and the
                // draw work on the same snapshot.
                nLnAstCheckedState = SaveCheckedState();//回傳陣列勾選狀態

                if (CheckCheckBoxCount(nLnAstCheckedState))//勾選要勾選多少個數字，例如勾一個框框勾選三個數字，檢查此處。
                {
                    if (CheckSelectCount(nLnAstCheckedState))//檢查各框框勾選的數量是否有超過號碼個數
                    {
                        // A successful draw first updates the bet count from the picks and then
                        // shows the same picks in the preview.
                        pLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        CountNoteAmount(pLnAstRandNumber);
                        DisplayPreviewNumber(pLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("每框數量超過號碼個數");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("每框沒達到最小單式設定註數");
                }

            }

            public AlwaysColorRandNumberTheThreeDirectElectionAddesValue(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nuD_randomMax_0 = this.m_oMainFormObject.Controls.Find("nuD_randomMax_0", true).FirstOrDefault() as NumericUpDown;
                // Maximum 28 matches the 28 checkboxes chkBox_0..chkBox_27 read below.
                nuD_randomMax_0.Maximum = 28;
                nuD_randomMax_0.Minimum = 1;
                nuD_randomMax_0.Value = 1;
            }

            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>() ;//用來存放儲存號碼
                List<string> nLstCheckedState = new List<string>();//用來存放號碼
                NumericUpDown pNuDTmpRandomMax;
                CheckBox pChbTmpRadomCheckBox;
                int nBoxQuantity = 0;
                // Unlike the digit rows, this prefix does not change with the row index, so every
                // visible row reads the same chkBox_0..27 set and gets the same ticked values.
                string stCheckBoxName = "chkBox_";

                for (int i = 1; i <= 5; ++i)
                {
                    pNuDTmpRandomMax = this.m_oMainFormObject.Controls.Find("nuD_randomMax_" + i, true).FirstOrDefault() as NumericUpDown;
                    if (pNuDTmpRandomMax.Visible)
                    {
                        ++nBoxQuantity;
                    }
                }

                for (int i = 0; i < nBoxQuantity; ++i)
                {
                    for (int j = 0; j < 28; ++j)
                    {
                        // The checkbox number j itself is stored as the value, so ticking
                        // chkBox_15 adds "15", which PlayCombinations later treats as a target
                        // digit sum.
                        pChbTmpRadomCheckBox = this.m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (pChbTmpRadomCheckBox.Checked == true)
                        {
                            nLstCheckedState.Add(j.ToString());
                        }
                    }
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }
                return nLnAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> nLnAstCheckedState)
            {
                NumericUpDown nuD_randomMax_0 = this.m_oMainFormObject.Controls.Find("nuD_randomMax_0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < nLnAstCheckedState.Count; ++i)
                {
                    if (nLnAstCheckedState[i].Length < nuD_randomMax_0.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> nLnAstCheckedState)
            {
                NumericUpDown nuD_randomMax;
                for (int i = 0; i < nLnAstCheckedState.Count; ++i)
                {
                    nuD_randomMax = this.m_oMainFormObject.Controls.Find("nuD_randomMax_" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nuD_randomMax.Value > nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> nLnAstCheckedState)
            {
                List<string[]> pLnAstRandNumber = new List<string[]>();

                Random pRanRandomNumber = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> pLnAstNumericUpDown = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int nRandomIndex = 0;

                //Add numUpDown into list
                for (int i = 1; i <= nLnAstCheckedState.Count; ++i)
                {
                    pLnAstNumericUpDown.Add(this.m_oMainFormObject.Controls.Find("nuD_randomMax_" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < nLnAstCheckedState.Count; ++i)
                {
                    for (int j = 0; j < pLnAstNumericUpDown[i].Value; ++j)
                    {
                        nRandomIndex = pRanRandomNumber.Next(0, nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(nLnAstCheckedState[i][nRandomIndex]);
                        nLnAstCheckedState[i] = nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    pLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return pLnAstRandNumber;
            }

            private void CountNoteAmount(List<string[]> nLnAstRandNumber)
            {
                int nNoteAmount = 0;
                Label lbl_noteAmount = this.m_oMainFormObject.Controls.Find("lbl_noteAmount", true).FirstOrDefault() as Label;
                List<string[]> pLnAstCombinations = new List<string[]>();
                // Only the first row's drawn values are expanded. The count is the total number of
                // digit triples matching any of them, summed across each value's array of matches.
                pLnAstCombinations = PlayCombinations(nLnAstRandNumber[0]);
                for (int i = 0; i < pLnAstCombinations.Count; ++i)
                {
                    nNoteAmount += pLnAstCombinations[i].Length;
                }

                lbl_noteAmount.Text = nNoteAmount + "註";
            }

            /// <summary>
            /// For each drawn value it returns an array of the digit triples, drawn from three 0–9
            /// sets, whose digits add up to that value. The return type is dynamic, and the caller
            /// assigns it to a List&lt;string[]&gt;.
            /// </summary>
            private dynamic PlayCombinations(string[] p_stInputNo)
            {
                List<string[]> pLnAstCombinations = new List<string[]>();

                List<int[]> classes = new List<int[]>();

                int[] classOne = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] classTwo = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] classThree = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                classes.Add(classOne);
                classes.Add(classTwo);
                classes.Add(classThree);

                // One pass per drawn value; each pass adds exactly one array to the result, so the
                // output order matches the input order.
                for (int i = 0; i < p_stInputNo.Count(); ++i)
                {
                    List<int[]> py_Classes = new List<int[]>();
                    foreach (int[] item in classes)
                    {
                        py_Classes.Add(item);
                    }

                    // Each input string is parsed as an int and compared with the sum of a combo,
                    // so only triples that add up to that value are kept.
                    var combos = Matrix.CartesianProduct(py_Classes).Where(combo => combo.Sum() == Convert.ToInt32(p_stInputNo[i]) && combo.Sum() >= 0);

                    int nComboIndex = 0;
                    // Sized to 1000, the number of triples that three ten-item arrays can form,
                    // then trimmed to the real match count below.
                    string[] stArrayPrepareForDisplayCombo = new string[1000];
                    foreach (var combo in combos)
                    {
                        // Each match is stored as "index:digits", numbered from 0 within this
                        // value, so the first match is written as "0:" followed by its three
                        // digits joined by commas.
                        stArrayPrepareForDisplayCombo[nComboIndex] = nComboIndex + ":" + string.Join(",", combo);
                        nComboIndex += 1;
                    }
                    // Trimming to nComboIndex makes Length equal the match count, which
                    // CountNoteAmount adds up as the bet count.
                    Array.Resize(ref stArrayPrepareForDisplayCombo, nComboIndex);
                    pLnAstCombinations.Add(stArrayPrepareForDisplayCombo);
                }
                return pLnAstCombinations;
            }

            private void DisplayPreviewNumber(List<string[]> nLstCombinations)
            {
                RichTextBox pRthPreSaveView = this.m_oMainFormObject.Controls.Find("rthPreSaveView", true).FirstOrDefault() as RichTextBox;
                pRthPreSaveView.Text = "";
                // Lists only the first element of the passed list, joined with ", "; Execute
                // passes the drawn values, so the preview shows the first row's picked sums.
                for (int i = 0; i < nLstCombinations[0].Length; ++i)
                {
                    pRthPreSaveView.Text = pRthPreSaveView.Text + nLstCombinations[0][i];
                    if (i < nLstCombinations[0].Length - 1)
                    {
                        pRthPreSaveView.Text = pRthPreSaveView.Text + ", ";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                Label lbl_noteAmount = this.m_oMainFormObject.Controls.Find("lbl_noteAmount", true).FirstOrDefault() as Label;
                RichTextBox pRthPreSaveView = this.m_oMainFormObject.Controls.Find("rthPreSaveView", true).FirstOrDefault() as RichTextBox;
                lbl_noteAmount.Text = "0註";
                pRthPreSaveView.Text = "";
            }

        }

        /*
         概率 = 精细模式标记 分组
        */
        public partial class AlwaysColorRandNumberTheThreeGroupAddesValue : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
            /*
            產生隨機號碼三星
            */
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();//用來存放每一框各自的勾選號碼
                List<string[]> pLnAstRandNumber = new List<string[]>();

                nLnAstCheckedState = SaveCheckedState();//回傳陣列勾選狀態

                if (CheckCheckBoxCount(nLnAstCheckedState))//勾選要勾選多少個數字，例如勾一個框框勾選三個數字，檢查此處。
                {
                    if (CheckSelectCount(nLnAstCheckedState))//檢查各框框勾選的數量是否有超過號碼個數
                    {

                        pLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        CountNoteAmount(pLnAstRandNumber);
                        DisplayPreviewNumber(pLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("每框數量超過號碼個數");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("每框沒達到最小單式設定註數");
                }
            }

            public AlwaysColorRandNumberTheThreeGroupAddesValue(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nuD_randomMax_0 = this.m_oMainFormObject.Controls.Find("nuD_randomMax_0", true).FirstOrDefault() as NumericUpDown;
                // This strategy allows up to 26 per spinner, against 28 for the direct sum
                // strategy above.
                nuD_randomMax_0.Maximum = 26;
                nuD_randomMax_0.Minimum = 1;
                nuD_randomMax_0.Value = 1;
            }
        }
    }
}
