/*
 * Turns the random picks of the three-position group bet into a bet count and a preview.
 * CountNoteAmount multiplies the pick counts of the groups and puts a count on the
 * all_money_b_lable label. PlayCombinations then walks every cross combination of the first three
 * groups in order, and DisplayPreviewNumber writes at most fifty of them into the textShowNum box.
 * ClearPreviewNumber resets that same label and box to zero and empty.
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
        /// 三字定位码组选
        /// </summary>
        public partial class AlwaysColorRandNumberTheThreeMaTzuHe : iPlayGameStrategy
        {
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                Label nLabelNoteCount = m_oMainFormObject.Controls.Find("all_money_b_lable", true).FirstOrDefault() as Label;
                int iNoteAmount = 1;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    // The number of combinations is the product of each group's pick count. For
                    // example, groups of 2, 3 and 1 picks give 6.
                    iNoteAmount *= p_nLnAstRandNumber[i].Length;
                }
                // The label shows three times the product, so 6 shows as "18 注". The method
                // returns the plain product, which PlayCombinations uses as its loop bound.
                nLabelNoteCount.Text = (iNoteAmount * 3).ToString() + " 注";
                return iNoteAmount;
            }


            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();
                List<int> nLstNum = new List<int>();
                // iNumIndex works like an odometer over the three groups: the last index moves
                // fastest and carries into the middle one, which carries into the first.
                int[] iNumIndex = new int[p_nLnAstRandNumber.Count];
                int index=0;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iNumIndex[i] = 0;
                }

                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    // Reads groups 0, 1 and 2, so at least three groups must be present. Each
                    // entry joins one pick from each group with single spaces.
                    nLstCombinations.Add(p_nLnAstRandNumber[index][iNumIndex[0]] + " " + p_nLnAstRandNumber[index + 1][iNumIndex[1]] + " " + p_nLnAstRandNumber[index+2][iNumIndex[2]]);
                    iNumIndex[2]++;
                    // Example with groups [1,2], [3] and [4,5]: after "1 3 4" and "1 3 5" the last
                    // index wraps. The middle index then overflows too and carries into the first,
                    // which gives "2 3 4" and "2 3 5", four entries in all.
                    if (iNumIndex[2] > p_nLnAstRandNumber[index+2].Length - 1)
                    {
                        iNumIndex[1]++;
                        iNumIndex[2] = 0;
                    }
                    if (iNumIndex[1] > p_nLnAstRandNumber[index+1].Length - 1)
                    {
                        iNumIndex[0]++;
                        iNumIndex[1] = 0;
                    }
                }
                DisplayPreviewNumber(nLstCombinations);
            }


            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox previewText = m_oMainFormObject.Controls.Find("textShowNum", true).FirstOrDefault() as RichTextBox;
                previewText.Text = "";
                int iPlayNumberAmout = 50;
                // Only the first 50 entries are shown, and shorter lists are shown whole. Entries
                // are separated by commas, with none after the last.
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
                // Puts both outputs back to their zero state: "0 注" and an empty preview.
                nLabelNoteCount.Text = "0 注";
                previewText.Text = "";
            }
        


        }
    }
}
