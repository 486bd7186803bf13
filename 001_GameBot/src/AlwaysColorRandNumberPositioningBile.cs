/*
 * The missing half of the 时时彩 positioning-bile random-number play (定位膽) and its strategy
 * LocateBravery, after the 3D twin P3RandNumberLocateBravery: each of the five positions draws
 * its set count from its ticked digits, and every drawn digit is one bet at its position. Also
 * the missing half of the not-positioning strategy (不定位, NotPositioningCode), after its 3D twin
 * P3RandNumberNotPositioningCode: the drawn digits of the first group taken as many at a time as
 * the least count of numberSelect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberPositioningBile : iPlayClass
        {
            /// <summary>
            /// 五組號碼顯示
            /// </summary>
            private void ShowAndHideBar()
            {
                for (int i = 0; i < GroupNames.Length; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        m_oMainFormObject.Controls.Find(GroupNames[i] + j, true).FirstOrDefault().Visible = true;
                    }
                }
            }

            /// <summary>
            /// 五組的隨機個數顯示
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                for (int i = 1; i <= GroupNames.Length; i++)
                {
                    m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + i, true).FirstOrDefault().Visible = true;
                }
            }

            /// <summary>
            /// 生成號碼按鈕放在注數標籤之前
            /// </summary>
            private void MoveButton()
            {
                // The combination-message label is the anchor, so the random-number button sits
                // flush with its left edge and 26 pixels above its top.
                Control lblNote = m_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault();
                m_oMainFormObject.Controls.Find("btnClickRandomNumber", true).FirstOrDefault().Location = new System.Drawing.Point(lblNote.Left, lblNote.Top - 26);
            }

            /// <summary>
            /// 預覽框放在注數標籤之下
            /// </summary>
            private void MoveRichtextBox()
            {
                // The label is looked up again here rather than shared with MoveButton, so the
                // preview box lands 4 pixels under the label's bottom edge as it stands at the
                // time of the call.
                Control lblNote = m_oMainFormObject.Controls.Find(ConstLibrary.l_strLabelName_CombinationMessage, true).FirstOrDefault();
                m_oMainFormObject.Controls.Find(ConstLibrary.l_strRichTextBoxName_NumberComperative, true).FirstOrDefault().Location = new System.Drawing.Point(lblNote.Left, lblNote.Bottom + 4);
            }

            /// <summary>
            /// 玩法介紹放在第二選單之下
            /// </summary>
            private void MoveTextBox()
            {
                // The play description label is aligned to the left edge of the second navigation
                // combo and placed 4 pixels below it.
                Control cboSecond = m_oMainFormObject.Controls.Find("cboTabSecondNavigationPlayer", true).FirstOrDefault();
                m_oMainFormObject.Controls.Find("lotteriesSecondaryAlertLabel", true).FirstOrDefault().Location = new System.Drawing.Point(cboSecond.Left, cboSecond.Bottom + 4);
            }

            private void ClearContent()
            {
                // Resetting is passed on to the shared ClearGroupContent for the form.
                ClearGroupContent(m_oMainFormObject);
            }
        }

        /// <summary>
        /// 定位膽：五個位置各自選號，每個號碼一注
        /// </summary>
        public class AlwaysColorRandNumberLocateBravery : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // The group count is set on the form before the per-group count boxes are reset
                // below.
                SetGroupCount(m_oMainFormObject, GroupNames.Length);
                for (int i = 1; i <= GroupNames.Length; i++)
                {
                    NumericUpDown nudSelectCount = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_SelectCount + i, true).FirstOrDefault() as NumericUpDown;
                    // A minimum of 0 lets a position draw nothing, so a bettor can leave some
                    // positions out. Minimum is set before Value, so the value 0 is within range
                    // when it is assigned.
                    nudSelectCount.Minimum = 0;
                    nudSelectCount.Value = 0;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                // Holds one array of ticked digit texts per group, in group order; a group with
                // nothing ticked gives an empty array.
                List<string[]> nLnAstCheckedState = SaveGroupCheckedState(m_oMainFormObject);
                // Only when every group is empty is the "pick at least one number" alert shown.
                // The preview is first reset to 0 bets with an empty list, so stale bets from an
                // earlier run are not left on screen.
                if (nLnAstCheckedState.All(stGroup => stGroup.Length == 0))
                {
                    DisplayGroupPreview(m_oMainFormObject, 0, new List<string>());
                    m_oMainFormObject.Alert("请至少选择1个号码");
                    return;
                }
                // CheckGroupSelectCount checks the ticked state against the per-group counts. If
                // it fails, the preview is cleared the same way and the out-of-range alert is
                // shown.
                if (!CheckGroupSelectCount(m_oMainFormObject, nLnAstCheckedState))
                {
                    DisplayGroupPreview(m_oMainFormObject, 0, new List<string>());
                    m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange);
                    return;
                }
                // Returns one array of drawn digits per group, in the same order as the ticked
                // state, so index i still means position i+1.
                List<string[]> nLnAstRandNumber = RandSelectGroupNumber(m_oMainFormObject, nLnAstCheckedState);
                // Each drawn digit is tagged with its 1-based position. For example, drawn groups
                // ["3","7"], [], ["0"] give "1:3", "1:7", "3:0". An empty group adds nothing.
                List<string> nLstCombinations = nLnAstRandNumber.SelectMany((stGroup, i) => stGroup.Select(stNumber => (i + 1) + ":" + stNumber)).ToList();
                // Every tagged digit is one bet, so the bet count is simply the length of the
                // list.
                DisplayGroupPreview(m_oMainFormObject, nLstCombinations.Count, nLstCombinations);
            }
        }

        public partial class AlwaysColorRandNumberNotPositioningCode : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberNotPositioningCode(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // 每注一個號碼（一碼不定位），每次至少取出一個
                foreach (string stName in new string[] { "nudNumberBox1", "numberSelect" })
                {
                    // The same settings go on both boxes: range 1..10 and value 1. Value is
                    // assigned last so it lies inside the new bounds.
                    NumericUpDown nudNumber = m_oMainFormObject.Controls.Find(stName, true).FirstOrDefault() as NumericUpDown;
                    nudNumber.Maximum = 10;
                    nudNumber.Minimum = 1;
                    nudNumber.Value = 1;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = SaveCheckedState();
                // The check is against numberSelect's Minimum, which the constructor set to 1. In
                // practice it fails only when no digit in the first group is ticked.
                if (!CheckCheckBoxCount(nLnAstCheckedState))
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("所选号码不能少于每注号码个数");
                    return;
                }
                // The second check is CheckSelectCount on the same one-row state. Its failure gets
                // its own alert, after the preview is cleared.
                if (!CheckSelectCount(nLnAstCheckedState))
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("注数不能超过选号数量");
                    return;
                }
                // The digits drawn from the ticked row go straight into PlayCombinations, which
                // builds and shows the bets.
                PlayCombinations(RandSelectNumber(nLnAstCheckedState));
            }

            /// <summary>
            /// 第一組的勾選號碼
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string> nLstChecked = new List<string>();
                // Digits are read in ascending order 0..9 from the first group's boxes. Each box
                // name is the group name with the digit appended.
                for (int i = 0; i < 10; i++)
                {
                    if ((m_oMainFormObject.Controls.Find(GroupNames[0] + i, true).FirstOrDefault() as CheckBox).Checked)
                    {
                        nLstChecked.Add(i.ToString());
                    }
                }
                // The single row is wrapped in a list so it has the same shape the shared check
                // and draw helpers take.
                return new List<string[]> { nLstChecked.ToArray() };
            }

            /// <summary>
            /// 勾選數不少於每注號碼個數（numberSelect 的最小值）
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudNumberSelect = m_oMainFormObject.Controls.Find("numberSelect", true).FirstOrDefault() as NumericUpDown;
                // The ticked count is compared with the box's Minimum, not its Value. For example,
                // ticked {"2","5"} passes 2 >= 1, while an empty row fails.
                return p_nLnAstCheckedState.All(stRow => stRow.Length >= nudNumberSelect.Minimum);
            }
        }
    }
}
