/*
 * Rebuilds the shared main form's betting area whenever the play type combo box changes.
 * StartLayout first detaches the strategy and checkbox handlers left by the previous choice, maps
 * the selected text to a layout index 0, 1 or 2, and passes that same index to the three helpers
 * that show or hide checkboxes, place the numeric inputs and set the labels. It then wires a new
 * strategy object and a vertical offset moveY (0 or 60), which MoveButton and MoveRichtextBox add
 * to fixed base positions. ClearContent resets earlier selections, and the save button handler is
 * re-attached. Every control is looked up by name across the whole form, and state is shared
 * through the form and MainForm's static fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        public partial class K3RandNumberErBuTong : iPlayClass
        {
            /// <summary>
            /// Handler for the play type combo box; sender must be that ComboBox with an item
            /// selected, otherwise cboPlayHeader_ is null or SelectedItem is null and the switch
            /// below throws.
            /// </summary>
            private void StartLayout(Object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = sender as ComboBox;
                // Controls.Find with true also searches nested containers; FirstOrDefault gives
                // null when no control has the name, and the as cast gives null for a wrong type,
                // so a renamed control surfaces later as a NullReferenceException.
                Button btnPlay_ = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
                NumericUpDown nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;

                //清除主策略时间
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // Removal with a freshly built delegate works because delegates compare equal
                    // by target and method, so this drops exactly the handlers added earlier for
                    // the same strategy instance; without it, the button would run both the old
                    // and the new strategy after a switch. If nothing was attached, the removal
                    // does nothing.
                    btnPlay_.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }
              
                // Detaches the previous checked-changed handler from chkDareCode0..5 and
                // chkThird0..5; each of these twelve controls must exist, or the loop throws.
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        CheckBox chk_ = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                        chk_.CheckedChanged -= new System.EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                        chk_ = m_oMainFormObject.Controls.Find("chkThird" + i, true).FirstOrDefault() as CheckBox;
                        chk_.CheckedChanged -= new System.EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                    }
                }
                if (MainForm.m_I_DragCodeValueChange != null)
                {
                    // Only the "胆码" case below attaches this handler again, so after switching to
                    // another play the numeric input raises no value-changed callback from this
                    // path.
                    nudRandNumber_.ValueChanged -= new System.EventHandler(MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged);
                }

            //定义玩法的Y
            int moveY=0;


                // A selected text matching none of the three cases leaves checkboxes, inputs and
                // labels as they were, while the code after the switch still runs with moveY 0,
                // clearing content and moving the button to its base position.
                switch (cboPlayHeader_.SelectedItem.ToString())
                {
                    case "和值":
                        //显示1个2个3个checkbox
                        ShowAndHideBar(0);
                        //显示1个2个3个NumricUpDown
                        ShowAndHideNumericUpDown(0);
                        //修改Lable的值
                        ShowAndModifyLabel(0);

                        // With moveY 60, MoveButton puts the button at y 115 + 60 = 175 and
                        // MoveRichtextBox puts the log at y 145 + 60 = 205.
                        moveY = 60;
                        //修改回调方法
                        ChoiceStrategy(new K3RandNumberErBuTongSinglePlay(m_oMainFormObject));//结果

                        break;
                    case "形态":
                        //显示形态checkbox
                        ShowAndHideBar(1);
                        //显示1个2个NumricUpDown隐藏3个
                        ShowAndHideNumericUpDown(1);
                        //修改Lable的值
                        ShowAndModifyLabel(1);
                        // moveY 0 keeps the base positions: the button at (215, 115) and the log
                        // box at (8, 145).
                        moveY = 0;
                        //修改回调参数
                        ChoiceStrategy(new K3RandNumberErBuTongComplexPlay(m_oMainFormObject));
                        break;
                    case "胆码":
                        //显示胆码checkbox
                        ShowAndHideBar(2);
                        //显示胆码NumricUpDown
                        ShowAndHideNumericUpDown(2);
                        //修改Lable的值
                        ShowAndModifyLabel(2);
                        moveY = 60;
                        //修改按钮回调方法
                            MainForm.m_I_DragCodeValueChange = new K3RandNumberErBuTongDarePlay(m_oMainFormObject);
                            nudRandNumber_.ValueChanged += new System.EventHandler(MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged);
                            //赋值
                            ChoiceStrategy(new K3RandNumberErBuTongDarePlay(m_oMainFormObject));
                        break;
                }

                // These run after the switch because they need its moveY; ClearContent comes after
                // the helpers, so whatever layout was applied starts with unchecked boxes and an
                // empty log.
                MoveButton(moveY);
                MoveRichtextBox(moveY);
                ClearContent();


                //加载玩法
                PlayDenomination();
            //设置程序方法
                m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            // Together with the removal just above it, this add keeps exactly one subscription of
            // btnSaveProgramSet_Click however many times the play type is changed, since removing
            // a handler that is absent does nothing.
            m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);

            }


            /// <summary>
            /// flag uses the same 0/1/2 indices as StartLayout; any other value only hides lblDesc.
            /// Layouts 0 and 2 place the two labels at y 155 and 180, and layout 1 places them at
            /// 95 and 120, the same 60-pixel difference used for moveY.
            /// </summary>
            private void ShowAndModifyLabel(int flag)
            {
                //修改标签显示值
                Label lblNumberDesc = m_oMainFormObject.Controls.Find("lblDesc", true).FirstOrDefault() as Label;
                Label lblRandNumberDesc = m_oMainFormObject.Controls.Find("lblRandNumberDesc", true).FirstOrDefault() as Label;
                // The variable name differs from the control it finds: it holds the label named
                // lblRandNumberDareDesc.
                Label lblRandNumBox = m_oMainFormObject.Controls.Find("lblRandNumberDareDesc", true).FirstOrDefault() as Label;
                lblNumberDesc.Visible = false;
                Label lblAllTimes = m_oMainFormObject.Controls.Find("lblAllTimes", true).FirstOrDefault() as Label;
                Label lblWinMoney = m_oMainFormObject.Controls.Find("lblWinMoney", true).FirstOrDefault() as Label;

                switch (flag)
                {
                    case 0:
                        lblRandNumberDesc.Location = new Point(8, 155);
                        lblRandNumBox.Location = new Point(8, 180);
                        //设置开奖次数不可见

                        lblAllTimes.Visible = false;

                        lblWinMoney.Visible = false;

                        break;
                    case 1:
                        lblRandNumberDesc.Location = new Point(8, 95);
                        lblRandNumBox.Location = new Point(8, 120);
                        //设置开奖次数不可见
                        lblAllTimes.Visible = false;

                        lblWinMoney.Visible = false;
                        break;
                    case 2:
                        lblRandNumberDesc.Location = new Point(8, 155);
                        lblRandNumBox.Location = new Point(8, 180);
                        //设置开奖次数可见
                        lblAllTimes.Visible = true;
                        // The counters are reset to zero text each time layout 2 is chosen, while
                        // layouts 0 and 1 hide them without changing their text.
                        lblAllTimes.Text = "开奖次数:0";

                        lblWinMoney.Visible = true;
                        lblWinMoney.Text = "共计盈利:0";
                        break;

                }
            }

            /// <summary>
            /// Always hides chkClear, chkChooseAll, chkDareCode0..5 and chkCode0..19 first, so each
            /// layout only has to show what it uses; the cases then also expect chkHistory0..29 and
            /// chkThird0..5 to exist.
            /// </summary>
            private void ShowAndHideBar(int flag)
            {
                //全部隐藏
                CheckBox chkFocus_ = m_oMainFormObject.Controls.Find("chkClear", true).FirstOrDefault() as CheckBox;
                chkFocus_.Visible = false;
                chkFocus_ = m_oMainFormObject.Controls.Find("chkChooseAll", true).FirstOrDefault() as CheckBox;
                chkFocus_.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    //胆1
                    chkFocus_ = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                    chkFocus_.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    //拖1
                    chkFocus_ = m_oMainFormObject.Controls.Find("chkCode" + i, true).FirstOrDefault() as CheckBox;
                    chkFocus_.Visible = false;
                }

                // The control named chkThird with no suffix is separate from chkThird0..5 handled
                // in the loops.
                CheckBox chkThird = m_oMainFormObject.Controls.Find("chkThird", true).FirstOrDefault() as CheckBox;

                switch (flag)
                {
                    case 0:
                        chkThird.Visible = true;

                        // Layout 0 relabels and shows chkHistory0..14 and hides 15..29. Indices
                        // 0..7 name pairs of sums that add to 21: index 0 gives 3|18, and index 7
                        // gives 10|11.
                        for (int i = 0; i < 15; i++)
                        {
                            CheckBox chk_ = m_oMainFormObject.Controls.Find("chkHistory" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chk_.Text = "和值3|18"; break;
                                case 1:
                                    chk_.Text = "和值4|17"; break;
                                case 2:
                                    chk_.Text = "和值5|16"; break;
                                case 3:
                                    chk_.Text = "和值6|15"; break;
                                case 4:
                                    chk_.Text = "和值7|14"; break;
                                case 5:
                                    chk_.Text = "和值8|13"; break;
                                case 6:
                                    chk_.Text = "和值9|12"; break;
                                case 7:
                                    chk_.Text = "和值10|11"; break;
                                case 8:
                                    chk_.Text = "小5|6"; break;
                                case 9:
                                    chk_.Text = "大11|12"; break;
                                case 10:
                                    chk_.Text = "奇数11"; break;
                                case 11:
                                    chk_.Text = "偶数11"; break;
                                case 12:
                                    chk_.Text = "大单9|11"; break;
                                case 13:
                                    chk_.Text = "小单7|9"; break;
                                case 14:
                                    chk_.Text = "大双10|12"; break;
                            }
                            chk_.Visible = true;
                        }
                        //第二个循环小球
                        for (int i = 15; i < 30; i++)
                        {
                            CheckBox chk_ = m_oMainFormObject.Controls.Find("chkHistory" + i, true).FirstOrDefault() as CheckBox;
                            chk_.Visible = false;
                        }
                        chkFocus_ = m_oMainFormObject.Controls.Find("chkCodeAllRandNumber", true).FirstOrDefault() as CheckBox;
                        chkFocus_.Visible = false;
                        chkFocus_ = m_oMainFormObject.Controls.Find("chkPlaceBetResult", true).FirstOrDefault() as CheckBox;
                        chkFocus_.Visible = false;

                        // chkDareCode0..5 were already hidden above, so the new work in this loop
                        // is hiding chkThird0..5.
                        for (int i = 0; i < 6; i++)
                        {
                            //胆1
                            chkFocus_ = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                            chkFocus_.Visible = false;
                            chkFocus_ = m_oMainFormObject.Controls.Find("chkThird" + i, true).FirstOrDefault() as CheckBox;
                            chkFocus_.Visible = false;
                        }

                        break;
                    case 1:
                        chkThird.Visible = true;

                        // Layout 1 relabels and shows only chkHistory0..5 and hides 6..29 in the
                        // loop that follows.
                        for (int i = 0; i < 6; i++)
                        {
                            CheckBox chk_ = m_oMainFormObject.Controls.Find("chkHistory" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chk_.Text = "二同号复选"; break;
                                case 1:
                                    chk_.Text = "二不同号"; break;
                                case 2:
                                    chk_.Text = "三同号通选"; break;
                                case 3:
                                    chk_.Text = "三同号单选"; break;
                                case 4:
                                    chk_.Text = "三不同号"; break;
                                case 5:
                                    chk_.Text = "三连号通选"; break;
                            }
                            chk_.Visible = true;
                        }
                        //第二个循环小球
                        for (int i = 6; i < 30; i++)
                        {
                            CheckBox chk_ = m_oMainFormObject.Controls.Find("chkHistory" + i, true).FirstOrDefault() as CheckBox;
                            chk_.Visible = false;
                        }
                        chkFocus_ = m_oMainFormObject.Controls.Find("chkCodeAllRandNumber", true).FirstOrDefault() as CheckBox;
                        chkFocus_.Visible = false;
                        chkFocus_ = m_oMainFormObject.Controls.Find("chkPlaceBetResult", true).FirstOrDefault() as CheckBox;
                        chkFocus_.Visible = false;

                        for (int i = 0; i < 6; i++)
                        {
                            //胆1
                            chkFocus_ = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                            chkFocus_.Visible = false;
                            chkFocus_ = m_oMainFormObject.Controls.Find("chkThird" + i, true).FirstOrDefault() as CheckBox;
                            chkFocus_.Visible = false;
                        }

                        break;
                    case 2:
                        // Layout 2 hides the single chkThird and every history box and shows
                        // chkPlaceBetResult. It labels chkDareCode0..5 as "1" to "6" through i + 1
                        // and shows chkThird0..5 while keeping whatever text they already have.
                        chkThird.Visible = false;

                        for (int i = 0; i < 30; i++)
                        {
                            CheckBox chk_ = m_oMainFormObject.Controls.Find("chkHistory" + i, true).FirstOrDefault() as CheckBox;
                            chk_.Visible = false;
                        }

                        chkFocus_ = m_oMainFormObject.Controls.Find("chkCodeAllRandNumber", true).FirstOrDefault() as CheckBox;
                        chkFocus_.Visible = false;
                        chkFocus_ = m_oMainFormObject.Controls.Find("chkPlaceBetResult", true).FirstOrDefault() as CheckBox;
                        chkFocus_.Visible = true;
                        for (int i = 0; i < 6; i++)
                        {
                            //胆1
                            chkFocus_ = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                            chkFocus_.Text = (i + 1).ToString();
                            chkFocus_.Visible = true;
                            //拖1
                            chkFocus_ = m_oMainFormObject.Controls.Find("chkThird" + i, true).FirstOrDefault() as CheckBox;
                            chkFocus_.Visible = true;
                        }



                        break;
                }
            }

            /// <summary>
            /// Moves nudRandNumber to y 118 for layout 0 and to y 58 for layout 1, 60 pixels apart
            /// as moveY is. Layout 2 also shows nudRandNumberTwo at (3, 106). Any other flag leaves
            /// both inputs untouched.
            /// </summary>
            private void ShowAndHideNumericUpDown(int flag)
            {
                NumericUpDown nudRandNumber = null;
                switch (flag)
                {
                    case 0:
                        nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber.Location = new System.Drawing.Point(7, 118);
                        nudRandNumber.Visible = true;


                        nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumberTwo", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber.Visible = false;
                        break;
                    case 1:
                        nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber.Location = new System.Drawing.Point(7, 58);
                        nudRandNumber.Visible = true;


                        nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumberTwo", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber.Visible = false;
                        break;
                    case 2:
                        nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber.Location = new System.Drawing.Point(3, 55);
                        nudRandNumber.Visible = true;


                        nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumberTwo", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber.Location = new System.Drawing.Point(3, 106);
                        nudRandNumber.Visible = true;

                        break;
                }
            }

            /// <summary>
            /// The x coordinate stays at 215, and only y follows the layout offset.
            /// </summary>
            private void MoveButton(int moveY)
            {
                Button btnGo = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
                btnGo.Location = new System.Drawing.Point(215, 115 + moveY);
            }

            /// <summary>
            /// y = 145 + moveY, always 30 pixels below the button's y from MoveButton when both get
            /// the same moveY.
            /// </summary>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox rtbRandNumberLog = m_oMainFormObject.Controls.Find("rtbAutomaticLog", true).FirstOrDefault() as RichTextBox;
                rtbRandNumberLog.Location = new System.Drawing.Point(8, 145 + moveY);
            }

            /// <summary>
            /// Resets the expected-draw label text, empties the log and unchecks chkChooseAll,
            /// chkCode0..19, the single chkThird and chkHistory0..29. It leaves chkDareCode0..5,
            /// chkThird0..5 and the numeric input values as they are.
            /// </summary>
            private void ClearContent()
            {
                Label lblRandNumber = m_oMainFormObject.Controls.Find("lblRandNumberDesc", true).FirstOrDefault() as Label;
                RichTextBox rtbRandNumberLog = m_oMainFormObject.Controls.Find("rtbAutomaticLog", true).FirstOrDefault() as RichTextBox;
                lblRandNumber.Text = "预期开奖: ";
                rtbRandNumberLog.Text = "";

                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkChooseAll", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (int i = 0; i < 20; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkCode" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }

                chk_ = m_oMainFormObject.Controls.Find("chkThird", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (int i = 0; i < 30; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkHistory" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }

            }

        }

        public partial class K3RandNumberSanTong : iPlayClass
        {

            /// <summary>
            /// Main form reference for this play class; the field has no initializer here.
            /// </summary>
            MainForm m_oMainFormObject;
        }
    }
}
