/*
 * The three-star code transform's layout helpers: the four transform buttons, the two play
 * combos and the caption labels go where each layout puts them, and ClearContent empties the
 * converted list and every pick box. The controls are the 3D panel's (P3DynamicControl), named as
 * P3ControlStateChange names them.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln;

namespace GameBot
{
    partial class P3CodeTransform
    {
        public partial class P3CodeTransformThreeStars : iPlayClass
        {
            /// <summary>
            /// 四個轉換按鈕移到同一列，各自保持 X
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton(int p_iYPoint)
            {
                // Each number yields one button's name through iAGT7PZUW. The located control is
                // used directly, so each name must resolve to a Button.
                foreach (int iId in new[] { 2804, 2856, 2910, 2968 })
                {
                    Button oButton = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(iId)}", true).FirstOrDefault() as Button;
                    // Only Y changes, so the buttons keep their horizontal spacing on the new row.
                    oButton.Location = new Point(oButton.Location.X, p_iYPoint);
                }
            }

            /// <summary>
            /// 兩個玩法選單疊放在指定位置，第二個低 30
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveComboBox(int p_iXPoint, int p_iYPoint)
            {
                // Both combos are used directly, so each name must resolve to a ComboBox.
                ComboBox oComboBoxOp1 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(112)}", true).FirstOrDefault() as ComboBox;
                ComboBox oComboBoxOp2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(160)}", true).FirstOrDefault() as ComboBox;
                oComboBoxOp1.Location = new Point(p_iXPoint, p_iYPoint);
                // The 30-pixel step matches the one PlaceLabel uses, so each label lines up with
                // its combo.
                oComboBoxOp2.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// 直選：百、十、個三列的標籤都顯示
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                // The three flags go in order to the three row labels in ShowRowLabel.
                ShowRowLabel(true, true, true);
                PlaceLabel(p_iXPoint, p_iYPoint);
            }

            /// <summary>
            /// 組選：只有一列號碼，只顯示第一列的標籤
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                ShowRowLabel(true, false, false);
                PlaceLabel(p_iXPoint, p_iYPoint);
            }

            /// <summary>
            /// 和值：號碼列都不用，三列標籤隱藏
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void AddesValueLabel(int p_iXPoint, int p_iYPoint)
            {
                ShowRowLabel(false, false, false);
                PlaceLabel(p_iXPoint, p_iYPoint);
            }

            private void ShowRowLabel(params bool[] p_isVisible)
            {
                // One label per position row. p_isVisible must hold at least three values; every
                // caller here passes exactly three.
                int[] nAiId = { 1336, 1360, 1376 };
                for (int i = 0; i < nAiId.Length; i++)
                {
                    // Each name must resolve to a Label, since Visible is set without a check.
                    Label oLabel = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(nAiId[i])}", true).FirstOrDefault() as Label;
                    oLabel.Visible = p_isVisible[i];
                }
            }

            /// <summary>
            /// 兩個選單的標籤：一個在指定位置，一個低 30，與 MoveComboBox 同間距
            /// </summary>
            private void PlaceLabel(int p_iXPoint, int p_iYPoint)
            {
                // The combos' captions are moved together with them; both names must resolve to
                // Labels.
                Label oLabelOp2 = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1448)}", true).FirstOrDefault() as Label;
                Label oLabelOp2All = m_oMainFormObject.Controls.Find($@"{iAGT7PZUW(1490)}", true).FirstOrDefault() as Label;
                oLabelOp2.Location = new Point(p_iXPoint, p_iYPoint);
                oLabelOp2All.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// 清除下注內容：轉換清單清空，所有號碼取消勾選
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvBetNumber", true).FirstOrDefault() as DataGridView;
                // The converted rows are removed first, then every option and pick box is
                // unticked.
                dgvCodeRotationNumberList.Rows.Clear();
                // These four option boxes are cleared here. The shared helper below does not
                // include them.
                foreach (string stName in new[] { "chkDeleteDuplicateData", "chkDealPair", "chkDealSplit", "chkDeleteUndoOut" })
                {
                    (m_oMainFormObject.Controls.Find(stName, true).FirstOrDefault() as CheckBox).Checked = false;
                }
                // The shared helper unticks every position and sum box of all the plays.
                P3CodeTransformStrategy.ClearCheckBoxValue(m_oMainFormObject);
            }
        }
    }
}
