/*
 * The 时时彩 four-star random-number strategies that the four-star play creates but the first
 * commit lacks, with the layout helpers the play calls. They use the number groups of the
 * three-star strategies (AlwaysColorRandNumber.Strategies.cs): 复式 and 二中一 take one digit of
 * each of four groups; the group plays draw from one group (组24: four different digits, 组6:
 * two repeated digits) or from a repeated-digit group and a single-digit group (组12: one
 * double with two singles, 组4: one triple with one single), a bet never holding one digit in
 * both parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFourStars : iPlayClass
        {
            /// <summary>
            /// 開始鍵、玩法與方法下拉框顯示
            /// </summary>
            private void ShowAndHideBar()
            {
                foreach (string stName in new string[] { "btnShortcutBetPending", "cboPlayTypes", "cboStarsGroup" })
                {
                    m_oMainFormObject.Controls.Find(stName, true).FirstOrDefault().Visible = true;
                }
            }

            /// <summary>
            /// 注數標籤回到未投注
            /// </summary>
            private void ShowAndModifyLabel()
            {
                (m_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault() as Label).Text = ConstLibrary.l_strLabelText_CombinationMessageNoGamble;
            }

            /// <summary>
            /// 各組的隨機個數放在該組號碼之後
            /// </summary>
            private void MoveNumericUpDown()
            {
                for (int i = 0; i < GroupNames.Length; i++)
                {
                    Control ctlLast = m_oMainFormObject.Controls.Find(GroupNames[i] + 9, true).FirstOrDefault();
                    m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + (i + 1), true).FirstOrDefault().Location = new System.Drawing.Point(ctlLast.Right + 4, ctlLast.Top);
                }
            }

            /// <summary>
            /// 預覽框放在注數標籤之下
            /// </summary>
            private void MoveTextBox()
            {
                Control lblNote = m_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault();
                m_oMainFormObject.Controls.Find(ConstLibrary.l_strRichTextBoxName_NumberComperative, true).FirstOrDefault().Location = new System.Drawing.Point(lblNote.Left, lblNote.Bottom + 4);
            }

            /// <summary>
            /// 複式：千、百、十、個四組號碼
            /// </summary>
            private void FourStarsDuplexLayout()
            {
                ShowGroups(4);
            }

            /// <summary>
            /// 組選：重號組與單號組
            /// </summary>
            private void FourStarsGroupDuplexLayout()
            {
                ShowGroups(2);
            }

            private void ShowGroups(int p_iGroupCount)
            {
                for (int i = 0; i < GroupNames.Length; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        m_oMainFormObject.Controls.Find(GroupNames[i] + j, true).FirstOrDefault().Visible = i < p_iGroupCount;
                    }
                }
            }

            private void ClearContent()
            {
                ClearGroupContent(m_oMainFormObject);
            }
        }

        /// <summary>
        /// Every p_iSelectCount-sized combination of the digits, in order; 4 digits taken 2 give 6.
        /// </summary>
        internal static List<string[]> FourStarsCombinations(IEnumerable<string> p_stNumber, int p_iSelectCount)
        {
            List<string[]> nLstCombin = new List<string[]> { new string[0] };
            string[] stNumber = p_stNumber.ToArray();
            for (int i = 0; i < p_iSelectCount; i++)
            {
                nLstCombin = nLstCombin.SelectMany(stHead => stNumber.Skip(stHead.Length == 0 ? 0 : Array.IndexOf(stNumber, stHead.Last()) + 1).Select(stDigit => stHead.Concat(new[] { stDigit }).ToArray())).ToList();
            }
            return nLstCombin;
        }

        /// <summary>
        /// Reads, checks and draws the visible groups (each needs p_iMinCount[i] ticks), then shows
        /// the bets p_dgBets makes of the draw; a failed check clears the preview with its alert.
        /// </summary>
        internal static void FourStarsExecute(MainForm p_oMainFormObject, int[] p_iMinCount, Func<List<string[]>, List<string>> p_dgBets)
        {
            List<string[]> nLnAstCheckedState = SaveGroupCheckedState(p_oMainFormObject);
            for (int i = 0; i < p_iMinCount.Length; i++)
            {
                if (nLnAstCheckedState[i].Length < p_iMinCount[i])
                {
                    DisplayGroupPreview(p_oMainFormObject, 0, new List<string>());
                    p_oMainFormObject.Alert("第" + (i + 1) + "组至少选择" + p_iMinCount[i] + "个号码");
                    return;
                }
            }
            if (!CheckGroupSelectCount(p_oMainFormObject, nLnAstCheckedState))
            {
                DisplayGroupPreview(p_oMainFormObject, 0, new List<string>());
                p_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange);
                return;
            }
            List<string> nLstCombinations = p_dgBets(RandSelectGroupNumber(p_oMainFormObject, nLnAstCheckedState));
            DisplayGroupPreview(p_oMainFormObject, nLstCombinations.Count, nLstCombinations);
        }

        /// <summary>
        /// Sets the visible groups and the least count of each to draw.
        /// </summary>
        internal static void SetFourStarsGroupCount(MainForm p_oMainFormObject, int[] p_iMinCount)
        {
            SetGroupCount(p_oMainFormObject, p_iMinCount.Length);
            for (int i = 0; i < p_iMinCount.Length; i++)
            {
                NumericUpDown nudSelectCount = p_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + (i + 1), true).FirstOrDefault() as NumericUpDown;
                nudSelectCount.Minimum = p_iMinCount[i];
                nudSelectCount.Value = p_iMinCount[i];
            }
        }

        /// <summary>
        /// A repeated digit of the first group with p_iSelectCount digits of the second that
        /// do not hold it: 组12 (double with two singles), 组4 (triple with one single).
        /// </summary>
        internal static List<string> FourStarsRepeatBets(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
        {
            return p_nLnAstRandNumber[0].SelectMany(stRepeat => FourStarsCombinations(p_nLnAstRandNumber[1].Where(stSingle => stSingle != stRepeat), p_iSelectCount).Select(stSingle => stRepeat + "-" + string.Concat(stSingle))).ToList();
        }

        /// <summary>
        /// 四星複式：四組各選號碼，注數為各組個數之積
        /// </summary>
        public class AlwaysColorRandNumberFourStarsDuplex : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFourStarsDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                SetFourStarsGroupCount(m_oMainFormObject, new int[] { 1, 1, 1, 1 });
            }

            public void Execute(object sender, EventArgs e)
            {
                FourStarsExecute(m_oMainFormObject, new int[] { 1, 1, 1, 1 }, nLnAstRandNumber => Matrix.CartesianProduct(nLnAstRandNumber).Select(nLstBet => string.Join(" ", nLstBet)).ToList());
            }
        }

        /// <summary>
        /// 四星二中一：四組各選號碼，每組一碼組成一注
        /// </summary>
        public class AlwaysColorRandNumberFourMaTzuHe : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFourMaTzuHe(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                SetFourStarsGroupCount(m_oMainFormObject, new int[] { 1, 1, 1, 1 });
            }

            public void Execute(object sender, EventArgs e)
            {
                FourStarsExecute(m_oMainFormObject, new int[] { 1, 1, 1, 1 }, nLnAstRandNumber => Matrix.CartesianProduct(nLnAstRandNumber).Select(nLstBet => string.Concat(nLstBet)).ToList());
            }
        }

        /// <summary>
        /// 四星組24：四個不同號碼，注數 C(n,4)
        /// </summary>
        public class AlwaysColorRandNumberFourStarsGroup24 : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFourStarsGroup24(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                SetFourStarsGroupCount(m_oMainFormObject, new int[] { 4 });
            }

            public void Execute(object sender, EventArgs e)
            {
                FourStarsExecute(m_oMainFormObject, new int[] { 4 }, nLnAstRandNumber => FourStarsCombinations(nLnAstRandNumber[0], 4).Select(stBet => string.Concat(stBet)).ToList());
            }
        }

        /// <summary>
        /// 四星組12：一個二重號與兩個不同的單號
        /// </summary>
        public class AlwaysColorRandNumberFourStarsGroup12 : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFourStarsGroup12(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                SetFourStarsGroupCount(m_oMainFormObject, new int[] { 1, 2 });
            }

            public void Execute(object sender, EventArgs e)
            {
                FourStarsExecute(m_oMainFormObject, new int[] { 1, 2 }, nLnAstRandNumber => FourStarsRepeatBets(nLnAstRandNumber, 2));
            }
        }

        /// <summary>
        /// 四星組6：兩個二重號，注數 C(n,2)
        /// </summary>
        public class AlwaysColorRandNumberFourStarsGroup6 : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFourStarsGroup6(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                SetFourStarsGroupCount(m_oMainFormObject, new int[] { 2 });
            }

            public void Execute(object sender, EventArgs e)
            {
                FourStarsExecute(m_oMainFormObject, new int[] { 2 }, nLnAstRandNumber => FourStarsCombinations(nLnAstRandNumber[0], 2).Select(stBet => string.Concat(stBet)).ToList());
            }
        }

        /// <summary>
        /// 四星組4：一個三重號與一個不同的單號
        /// </summary>
        public class AlwaysColorRandNumberFourStarsGroup4 : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFourStarsGroup4(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                SetFourStarsGroupCount(m_oMainFormObject, new int[] { 1, 1 });
            }

            public void Execute(object sender, EventArgs e)
            {
                FourStarsExecute(m_oMainFormObject, new int[] { 1, 1 }, nLnAstRandNumber => FourStarsRepeatBets(nLnAstRandNumber, 1));
            }
        }
    }
}
