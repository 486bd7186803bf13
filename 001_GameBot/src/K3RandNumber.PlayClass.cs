/*
 * Supplies one factory per play type and two preview helpers for K3RandNumberKuaDuPlay. Each
 * factory implements iProducePlayClass. Its ProducePlayClass builds a new play object around the
 * given MainForm, so a caller holding any factory gets a fresh iPlayClass without naming the
 * concrete type. The helpers find the main form's preview controls by name and either write a list
 * of combinations into them or reset them. Both helpers read m_oMainFormObject, so that field must
 * hold the form before they run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        /// Every factory below follows this pattern: each call constructs a separate play object
        /// and hands it the same form reference it was given.
        /// </summary>
        public class K3RandNumberKuaDuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberKuaDu(p_oMainFormobject);
            }
        }
        public class K3RandNumberCaiBuChuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberCaiBuChu(p_oMainFormobject);
            }
        }
        public class K3RandNumberCaiYiMaPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberCaiYiMa(p_oMainFormobject);
            }
        }
        public partial class K3RandNumberKuaDuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Writes the combinations one per line into the preview box, replacing whatever it
            /// showed before.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Find with true searches every nested child control, not just the form's direct
                // children. FirstOrDefault takes the first match, and the as cast gives null if
                // that control is not a RichTextBox.
                RichTextBox oRtbPreviewNumber = this.m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Clearing first means an empty list leaves the box blank rather than keeping
                // stale text.
                oRtbPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    oRtbPreviewNumber.Text += p_nLstCombinations[i];
                    // The separator goes only between entries, so there is no trailing line break.
                    // For example, the list "1,2" and "3,4" gives "1,2\r\n3,4".
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        oRtbPreviewNumber.Text += "\r\n";
                    }
                }
            }
            /// <summary>
            /// Resets the preview by putting a fixed status text on the lblPreviewStatus label and
            /// emptying the preview box. Both controls are located the same recursive way as in
            /// DisplayPreviewNumber.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label lblPrethPreviewStatus = this.m_oMainFormObject.Controls.Find("lblPreviewStatus", true).FirstOrDefault() as Label;
                RichTextBox oRtbPreviewNumber = this.m_oMainFormObject.Controls.Find("rtbPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lblPrethPreviewStatus.Text = "投注未识别"; oRtbPreviewNumber.Text = "";
            }
        }
        public class K3RandNumberHeZhiPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberHeZhi(p_oMainFormobject);
            }
        }

        public class K3RandNumberSanTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberSanTong(p_oMainFormobject);
            }
        }

        public class K3RandNumberSanBuTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberSanBuTong(p_oMainFormobject);
            }
        }
        public class K3RandNumberErBuTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberErBuTong(p_oMainFormobject);
            }
        }
        public class K3RandNumberSanLianHaoPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberSanLianHao(p_oMainFormobject);
            }
        }
        public class K3RandNumberBanShunPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberBanShun(p_oMainFormobject);
            }
        }

        public class K3RandNumberZaLiuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberZaLiu(p_oMainFormobject);
            }
        }

        public class K3RandNumberColorPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberColor(p_oMainFormobject);
            }
        }

        /// <summary>
        /// Like the other factories, this one passes the form through unchanged and keeps no state
        /// of its own, so one instance can be reused for any number of calls.
        /// </summary>
        public class K3RandNumberErTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3RandNumberErTong(p_oMainFormobject);
            }
        }
    }
}
