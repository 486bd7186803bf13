/*
 * Moves the main form's award label, preview label, btnMoreOne button and preview rich text box to
 * coordinates passed in as parallel X and Y arrays.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        /// <summary>
        /// 復式
        /// </summary>
        public partial class FiveOfElevenRandNumberOptionalDuplex : iPlayClass
        {
            /// <summary>
            /// 修正Control的座標位置
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void AdjustControlPoint(int[] p_nAiXPoint, int[] p_nAiYPoint)
            {
                // Find with true searches all nested containers of the main form, so these
                // controls are found even inside panels.
                Label lblAwardText = m_oMainFormObject.Controls.Find("lblAwardText", true).FirstOrDefault() as Label;
                Label lblPreviewLabel = m_oMainFormObject.Controls.Find("lblPreviewLabel", true).FirstOrDefault() as Label;
                Button btnMoreOne = m_oMainFormObject.Controls.Find("btnMoreOne", true).FirstOrDefault() as Button;
                RichTextBox rtbPreviewResultText = m_oMainFormObject.Controls.Find("rtbPreviewResultText", true).FirstOrDefault() as RichTextBox;

                // Index 0 to 3 of both arrays place the four controls in this fixed order, so each
                // array needs at least four entries.
                lblAwardText.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                lblPreviewLabel.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btnMoreOne.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtbPreviewResultText.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
        }
    }
}
