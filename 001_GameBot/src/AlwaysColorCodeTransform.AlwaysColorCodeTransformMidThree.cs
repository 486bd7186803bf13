/*
 * Switches the main form's betting area between four play-kind layouts. It looks up controls by
 * name, moves the shared button, combo box and count labels, resizes KindPlayPanel and sets which
 * checkbox groups are visible. Each layout method takes its positions from the LabelFrame5
 * location and passes the count-label point to a label helper such as DuplexLabel or
 * GroupDuplexLabel. The methods keep no state of their own besides the form's controls, so
 * whichever layout runs last decides what the user sees. Every looked-up name must exist on the
 * form, because each result is used without a null check.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Linq;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformMidThree : iPlayClass
        {
            /// <summary>
            /// 十六個號碼版型
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TheThreeSpecialNumberLayout()
            {
                // This one variable is reused for every checkbox lookup below. Controls.Find with
                // searchAllChildren true also searches nested containers. A missing name yields
                // null, and the next Visible assignment then throws NullReferenceException.
                CheckBox p_oCheckBox = null;

                // 抓區分區域的外框 Label
                Label p_oFrameLabel = m_oMainFormObject.Controls.Find("LabelFrame5", true).FirstOrDefault() as Label;
                // 計算玩法區域的 Panel
                Panel p_oKindPlayPanel = m_oMainFormObject.Controls.Find("KindPlayPanel", true).FirstOrDefault() as Panel;

                // Shifts the group-duplex layout up by 30 pixels. MoveButton gets 190 instead of
                // 220, the combo box lands at frame Y + 249, the count labels at frame Y + 254,
                // and the panel height becomes 220 instead of 250.
                int iPointYChange = 30;

                MoveButton(220 - iPointYChange);
                MoveComboBox(p_oFrameLabel.Location.X + 70, p_oFrameLabel.Location.Y + 279 - iPointYChange);
                GroupDuplexLabel(p_oFrameLabel.Location.X, p_oFrameLabel.Location.Y + 284 - iPointYChange);
                // The panel width is 280 in all four layouts; only its height changes.
                p_oKindPlayPanel.Size = new Size(280, 250 - iPointYChange);

                // Of the five option checkboxes, only CheckBoxDirectorBettingNumbers is visible in
                // this layout.
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSingleShowAdvised", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSumShowAdvised", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexShowBatch", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexUnify", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDirectorBettingNumbers", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = true;

                // Hides the ten single, ten sum and ten duplex rows (suffixes 0–9) and all 28
                // AddesValue rows. Each name is built by appending the index, so i = 3 gives
                // CheckBoxSingleRow3.
                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSingleRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSumRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxAddesValueRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                // The three director rows (suffixes 0–2) are the only row checkboxes left visible
                // after this layout.
                for (int i = 0; i < 3; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDirectorBettingNumbersRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = true;
                }
            }

            /// <summary>
            /// 後三碰合色卡(二選一排列)玩法
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TheLastThreeDuplexLayout()
            {
                CheckBox p_oCheckBox = null;

                // 抓區分區域的外框 Label
                Label p_oFrameLabel = m_oMainFormObject.Controls.Find("LabelFrame5", true).FirstOrDefault() as Label;
                // 計算玩法區域的 Panel
                Panel p_oKindPlayPanel = m_oMainFormObject.Controls.Find("KindPlayPanel", true).FirstOrDefault() as Panel;

                // Uses the taller offsets: button at 350, combo box at frame Y + 411, and count
                // labels at frame Y + 416. The labels sit 5 pixels below the combo box, as in
                // every layout here.
                MoveButton(350);
                MoveComboBox(p_oFrameLabel.Location.X + 70, p_oFrameLabel.Location.Y + 411);
                // DuplexLabel places the count labels and also recaptions and shows the three
                // show-advised labels. The group layouts instead call GroupDuplexLabel, which
                // hides those labels.
                DuplexLabel(p_oFrameLabel.Location.X, p_oFrameLabel.Location.Y + 416);
                p_oKindPlayPanel.Size = new Size(280, 365);

                // Three of the four option checkboxes are shown and CheckBoxDuplexUnify is hidden.
                // This is the reverse of the AddesValue layout, where only CheckBoxDuplexUnify is
                // shown.
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSingleShowAdvised", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = true;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSumShowAdvised", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = true;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexShowBatch", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = true;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexUnify", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;

                // All thirty single, sum and duplex rows are visible here, the widest set of the
                // four layouts. The AddesValue rows and director controls are hidden afterwards,
                // so none of them stay on from an earlier layout.
                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSingleRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSumRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = true;
                }

                for (int i = 0; i < 28; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxAddesValueRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                // The director checkbox and its three rows are hidden last. Their order relative
                // to the other assignments has no effect, because each assignment touches a
                // different control.
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDirectorBettingNumbers", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDirectorBettingNumbersRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 後三碰合色卡(組合排列)玩法
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TheLastThreeGroupDuplexLayout()
            {
                CheckBox p_oCheckBox = null;

                // 抓區分區域的外框 Label
                Label p_oFrameLabel = m_oMainFormObject.Controls.Find("LabelFrame5", true).FirstOrDefault() as Label;
                // 計算玩法區域的 Panel
                Panel p_oKindPlayPanel = m_oMainFormObject.Controls.Find("KindPlayPanel", true).FirstOrDefault() as Panel;

                // These are the base positions that TheThreeSpecialNumberLayout shifts up by 30:
                // button 220, combo box at frame Y + 279, count labels at frame Y + 284, panel
                // height 250.
                MoveButton(220);
                MoveComboBox(p_oFrameLabel.Location.X + 70, p_oFrameLabel.Location.Y + 279);
                GroupDuplexLabel(p_oFrameLabel.Location.X, p_oFrameLabel.Location.Y + 284);
                p_oKindPlayPanel.Size = new Size(280, 250);

                // Only CheckBoxSingleShowAdvised and the ten single rows stay visible in this
                // layout. The sum, duplex, AddesValue and director controls are all hidden.
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSingleShowAdvised", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = true;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSumShowAdvised", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexShowBatch", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexUnify", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSingleRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSumRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxAddesValueRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDirectorBettingNumbers", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDirectorBettingNumbersRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 後三碰合色卡(二選一排列)玩法(加值)
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void TheLastThreeAddesValueLayout()
            {
                CheckBox p_oCheckBox = null;

                // 抓區分區域的外框 Label
                Label p_oFrameLabel = m_oMainFormObject.Controls.Find("LabelFrame5", true).FirstOrDefault() as Label;
                // 抓玩法區域的 ComboBox
                ComboBox p_oComboBoxXPlayKindText = m_oMainFormObject.Controls.Find("XPlayKindText", true).FirstOrDefault() as ComboBox;
                // 計算玩法區域的 Panel
                Panel p_oKindPlayPanel = m_oMainFormObject.Controls.Find("KindPlayPanel", true).FirstOrDefault() as Panel;

                // This layout uses the same heights as the duplex layout, including the
                // KindPlayPanel height of 365.
                MoveButton(350);
                // AddesValueLabel takes the place of DuplexLabel and receives the same
                // frame-relative point. The label helper is the only positional difference from
                // the duplex layout.
                MoveComboBox(p_oFrameLabel.Location.X + 70, p_oFrameLabel.Location.Y + 411);
                AddesValueLabel(p_oFrameLabel.Location.X, p_oFrameLabel.Location.Y + 416);
                p_oKindPlayPanel.Size = new Size(280, 365);

                // CheckBoxDuplexUnify is the only one of the four option checkboxes shown here.
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSingleShowAdvised", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSumShowAdvised", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexShowBatch", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexUnify", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = true;

                // The single, sum and duplex rows are all hidden. Whether the AddesValue rows
                // appear depends on the selected play kind below.
                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSingleRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxSumRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDuplexRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }

                // Reads the current XPlayKindText selection, so that combo box must already hold
                // the intended item; a null SelectedItem throws on ToString. If the text matches
                // neither case, the 28 AddesValue rows keep the visibility and captions an earlier
                // layout left them with.
                switch (p_oComboBoxXPlayKindText.SelectedItem.ToString())
                {
                    case "後三碰花色卡(二選一排列)(3星獎級)(加值)":
                        // For the 3星 item all 28 rows are shown and captioned with their own
                        // index, so row 0 reads "0" and row 27 reads "27".
                        for (int i = 0; i < 28; i++)
                        {
                            p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxAddesValueRow" + i, true).FirstOrDefault() as CheckBox;
                            p_oCheckBox.Visible = true;
                            p_oCheckBox.Text = i.ToString();
                        }
                        break;

                    case "後三碰花色卡(二選一排列)(4星獎級)(加值)":
                        // For the 4星 item only rows 0–25 are shown, each captioned one higher than
                        // its index: row 0 reads "1" and row 25 reads "26". Rows 26 and 27 are
                        // hidden and keep their old captions.
                        for (int i = 0; i < 28; i++)
                        {
                            p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxAddesValueRow" + i, true).FirstOrDefault() as CheckBox;
                            if (i < 26)
                            {
                                p_oCheckBox.Visible = true;
                                p_oCheckBox.Text = (i + 1).ToString();
                            }
                            else p_oCheckBox.Visible = false;
                        }
                        break;
                }

                // The director checkbox and rows are hidden, as in the other two last-three
                // layouts.
                p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDirectorBettingNumbers", true).FirstOrDefault() as CheckBox;
                p_oCheckBox.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    p_oCheckBox = m_oMainFormObject.Controls.Find("CheckBoxDirectorBettingNumbersRow" + i, true).FirstOrDefault() as CheckBox;
                    p_oCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 飛機第三碼獨膽區版面排序(二選一參考／碰合二星)
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                // 單選獎號
                Label p_oLabelSingleShowAdvised = m_oMainFormObject.Controls.Find("LabelSingleShowAdvised", true).FirstOrDefault() as Label;
                // 碰選獎號
                Label p_oLabelDuplexShowBatch = m_oMainFormObject.Controls.Find("LabelDuplexShowBatch", true).FirstOrDefault() as Label;
                // 總和獎號：
                Label p_oLabelSumShowAdvised = m_oMainFormObject.Controls.Find("LabelSumShowAdvised", true).FirstOrDefault() as Label;
                // 合併區號
                Label p_oLabelDuplexUnify = m_oMainFormObject.Controls.Find("LabelDuplexUnify", true).FirstOrDefault() as Label;
                // 類數
                Label p_oLabelCounts = m_oMainFormObject.Controls.Find("LabelCounts", true).FirstOrDefault() as Label;
                // 每序
                Label p_oLabelACounts = m_oMainFormObject.Controls.Find("LabelACounts", true).FirstOrDefault() as Label;

                // 順序重排
                p_oLabelSingleShowAdvised.Text = "選號：";
                // The batch and sum labels are given new captions here. GroupDuplexLabel only
                // hides these labels and never sets their Text, so these captions stay until
                // something else changes them.
                p_oLabelDuplexShowBatch.Text = "類數：";
                p_oLabelSumShowAdvised.Text = "每序：";

                // All three labels are made visible because an earlier GroupDuplexLabel call may
                // have hidden them.
                p_oLabelSingleShowAdvised.Visible = true;
                p_oLabelDuplexShowBatch.Visible = true;
                p_oLabelSumShowAdvised.Visible = true;

                // LabelDuplexUnify is hidden here. GroupDuplexLabel never touches it, so a later
                // group layout leaves it in whatever state it was last given.
                p_oLabelDuplexUnify.Visible = false;
                // LabelCounts goes at the given point and LabelACounts 30 pixels below it. With
                // the duplex layout's frame Y + 416, LabelACounts lands at frame Y + 446.
                p_oLabelCounts.Location = new Point(p_iXPoint, p_iYPoint);
                p_oLabelACounts.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// 獨立區域版面配置
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                // 單選獎號
                Label p_oLabelSingleShowAdvised = m_oMainFormObject.Controls.Find("LabelSingleShowAdvised", true).FirstOrDefault() as Label;
                // 碰選獎號
                Label p_oLabelDuplexShowBatch = m_oMainFormObject.Controls.Find("LabelDuplexShowBatch", true).FirstOrDefault() as Label;
                // 總和獎號：
                Label p_oLabelSumShowAdvised = m_oMainFormObject.Controls.Find("LabelSumShowAdvised", true).FirstOrDefault() as Label;
                // 類數
                Label p_oLabelCounts = m_oMainFormObject.Controls.Find("LabelCounts", true).FirstOrDefault() as Label;
                // 每序
                Label p_oLabelACounts = m_oMainFormObject.Controls.Find("LabelACounts", true).FirstOrDefault() as Label;

                // Hides the three show-advised labels without changing their Text, so captions set
                // by DuplexLabel remain for the next time the labels are shown.
                p_oLabelSingleShowAdvised.Visible = false;
                p_oLabelDuplexShowBatch.Visible = false;
                p_oLabelSumShowAdvised.Visible = false;

                // Uses the same stacking as DuplexLabel. For example, TheThreeSpecialNumberLayout
                // passes frame Y + 254, which puts LabelACounts at frame Y + 284.
                p_oLabelCounts.Location = new Point(p_iXPoint, p_iYPoint);
                p_oLabelACounts.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }
        }
    }
}
