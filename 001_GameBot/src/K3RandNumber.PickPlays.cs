/*
 * 快三随机号码：和值、猜不出（一/二/三码）、猜一码、跨度。从勾选的号码中不重复地随机抽出设定的
 * 个数，再展开成每注 k 个号码的组合，写出注数和预览；勾选数少于设定数时清空预览并提示。
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        /// 随机号码玩法的共用流程
        /// </summary>
        public class K3RandNumberPickRule : iPlayGameStrategy
        {
            /// <summary>
            /// The shared flow stores only control names, never the controls themselves, and looks
            /// each one up on the main form when it runs, so the same instance keeps working as
            /// long as controls with those names exist.
            /// </summary>
            protected MainForm m_oMainFormObject;
            private string m_stCheckBoxName;
            private int m_iCheckBoxCount;
            private string m_stNumericUpDownName;
            private string m_stPreviewName;
            private string m_stCountLabelName;
            /// <summary>
            /// Numbers per bet (k): 1 gives one bet per drawn number, 2 a bet per pair, 3 a bet per
            /// triple.
            /// </summary>
            private int m_iPickCount;

            public K3RandNumberPickRule(MainForm p_oMainFormObject, string p_stCheckBoxName, int p_iCheckBoxCount, string p_stNumericUpDownName, string p_stPreviewName, string p_stCountLabelName, int p_iPickCount)
            {
                m_oMainFormObject = p_oMainFormObject;
                m_stCheckBoxName = p_stCheckBoxName;
                m_iCheckBoxCount = p_iCheckBoxCount;
                m_stNumericUpDownName = p_stNumericUpDownName;
                m_stPreviewName = p_stPreviewName;
                m_stCountLabelName = p_stCountLabelName;
                m_iPickCount = p_iPickCount;
            }

            /// <summary>
            /// Click handler: a null result from RandCombinations means the input was rejected and
            /// an alert was already shown, so the preview and count are reset rather than left
            /// showing an earlier draw.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string> nLstCombinations = RandCombinations();
                if (nLstCombinations == null)
                {
                    ClearPreviewNumber();
                    return;
                }
                // Controls.Find with true searches nested containers too, so the label and preview
                // box can sit inside panels or tabs.
                Label lblCount = m_oMainFormObject.Controls.Find(m_stCountLabelName, true).FirstOrDefault() as Label;
                lblCount.Text = nLstCombinations.Count + " 注";
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find(m_stPreviewName, true).FirstOrDefault() as RichTextBox;
                rtbPreview.Text = string.Join("\r\n", nLstCombinations);
            }

            /// <summary>
            /// 抽出随机号码并展开成组合；勾选数或设定数不合规则时提示并返回 null
            /// </summary>
            public List<string> RandCombinations()
            {
                List<string> nLstSelected = new List<string>();
                // Checkboxes are found by base name plus index, so with base "selectedhaoma" and
                // count 20 the names run from selectedhaoma0 to selectedhaoma19; the checkbox
                // text, not the index, becomes the number.
                for (int i = 0; i < m_iCheckBoxCount; i++)
                {
                    CheckBox chkNumber = m_oMainFormObject.Controls.Find(m_stCheckBoxName + i, true).FirstOrDefault() as CheckBox;
                    if (chkNumber.Checked)
                    {
                        nLstSelected.Add(chkNumber.Text);
                    }
                }
                if (nLstSelected.Count == 0)
                {
                    m_oMainFormObject.Alert("至少选择一个号码!");
                    return null;
                }
                NumericUpDown nudCount = m_oMainFormObject.Controls.Find(m_stNumericUpDownName, true).FirstOrDefault() as NumericUpDown;
                int iRandCount = Convert.ToInt32(nudCount.Value);
                // The amount to draw must be at least k and at least 1, and no more than the
                // checked count. Example with k = 2 and 4 checked: 3 passes, while 1 and 5 both
                // trigger the alert.
                if (iRandCount < Math.Max(1, m_iPickCount) || iRandCount > nLstSelected.Count)
                {
                    m_oMainFormObject.Alert("请检查输入号码是否符合规则!");
                    return null;
                }
                // Seeding from a fresh Guid hash keeps two instances created within the same clock
                // tick from producing the same sequence.
                Random oRandom = new Random(Guid.NewGuid().GetHashCode());
                List<string> nLstRand = new List<string>(nLstSelected);
                // Draws without repeats by removing random entries until iRandCount remain;
                // survivors keep their checkbox order. Example: 5 checked and 3 requested gives
                // two removals.
                while (nLstRand.Count > iRandCount)
                {
                    nLstRand.RemoveAt(oRandom.Next(0, nLstRand.Count));
                }
                return PlayCombinations(nLstRand.ToArray(), m_iPickCount);
            }

            /// <summary>
            /// 每注取 k 个号码的全部组合（依号码顺序，以空格分隔）
            /// </summary>
            public static List<string> PlayCombinations(string[] p_stArrNumber, int p_iPickCount)
            {
                List<string> nLstCombinations = new List<string>();
                // k = 0 yields no bets; the recursion never reaches this case because it stops at
                // k = 1.
                if (p_iPickCount == 0)
                {
                    return nLstCombinations;
                }
                // Each element i is paired with every (k-1)-combination of the elements after it,
                // giving all C(n, k) bets in index order. Example: ["1","2","3"] with k = 2 gives
                // "1 2", "1 3", "2 3". When k exceeds the array length, the inner calls run out of
                // elements and the list comes back empty.
                for (int i = 0; i < p_stArrNumber.Length; i++)
                {
                    if (p_iPickCount == 1)
                    {
                        nLstCombinations.Add(p_stArrNumber[i]);
                        continue;
                    }
                    foreach (string stRest in PlayCombinations(p_stArrNumber.Skip(i + 1).ToArray(), p_iPickCount - 1))
                    {
                        nLstCombinations.Add(p_stArrNumber[i] + " " + stRest);
                    }
                }
                return nLstCombinations;
            }

            /// <summary>
            /// Virtual so a subclass can reset a different preview layout.
            /// </summary>
            protected virtual void ClearPreviewNumber()
            {
                Label lblCount = m_oMainFormObject.Controls.Find(m_stCountLabelName, true).FirstOrDefault() as Label;
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find(m_stPreviewName, true).FirstOrDefault() as RichTextBox;
                lblCount.Text = "0 注";
                rtbPreview.Text = "";
            }
        }

        /// <summary>
        /// 和值：和值框 selectedhaoma0..19，每个和值一注
        /// </summary>
        public class K3RandNumberHeZhiPlay : K3RandNumberPickRule
        {
            /// <summary>
            /// Twenty sum boxes, each drawn sum being its own bet.
            /// </summary>
            public K3RandNumberHeZhiPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "selectedhaoma", 20, "amount", "playContent", "selectedDigit", 1)
            {
            }
        }

        /// <summary>
        /// 猜一不出：号码框 daxiao_dx0..5，每个号码一注
        /// </summary>
        public class K3RandNumberCaiOneBuChuPlay : K3RandNumberPickRule
        {
            public K3RandNumberCaiOneBuChuPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "daxiao_dx", 6, "amount", "playContent", "selectedDigit", 1)
            {
            }
        }

        /// <summary>
        /// 猜二不出：每两个号码一注
        /// </summary>
        public class K3RandNumberCaiTwoBuChuPlay : K3RandNumberPickRule
        {
            /// <summary>
            /// Pairs: 4 drawn numbers give C(4,2) = 6 bets.
            /// </summary>
            public K3RandNumberCaiTwoBuChuPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "daxiao_dx", 6, "amount", "playContent", "selectedDigit", 2)
            {
            }
        }

        /// <summary>
        /// 猜三不出：每三个号码一注
        /// </summary>
        public class K3RandNumberCaiThreeBuChuPlay : K3RandNumberPickRule
        {
            /// <summary>
            /// Triples: 4 drawn numbers give C(4,3) = 4 bets, and the draw amount must be at least
            /// 3.
            /// </summary>
            public K3RandNumberCaiThreeBuChuPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "daxiao_dx", 6, "amount", "playContent", "selectedDigit", 3)
            {
            }
        }

        /// <summary>
        /// 猜一码：号码框 chkdan0..5（1 至 6），抽出的每个号码一注
        /// </summary>
        public class K3RandNumberCaiYiMaPlay : K3RandNumberPickRule
        {
            /// <summary>
            /// Same flow, but bound to a different checkbox group, amount box, preview box and
            /// count label.
            /// </summary>
            public K3RandNumberCaiYiMaPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "chkdan", 6, "nudRandNumber0", "rtbTimesBetContent", "lblBetCountAndAmount", 1)
            {
            }
        }

        /// <summary>
        /// 跨度：跨度框 checkBoxB201Kuadu0..5（0 至 5），抽出的每个跨度一注
        /// </summary>
        public partial class K3RandNumberKuaDuPlay
        {
            /// <summary>
            /// Not derived from the shared rule. It builds one per click and only reuses its
            /// drawing and validation.
            /// </summary>
            private MainForm m_oMainFormObject;

            public K3RandNumberKuaDuPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            public void Execute(object sender, EventArgs e)
            {
                // A new rule with k = 1 is created on every click, so nothing carries over between
                // draws apart from the control states.
                List<string> nLstCombinations = new K3RandNumberPickRule(m_oMainFormObject, UIChangeAsset.CTRL_NAME_checkBoxB201Kuadu, 6, UIChangeAsset.CTRL_NAME_domainUpDownPlayMutipleNumber, UIChangeAsset.CTRL_NAME_richTextBoxPlayInfo, UIChangeAsset.CTRL_NAME__lblK3RandNumCount, 1).RandCombinations();
                if (nLstCombinations == null)
                {
                    // Clears through this class's own ClearPreviewNumber, since the rule's version
                    // is protected and cannot be called from here.
                    ClearPreviewNumber();
                    return;
                }
                // The count is written here, while the preview text goes through
                // DisplayPreviewNumber instead of a plain newline join.
                Label lblCount = m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME__lblK3RandNumCount, true).FirstOrDefault() as Label;
                lblCount.Text = nLstCombinations.Count + " 注";
                DisplayPreviewNumber(nLstCombinations);
            }
        }
    }
}
