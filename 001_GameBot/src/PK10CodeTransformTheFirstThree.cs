/*
 * Sets up the main form's controls for the "後三型態" menu of play methods: it fills the third-level
 * combo box and rebuilds the layout and click handlers whenever that selection changes. The
 * constructor loads the combo and wires StartLayout, and setting the first index fires it at once.
 * StartLayout detaches the current handlers, picks new handler objects for the chosen item, lays
 * out the controls and then calls PlayDenomination to reattach the button clicks. The chosen
 * strategy is kept in a static field on the outer class, so every instance of this class reads and
 * replaces the same one.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class PK10CodeTransform
    {        
        /// <summary>
        /// Static, so every instance and every layout switch shares one strategy; it stays null
        /// until PlayDenomination or ChoiceStrategy first sets it.
        /// </summary>
        private static iPlayGameStrategy m_I_PlayStrategy = null;
        public partial class PK10CodeTransformTheFirstThree : iPlayClass
        {
            private MainForm m_oMainFormObject = null;
            /// <summary>
            /// Every control is located by name with a recursive search. A missing name makes the
            /// "as" cast give null, and the first member access on it throws
            /// NullReferenceException.
            /// </summary>
            public PK10CodeTransformTheFirstThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("房間賽程暨玩法", true).FirstOrDefault() as ComboBox;
                ComboBox cboSecond = m_oMainFormObject.Controls.Find("玩法層級_2", true).FirstOrDefault() as ComboBox;
                ComboBox cboThird = m_oMainFormObject.Controls.Find("玩法層級_3", true).FirstOrDefault() as ComboBox;

                List<string> oPlay = new List<string>();
                // If app_menu has no entry with this name, Find returns null and the ".data"
                // access throws. The entry is looked up again on every pass of the loop.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.name == "後三型態").data.realdata.Count; i++)
                {
                    oPlay.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.name == "後三型態").data.realdata[i].app_methodname);                        
                }
                string[] oPlayMethod = oPlay.ToArray();

                cboThird.Items.Clear();
                cboThird.Items.AddRange(oPlayMethod);
                // Removing before adding keeps this instance's StartLayout attached at most once
                // to cboThird.
                cboThird.SelectedIndexChanged -= StartLayout;
                cboThird.SelectedIndexChanged += StartLayout;

                // After Items.Clear the index is -1, so setting it to 0 raises
                // SelectedIndexChanged and runs StartLayout before HideCheckBox. An empty realdata
                // list makes this assignment throw ArgumentOutOfRangeException.
                cboThird.SelectedIndex = 0;

                HideCheckBox();
            }
            /// <summary>
            /// Creates the default strategy on first use, then subscribes its Execute to both
            /// buttons. It adds without removing, so it depends on StartLayout having detached the
            /// previous delegates; otherwise a click would run Execute more than once.
            /// </summary>
            public void PlayDenomination() //玩法單位
            {
                Button btnSelectC = m_oMainFormObject.Controls.Find("btnSelectC", true).FirstOrDefault() as Button;
                Button btnSelect01 = m_oMainFormObject.Controls.Find("btnSelect01", true).FirstOrDefault() as Button;

                if(m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new PK10CodeTransformTheFirstThreeDuplex(m_oMainFormObject); //預設值
                }

                btnSelect01.Click += m_I_PlayStrategy.Execute;
                btnSelectC.Click += m_I_PlayStrategy.Execute;                
            }
            /// <summary>
            /// Only swaps the shared reference. Button subscriptions are not touched, so the caller
            /// must detach first and reattach afterwards, as StartLayout does.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// Handler for the third-level combo. The old delegates must be removed while the
            /// fields still point at the old objects, because "-=" only matches the same target
            /// instance. For an item with no case, the previous strategy and cell-click handler are
            /// simply reattached.
            /// </summary>
            private void StartLayout(object sender, System.EventArgs e)
            {
                ComboBox cboThird = sender as ComboBox;
                Button btnSelect01 = m_oMainFormObject.Controls.Find("btnSelect01", true).FirstOrDefault() as Button;
                Button btnSelectC = m_oMainFormObject.Controls.Find("btnSelectC", true).FirstOrDefault() as Button;
                DataGridView dgvNumberList0_ = m_oMainFormObject.Controls.Find("dgvNumberList0_", true).FirstOrDefault() as DataGridView;
                if (m_I_PlayStrategy != null)
                {
                    btnSelect01.Click -= m_I_PlayStrategy.Execute;
                    btnSelectC.Click -= m_I_PlayStrategy.Execute;
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvNumberList0_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // A null SelectedItem, for example after the list is cleared, throws here.
                switch (cboThird.SelectedItem.ToString())
                {
                    case "有對子":
                        {
                            // The cell-click handler and the strategy are two separate objects of
                            // the same type, so any state one builds is not seen by the other.
                            MainForm.m_I_CodeTransformCellClick = new PK10CodeTransformTheFirstThreeDuplex(m_oMainFormObject);
                            ChoiceStrategy(new PK10CodeTransformTheFirstThreeDuplex(m_oMainFormObject));                            
                            DuplexLayout();
                            break;
                        }
                }
                // Attaches nothing if no case has ever set the cell-click handler, for example
                // when the first selected item is not "有對子".
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvNumberList0_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Runs after the handlers are rebound and before PlayDenomination, which
                // reattaches the button clicks to the newly chosen strategy.
                ClearControlvalue();
                PlayDenomination();
            }
            /// <summary>
            /// Layout for the pair mode. Buttons go to a fixed Y of 360, while the combos and
            /// labels are placed relative to lblArr0. For example, with lblArr0 at Y=20 the combos
            /// land at 441 and 471 and the share labels at 446 and 476.
            /// </summary>
            private void DuplexLayout()
            {
                //UI修改
                CheckBox chk_ArryMoney_ = null;
                Label lblMainPosition = m_oMainFormObject.Controls.Find("lblArr0", true).FirstOrDefault() as Label;
                Panel panel2 = m_oMainFormObject.Controls.Find("panel2_", true).FirstOrDefault() as Panel;
                MoveButton(360); //按鈕Y軸往下
                MoveComboBox(lblMainPosition.Location.Y + 421);
                DuplexLabel(lblMainPosition.Location.Y + 426);
                //大小
                panel2.Size = new Size(280, 395);

                // Of the TWA check boxes, indexes 0 to 2 are shown and 3 and 4 are hidden.
                chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyTWA_0", true).FirstOrDefault() as CheckBox;
                chk_ArryMoney_.Visible = true;

                chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyTWA_1", true).FirstOrDefault() as CheckBox;
                chk_ArryMoney_.Visible = true;

                chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyTWA_2", true).FirstOrDefault() as CheckBox;
                chk_ArryMoney_.Visible = true;
                chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyTWA_3", true).FirstOrDefault() as CheckBox;
                chk_ArryMoney_.Visible = false;
                chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyTWA_4", true).FirstOrDefault() as CheckBox;
                chk_ArryMoney_.Visible = false;

                // Each loop runs for i from 1 to 10, so each group needs controls named with
                // suffixes 1 through 10.
                for (int i = 1; i < 11; i++)
                {
                    chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyGG" + i, true).FirstOrDefault() as CheckBox;
                    chk_ArryMoney_.Visible = true;
                }
                for (int i = 1; i < 11; i++) //親商店對子
                {
                    chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyWW" + i, true).FirstOrDefault() as CheckBox;
                    chk_ArryMoney_.Visible = true;
                }
                for (int i = 1; i < 11; i++) //散家對子
                {
                    chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyHH" + i, true).FirstOrDefault() as CheckBox;
                    chk_ArryMoney_.Visible = true;
                }
                // The BB and CC groups are hidden in this mode, while GG, WW and HH are shown.
                for (int i = 1; i < 11; i++)
                {
                    chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyBB" + i, true).FirstOrDefault() as CheckBox;
                    chk_ArryMoney_.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    chk_ArryMoney_ = m_oMainFormObject.Controls.Find("chk_ArryMoneyCC" + i, true).FirstOrDefault() as CheckBox;
                    chk_ArryMoney_.Visible = false;
                }
            }
            /// <summary>
            /// Shows lblArr0 and the two number labels, hides the round labels and share label A,
            /// and relabels them for the pair mode. Share label C is moved here but its visibility
            /// is left unchanged.
            /// </summary>
            private void DuplexLabel(int p_iYPoint)
            {
                Label oLabel = null;
                Label lblNumber = null;
                Label lblNumberText = null;
                Label lblNumberRound = null;
                Label lblNumberRoundText = null;
                Label lblcbooShareA = null;
                Label lblcbooShareB = null;

                Label lblcbooShareC = null;

                //設定Label開關
                oLabel = m_oMainFormObject.Controls.Find("lblArr0", true).FirstOrDefault() as Label;
                lblNumber = m_oMainFormObject.Controls.Find("lblArrNumber_", true).FirstOrDefault() as Label;
                lblNumberText = m_oMainFormObject.Controls.Find("lblArrNumberText_", true).FirstOrDefault() as Label;
                lblNumberRound = m_oMainFormObject.Controls.Find("lblArrNumberRound_", true).FirstOrDefault() as Label;
                lblNumberRoundText = m_oMainFormObject.Controls.Find("lblArrNumberRoundText_", true).FirstOrDefault() as Label;
                lblcbooShareA = m_oMainFormObject.Controls.Find("lblcbooShareA", true).FirstOrDefault() as Label;
                lblcbooShareB = m_oMainFormObject.Controls.Find("lblcbooShareB", true).FirstOrDefault() as Label;

                lblcbooShareC = m_oMainFormObject.Controls.Find("lblcbooShareC", true).FirstOrDefault() as Label;
                
                oLabel.Visible = true;
                lblNumber.Visible = true;
                lblNumberText.Visible = true;
                lblNumberRound.Visible = false;
                lblNumberRoundText.Visible = false;
                lblcbooShareA.Visible = false;

                //更改文字
                oLabel.Text = "對子";
                lblNumber.Text = "親商店";
                lblNumberText.Text = "散家";

                //Label co1~10 左右開關
                Label lblV1 = null;
                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO1", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO2", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO3", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO4", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO5", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO6", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO7", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO8", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO9", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                lblV1 = m_oMainFormObject.Controls.Find("lbl_ArryMoneyCO10", true).FirstOrDefault() as Label;
                lblV1.Visible = false;

                // The labels sit at X=4, left of the combos at X=70, and are spaced 30 apart to
                // match them, each 5 pixels below its combo.
                lblcbooShareB.Location = new Point(4, p_iYPoint);
                lblcbooShareC.Location = new Point(4, p_iYPoint + 30);
            }
            /// <summary>
            /// Moves all four buttons to the same Y and keeps each button's own X, so they stay on
            /// one row.
            /// </summary>
            private void MoveButton(int p_iYPoint) 
            {
                Button btnSelect01 = m_oMainFormObject.Controls.Find("btnSelect01", true).FirstOrDefault() as Button;
                Button btnSelectC = m_oMainFormObject.Controls.Find("btnSelectC", true).FirstOrDefault() as Button;
                Button btnSet01 = m_oMainFormObject.Controls.Find("btnSet01", true).FirstOrDefault() as Button;
                Button btnReSet01 = m_oMainFormObject.Controls.Find("btnReSet01", true).FirstOrDefault() as Button;

                btnSelect01.Location = new Point(btnSelect01.Location.X, p_iYPoint);
                btnSelectC.Location = new Point(btnSelectC.Location.X, p_iYPoint);
                btnSet01.Location = new Point(btnSet01.Location.X, p_iYPoint);
                btnReSet01.Location = new Point(btnReSet01.Location.X, p_iYPoint);
            }
            /// <summary>
            /// Puts both combos at X=70, with the shop-type combo 30 pixels below the denomination
            /// combo.
            /// </summary>
            private void MoveComboBox(int p_iYPoint)
            {
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination_0", true).FirstOrDefault() as ComboBox;
                ComboBox cbo_ShopType0_ = m_oMainFormObject.Controls.Find("cbo_ShopType0_", true).FirstOrDefault() as ComboBox;

                cboPlayDenomination_.Location = new Point(70, p_iYPoint);
                cbo_ShopType0_.Location = new Point(70, p_iYPoint + 30);
            }
        }
    }
}
