/*
 * Rearranges controls on the main form for one play mode by finding each control by name and
 * changing its Location, Visible flag or Text. Every name comes from
 * TheRandTag.s_arrayGeneratesRandom at a fixed index, sometimes with a number appended to reach
 * one member of a family of controls. Every lookup also searches the nested containers of
 * m_oMainFormObject. The methods share no state except that form, and each one finds the controls
 * it needs again. TheLastThreeAddesValueLayout and ShowAndHideBar both set the visibility of the
 * 28-box family and the three colour-block boxes, so whichever runs last decides whether they
 * show. Positions are either fixed pixel points or offsets from the label found under index 760.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheLastThree : iPlayClass
        {
            // 动态显示和隐藏界面元素
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void TheLastThreeAddesValueLayout()
            {
                // Each lookup takes the first match or null. Every control named here must
                // therefore exist and have the cast type. A missing control throws at its first
                // member access, and a control of another type fails the cast.
                Label label_info_area = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17422], true).FirstOrDefault();
                Label label_info_list = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17446], true).FirstOrDefault();
                Label label_info_list2 = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17472], true).FirstOrDefault();
                Button button_start = (Button)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[2760], true).FirstOrDefault();
                RichTextBox richtextbox_info_board = (RichTextBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[76], true).FirstOrDefault();
                Label label_info_max_c = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[1728], true).FirstOrDefault();
                Label label_info_max_c2 = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[1768], true).FirstOrDefault();
                ComboBox comboBox_mode = (ComboBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[4904], true).FirstOrDefault();

                // 隐藏相应的提示信息
                label_info_area.Visible = false;
                label_info_list.Visible = false;
                label_info_list2.Visible = false;
                // These are fixed points inside each control's parent container. Unlike the other
                // methods, this one does not place them relative to the anchor label.
                label_info_max_c.Location = new Point(8, 220);
                label_info_max_c2.Location = new Point(8, 250);
                richtextbox_info_board.Location = new Point(8, 275);
                button_start.Location = new Point(215, 245);
                // 隐藏界面上的小元素
                CheckBox checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[16722], true).FirstOrDefault();
                checkBox_SimpleModel.Visible = false;
                checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[16762], true).FirstOrDefault();
                checkBox_SimpleModel.Visible = false;
                checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[370], true).FirstOrDefault();
                checkBox_SimpleModel.Visible = false;
                checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[486], true).FirstOrDefault();
                // Of the single checkboxes this method touches, this one is the only one switched
                // on. The three before it are switched off.
                checkBox_SimpleModel.Visible = true;
                for (int ie = 0; ie < 10; ie++)
                {
                    // The base name is joined with the loop index, so ie from 0 to 9 reaches ten
                    // controls whose names end in 0 to 9. The three loops that follow each hide
                    // one such family.
                    checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[16936] + ie, true).FirstOrDefault();
                    checkBox_SimpleModel.Visible = false;
                }
                for (int ie = 0; ie < 10; ie++)
                {
                    checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[16958] + ie, true).FirstOrDefault();
                    checkBox_SimpleModel.Visible = false;
                }
                for (int ie = 0; ie < 10; ie++)
                {
                    checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[642] + ie, true).FirstOrDefault();
                    checkBox_SimpleModel.Visible = false;
                }
                // SelectedItem must be non-null here, or ToString throws. The comparisons below
                // are exact string equality against two fixed entries.
                string sComb = comboBox_mode.SelectedItem.ToString();
                if (sComb == TheRandTag.s_arrayGeneratesRandom[19090])
                {
                    // In the first mode all 28 family members are shown and captioned with their
                    // own index, giving 0 to 27.
                    for (int k = 0; k < 28; k++)
                    {
                        checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[704] + k, true).FirstOrDefault();
                        checkBox_SimpleModel.Visible = true;
                        checkBox_SimpleModel.Text = k.ToString();
                    }
                }
                else if (sComb == TheRandTag.s_arrayGeneratesRandom[19102])
                {
                    // In the second mode k from 0 to 25 is shown with caption k+1, so the captions
                    // run 1 to 26. For example, k=0 reads "1" and k=25 reads "26". Indexes 26 and
                    // 27 are hidden. Any other mode leaves all 28 boxes as they were.
                    for (int k = 0; k < 28; k++)
                    {
                        checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[704] + k, true).FirstOrDefault();
                        if (k < 26)
                        {
                            checkBox_SimpleModel.Visible = true;
                            checkBox_SimpleModel.Text = (k + 1).ToString();
                        }
                        else
                        {
                            checkBox_SimpleModel.Visible = false;
                        }
                    }
                }
                // 只显示第一个数字框
                for (int k = 1; k <= 3; k++)
                {
                    // Only suffixes 1 to 3 of this numeric family are handled here. Suffix 1 moves
                    // to (7,35) and is shown, and 2 and 3 are hidden. ShowAndHideNumericUpDown
                    // hides suffixes 4 and 5 of the same base.
                    NumericUpDown numericupdown = (NumericUpDown)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[3138] + k, true).FirstOrDefault();
                    if (k == 1)
                    {
                        numericupdown.Location = new Point(7, 35);
                        numericupdown.Visible = true;
                    }
                    else
                    {
                        numericupdown.Visible = false;
                    }
                }
                // 隐藏色块
                for (int k = 0; k < 3; k++)
                {
                    // The three colour-block boxes have suffixes 0 to 2. ShowAndHideBar hides the
                    // same three.
                    checkBox_SimpleModel = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17034] + k, true).FirstOrDefault();
                    checkBox_SimpleModel.Visible = false;
                }
            }

            // 移动标签到指定的坐标上
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void ShowAndModifyLabel()
            {
                // label_info is the anchor, and most positions below are offsets from its current
                // Location. If it sits at (10,20), list3 goes to (385,383).
                Label label_info = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[760], true).FirstOrDefault();
                Label label_info_area = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17422], true).FirstOrDefault();
                Label label_info_list = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17446], true).FirstOrDefault();
                // The same-named local in TheLastThreeAddesValueLayout used another index.
                // label_info_list2 here names a different control.
                Label label_info_list1 = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[1360], true).FirstOrDefault();
                Label label_info_list2 = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[1376], true).FirstOrDefault();
                Label label_info_list3 = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[1410], true).FirstOrDefault();
                Label label_info_orgData = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[864], true).FirstOrDefault();
                Label label_info_desData = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[900], true).FirstOrDefault();
                Label label_info_max_c = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[1592], true).FirstOrDefault();
                Label label_info_max_c2 = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[284], true).FirstOrDefault();
                // These two labels take fixed points; the rest follow the anchor.
                label_info_area.Location = new Point(3, 33);
                label_info_list.Location = new Point(3, 93);
                label_info_list3.Location = new Point(label_info.Location.X + 375, label_info.Location.Y + 363);
                label_info_orgData.Location = new Point(label_info.Location.X + 320, label_info.Location.Y + 398);
                label_info_desData.Location = new Point(label_info.Location.X + 450, label_info.Location.Y + 398);
                label_info_max_c.Location = new Point(label_info.Location.X + 390, label_info.Location.Y + 316);
                // This offset (+320,+398) equals the one given to label_info_orgData, so both
                // labels start at the same point.
                label_info_max_c2.Location = new Point(label_info.Location.X + 320, label_info.Location.Y + 398);
                // 其他信息
                label_info_list1.Visible = false;
                label_info_list2.Visible = false;
            }

            // 移动并隐藏复选框
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void ShowAndHideBar()
            {
                // Anchor for the offsets below. With the anchor at (0,0), the first two bars land
                // on one row at Y 315, X 320 and 460, and the third drops to (320,338).
                Label label_info = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[760], true).FirstOrDefault();

                // 移动对应的复选框
                CheckBox checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[534], true).FirstOrDefault();
                checkbox_bar.Location = new Point(label_info.Location.X + 320, label_info.Location.Y + 315);
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[566], true).FirstOrDefault();
                checkbox_bar.Location = new Point(label_info.Location.X + 460, label_info.Location.Y + 315);
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[604], true).FirstOrDefault();
                checkbox_bar.Location = new Point(label_info.Location.X + 320, label_info.Location.Y + 338);
                // From here on each single checkbox is only hidden, not moved.
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17496], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17536], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17578], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17618], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17650], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[412], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[446], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[16806], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[16844], true).FirstOrDefault();
                checkbox_bar.Visible = false;

                // Four families are hidden by suffix. The ones under indexes 666 and 682 use 0 to
                // 9, the one under 16984 uses 1 to 8, and the 28-box family under 704 uses 0 to
                // 27.
                for (int bi = 0; bi < 10; bi++)
                {
                    checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[666] + bi, true).FirstOrDefault();
                    checkbox_bar.Visible = false;
                }
                for (int bi = 0; bi < 10; bi++)
                {
                    checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[682] + bi, true).FirstOrDefault();
                    checkbox_bar.Visible = false;
                }
                for (int bi = 1; bi <= 8; bi++)
                {
                    checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[16984] + bi, true).FirstOrDefault();
                    checkbox_bar.Visible = false;
                }
                // This hides every one of the 28 boxes that TheLastThreeAddesValueLayout shows for
                // the chosen mode. Calling this method afterwards therefore leaves none of them
                // visible.
                for (int bi = 0; bi < 28; bi++)
                {
                    checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[704] + bi, true).FirstOrDefault();
                    checkbox_bar.Visible = false;
                }

                checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[16882], true).FirstOrDefault();
                checkbox_bar.Visible = false;
                // 隐藏色块
                for (int bi = 0; bi < 3; bi++)
                {
                    checkbox_bar = (CheckBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[17034] + bi, true).FirstOrDefault();
                    checkbox_bar.Visible = false;
                }
            }

            // 移动并隐藏数字框
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void ShowAndHideNumericUpDown()
            {
                // Anchor label for the three offset positions set next.
                Label label_info = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[760], true).FirstOrDefault();
                NumericUpDown numericupdown;
                NumericUpDown numericupdown_num0 = (NumericUpDown)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[3024], true).FirstOrDefault();
                NumericUpDown numericupdown_num1 = (NumericUpDown)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[3050], true).FirstOrDefault();
                NumericUpDown numericupdown_num2 = (NumericUpDown)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[3096], true).FirstOrDefault();
                // num0 and num1 share a row at anchor Y+362, 95 pixels apart. num2 sits 31 pixels
                // lower at X+368, roughly centred between them. With the anchor at (0,0) that
                // gives (320,362), (415,362) and (368,393).
                numericupdown_num0.Location = new Point(label_info.Location.X + 320, label_info.Location.Y + 362);
                numericupdown_num1.Location = new Point(label_info.Location.X + 415, label_info.Location.Y + 362);
                numericupdown_num2.Location = new Point(label_info.Location.X + 368, label_info.Location.Y + 393);
                // 调整位置
                numericupdown = (NumericUpDown)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[5848], true).FirstOrDefault();
                numericupdown.Location = new Point(7, 58);
                numericupdown = (NumericUpDown)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[5880], true).FirstOrDefault();
                numericupdown.Location = new Point(7, 118);
                // 隐藏
                for (int k = 4; k <= 5; k++)
                {
                    numericupdown = (NumericUpDown)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[3138] + k, true).FirstOrDefault();
                    numericupdown.Visible = false;
                }
            }

            // 移动代码文本框到指定的坐标上
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            void MoveTextBox()
            {
                // Both the text box and the anchor label must exist, or the assignment below
                // throws.
                TextBox textBox_major = (TextBox)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[250], true).FirstOrDefault();
                Label label_info = (Label)m_oMainFormObject.Controls.Find(TheRandTag.s_arrayGeneratesRandom[760], true).FirstOrDefault();
                // 调整文本框的位置
                textBox_major.Location = new Point(label_info.Location.X + 320, label_info.Location.Y + 363);
            }
        }
    }
}
