/*
 * Rearranges the shared main form for the positional play type and resets its inputs. Every helper
 * looks up controls by name with a recursive Controls.Find on m_oMainFormObject, takes the first
 * match and casts it. A renamed or missing control therefore gives null, and the next member
 * access throws. The label, checkbox, spinner, button and preview helpers only set Text, Location
 * and Visible. ClearContent works separately: it unchecks the same boxes and zeroes the ticket
 * count and preview text without changing what is shown.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
namespace GameBot
{
    /// <summary>
    /// 定位胆
    /// <create>2020/09/14</create>
    /// </summary>
    partial class P3RandNumber
    {
        public partial class P3RandNumberPositioningBile : iPlayClass
        {
            #region 重寫父類構造器
            /// <summary>
            /// 更改label設置項
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                // The three row captions get the hundreds, tens and ones text and are made
                // visible, but their positions are left as they are.
                Label Label_1 = m_oMainFormObject.Controls.Find("label_1", true).FirstOrDefault() as Label;
                Label Label_2 = m_oMainFormObject.Controls.Find("label_2", true).FirstOrDefault() as Label;
                Label Label_3 = m_oMainFormObject.Controls.Find("label_3", true).FirstOrDefault() as Label;

                Label Label_Amount = m_oMainFormObject.Controls.Find("Label_NoteCount", true).FirstOrDefault() as Label;
                Label Label_ClearButton = m_oMainFormObject.Controls.Find("Label_ClearButton", true).FirstOrDefault() as Label;
                // The ticket count label and the clear label share x 8 and are stacked 30 pixels
                // apart, at y 215 and 245.
                Label_Amount.Location = new Point(8, 215);
                Label_ClearButton.Location = new Point(8, 245);

                // 顯示标签
                Label_1.Text = "百位：";
                Label_2.Text = "十位：";
                Label_3.Text = "个位：";

                Label_1.Visible = true;
                Label_2.Visible = true;
                Label_3.Visible = true;
            }
            /// <summary>
            /// 顯示上限 以及下限
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            {
                // Three of the four header checkboxes are shown, and the EndAverageValue header is
                // the only one hidden.
                CheckBox CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_StartSumUp", true).FirstOrDefault() as CheckBox;
                CheckBox_Temp.Visible = true;

                CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_EndSumUp", true).FirstOrDefault() as CheckBox;
                CheckBox_Temp.Visible = true;

                CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_StartAverageValue", true).FirstOrDefault() as CheckBox;
                CheckBox_Temp.Visible = true;

                CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_EndAverageValue", true).FirstOrDefault() as CheckBox;
                CheckBox_Temp.Visible = false;

                // Each row is ten boxes suffixed 0 to 9, and the suffix is the digit itself.
                // SaveCheckedState in P3RandNumberLocateBravery reads the chkWeiAndStar row as the first
                // position, chkWanAndStar as the second and chkQianAndStar as the third, and it
                // turns box j into the string of j.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox_Temp = m_oMainFormObject.Controls.Find("chkWeiAndStar" + i, true).FirstOrDefault() as CheckBox;
                    CheckBox_Temp.Visible = true;
                }

                // 顯示 值
                for (int i = 0; i < 10; i++)
                {
                    CheckBox_Temp = m_oMainFormObject.Controls.Find("chkWanAndStar" + i, true).FirstOrDefault() as CheckBox;
                    CheckBox_Temp.Visible = true;
                }

                // 顯示 值
                for (int i = 0; i < 10; i++)
                {
                    CheckBox_Temp = m_oMainFormObject.Controls.Find("chkQianAndStar" + i, true).FirstOrDefault() as CheckBox;
                    CheckBox_Temp.Visible = true;
                }



                // 所有 組選 不顯示
                for (int i = 0; i < 28; i++)
                {
                    // The loop bound of 28 must match the group boxes on the form, because a
                    // missing suffix makes Find return nothing and the Visible assignment throw.
                    CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_Group_Sum_" + i, true).FirstOrDefault() as CheckBox;
                    CheckBox_Temp.Visible = false;
                }
            }
            /// <summary>
            /// 顯示前面的 輸入 框框
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideNumericUpDown()
            {
                // The spinners carry suffixes 1 to 3, one per digit row. P3RandNumberLocateBravery
                // counts how many of them are visible to decide how many rows to read, so all
                // three end up visible here.
                for (int i = 1; i <= 3; i++)
                {
                    NumericUpDown NumericUpDown_Temp = m_oMainFormObject.Controls.Find("nudRandNumber" + (i), true).FirstOrDefault() as NumericUpDown;
                    // 模式
                    if (i == 1)
                    {
                        // Only the first spinner is moved, to (7, 58); the second and third keep
                        // their current positions.
                        NumericUpDown_Temp.Location = new Point(7, 58);
                    }
                    NumericUpDown_Temp.Visible = true;
                }
            }
            /// <summary>
            /// 移動 下注/清除
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveButton()
            {
                // Only the bet button is repositioned here, because the clear control is a label
                // and ShowAndModifyLabel already moved it.
                Button Button_Bet = m_oMainFormObject.Controls.Find("btnPlaySure", true).FirstOrDefault() as Button;
                Button_Bet.Location = new Point(215, 240);
            }
            /// <summary>
            /// 移動 richtextbox
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveRichtextBox()
            {
                RichTextBox RichTextBox_Balls = m_oMainFormObject.Controls.Find("QuInterface_RichTextBox_Balls", true).FirstOrDefault() as RichTextBox;
                // The preview box goes to (8, 270), sharing x 8 with the count and clear labels
                // and sitting 25 pixels below the clear label at y 245.
                RichTextBox_Balls.Location = new Point(8, 270);
            }
            /// <summary>
            /// 清除之前設置項的內容
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                // 地面摊牌
                Label Label_Amount = m_oMainFormObject.Controls.Find("Label_NoteCount", true).FirstOrDefault() as Label;
                // richtextbox
                RichTextBox RichTextBox_Balls = m_oMainFormObject.Controls.Find("QuInterface_RichTextBox_Balls", true).FirstOrDefault() as RichTextBox;

                // "0注" is the same zero-ticket text that ClearPreviewNumber writes, so both reset
                // paths leave the label identical.
                Label_Amount.Text = "0注";
                RichTextBox_Balls.Text = "";

                // The hidden EndAverageValue header is unchecked as well, and so are the hidden
                // group boxes further down, so none of them keeps a tick while out of sight.
                CheckBox CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_StartSumUp", true).FirstOrDefault() as CheckBox;
                CheckBox_Temp.Checked = false;
                CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_EndSumUp", true).FirstOrDefault() as CheckBox;
                CheckBox_Temp.Checked = false;
                CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_StartAverageValue", true).FirstOrDefault() as CheckBox;
                CheckBox_Temp.Checked = false;
                CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_EndAverageValue", true).FirstOrDefault() as CheckBox;
                CheckBox_Temp.Checked = false;

                // These three loops clear the digit rows that SaveCheckedState reads. Afterwards
                // CheckCheckBoxCount finds no row with a ticked digit, so the next draw shows the
                // prompt to pick at least one number.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox_Temp = m_oMainFormObject.Controls.Find("chkWeiAndStar" + i, true).FirstOrDefault() as CheckBox;
                    CheckBox_Temp.Checked = false;
                }

                // 顯示 值
                for (int i = 0; i < 10; i++)
                {
                    CheckBox_Temp = m_oMainFormObject.Controls.Find("chkWanAndStar" + i, true).FirstOrDefault() as CheckBox;
                    CheckBox_Temp.Checked = false;
                }

                // 顯示 值
                for (int i = 0; i < 10; i++)
                {
                    CheckBox_Temp = m_oMainFormObject.Controls.Find("chkQianAndStar" + i, true).FirstOrDefault() as CheckBox;
                    CheckBox_Temp.Checked = false;
                }

                // 所有 組選 不顯示
                for (int i = 0; i < 28; i++)
                {
                    CheckBox_Temp = m_oMainFormObject.Controls.Find("QuInterface_CheckBox_Group_Sum_" + i, true).FirstOrDefault() as CheckBox;
                    CheckBox_Temp.Checked = false;
                }
            }
            #endregion
        }
    }
}
