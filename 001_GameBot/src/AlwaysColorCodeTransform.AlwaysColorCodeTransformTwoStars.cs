/*
 * Rearranges and resets the main form's controls for this play mode. Each method looks up controls
 * by name with Controls.Find, searching all nested children, takes the first match and casts it to
 * the expected control type. It then hides the control, moves it or clears its value. The methods
 * keep no state apart from the m_oMainFormObject form reference. Placements that are offsets from
 * grpPlayMethod use its location at the moment of the call, so they must run after that control
 * has reached its final place. Nothing here sets Visible back to true, so a hidden control stays
 * hidden.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformTwoStars : iPlayClass
        {
            /// <summary>
            /// Hides label25 and label2, puts label22 at the given point and puts label23 30 pixels
            /// below it. For example, (10, 100) places label22 at (10, 100) and label23 at (10,
            /// 130).
            /// </summary>
            void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                // Each name must match a control of the cast type somewhere under the form. If it
                // doesn't, FirstOrDefault or the as cast gives null and the property assignment
                // below throws a NullReferenceException. The same rule holds for every lookup in
                // this class.
                var label1 = m_oMainFormObject.Controls.Find("label25", true).FirstOrDefault() as Label;
                var label2 = m_oMainFormObject.Controls.Find("label2", true).FirstOrDefault() as Label;
                var label3 = m_oMainFormObject.Controls.Find("label22", true).FirstOrDefault() as Label;
                var label4 = m_oMainFormObject.Controls.Find("label23", true).FirstOrDefault() as Label;

                label1.Visible = false;
                label2.Visible = false;
                label3.Location = new Point(p_iXPoint, p_iYPoint);
                label4.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Works like GroupDuplexLabel but also hides label24. It stacks label22 and label23
            /// the same way, with label23 30 pixels below the given point.
            /// </summary>
            void AddesValueLabel(int p_iXPoint, int p_iYPoint)
            {
                var label1 = m_oMainFormObject.Controls.Find("label25", true).FirstOrDefault() as Label;
                var label2 = m_oMainFormObject.Controls.Find("label2", true).FirstOrDefault() as Label;
                var label3 = m_oMainFormObject.Controls.Find("label24", true).FirstOrDefault() as Label;
                var label4 = m_oMainFormObject.Controls.Find("label22", true).FirstOrDefault() as Label;
                var label5 = m_oMainFormObject.Controls.Find("label23", true).FirstOrDefault() as Label;

                label1.Visible = false;
                label2.Visible = false;
                label3.Visible = false;
                label4.Location = new Point(p_iXPoint, p_iYPoint);
                label5.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Pins label25 and label2 to fixed form coordinates, places the selection and total
            /// labels at offsets from grpPlayMethod, and hides label26, label21 and label16. Moving
            /// label25 and label2 doesn't change their visibility, so if GroupDuplexLabel or
            /// AddesValueLabel has already hidden them, they stay hidden.
            /// </summary>
            void ShowAndModifyLabel()
            {
                var label1 = m_oMainFormObject.Controls.Find("label25", true).FirstOrDefault() as Label;
                var label2 = m_oMainFormObject.Controls.Find("label2", true).FirstOrDefault() as Label;
                var label3 = m_oMainFormObject.Controls.Find("label26", true).FirstOrDefault() as Label;
                var label422 = m_oMainFormObject.Controls.Find("label21", true).FirstOrDefault() as Label;
                var label5 = m_oMainFormObject.Controls.Find("label16", true).FirstOrDefault() as Label;
                var labelSelectNumberDuplex = m_oMainFormObject.Controls.Find("label44", true).FirstOrDefault() as Label;
                var labelTotalSelectNumber = m_oMainFormObject.Controls.Find("label221", true).FirstOrDefault() as Label;
                var labelTotalMoney = m_oMainFormObject.Controls.Find("label196", true).FirstOrDefault() as Label;
                var labelTotalSelectNumberDetail = m_oMainFormObject.Controls.Find("label203", true).FirstOrDefault() as Label;
                var grpPlayMethod = m_oMainFormObject.Controls.Find("grpPlayMethod", true).FirstOrDefault() as Label;

                label1.Location = new Point(3, 155);
                label2.Location = new Point(3, 215);
                // The offsets are added to grpPlayMethod's current location. With grpPlayMethod at
                // (0, 0), label44 lands at (375, 363), label221 and label203 at (320, 398), and
                // label196 at (450, 398).
                labelSelectNumberDuplex.Location = new Point(grpPlayMethod.Location.X + 375, grpPlayMethod.Location.Y + 363);
                labelTotalSelectNumber.Location = new Point(grpPlayMethod.Location.X + 320, grpPlayMethod.Location.Y + 398);
                labelTotalMoney.Location = new Point(grpPlayMethod.Location.X + 450, grpPlayMethod.Location.Y + 398);
                // label203 gets the same point as label221, so the two occupy the same spot.
                labelTotalSelectNumberDetail.Location = new Point(grpPlayMethod.Location.X + 320, grpPlayMethod.Location.Y + 398);

                label3.Visible = false;
                label422.Visible = false;
                label5.Visible = false;
            }

            /// <summary>
            /// Moves three of the quick-pick checkboxes into two rows relative to grpPlayMethod and
            /// hides the rest of the quick-pick and postion checkboxes. One variable is reused for
            /// every lookup, so each assignment replaces the previous control.
            /// </summary>
            void ShowAndHideBar()
            {
                var grpPlayMethod = m_oMainFormObject.Controls.Find("grpPlayMethod", true).FirstOrDefault() as Label;
                var cbxQPlus2H = m_oMainFormObject.Controls.Find("cbxQPlus2H", true).FirstOrDefault() as CheckBox;

                // With grpPlayMethod at (0, 0), cbxQPlus2H and cbxQPlus3H sit side by side at y
                // 315, and cbxQPlus5H sits below the first one at y 338.
                cbxQPlus2H.Location = new Point(grpPlayMethod.Location.X + 320, grpPlayMethod.Location.Y + 315);
                cbxQPlus2H = m_oMainFormObject.Controls.Find("cbxQPlus3H", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Location = new Point(grpPlayMethod.Location.X + 460, grpPlayMethod.Location.Y + 315);
                cbxQPlus2H = m_oMainFormObject.Controls.Find("cbxQPlus5H", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Location = new Point(grpPlayMethod.Location.X + 320, grpPlayMethod.Location.Y + 338);
                cbxQPlus2H = m_oMainFormObject.Controls.Find("cbxQPlus10H", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("cbxQPlus20H", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("cbxQPlus30H", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("cbxQPlus50H", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("postion20", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("postion30", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("postion40", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("postion50", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("postion21", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                cbxQPlus2H = m_oMainFormObject.Controls.Find("postion31", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                // The string concatenation builds names from the loop index, so this loop covers
                // postion10 to postion19.
                for (int i = 0; i < 10; i++)
                {
                    cbxQPlus2H = m_oMainFormObject.Controls.Find("postion1" + i, true).FirstOrDefault() as CheckBox;
                    cbxQPlus2H.Visible = false;
                }
                // Covers postion20 to postion29, which includes postion20 and postion21 already
                // hidden above. Hiding a control twice has no further effect.
                for (int i = 0; i < 10; i++)
                {
                    cbxQPlus2H = m_oMainFormObject.Controls.Find("postion2" + i, true).FirstOrDefault() as CheckBox;
                    cbxQPlus2H.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    cbxQPlus2H = m_oMainFormObject.Controls.Find("postion3" + i, true).FirstOrDefault() as CheckBox;
                    cbxQPlus2H.Visible = false;
                }
                // Starts at 1 and stops before 9, so only postion41 to postion48 are hidden.
                for (int i = 1; i < 9; i++)
                {
                    cbxQPlus2H = m_oMainFormObject.Controls.Find("postion4" + i, true).FirstOrDefault() as CheckBox;
                    cbxQPlus2H.Visible = false;
                }
                cbxQPlus2H = m_oMainFormObject.Controls.Find("postion30", true).FirstOrDefault() as CheckBox;
                cbxQPlus2H.Visible = false;
                // Covers postion50 to postion52.
                for (int i = 0; i < 3; i++)
                {
                    cbxQPlus2H = m_oMainFormObject.Controls.Find("postion5" + i, true).FirstOrDefault() as CheckBox;
                    cbxQPlus2H.Visible = false;
                }
            }

            /// <summary>
            /// Sets all four action buttons to the same Y so they line up on one row. Each button
            /// keeps its own X.
            /// </summary>
            void MoveButton(int p_iYPoint)
            {
                var btnAddToChart = m_oMainFormObject.Controls.Find("btnAddToChart", true).FirstOrDefault() as Button;
                var btnGetRandomly = m_oMainFormObject.Controls.Find("btnGetRandomly", true).FirstOrDefault() as Button;
                var btnClearAll = m_oMainFormObject.Controls.Find("btnClearAll", true).FirstOrDefault() as Button;
                var btnSimpleCrossSeparators = m_oMainFormObject.Controls.Find("btnSimpleCrossSeparators", true).FirstOrDefault() as Button;

                btnAddToChart.Location = new Point(btnAddToChart.Location.X, p_iYPoint);
                btnGetRandomly.Location = new Point(btnGetRandomly.Location.X, p_iYPoint);
                btnClearAll.Location = new Point(btnClearAll.Location.X, p_iYPoint);
                btnSimpleCrossSeparators.Location = new Point(btnSimpleCrossSeparators.Location.X, p_iYPoint);
            }

            /// <summary>
            /// Places cxrFirstPosition at the given point and cxrSencondPosition 30 pixels below
            /// it.
            /// </summary>
            void MoveComboBox(int p_iXPoint, int p_iYPoint)
            {
                var cbx1 = m_oMainFormObject.Controls.Find("cxrFirstPosition", true).FirstOrDefault() as ComboBox;
                var cbx2 = m_oMainFormObject.Controls.Find("cxrSencondPosition", true).FirstOrDefault() as ComboBox;

                cbx1.Location = new Point(p_iXPoint, p_iYPoint);
                cbx2.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Places numBottom and numTop on one row and numGetRandNumber on the row below, using
            /// offsets from grpPlayMethod. With grpPlayMethod at (0, 0), these points are (320,
            /// 362), (415, 362) and (368, 393).
            /// </summary>
            void MoveNumericUpDown()
            {
                var numBottom = m_oMainFormObject.Controls.Find("numBottom", true).FirstOrDefault() as NumericUpDown;
                var numTop = m_oMainFormObject.Controls.Find("numTop", true).FirstOrDefault() as NumericUpDown;
                var numGetRandNumber = m_oMainFormObject.Controls.Find("numGetRandNumber", true).FirstOrDefault() as NumericUpDown;
                var grpPlayMethod = m_oMainFormObject.Controls.Find("grpPlayMethod", true).FirstOrDefault() as Label;

                numBottom.Location = new Point(grpPlayMethod.Location.X + 320, grpPlayMethod.Location.Y + 362);
                numTop.Location = new Point(grpPlayMethod.Location.X + 415, grpPlayMethod.Location.Y + 362);
                numGetRandNumber.Location = new Point(grpPlayMethod.Location.X + 368, grpPlayMethod.Location.Y + 393);
            }

            /// <summary>
            /// Puts txtInputNumber at grpPlayMethod plus (320, 363). That is one pixel below the
            /// point MoveNumericUpDown gives numBottom.
            /// </summary>
            void MoveTextBox()
            {
                var txtInputNumber = m_oMainFormObject.Controls.Find("txtInputNumber", true).FirstOrDefault() as TextBox;
                var grpPlayMethod = m_oMainFormObject.Controls.Find("grpPlayMethod", true).FirstOrDefault() as Label;

                txtInputNumber.Location = new Point(grpPlayMethod.Location.X + 320, grpPlayMethod.Location.Y + 363);
            }

            /// <summary>
            /// Returns the selection inputs to their starting state. Both position combo boxes go
            /// back to their first item, the number chart loses all its rows, and the select-all
            /// checkboxes plus every position checkbox are unchecked.
            /// </summary>
            void ClearContent()
            {
                CheckBox chk;
                var cboSpecial = m_oMainFormObject.Controls.Find("cxrFirstPosition", true).FirstOrDefault() as ComboBox;
                var cboTwo = m_oMainFormObject.Controls.Find("cxrSencondPosition", true).FirstOrDefault() as ComboBox;
                var dgvNumberChart = m_oMainFormObject.Controls.Find("dgvNumberChart", true).FirstOrDefault() as DataGridView;

                // Setting SelectedIndex to 0 needs at least one item in each combo box. An empty
                // list throws ArgumentOutOfRangeException.
                cboSpecial.SelectedIndex = 0;
                cboTwo.SelectedIndex = 0;
                // If the grid is bound to a data source, DataGridView throws
                // InvalidOperationException on Rows.Clear. Here the grid is expected to hold rows
                // that were added directly.
                dgvNumberChart.Rows.Clear();

                chk = m_oMainFormObject.Controls.Find("chkAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                chk = m_oMainFormObject.Controls.Find("chkAllSelectDuplex", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                chk = m_oMainFormObject.Controls.Find("chkAllSelect5Head", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                // Unchecks chkFirstPos0 to chkFirstPos9. The next loop does the same for
                // chkThenPos0 to chkThenPos9.
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkFirstPos" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkThenPos" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                // Builds names postion0 to postion27 from the bare index. Indexes 10 to 27 give
                // names such as postion10 and postion27, which overlap the controls that
                // ShowAndHideBar hides. Unchecking a hidden control still clears its value.
                for (int i = 0; i < 28; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("postion" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

        }

        public partial class AlwaysColorCodeTransformTheSecondDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose controls this strategy works on. The constructor sets it and nothing
            /// here replaces it.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Keeps the passed form without checking it, so a null argument only fails later, when
            /// code first uses m_oMainFormObject.
            /// </summary>
            public AlwaysColorCodeTransformTheSecondDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
        }
    }
}
