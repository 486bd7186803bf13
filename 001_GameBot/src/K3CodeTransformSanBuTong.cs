/*
 * Builds the play-type list for the current play header and switches the form's layout and event
 * wiring whenever a different play type is picked. The constructor fills cboCodeTransform from the
 * lottery's menu data, subscribes StartLayout and then selects the first entry, which runs
 * StartLayout once. StartLayout detaches the handlers set up for the previous choice, picks a
 * single, multiple or banker-pick strategy by the item text, moves the controls and resets the
 * form. PlayDenomination then hooks the chosen strategy's Execute to both buttons. The state
 * shared across calls is m_I_PlayStrategy and the static MainForm handlers
 * m_I_CodeTransformCellClick and m_I_DareCodeCheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformSanBuTong : iPlayClass
        {
            private MainForm m_oMainFormObject;

            private static EventHandler s_evStartLayout;
            public K3CodeTransformSanBuTong(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                ComboBox oComboBox_Denomination = this.m_oMainFormObject.Controls.Find("cboDenomination", true).FirstOrDefault() as ComboBox;

                ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cboCodeTransform", true).FirstOrDefault() as ComboBox;

                List<string> list = new List<string>(); //玩法不会有相同buyType,故可以直接插入collection

                // Uses the first app_menu entry whose title contains the selected header text as a
                // substring, and copies each realdata item's app_methodname in order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] codeTransforms = list.ToArray();

                oComboBox_Denomination.SelectedIndex = 0;
                comboBox.SelectedIndexChanged -= s_evStartLayout;
                comboBox.Items.Clear();
                comboBox.Items.AddRange(codeTransforms);
                // Subscribed before the index is set, so the assignment below fires StartLayout
                // for the first play type.
                s_evStartLayout = new EventHandler(StartLayout);
                comboBox.SelectedIndexChanged += s_evStartLayout;

                // Clearing the items left no selection, so moving to index 0 counts as a change
                // and raises SelectedIndexChanged.
                comboBox.SelectedIndex = 0;
                ChangePanelSize(); //玩法Combox选择后相应的玩法才会有相应的UI
            }

            //切换玩法策略
            public void PlayDenomination()
            {
                Button btnOpenLottery = this.m_oMainFormObject.Controls.Find("btnInitialize", true).FirstOrDefault() as Button;
                Button btnBetLottery = this.m_oMainFormObject.Controls.Find("btnBet", true).FirstOrDefault() as Button;

                //防止重复注册同一个方法，所以先将其实例化
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new K3CodeTransformSanBuTongSinglePlay(this.m_oMainFormObject);
                }

                // Both buttons run the same Execute. StartLayout removes the previous strategy's
                // handlers before calling this, so each button keeps one subscription per layout
                // switch.
                btnOpenLottery.Click += m_I_PlayStrategy.Execute;
                btnBetLottery.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Only stores the strategy. Because the field is then non-null, PlayDenomination
            /// attaches this instance instead of creating the default single-play one.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox comboBox1 = sender as ComboBox;

                Button btnOpenLottery = this.m_oMainFormObject.Controls.Find("btnInitialize", true).FirstOrDefault() as Button;
                Button btnBetLottery = this.m_oMainFormObject.Controls.Find("btnBet", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotation =
                    this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //将前次残留事件释放掉,只要不为空值一定是包含有内容
                if (m_I_PlayStrategy != null)
                {
                    // Removal matches on the same target instance and method, so it works only
                    // while m_I_PlayStrategy still holds the object that was attached.
                    btnOpenLottery.Click -= m_I_PlayStrategy.Execute;
                    btnBetLottery.Click -= m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    // Detaches indices 0 to 5 of both check-box families, the same six pairs that
                    // the form3 case attaches to.
                    for (int i = 0; i < 6; i++)
                    {
                        CheckBox checkBox = this.m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7066) + i, true).FirstOrDefault() as CheckBox;
                        checkBox.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        checkBox            = this.m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7094) + i, true).FirstOrDefault() as CheckBox;
                        checkBox.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotation.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // The item text picks the layout. The vertical offsets are 25*3+15 = 90 for form1,
                // 0 for form2 and 10+25*2 = 60 for form3. An unmatched text keeps the previous
                // strategy and grid handler.
                switch (comboBox1.SelectedItem.ToString())
                {
                    case "form1":
                    {
                        this.ShowAndHideBar(0);
                        MoveButton(25 * 3 + 15);
                        MoveComboBox(25*3 + 15);
                        ShowAndModifyLabel(25 * 3 + 15);
                        // The grid-click handler is a separate instance from the strategy stored
                        // below, so grid clicks and button clicks reach different objects of the
                        // same type.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanBuTongSinglePlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformSanBuTongSinglePlay(this.m_oMainFormObject));
                    }
                        break;

                    case "form2":
                    {
                        this.ShowAndHideBar(1);
                        MoveButton(0);
                        MoveComboBox(0);
                        ShowAndModifyLabel(0);
                        
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanBuTongComplexPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformSanBuTongComplexPlay(this.m_oMainFormObject));
                    }
                        break;

                    case "form3":
                    {
                        this.ShowAndHideBar(2);
                        MoveButton(10 + 25 * 2);
                        MoveComboBox(10 + 25 * 2);
                        ShowAndModifyLabel(10 + 25 * 2);

                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanBuTongDarePlay(m_oMainFormObject);
                        // A third instance, held in a static field so the detach loop above can
                        // find the same delegate on the next switch.
                        MainForm.m_I_DareCodeCheckedChanged = new K3CodeTransformSanBuTongDarePlay(m_oMainFormObject);

                        for (int i = 0; i < 6; i++)
                        {
                            CheckBox checkBox = this.m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7066) + i, true).FirstOrDefault() as CheckBox;
                            checkBox.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                            checkBox                =  this.m_oMainFormObject.Controls.Find(K3Bet_Code.s_stBetCodeValue(7094) + i, true).FirstOrDefault() as CheckBox;
                            checkBox.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        }

                        ChoiceStrategy(new K3CodeTransformSanBuTongDarePlay(this.m_oMainFormObject));
                    }
                        break;
                    default:
                        break;
                }

                
                // Reattached after the switch so the grid reports clicks to the handler type
                // chosen above.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvCodeRotation.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Clearing happens before the new strategy is hooked to the buttons.
                ClearContent();
                PlayDenomination();

            }

            private void ShowAndModifyLabel(int moveY_)
            {
                Label oLabelM1 = this.m_oMainFormObject.Controls.Find("lblTransformCodeFrequency", true).FirstOrDefault() as Label;
                // The frequency label is hidden for every play type here.
                oLabelM1.Visible = false;

                Label lblTransformTitle = (Label) this.m_oMainFormObject.Controls.Find("lblTransformTitle", true).FirstOrDefault();
                Label lblCountCostTitle = this.m_oMainFormObject.Controls.Find("lblCountCostTitle", true).FirstOrDefault() as Label;
                Label lblBetCountTitle = (Label) this.m_oMainFormObject.Controls.Find("lblBetCountTitle", true).FirstOrDefault();
                Label lblBetCostTitle = (Label) this.m_oMainFormObject.Controls.Find("lblBetCostTitle", true).FirstOrDefault();

                Label lblCountCost = this.m_oMainFormObject.Controls.Find("lblCountCost", true).FirstOrDefault() as Label;
          

                // Both titles are placed relative to lblCountCostTitle, 30 pixels apart. For form3
                // (offset 60), the transform title lands at Y+368 and the bet-count title at
                // Y+398, with X shifted by 4.
                lblTransformTitle.Location = new System.Drawing.Point(lblCountCostTitle.Location.X + 4, lblCountCostTitle.Location.Y + 308 + moveY_);
                lblBetCountTitle.Location = new System.Drawing.Point(lblCountCostTitle.Location.X + 4, lblCountCostTitle.Location.Y + 338 + moveY_);

                ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cboCodeTransform", true).FirstOrDefault() as ComboBox;

                Label lblTransformBetCount = this.m_oMainFormObject.Controls.Find("lblTransformBetCount", true).FirstOrDefault() as Label;
                Label lblTransformTimes = this.m_oMainFormObject.Controls.Find("lblTransformTimes", true).FirstOrDefault() as Label;

                // Reads the current selection again rather than the offset, so the label text
                // always follows the chosen play type.
                switch (comboBox.SelectedItem.ToString())
                {
                    case "form1":
                    {
                        lblTransformTimes.Visible = false;
                        lblTransformBetCount.Visible = false;
                    }
                        break;

                    case "form2":
                    {
                        lblTransformTimes.Visible = false;
                        lblTransformBetCount.Visible = false;
                    }
                        break;

                    // Only form3 shows the two multiplier labels. The other types hide them, so
                    // text from a previous form3 layout is not left visible.
                    case "form3":
                    {
                        lblTransformTimes.Visible = true;
                        lblTransformTimes.Text = "乘数*2";
                        lblTransformBetCount.Visible = true;
                        lblTransformBetCount.Text = "乘数*3";
                    }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
