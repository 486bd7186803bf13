/*
 * Rearranges the bot's main form for the two-stars mode by looking up controls by name and then
 * hiding, showing, relabelling or moving them. Each method searches m_oMainFormObject on its own,
 * and none of them keeps control references between calls. Some controls get fixed coordinates.
 * Others are placed at offsets from labelAlwaysRandom, whose position none of these methods
 * changes, so the methods can run in any order against one another. The digit checkboxes change
 * with the item selected in comboBoxBBR. A control that is missing or of another type stops a
 * method partway, leaving the controls before it already changed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace GameBot
{
    /// <summary>   
    /// Always色数字 接口类
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 两颗星(包括组合)：增加布局的值
        /// </summary>      
        public partial class AlwaysColorRandNumberTwoStars : iPlayClass
        {
            #region 修改游戏内显示布局
            /// <summary>
            /// NoInlining makes the JIT keep this as a separate method rather than folding it into
            /// a caller. It sets up the two-stars layout: it hides the Number titles and several
            /// option boxes, moves the output area, shows numericUpDownBx1, and relabels the digit
            /// checkboxes to match the comboBoxBBR choice.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            void TwoStarsAddesValueLayout()
            {//增加布局的值
                CheckBox oCheckBox;
                // Controls.Find with true searches every nested container, not just the form's
                // direct children. FirstOrDefault gives null when no control has that name, and
                // "as" gives null when the type differs. Either null throws NullReferenceException
                // at its first use below.
                Label oLabelNumber1 = m_oMainFormObject.Controls.Find("labelNumber1", true).FirstOrDefault() as Label;
                Label oLabelNumber2 = m_oMainFormObject.Controls.Find("labelNumber2", true).FirstOrDefault() as Label;
                Label oLabelAlwaysColor = m_oMainFormObject.Controls.Find("labelAlwaysColor", true).FirstOrDefault() as Label;
                Label oLabelRandomNumber = m_oMainFormObject.Controls.Find("labelRandomNumber", true).FirstOrDefault() as Label;
                ComboBox oComboBoxBBR = m_oMainFormObject.Controls.Find("comboBoxBBR", true).FirstOrDefault() as ComboBox;
                Button oNumberBlockBettingButton = m_oMainFormObject.Controls.Find("numberBlockBettingButton", true).FirstOrDefault() as Button;
                RichTextBox oRichTextBox = m_oMainFormObject.Controls.Find("richTextBox", true).FirstOrDefault() as RichTextBox;
                oLabelNumber1.Visible = false; //游戏内隐藏 标题Number1
                oLabelNumber2.Visible = false; //游戏内隐藏 标题Number2
                // These four positions are absolute form coordinates. Later methods instead place
                // controls relative to labelAlwaysRandom.
                oNumberBlockBettingButton.Location = new Point(215, 190); //调整"窜数字投住"按钮的位置
                oRichTextBox.Location = new Point(8, 220); //调整输出的消息框
                oLabelAlwaysColor.Location = new Point(5, 165); //显示英文--Alaway
                oLabelRandomNumber.Location = new Point(5, 195); //显示英文--Random （因为2颗星组合Always色数字是有重复的情况）
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxTwoStarsCombination", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; //隐藏位置："组合"CheckBox
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxSecondPrizeOutput", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; //隐藏位置："二奖输出"CheckBox
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxOpenRandomShowLog", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = true; //显示位置："完整Random显示"CheckBox
                NumericUpDown numeric;
                // Hides checkBoxR3_0 through checkBoxR3_9. The next loop hides checkBoxL3_0
                // through checkBoxL3_9. Each name must exist, or the loop throws partway through.
                for (int i = 0; i < 10; i++)
                { oCheckBox = m_oMainFormObject.Controls.Find("checkBoxR3_" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                { oCheckBox = m_oMainFormObject.Controls.Find("checkBoxL3_" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                // 数码CheckBox
                string subObject = oComboBoxBBR.SelectedItem.ToString();
                switch (subObject)
                {
                    // Example for "Single36" or "SingleBig": checkbox0 through checkbox18 are
                    // shown with text "0" to "18", and checkbox19 through checkbox27 are hidden.
                    // That gives 19 visible boxes whose labels equal their index.
                    case "Single36":
                    case "SingleBig":
                        {
                            //大数码（单：大数码和全数码）
                            for (int i = 0; i < 28; i++)
                            {
                                oCheckBox = m_oMainFormObject.Controls.Find("checkbox" + i, true).FirstOrDefault() as CheckBox;
                                if (i < 19)
                                {
                                    oCheckBox.Visible = true;
                                    oCheckBox.Text = i.ToString();
                                }
                                else
                                {
                                    oCheckBox.Visible = false;
                                }
                            }
                            break;
                        }
                    // Example for "Double0" or "Random1": checkbox0 through checkbox16 are shown
                    // with text "1" to "17", shifted up by one from the index, and checkbox17
                    // through checkbox27 are hidden.
                    case "Double0":
                    case "Random1":
                        {
                            //小数码（双:小数码 Random13）
                            for (int i = 0; i < 28; i++)
                            {
                                oCheckBox = m_oMainFormObject.Controls.Find("checkbox" + i, true).FirstOrDefault() as CheckBox;
                                if (i < 17)
                                {
                                    oCheckBox.Visible = true;
                                    oCheckBox.Text = (i + 1).ToString();
                                }
                                else
                                {
                                    oCheckBox.Visible = false;
                                }
                            }
                            break;
                        }
                }
                // Only two passes run. numericUpDownBx1 is moved to (7,35) and shown, and
                // numericUpDownBx2 is hidden. numericUpDownBx3 to Bx5 are hidden by
                // ShowAndHideNumericUpDown.
                for (int i = 1; i <= 2; i++)
                {
                    numeric = m_oMainFormObject.Controls.Find("numericUpDownBx" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        numeric.Location = new Point(7, 35);
                        numeric.Visible = true;
                    }
                    else
                    {
                        numeric.Visible = false;
                    }
                }
                #endregion
            }
            #region 修改游戏内显示布局
            /// <summary>
            /// Moves the Number titles to fixed spots and places the rate labels at offsets from
            /// labelAlwaysRandom. It then hides the block-betting label and the Always-color min
            /// and max labels.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            void ShowAndModifyLabel()
            {//修改标签
                Label oLabelNumberBlockBetting = m_oMainFormObject.Controls.Find("labelNumberBlockBetting", true).FirstOrDefault() as Label;
                Label oLabelNumber1 = m_oMainFormObject.Controls.Find("labelNumber1", true).FirstOrDefault() as Label;
                Label oLabelNumber2 = m_oMainFormObject.Controls.Find("labelNumber2", true).FirstOrDefault() as Label;
                Label oLabelAlwaysRandom = m_oMainFormObject.Controls.Find("labelAlwaysRandom", true).FirstOrDefault() as Label;
                Label oLabelAlwaysColorRate = m_oMainFormObject.Controls.Find("labelAlwaysColorRate", true).FirstOrDefault() as Label;
                Label oLabelAlwaysColorRateMin = m_oMainFormObject.Controls.Find("labelAlwaysColorRateMin", true).FirstOrDefault() as Label;
                Label oLabelAlwaysColorRateMax = m_oMainFormObject.Controls.Find("labelAlwaysColorRateMax", true).FirstOrDefault() as Label;
                Label oLabelRandomNumberRate = m_oMainFormObject.Controls.Find("labelRandomNumberRate", true).FirstOrDefault() as Label;
                Label oLabelRandomNumberRateMin = m_oMainFormObject.Controls.Find("labelRandomNumberRateMin", true).FirstOrDefault() as Label;
                Label oLabelRandomNumberRateMax = m_oMainFormObject.Controls.Find("labelRandomNumberRateMax", true).FirstOrDefault() as Label;
                Label oLabelAlwaysColorAndRandomNumberRate = m_oMainFormObject.Controls.Find("labelAlwaysColorAndRandomNumberRate", true).FirstOrDefault() as Label;
                oLabelNumber1.Location = new Point(3, 33); //标题Number1的位置
                oLabelNumber2.Location = new Point(3, 93); //标题Number2的位置
                // The offsets are added to labelAlwaysRandom's current location. For example, with
                // that label at (10,20), labelAlwaysColorRate goes to (385,383) and
                // labelRandomNumberRateMin goes to (400,336).
                oLabelAlwaysColorRate.Location = new Point(oLabelAlwaysRandom.Location.X + 375, oLabelAlwaysRandom.Location.Y + 363);
                oLabelAlwaysColorAndRandomNumberRate.Location = new Point(oLabelAlwaysRandom.Location.X + 320, oLabelAlwaysRandom.Location.Y + 398);
                oLabelRandomNumberRate.Location = new Point(oLabelAlwaysRandom.Location.X + 450, oLabelAlwaysRandom.Location.Y + 398);
                oLabelRandomNumberRateMin.Location = new Point(oLabelAlwaysRandom.Location.X + 390, oLabelAlwaysRandom.Location.Y + 316);
                oLabelRandomNumberRateMax.Location = new Point(oLabelAlwaysRandom.Location.X + 320, oLabelAlwaysRandom.Location.Y + 398);
                oLabelNumberBlockBetting.Visible = false;
                oLabelAlwaysColorRateMin.Visible = false;
                oLabelAlwaysColorRateMax.Visible = false;
}
            #endregion

            #region 隐藏复选框
            /// <summary>
            /// Places checkBox1, checkBox3 and checkBox5 relative to labelAlwaysRandom, then hides
            /// a long list of option checkboxes that are looked up by name.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            void ShowAndHideBar()
            {//显示和隐藏一些片段   
                Label oLabelAlwaysRandom = m_oMainFormObject.Controls.Find("labelAlwaysRandom", true).FirstOrDefault() as Label;
                CheckBox oCheckBox = m_oMainFormObject.Controls.Find("checkBox1", true).FirstOrDefault() as CheckBox;
                // Together with the next two placements, this builds a small grid. checkBox1 and
                // checkBox3 share the row at Y+315, 140 pixels apart, and checkBox5 sits under
                // checkBox1 at Y+338.
                oCheckBox.Location = new Point(oLabelAlwaysRandom.Location.X + 320, oLabelAlwaysRandom.Location.Y + 315);
                oCheckBox = m_oMainFormObject.Controls.Find("checkBox3", true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new Point(oLabelAlwaysRandom.Location.X + 460, oLabelAlwaysRandom.Location.Y + 315);
                oCheckBox = m_oMainFormObject.Controls.Find("checkBox5", true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new Point(oLabelAlwaysRandom.Location.X + 320, oLabelAlwaysRandom.Location.Y + 338);
       
 // From here on, every control found is only hidden. None of them is moved or relabelled.
 oCheckBox = m_oMainFormObject.Controls.Find("checkBoxOpenNumberBlockBetting", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; 
 //隐藏数码投注位置数字的"开"checkbox
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxOpenSmallDoubleCount", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; //是否打开小单双
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxCount", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; //Count
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxMissBet", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; //MissBet
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxOpenLoss", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; //打开"关停"
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxDeBug", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxLoss", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; //隐藏选择关停
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxReserved1", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxReserved2", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxReserved3", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                // Each of these three loops hides ten boxes with suffixes 0 to 9: checkBoxBx,
                // checkBoxBy and checkBoxSx.
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("checkBoxBx" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("checkBoxBy" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("checkBoxSx" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                // This loop starts at 1, so it hides checkBoxHurdleA1 to checkBoxHurdleA8. No
                // checkBoxHurdleA0 is looked up.
                for (int i = 1; i < 9; i++)
                { oCheckBox = m_oMainFormObject.Controls.Find("checkBoxHurdleA" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false; //隐藏游戏内的台子 台子1~台子8
                }
                oCheckBox = m_oMainFormObject.Controls.Find("checkBoxEnableRandom", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false; //Random
                // Runs for i = 0, 1 and 2 only.
                for (int i = 0; i < 3; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("checkBoxFloat" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                    //e.g  checkBoxFloat0 checkBoxFloat1 checkBoxFloat2             
                }
            }
            #endregion

            #region 隐藏游戏内numeric
            /// <summary>
            /// Places three NumericUpDown controls relative to labelAlwaysRandom, moves
            /// numericUpDownStartBettingEveryTime to a fixed spot, and hides numericUpDownBx3 to
            /// numericUpDownBx5.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            void ShowAndHideNumericUpDown()
            {//显示和隐藏一些片段
                NumericUpDown numeric;//隐藏游戏内的一些numeric控件或者修改它的位置
                NumericUpDown oNumericUpDownBettingChips = m_oMainFormObject.Controls.Find("numericUpDownBettingChips", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown oNumericUpDownWaitingTimeCount = m_oMainFormObject.Controls.Find("numericUpDownWaitingTimeCount", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown oNumericUpDownNumberBlockBetting = m_oMainFormObject.Controls.Find("numericUpDownnumberBlockBetting", true).FirstOrDefault() as NumericUpDown;
                Label oLabelAlwaysRandom = m_oMainFormObject.Controls.Find("labelAlwaysRandom", true).FirstOrDefault() as Label;
                // With labelAlwaysRandom at (10,20), the chips box lands at (330,382), the
                // waiting-count box at (425,382) and the block-betting box at (378,413).
                oNumericUpDownBettingChips.Location = new Point(oLabelAlwaysRandom.Location.X + 320, oLabelAlwaysRandom.Location.Y + 362); //重新定位-投注筹码的数量设定
                oNumericUpDownWaitingTimeCount.Location = new Point(oLabelAlwaysRandom.Location.X + 415, oLabelAlwaysRandom.Location.Y + 362); //重新定位-等待第几轮在压               
                oNumericUpDownNumberBlockBetting.Location = new Point(oLabelAlwaysRandom.Location.X + 368, oLabelAlwaysRandom.Location.Y + 393); //数码投注的轮数              
                // The numeric variable is reused for each lookup. Only the last control it held is
                // still referenced after the method ends, and it is a local, so nothing is kept
                // between calls.
                numeric = m_oMainFormObject.Controls.Find("numericUpDownStartBettingEveryTime", true).FirstOrDefault() as NumericUpDown;
                numeric.Location = new Point(7, 118); //重新定位 "每隔几轮开始压注"
                // Covers numericUpDownBx3, Bx4 and Bx5. Bx1 and Bx2 are set by
                // TwoStarsAddesValueLayout.
                for (int i = 3; i <= 5; i++)
                {
                    numeric = m_oMainFormObject.Controls.Find("numericUpDownBx" + i, true).FirstOrDefault() as NumericUpDown;
                    numeric.Visible = false; //隐藏游戏内左下角的一些数量设定
                }
            }
            #endregion

            #region 移动TextBox
            /// <summary>
            /// Moves textBoxAlwaysRandomInfomation to an offset from labelAlwaysRandom. It changes
            /// only the position, not the text or visibility.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            void MoveTextBox()
            {// 移动 textBoxAlwaysRandomInfomation
                TextBox oTextBox = m_oMainFormObject.Controls.Find("textBoxAlwaysRandomInfomation", true).FirstOrDefault() as TextBox;
                Label oLabelAlwaysRandom = m_oMainFormObject.Controls.Find("labelAlwaysRandom", true).FirstOrDefault() as Label;
                // With labelAlwaysRandom at (10,20), the text box's top-left corner goes to
                // (330,383).
                oTextBox.Location = new Point(oLabelAlwaysRandom.Location.X + 320, oLabelAlwaysRandom.Location.Y + 363);
            }
            #endregion
        }
    }
}
