/*
 * The missing half of the 时时彩 size/odd/even random-number play (大小單雙) and its strategy. Two
 * tracks of 大/小/單/雙 boxes (ckbBigSmallBarNumber1..4 and 5..8, the names the program loader
 * ticks); each track draws as many of its ticked items as its count (numSelectNumber1..2) asks,
 * and every pair of a first-track and a second-track item is one bet.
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
        /// 大小單雙，每軌四格
        /// </summary>
        internal static readonly string[] s_stSizeOrSingleOrDouble = new string[] { "大", "小", "單", "雙" };

        public partial class AlwaysColorRandNumberSizeOrSingleOrDouble : iPlayClass
        {
            /// <summary>
            /// 兩軌大小單雙顯示
            /// </summary>
            private void ShowAndHideBar()
            {
                // Boxes 1..4 form the first track and 5..8 the second. (i-1)%4 gives both tracks
                // the same four captions; for example, i=6 gives 5%4=1, which is 小.
                for (int i = 1; i <= 8; i++)
                {
                    CheckBox ckbBar = m_oMainFormObject.Controls.Find("ckbBigSmallBarNumber" + i, true).FirstOrDefault() as CheckBox;
                    ckbBar.Text = s_stSizeOrSingleOrDouble[(i - 1) % 4];
                    ckbBar.Visible = true;
                }
            }

            /// <summary>
            /// 兩軌的隨機個數顯示
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                // There is one count box per track: numSelectNumber1 for boxes 1..4 and
                // numSelectNumber2 for boxes 5..8.
                for (int i = 1; i <= 2; i++)
                {
                    m_oMainFormObject.Controls.Find("numSelectNumber" + i, true).FirstOrDefault().Visible = true;
                }
            }

            /// <summary>
            /// 按鈕放在注數之後
            /// </summary>
            private void MoveButton()
            {
                Control lblNoteCount = m_oMainFormObject.Controls.Find("lblnoteCount", true).FirstOrDefault();
                // The button takes the label's top and starts 4 pixels past its right edge, so it
                // sits on the same row.
                m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault().Location = new System.Drawing.Point(lblNoteCount.Right + 4, lblNoteCount.Top);
            }

            /// <summary>
            /// 預覽放在注數之下
            /// </summary>
            private void MoveRichtextBox()
            {
                Control lblNoteCount = m_oMainFormObject.Controls.Find("lblnoteCount", true).FirstOrDefault();
                m_oMainFormObject.Controls.Find("rtbParlayNumber", true).FirstOrDefault().Location = new System.Drawing.Point(lblNoteCount.Left, lblNoteCount.Bottom + 4);
            }

            /// <summary>
            /// 說明放在開獎號碼區之上
            /// </summary>
            private void MoveTextBox()
            {
                Control pnOpenNumberArea = m_oMainFormObject.Controls.Find("pnOpenNumberArea", true).FirstOrDefault();
                // Math.Max clamps the top at 0. When the panel is less than 20 pixels from the top
                // of its container, the description is pinned there instead of getting a negative
                // position.
                m_oMainFormObject.Controls.Find("lblStrategyDescription", true).FirstOrDefault().Location = new System.Drawing.Point(pnOpenNumberArea.Left, Math.Max(0, pnOpenNumberArea.Top - 20));
            }

            private void ClearContent()
            {
                // All eight boxes are unticked, and the count and preview are reset to the same
                // "0注" and empty text that Execute writes when a check fails.
                for (int i = 1; i <= 8; i++)
                {
                    (m_oMainFormObject.Controls.Find("ckbBigSmallBarNumber" + i, true).FirstOrDefault() as CheckBox).Checked = false;
                }
                (m_oMainFormObject.Controls.Find("lblnoteCount", true).FirstOrDefault() as Label).Text = "0注";
                (m_oMainFormObject.Controls.Find("rtbParlayNumber", true).FirstOrDefault() as RichTextBox).Text = "";
            }
        }

        /// <summary>
        /// 大小單雙：兩軌各隨機取出設定個數，兩軌各一項組成一注
        /// </summary>
        public class AlwaysColorRandNumberSizeOrSingleOrDoublePlay : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberSizeOrSingleOrDoublePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                for (int i = 1; i <= 2; i++)
                {
                    NumericUpDown numSelectNumber = m_oMainFormObject.Controls.Find("numSelectNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // A track has only four items, so a count above 4 could never be met. Maximum
                    // is set before Minimum and Value so the value 1 stays in range.
                    numSelectNumber.Maximum = 4;
                    numSelectNumber.Minimum = 1;
                    numSelectNumber.Value = 1;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                Label lblNoteCount = m_oMainFormObject.Controls.Find("lblnoteCount", true).FirstOrDefault() as Label;
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find("rtbParlayNumber", true).FirstOrDefault() as RichTextBox;
                // The seed comes from a fresh Guid's hash rather than the default one, so each
                // call gets its own seed.
                Random oRandom = new Random(Guid.NewGuid().GetHashCode());
                List<string[]> nLnAstRandNumber = new List<string[]>();
                for (int iTrack = 0; iTrack < 2; iTrack++)
                {
                    // Track iTrack reads boxes iTrack*4+1 to iTrack*4+4. For example, iTrack 1
                    // with i 2 reads box 7 and yields 單.
                    string[] stChecked = Enumerable.Range(0, 4).Where(i => (m_oMainFormObject.Controls.Find("ckbBigSmallBarNumber" + (iTrack * 4 + i + 1), true).FirstOrDefault() as CheckBox).Checked).Select(i => s_stSizeOrSingleOrDouble[i]).ToArray();
                    NumericUpDown numSelectNumber = m_oMainFormObject.Controls.Find("numSelectNumber" + (iTrack + 1), true).FirstOrDefault() as NumericUpDown;
                    // If a track has fewer ticked items than its count asks, the outputs are reset
                    // and the method returns. When the first track fails, the second is never
                    // read.
                    if (stChecked.Length < numSelectNumber.Value)
                    {
                        lblNoteCount.Text = "0注";
                        rtbPreview.Text = "";
                        m_oMainFormObject.Alert("每軌選取的項目不能少於隨機個數");
                        return;
                    }
                    // Ordering by random keys shuffles the ticked items, so the Take yields that
                    // many distinct items in random order.
                    nLnAstRandNumber.Add(stChecked.OrderBy(stItem => oRandom.Next()).Take((int)numSelectNumber.Value).ToArray());
                }
                // Each row of the product of the two tracks' drawn items is joined with a space
                // into one bet. For example, [大,單] × [小] gives "大 小" and "單 小".
                List<string> nLstCombinations = Matrix.CartesianProduct(nLnAstRandNumber).Select(nLstBet => string.Join(" ", nLstBet)).ToList();
                // The label shows the full bet count, while the preview below lists at most the
                // first 50 bets, comma-separated.
                lblNoteCount.Text = nLstCombinations.Count + "注";
                rtbPreview.Text = string.Join(",", nLstCombinations.Take(50));
            }
        }
    }
}
