/*
 * Turns the player's ticked dice numbers into randomly drawn bets for each play type, then shows
 * the bets and how many there are on the main form. Each strategy's Execute runs the same
 * pipeline. It reads the ticked checkbox texts into rows, checks each row against the selectcount
 * minimum and the r-spinner draw counts, draws numbers without replacement, builds bet strings,
 * and writes them to richTextBox1 and the count label perioditem. No state is kept between runs
 * except the controls themselves. Every control is looked up by name on the main form each time it
 * is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Runtime.CompilerServices;
using System.Drawing.Drawing2D;

namespace GameBot
{
    partial class K3RandNumber
    {
        public partial class K3RandNumberSanLianHaoSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Runs the pipeline in a fixed order. RandSelectNumber only runs after both checks
            /// pass, so every row it draws from holds at least as many values as it is asked to
            /// draw. On either failure the preview and count are reset before the alert, so stale
            /// bets never stay next to an error.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                var nLnAstCheckedState = new List<string[]>();
                var nLnAstRandNumber = new List<string[]>();
                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选项数量大于可选数量,请重新选择!");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请检查选项是否符合选号规则!");
                }
                return;
            }

            /// <summary>
            /// Collects the texts of ticked boxes into one string array per row, in checkbox order.
            /// Only row 0 exists. It is read only while nudBetNumeri is visible; otherwise the
            /// result is an empty list, and both checks then pass because there is nothing to loop
            /// over.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                var nLnAstCheckedState = new List<string[]>();
                var nLstCheckedValue = new List<string>();

                var nSspCheckCount = m_oMainFormObject.Controls.Find("nudBetNumeri", true).FirstOrDefault() as NumericUpDown;
                var nSspLine = 0;
                // A hidden nudBetNumeri leaves nSspLine at 0 and skips the row loop entirely.
                if (nSspCheckCount.Visible)
                {
                    nSspLine += 1;
                }

                for (var i = 0; i < nSspLine; i++)
                {
                    var n_m_StrControlName = "";
                    switch (i)
                    {
                        case 0:
                            n_m_StrControlName = "chkBetNum";
                            break;
                    }

                    // This play reads four boxes, named chkBetNum0 through chkBetNum3.
                    for (var j = 0; j < 4; j++)
                    {
                        var nOffset = m_oMainFormObject.Controls.Find(n_m_StrControlName + j, true).FirstOrDefault() as
                            CheckBox;
                        if (nOffset.Checked)
                        {
                            nLstCheckedValue.Add(nOffset.Text.ToString());
                        }
                    }
                    // ToArray snapshots the row before Clear, so the shared buffer can be reused
                    // for the next row.
                    nLnAstCheckedState.Add(nLstCheckedValue.ToArray());
                    nLstCheckedValue.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// Fails if any row has fewer ticked boxes than nudBetNumeri.Minimum, which the
            /// constructors set for each play type. For example, with a minimum of 3 and only two
            /// boxes ticked, this returns false and Execute shows the rule alert.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                var nSspMinCount = m_oMainFormObject.Controls.Find("nudBetNumeri", true).FirstOrDefault() as NumericUpDown;
                for (var i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nSspMinCount.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Row 0 is paired with the spinner nudBetNumeri. The check fails when that spinner
            /// asks for more draws than the row has ticked values. For example, 4 with three
            /// boxes ticked gives false. This guarantees RandSelectNumber never draws from an
            /// emptied row.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                for (var i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    System.Windows.Forms.NumericUpDown nOspRedThree =
                        m_oMainFormObject.Controls.Find("nudBetNumeri", true).FirstOrDefault() as NumericUpDown;
                    if (nOspRedThree.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Draws r{i} values from row i without replacement. Each drawn value is removed from
            /// the caller's row array, so the list passed in is changed. Here every single draw
            /// becomes its own one-element row. For example, ticked {1,2,3,4} with r0 = 2 might
            /// give offset 2 → "3", leaving {1,2,4}, then offset 0 → "1", for a result of
            /// [["3"],["1"]].
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                var nLnAstRandNumber = new List<string[]>();
                // Seeding from a new Guid's hash gives each call its own seed instead of the
                // default clock-based one.
                Random seedRandom = new Random(Guid.NewGuid().GetHashCode());
                var nSpoNumberCount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer = new List<string>();
                int offset = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nSpoNumberCount.Add(m_oMainFormObject.Controls.Find("nudBetNumeri", true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nSpoNumberCount[i].Value; j++)
                    {
                        offset = seedRandom.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][offset]);
                        // The buffer holds only the current draw because it is cleared each
                        // iteration, so index 0 is the value just picked. Removal is by value, so
                        // any other box with the same text goes too.
                        p_nLnAstCheckedState[i] =
                            p_nLnAstCheckedState[i].Where(val =>val != nLstTmpRandnubmer[0]).ToArray();
                        nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());
                        nLstTmpRandnubmer.Clear();
                    }
                }
                return nLnAstRandNumber;
            }


            /// <summary>
            /// Writes the bet count followed by 注 into the lbOpenBoxPeriod label.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label nLabSeletedCombinations = m_oMainFormObject.Controls.Find("lbOpenBoxPeriod", true).FirstOrDefault() as Label;
                nLabSeletedCombinations.Text = p_nLstCombinations.Count + "注";
            }

            /// <summary>
            /// Each of the first nudBetNumeri drawn rows becomes one bet made of its only value.
            /// This needs at least nudBetNumeri rows from RandSelectNumber.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                var nLstPlayCombinations = new List<string>();
                NumericUpDown nSspCheckCount = m_oMainFormObject.Controls.Find("nudBetNumeri", true).FirstOrDefault() as NumericUpDown;
                int nSpoLength = Convert.ToInt32(nSspCheckCount.Value);
                string nSpoTmpResult = "";
                for (int i = 0; i < nSpoLength; i++)
                {
                    nSpoTmpResult = "";
                    nSpoTmpResult += p_nLnAstRandNumber[i][0];
                    nLstPlayCombinations.Add(nSpoTmpResult);
                }
                CountNoteAmount(nLstPlayCombinations);
                DisplayPreviewNumber(nLstPlayCombinations);
            }

            /// <summary>
            /// Joins the bets with "-" and rebuilds the text on each pass. For example, ["1","3"]
            /// becomes "1-3".
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                var nRtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbBetSelect", true).FirstOrDefault() as RichTextBox;
                nRtbPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    nRtbPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        nRtbPreviewNumber.Text += "-";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to "0注" and empties the preview. Execute calls it on both
            /// failure paths.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label nLabSeletedCombinations = m_oMainFormObject.Controls.Find("lbOpenBoxPeriod", true).FirstOrDefault() as Label;
                RichTextBox nRtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbBetSelect", true).FirstOrDefault() as RichTextBox;
                nLabSeletedCombinations.Text = "0注";
                nRtbPreviewNumber.Text = "";
            }

        }

        public class K3RandNumberSanLianHaoGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The main form whose controls every method finds by name. It is set only in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            public void Execute(object sender, EventArgs e)
            {
                var nLnAstCheckedState = new List<string[]>();
                var nLnAstRandNumber = new List<string[]>();
                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选项数量大于可选数量,请重新选择!");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请检查选项是否符合选号规则!");
                }
                return;
            }

            private List<string[]> SaveCheckedState()
            {
                var nLnAstCheckedState = new List<string[]>();
                var nLstCheckedValue = new List<string>();

                var nSspCheckCount = m_oMainFormObject.Controls.Find("selectcount", true).FirstOrDefault() as NumericUpDown;
                var nSspLine = 0;
                if (nSspCheckCount.Visible)
                {
                    nSspLine += 1;
                }

                for (var i = 0; i < nSspLine; i++)
                {
                    var n_m_StrControlName = "";
                    switch (i)
                    {
                        case 0:
                            n_m_StrControlName = "numberl0";
                            break;
                    }

                    // This play reads six boxes, named numberl00 through numberl05.
                    for (var j = 0; j < 6; j++)
                    {
                        var nOffset = m_oMainFormObject.Controls.Find(n_m_StrControlName + j, true).FirstOrDefault() as
                            CheckBox;
                        if (nOffset.Checked)
                        {
                            nLstCheckedValue.Add(nOffset.Text.ToString());
                        }
                    }
                    nLnAstCheckedState.Add(nLstCheckedValue.ToArray());
                    nLstCheckedValue.Clear();
                }

                return nLnAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                var nSspMinCount = m_oMainFormObject.Controls.Find("selectcount", true).FirstOrDefault() as NumericUpDown;
                for (var i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nSspMinCount.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                for (var i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    System.Windows.Forms.NumericUpDown nOspRedThree =
                        m_oMainFormObject.Controls.Find("r" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nOspRedThree.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Works like the single play's draw, except that all values drawn for row i are
            /// gathered into one array. The result has one row per input row, and later draws for
            /// the same row can no longer pick an earlier value.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                var nLnAstRandNumber = new List<string[]>();
                Random seedRandom = new Random(Guid.NewGuid().GetHashCode());
                var nSpoNumberCount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer = new List<string>();
                int offset = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nSpoNumberCount.Add(m_oMainFormObject.Controls.Find("r" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nSpoNumberCount[i].Value; j++)
                    {
                        offset = seedRandom.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][offset]);
                        // The buffer keeps every draw for this row, so index j is the value added
                        // just above.
                        p_nLnAstCheckedState[i] =
                            p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();
                    }
                    // Cleared only after the whole row is drawn, which is why index j lines up
                    // with the draw count.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }
                return nLnAstRandNumber;
            }


            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label nLabSeletedCombinations = m_oMainFormObject.Controls.Find("perioditem", true).FirstOrDefault() as Label;
                nLabSeletedCombinations.Text = p_nLstCombinations.Count + "注";
            }

            /// <summary>
            /// Lists every k-element combination of the drawn values in row 0, where k is the
            /// selectcount value. nSpaArray holds k increasing indices into that row, starting at
            /// 0,1,…,k-1. For example, with 4 drawn values and k = 2 the index pairs run 01, 02,
            /// 03, 12, 13, 23, giving 6 bets. The first pass reads indices 0 to k-1, so a k above
            /// the drawn count clears the preview instead.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                var nLstPlayCombinations = new List<string>();
                NumericUpDown nSspCheckCount = m_oMainFormObject.Controls.Find("selectcount", true).FirstOrDefault() as NumericUpDown;
                int nSpoLength = Convert.ToInt32(nSspCheckCount.Value);
                // n, the number of values each index may point to.
                int nSpoMaxLength = p_nLnAstRandNumber[0].Length;
                if (nSpoLength > nSpoMaxLength)
                {
                    ClearPreviewNumber();
                    return;
                }
                int[] nSpaArray = new int[nSpoLength];
                int nSpoMaxLine = nSpoLength - 1;
                string nSpoTmpResult = "";
                for (int i = 0; i < nSpoLength; i++)
                {
                    nSpaArray[i] = i;
                }

                // Each pass emits the current combination as values joined by spaces, then
                // advances the indices to the next combination in lexicographic order.
                while (true)
                {
                    for (int i = 0; i < nSpoLength; i++)
                    {
                        nSpoTmpResult += p_nLnAstRandNumber[0][nSpaArray[i]];
                        if (i < nSpoLength - 1)
                        {
                            nSpoTmpResult += " ";
                        }
                    }
                    nLstPlayCombinations.Add(nSpoTmpResult);
                    nSpoTmpResult = "";
                    // The last index can still move right, as in 01 → 02 → 03 with n = 4.
                    if (nSpaArray[nSpoMaxLine] < nSpoMaxLength - 1)
                    {
                        nSpaArray[nSpoMaxLine]++;
                    }
                    else
                    {
                        // The last index is at n-1. Walking left over a run of consecutive indices
                        // finds the rightmost one that can still grow. From 03 the run has length
                        // one, so position 0 grows next.
                        int nSpoindex = nSpoMaxLine;
                        while (nSpoindex > 0 && nSpaArray[nSpoindex - 1] == nSpaArray[nSpoindex] - 1)
                        {
                            nSpoindex--;
                        }
                        // Reaching position 0 means every index forms one unbroken run ending at
                        // n-1. For example, 23 with n = 4 is the last combination, so enumeration
                        // stops.
                        if (nSpoindex == 0)
                        {
                            break;
                        }
                        // Bump the index before the run, then refill the run as consecutive
                        // values. For example, 03 becomes 1 at position 0, then 12.
                        nSpaArray[nSpoindex - 1]++;
                        for (int i = nSpoindex; i < nSpoLength; i++)
                        {
                            nSpaArray[i] = nSpaArray[i - 1] + 1;
                        }
                    }
                }
                CountNoteAmount(nLstPlayCombinations);
                DisplayPreviewNumber(nLstPlayCombinations);
            }

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                var nRtbPreviewNumber = m_oMainFormObject.Controls.Find("richTextBox1", true).FirstOrDefault() as RichTextBox;
                nRtbPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    nRtbPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        nRtbPreviewNumber.Text += "-";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                Label nLabSeletedCombinations = m_oMainFormObject.Controls.Find("perioditem", true).FirstOrDefault() as Label;
                RichTextBox nRtbPreviewNumber = m_oMainFormObject.Controls.Find("richTextBox1", true).FirstOrDefault() as RichTextBox;
                nLabSeletedCombinations.Text = "0注";
                nRtbPreviewNumber.Text = "";
            }
            /// <summary>
            /// Sets selectcount to allow 1 to 6 with 1 preselected. CheckCheckBoxCount reads the
            /// Minimum set here as the least number of ticked boxes.
            /// </summary>
            public K3RandNumberSanLianHaoGeneralPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nSspCheckCount = m_oMainFormObject.Controls.Find("selectcount", true).FirstOrDefault() as NumericUpDown;
                // The four-int Decimal constructor takes low, middle and high bits plus a flags
                // word, so {6,0,0,0} is the whole number 6.
                nSspCheckCount.Maximum = new Decimal(new int[]
                {
                    6,
                    0,
                    0,
                    0
                });
                nSspCheckCount.Minimum = new Decimal(new int[]
                {
                    1,
                    0,
                    0,
                    0
                });
                nSspCheckCount.Value = 1;
            }

        }

        public partial class K3RandNumberSanBuTongComplexPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The main form that controls are looked up on, as in the other strategies.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Same read, check, draw and show pipeline as the other play types.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                var nLnAstCheckedState = new List<string[]>();
                var nLnAstRandNumber = new List<string[]>();
                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选项数量大于可选数量,请重新选择!");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请检查选项是否符合选号规则!");
                }
                return;
            }

            private List<string[]> SaveCheckedState()
            {
                var nLnAstCheckedState = new List<string[]>();
                var nLstCheckedValue = new List<string>();

                var nSspCheckCount = m_oMainFormObject.Controls.Find("selectcount", true).FirstOrDefault() as NumericUpDown;
                var nSspLine = 0;
                if (nSspCheckCount.Visible)
                {
                    nSspLine += 1;
                }

                for (var i = 0; i < nSspLine; i++)
                {
                    var n_m_StrControlName = "";
                    switch (i)
                    {
                        case 0:
                            n_m_StrControlName = "numberl0";
                            break;
                    }

                    // Reads six boxes, numberl00 through numberl05, like the general play.
                    for (var j = 0; j < 6; j++)
                    {
                        var nOffset = m_oMainFormObject.Controls.Find(n_m_StrControlName + j, true).FirstOrDefault() as
                            CheckBox;
                        if (nOffset.Checked)
                        {
                            nLstCheckedValue.Add(nOffset.Text.ToString());
                        }
                    }
                    nLnAstCheckedState.Add(nLstCheckedValue.ToArray());
                    nLstCheckedValue.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// With the minimum of 3 set in the constructor, any row with fewer than three ticked
            /// values fails.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                var nSspMinCount = m_oMainFormObject.Controls.Find("selectcount", true).FirstOrDefault() as NumericUpDown;
                for (var i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nSspMinCount.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                for (var i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    System.Windows.Forms.NumericUpDown nOspRedThree =
                        m_oMainFormObject.Controls.Find("r" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nOspRedThree.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// Sets selectcount to allow 3 to 6, so at least three boxes must be ticked for this
            /// play.
            /// </summary>
            public K3RandNumberSanBuTongComplexPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nSspCheckCount = m_oMainFormObject.Controls.Find("selectcount", true).FirstOrDefault() as NumericUpDown;
                nSspCheckCount.Maximum = new Decimal(new int[]
                {
                    6,
                    0,
                    0,
                    0
                });
                nSspCheckCount.Minimum = new Decimal(new int[]
                {
                    3,
                    0,
                    0,
                    0
                });
                // Starts the spinner at its new minimum. Setting Minimum before Value keeps 3
                // inside the allowed range.
                nSspCheckCount.Value = 3;
            }

        }
    }
}
