/*
 * Drives the three-star play forms of the three-digit game through controls it looks up by name on
 * the main form. The nested partial class rearranges the form for the three-star modes and resets
 * every selection. The duplex strategy reads the checked digits for each position and validates
 * them. It then randomly draws the spinner-set count of digits from each position, multiplies the
 * drawn counts into a bet total and lists the combinations. The group-three strategy sets up its
 * single spinner and makes the same validate, draw, count and preview calls in the same order. All
 * state lives in the form's controls, and validation must pass before drawing, because drawing
 * assumes each position has at least as many checked digits as its spinner requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace GameBot
{
    partial class P3RandNumber {
        public partial class P3RandNumberThreeStars : iPlayClass
        {
            /// <summary>
            /// Switches the form to the three-star layout: hides the play-method labels and
            /// per-position checkboxes, moves the bet count, preview and add button, and relabels
            /// the chkTotalStar boxes according to the cboThreeStars selection.
            /// </summary>
            private void ThreeStarsAddedLayout()
            {
                // Each Find searches the whole control tree and takes the first match; every named
                // control must exist, because each result is dereferenced without a check.
                ComboBox cboThreeStars = m_oMainFormObject.Controls.Find("cboThreeStars", true).FirstOrDefault() as ComboBox;
                Label lblPlayMethod = m_oMainFormObject.Controls.Find("lblPlayMethod", true).FirstOrDefault() as Label;
                Label lblPlayRuleExplain = m_oMainFormObject.Controls.Find("lblPlayRuleExplain", true).FirstOrDefault() as Label;
                Label lblPlayExampleExplain = m_oMainFormObject.Controls.Find("lblPlayExampleExplain", true).FirstOrDefault() as Label;
                Button btnAddToTicket = m_oMainFormObject.Controls.Find("btnAddToTicket", true).FirstOrDefault() as Button;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label lblNoteAmountLabel = m_oMainFormObject.Controls.Find("lblNoteAmountLabel", true).FirstOrDefault() as Label;
                Label lblNoteAmount = m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label;

                lblPlayMethod.Visible = false;
                lblPlayRuleExplain.Visible = false;
                lblPlayExampleExplain.Visible = false;
                lblNoteAmountLabel.Location = new System.Drawing.Point(8, 220);
                lblNoteAmount.Location = new System.Drawing.Point(8, 250);
                rtbPreviewNumber.Location = new System.Drawing.Point(8, 275);
                btnAddToTicket.Location = new System.Drawing.Point(215, 245);

                // One variable is reused for every checkbox lookup in this method, whatever its
                // name says.
                CheckBox chkWeishu = m_oMainFormObject.Controls.Find("chkWeishu", true).FirstOrDefault() as CheckBox;
                chkWeishu.Visible = false;
                chkWeishu = m_oMainFormObject.Controls.Find("chkShiwei", true).FirstOrDefault() as CheckBox;
                chkWeishu.Visible = false;
                chkWeishu = m_oMainFormObject.Controls.Find("chkGewei", true).FirstOrDefault() as CheckBox;
                chkWeishu.Visible = false;
                chkWeishu = m_oMainFormObject.Controls.Find("chkJustOneStar", true).FirstOrDefault() as CheckBox;
                chkWeishu.Visible = true;

                // These three loops hide all ten digit boxes in each of the three position groups,
                // thirty boxes in all.
                for (int iStar = 0; iStar < 10; iStar++)
                {
                    chkWeishu = m_oMainFormObject.Controls.Find("chkWeiAndStar" + iStar, true).FirstOrDefault() as CheckBox;
                    chkWeishu.Visible = false;
                }

                for (int iStar = 0; iStar < 10; iStar++)
                {
                    chkWeishu = m_oMainFormObject.Controls.Find("chkWanAndStar" + iStar, true).FirstOrDefault() as CheckBox;
                    chkWeishu.Visible = false;
                }

                for (int iStar = 0; iStar < 10; iStar++)
                {
                    chkWeishu = m_oMainFormObject.Controls.Find("chkQianAndStar" + iStar, true).FirstOrDefault() as CheckBox;
                    chkWeishu.Visible = false;
                }
                // Only these two selections rearrange chkTotalStar; any other item leaves those
                // boxes as they already were.
                switch (cboThreeStars.SelectedItem.ToString())
                {
                    case "单选激活":
                        {
                            // Shows all 28 boxes and labels them with their own index, 0 to 27.
                            for (int iStar = 0; iStar < 28; iStar++)
                            {
                                chkWeishu = m_oMainFormObject.Controls.Find("chkTotalStar" + iStar, true).FirstOrDefault() as CheckBox;
                                chkWeishu.Visible = true;
                                chkWeishu.Text = iStar.ToString();
                            }
                        }
                        break;
                    case "和值":
                        {
                            // Shows the first 26 boxes, labelled one above their index (box 0
                            // shows "1", box 25 shows "26"), and hides boxes 26 and 27.
                            for (int iStar = 0; iStar < 28; iStar++)
                            {
                                chkWeishu = m_oMainFormObject.Controls.Find("chkTotalStar" + iStar, true).FirstOrDefault() as CheckBox;
                                if(iStar < 26)
                                {
                                    chkWeishu.Visible = true;
                                    chkWeishu.Text = (iStar + 1).ToString();
                                }
                                else
                                {
                                    chkWeishu.Visible = false;
                                }
                            }
                        }

                        break;


                }

                NumericUpDown nmudWeiAmount;
                // Leaves only spinner 1 visible, at (7, 35); the duplex SaveCheckedState counts
                // visible spinners, so after this layout it reads a single position.
                for (int i = 1; i <=3; i++)
                {
                    nmudWeiAmount = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        nmudWeiAmount.Location = new System.Drawing.Point(7, 35);
                        nmudWeiAmount.Visible = true;
                    }
                    else
                    {
                        nmudWeiAmount.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Puts the form back to an empty selection: bet count "0", blank preview, and every
            /// position, star and chkTotalStar box unchecked.
            /// </summary>
            private void ClearContent()
            {
                Label lblNoteAmount = m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault()  as Label;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lblNoteAmount.Text = "0";
                rtbPreviewNumber.Text = "";

                // 清除各号选择
                CheckBox chk_tmp = m_oMainFormObject.Controls.Find("chkWeishu", true).FirstOrDefault() as CheckBox;

                chk_tmp.Checked = false;
                chk_tmp = m_oMainFormObject.Controls.Find("chkShiwei", true).FirstOrDefault() as CheckBox;
                chk_tmp.Checked = false;
                chk_tmp = m_oMainFormObject.Controls.Find("chkGewei", true).FirstOrDefault() as CheckBox;
                chk_tmp.Checked = false;
                chk_tmp = m_oMainFormObject.Controls.Find("chkJustOneStar", true).FirstOrDefault() as CheckBox;
                chk_tmp.Checked = false;
                // Unchecks digits 0 to 9 in each of the three position groups.
                for (int k = 0; k < 10; k++)
                {
                    chk_tmp = m_oMainFormObject.Controls.Find("chkWeiAndStar" + k, true).FirstOrDefault() as CheckBox;
                    chk_tmp.Checked = false;
                }
                for (int k = 0; k < 10; k++)
                {
                    chk_tmp = m_oMainFormObject.Controls.Find("chkWanAndStar" + k, true).FirstOrDefault() as CheckBox;
                    chk_tmp.Checked = false;
                }
                for (int k = 0; k < 10; k++)
                {
                    chk_tmp = m_oMainFormObject.Controls.Find("chkQianAndStar" + k, true).FirstOrDefault() as CheckBox;
                    chk_tmp.Checked = false;
                }
                // Covers all 28 boxes, including the two that one layout hides.
                for (int k = 0; k < 28; k++)
                {
                    chk_tmp = m_oMainFormObject.Controls.Find("chkTotalStar" + k, true).FirstOrDefault() as CheckBox;
                    chk_tmp.Checked = false;
                }
            }
        }

        /// <summary>
        /// Duplex strategy: the user checks digits for each position, and each run draws a random
        /// subset of the spinner-set size per position and previews every combination of the draws.
        /// </summary>
        public class P3RandNumberTheThreeDuplex : iPlayGameStrategy             // 三星复式
        {
            /// <summary>
            /// The form whose controls hold all input and output; none of the state is kept here.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets each of the three spinners to the range 1 to 10 and resets it to 1, so at least
            /// one digit is requested per position.
            /// </summary>
            public P3RandNumberTheThreeDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nmudWeiAmount;
                for (int i = 1; i <= 3;i++)
                {
                    nmudWeiAmount = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // The four ints are the decimal's low, middle and high words and the flags, so
                    // this builds the value 10.
                    nmudWeiAmount.Maximum = new Decimal(new int[] {10,0,0,0});
                    nmudWeiAmount.Minimum = new Decimal(new int[] { 1, 0, 0, 0 });
                    nmudWeiAmount.Value = new decimal(1);
                }
            }

            /// <summary>
            /// Reads the checked digits, rejects a position with nothing checked, then a spinner
            /// that asks for more digits than are checked, and only then draws, counts and
            /// previews. Each failure clears the old preview before alerting.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                int nNoteAmount = 0;

                nLstCheckedState = SaveCheckedState();
                // Must run before CheckSelectCount, which compares against these same per-position
                // arrays.
                if (CheckCheckBoxCount(nLstCheckedState))
                {
                    if (CheckSelectCount(nLstCheckedState))
                    {
                        // The draw removes the chosen digits from nLstCheckedState, so the list is
                        // not reusable after this call.
                        nLnAstRandNumber = RandSelectNumber(nLstCheckedState);
                        nNoteAmount = CountNoteAmount(nLnAstRandNumber);
                        PlayCombinations(nLnAstRandNumber, nNoteAmount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("号码选择不能小于任选个数"); // 号码选择不能小于任选个数
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("不能有三位选零个");   // 不能有三位选零个
                }
            }

            /// <summary>
            /// Returns one array per visible spinner, each holding the checked digits of one group
            /// as strings "0" to "9" in ascending order.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLstCheckedStateResult = new List<string[]>();
                List<string> nLstTmpCheckedState = new List<string>();
                NumericUpDown nmudWeiAmount;
                CheckBox chkTmp;

                // The number of rows equals the number of visible spinners, not which ones are
                // visible.
                int nWeiAmount = 0;
                string sGroup = "";
                for (int i = 1; i <= 3; i++)
                {
                    nmudWeiAmount = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nmudWeiAmount.Visible)
                    {
                        nWeiAmount++;
                    }
                }

                // Row 0 comes from chkWeiAndStar, row 1 from chkWanAndStar and row 2 from
                // chkQianAndStar. Any row past the third would reuse the last group name.
                for (int i = 0; i < nWeiAmount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sGroup = "chkWeiAndStar";
                            break;
                        case 1:
                            sGroup = "chkWanAndStar";
                            break;
                        case 2:
                            sGroup = "chkQianAndStar";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        chkTmp = m_oMainFormObject.Controls.Find(sGroup + j, true).FirstOrDefault() as CheckBox;
                        if (chkTmp.Checked)
                        {
                            nLstTmpCheckedState.Add(j.ToString());
                        }
                    }

                    // ToArray copies the buffer before it is cleared, so each row keeps its own
                    // digits.
                    nLstCheckedStateResult.Add(nLstTmpCheckedState.ToArray());
                    nLstTmpCheckedState.Clear();
                }

                return nLstCheckedStateResult;
            }

            /// <summary>
            /// Fails as soon as any row is empty. An empty list passes.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)  
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Pairs row i with spinner i + 1 and fails if any spinner asks for more digits than
            /// that row has checked. For example, spinner 3 against {"2","5"} fails.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nmudWeiAmount;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nmudWeiAmount = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nmudWeiAmount.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Draws, without repeats, as many digits from each row as its spinner says and keeps
            /// them in the order drawn. For example, row {"1","4","7"} with spinner 2 might give
            /// {"4","1"}.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                List<string> nLstTmpRandnubmer = new List<string>();
                // Seeds from a fresh Guid hash so that two quick runs do not share a seed.
                Random ran = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstWeiAmount = new List<NumericUpDown>();

                int nCheckedNumber = 0;
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstWeiAmount.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // Relies on CheckSelectCount having passed; with more draws than digits, the row
                // would run empty and the index would fail.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)     // 数组要和当前任一位置的数字个数一致
                {
                    for (int j = 0; j < nLstWeiAmount[i].Value; j++)     // 每一个X任一索引到位置中随机抽取对应数量的数字，来得到一个数组
                    {
                        // The upper bound is exclusive, so any remaining index of the shrinking
                        // row can be picked.
                        nCheckedNumber = ran.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer.Add(p_nLnAstCheckedState[i][nCheckedNumber]);
                        // Removes the digit just drawn from the caller's row so it cannot be drawn
                        // again. j indexes the buffer, which was cleared before this row, so it
                        // points at that digit.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer[j]).ToArray();   // 删除已选中的数字
                    }
                    // Copies the buffer into the result before clearing it for the next row.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer.ToArray());
                    nLstTmpRandnubmer.Clear();
                }
                return nLnAstRandNumber;
            }

            /// <summary>
            /// The bet count is the product of the drawn digits per row. For example, 2 × 3 × 1
            /// gives 6, shown as "6 (注)". With no rows the count stays 1.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int nNoteAmount = 1;
                Label lblNoteAmount = m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label;
                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    nNoteAmount *= p_nLnAstRandNumber[i].Length;
                }
                lblNoteAmount.Text = nNoteAmount + " (注)";

                return nNoteAmount;
            }

            /// <summary>
            /// Lists every combination in odometer order, with the last position changing fastest.
            /// k stays 0, so rows 0, 1 and 2 are read and the method relies on having three rows.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber,int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();
                List<int> nLstCombinationNumber = new List<int>();
                // One cursor per row, all starting at the first drawn digit.
                int[] nByteIndex = new int[p_nLnAstRandNumber.Count];
                int k = 0;

                for ( int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    nByteIndex[i] = 0;
                }
                // Runs exactly p_iNoteAmount steps, which equals the number of distinct
                // combinations when it is the product of the row lengths.
                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    // Concatenates one digit from each row into a three-character bet.
                    nLstCombinations.Add(p_nLnAstRandNumber[k][nByteIndex[0]] + "" +
                                        p_nLnAstRandNumber[k + 1][nByteIndex[1]] + "" +
                                        p_nLnAstRandNumber[k + 2][nByteIndex[2]]);

                    // Steps the last cursor and carries into the middle one when it runs past the
                    // end. For rows {"4","1"}, {"2","5","9"}, {"3"} this yields 423, 453, 493,
                    // 123, 153, 193.
                    nByteIndex[2]++;
                    if (nByteIndex[2] > p_nLnAstRandNumber[k + 2].Length - 1)
                    {
                        nByteIndex[1]++;
                        nByteIndex[2] = 0;
                    }

                    // Checked after the first carry so that one step can roll both lower cursors
                    // over. The first cursor is never wrapped; it only goes past the end after the
                    // final bet.
                    if (nByteIndex[1] > p_nLnAstRandNumber[k + 1].Length - 1)
                    {
                        nByteIndex[0]++;
                        nByteIndex[1] = 0;
                    }
                }

                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Replaces the preview text with at most the first 50 combinations, separated by ", "
            /// and with no trailing separator.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtbPreviewNumber.Text = "";
                // Caps the preview at 50; shorter lists are shown in full.
                int nPreviewAmount = 50;
                if (p_nLstCombinations.Count <= 50)
                {
                    nPreviewAmount = p_nLstCombinations.Count;
                }
                for (int i = 0; i < nPreviewAmount; i++)
                {
                    rtbPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < nPreviewAmount - 1)
                    {
                        rtbPreviewNumber.Text += ", ";
                    }
                }
            }

            /// <summary>
            /// Resets the bet count to "0" and empties the preview so that a failed run leaves no
            /// stale bets.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label lblNoteAmount = m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault() as Label;
                RichTextBox rtbPreviewNumber = m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lblNoteAmount.Text = "0";
                rtbPreviewNumber.Text = "";
            }
        }

        public partial class P3RandNumberTheThreeGroupThree : iPlayGameStrategy             // 三星组三
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets the single nudRandNumber1 spinner to the range 2 to 10 and resets it to 2, so
            /// at least two digits are requested.
            /// </summary>
            public P3RandNumberTheThreeGroupThree(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nmudWeiAmount;

                    nmudWeiAmount = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                    nmudWeiAmount.Maximum = new Decimal(new int[] { 10, 0, 0, 0 });
                    nmudWeiAmount.Minimum = new Decimal(new int[] { 2, 0, 0, 0 });
                    nmudWeiAmount.Value = new decimal(2);
            }

            /// <summary>
            /// Makes the same calls in the same order as the duplex Execute: read the checks,
            /// validate them twice, then draw, count and preview. Each failed check clears the
            /// preview before alerting.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                int nNoteAmount = 0;

                nLstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLstCheckedState))
                {
                    if (CheckSelectCount(nLstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLstCheckedState);
                        nNoteAmount = CountNoteAmount(nLnAstRandNumber);
                        PlayCombinations(nLnAstRandNumber, nNoteAmount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("号码选择不能小于任选个数"); // 号码选择不能小于任选个数
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("不能有三位选零个");   // 不能有三位选零个
                }
            }
        }
    }
}
