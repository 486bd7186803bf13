/*
 * Rearranges the main form's betting panel for two play types, both nested in K3CodeTransform and
 * both implementing iPlayClass. Every helper looks up controls by name with Controls.Find,
 * searching nested containers, and uses the result without a null check, so each named control
 * must exist on the form. K3CodeTransformHeZhi repositions labels, combo boxes and buttons,
 * toggles check boxes and clears the inputs. K3CodeTransformCaiBuChu fills the play-type list from
 * BetData; whenever a play type is picked, it lays out the panel again and swaps both the grid's
 * cell-click handler and the strategy whose Execute runs on the two bet buttons.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using CefSharp.Internals;
using GameBot;
using ComboBox = System.Windows.Forms.ComboBox;

namespace GameBot
{
    internal partial class K3CodeTransform
    {
        /// <summary>
        /// 和值类
        /// </summary>
        public partial class K3CodeTransformHeZhi : iPlayClass
        {
            /// <summary>
            /// 和值布局
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void HeZhiLayout()
            {
                // Hides the pick-count prompt that CaiBuChuLayout shows for the guess plays.
                System.Windows.Forms.Label lblPlayNumber = m_oMainFormObject.Controls.Find("lblPlayNumber", true).FirstOrDefault() as Label;
                lblPlayNumber.Visible = false;
            }

            /// <summary>
            /// 显示控件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                // lblSingleMin and lblTotalMoney are placed 4 pixels right of lbltxtSpacing and
                // 308 and 338 pixels below it, 30 pixels apart. MoveComboBox puts cboChce and
                // cboCode 5 pixels higher on the same rows, so each combo box sits beside its
                // label.
                System.Windows.Forms.Label lbltxtRowSpacing = m_oMainFormObject.Controls.Find("lbltxtRowSpacing", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label txtSpacing = m_oMainFormObject.Controls.Find("txtSpacing", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label lbltxtSpacing = m_oMainFormObject.Controls.Find("lbltxtSpacing", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label lblSingleMin = m_oMainFormObject.Controls.Find("lblSingleMin", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label lblTotalMoney = m_oMainFormObject.Controls.Find("lblTotalMoney", true).FirstOrDefault() as Label;

                // The anchor label sits 40 pixels down, so the label and combo rows placed from it
                // lie below MoveButton's button row at Y 310.
                lbltxtSpacing.Location = new System.Drawing.Point(0, 40);
                //设置Label控件
                //修改控件的位置
                lblSingleMin.Location = new System.Drawing.Point(lbltxtSpacing.Location.X + 4, lbltxtSpacing.Location.Y + 308);
                lblTotalMoney.Location = new System.Drawing.Point(lbltxtSpacing.Location.X + 4, lbltxtSpacing.Location.Y + 338);
                //隐藏控件
                System.Windows.Forms.Label lblPlayNote = m_oMainFormObject.Controls.Find("lblPlayNote", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label lbltxtNumbers = m_oMainFormObject.Controls.Find("lbltxtNumbers", true).FirstOrDefault() as Label;

                // Hiding leaves both labels in place with their text.
                lblPlayNote.Visible = false;
                lbltxtNumbers.Visible = false;
            }

            /// <summary>
            /// 显示控件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            {
                // One variable is reused for every lookup. The sum layout shows chkAllDigit and
                // the twenty chkNum boxes, and hides the star, WeiShu, StrayField, 2D5D and
                // FixChk2D3D groups. chkGote is unchecked rather than hidden.
                System.Windows.Forms.CheckBox chkAllStar = m_oMainFormObject.Controls.Find("chkAllStar", true).FirstOrDefault() as CheckBox;
                chkAllStar.Visible = false;
                chkAllStar = m_oMainFormObject.Controls.Find("chkAllDigit", true).FirstOrDefault() as CheckBox;
                chkAllStar.Visible = true;
                chkAllStar = m_oMainFormObject.Controls.Find("chkGote", true).FirstOrDefault() as CheckBox;
                chkAllStar.Checked = false;
                chkAllStar = m_oMainFormObject.Controls.Find("chkAllStar12yi", true).FirstOrDefault() as CheckBox;
                chkAllStar.Visible = false;

                // The loop bounds must match the controls on the form: six of each WeiShu box (0
                // to 5), six StrayField boxes, twenty chkNum boxes and thirty FixChk2D3D boxes. A
                // missing index ends in a NullReferenceException.
                for (int a = 0; a < 6; a++)
                {
                    chkAllStar = m_oMainFormObject.Controls.Find("chkStarWeiShu" + a, true).FirstOrDefault() as CheckBox;
                    chkAllStar.Visible = false;
                    chkAllStar = m_oMainFormObject.Controls.Find("chkDigitWeiShu" + a, true).FirstOrDefault() as CheckBox;
                    chkAllStar.Visible = false;
                }

                for (int i = 0; i < 6; i++)
                {
                    chkAllStar = m_oMainFormObject.Controls.Find("chkStrayField" + i, true).FirstOrDefault() as CheckBox;
                    chkAllStar.Visible = false;
                }

                for (int a = 0; a < 20; a++)
                {
                    chkAllStar = m_oMainFormObject.Controls.Find("chkNum" + a, true).FirstOrDefault() as CheckBox;
                    chkAllStar.Visible = true;
                }

                chkAllStar = m_oMainFormObject.Controls.Find("chk2D5DZhongLiang", true).FirstOrDefault() as CheckBox;
                chkAllStar.Visible = false;

                for (int a = 0; a < 30; a++)
                {
                    chkAllStar = m_oMainFormObject.Controls.Find("FixChk2D3D" + a, true).FirstOrDefault() as CheckBox;
                    chkAllStar.Visible = false;
                }
            }
            /// <summary>
            /// 移动按钮
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton()
            {
                // All four buttons share one row at Y 310 (220 plus locationY 90), spaced 65
                // pixels apart starting from X 10.
                int locationY = 90;
                System.Windows.Forms.Button btn_m1 = m_oMainFormObject.Controls.Find("btnInvestDelMin", true).FirstOrDefault() as Button;
                btn_m1.Location = new System.Drawing.Point(10, 220 + locationY);

                System.Windows.Forms.Button btn_m2 = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
                btn_m2.Location = new System.Drawing.Point(75, 220 + locationY);

                System.Windows.Forms.Button btn_m3 = m_oMainFormObject.Controls.Find("btnClose", true).FirstOrDefault() as Button;
                btn_m3.Location = new System.Drawing.Point(140, 220 + locationY);

                System.Windows.Forms.Button btn_m4 = m_oMainFormObject.Controls.Find("btnDel", true).FirstOrDefault() as Button;
                btn_m4.Location = new System.Drawing.Point(205, 220 + locationY);
            }
            /// <summary>
            /// 移动组合框
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveComboBox()
            {
                System.Windows.Forms.Label lbltxtSpacing = m_oMainFormObject.Controls.Find("lbltxtSpacing", true).FirstOrDefault() as Label;

                System.Windows.Forms.ComboBox cbb_p1 = m_oMainFormObject.Controls.Find("cboChce", true).FirstOrDefault() as ComboBox;
                // Both combo boxes sit 70 pixels right of lbltxtSpacing, on the rows of the labels
                // placed by ShowAndModifyLabel.
                cbb_p1.Location = new System.Drawing.Point(lbltxtSpacing.Location.X + 70, lbltxtSpacing.Location.Y + 303);

                System.Windows.Forms.ComboBox cbb_p2 = m_oMainFormObject.Controls.Find("cboCode", true).FirstOrDefault() as ComboBox;
                cbb_p2.Location = new System.Drawing.Point(lbltxtSpacing.Location.X + 70, lbltxtSpacing.Location.Y + 333);
            }
            /// <summary>
            /// 改变panel的大小
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChangePanelSize()
            {
                System.Windows.Forms.Panel p_p1 = m_oMainFormObject.Controls.Find("panLtWinCode", true).FirstOrDefault() as Panel;
                // panLtWinCode gets a fixed size of 280 by 250 for this layout.
                p_p1.Size = new System.Drawing.Size(280, 250);
            }
            /// <summary>
            /// 清除内容
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                System.Windows.Forms.ComboBox cbb_s1 = m_oMainFormObject.Controls.Find("cboChce", true).FirstOrDefault() as ComboBox;
                System.Windows.Forms.ComboBox cbb_s2 = m_oMainFormObject.Controls.Find("cboCode", true).FirstOrDefault() as ComboBox;
                System.Windows.Forms.DataGridView dgv_Code = m_oMainFormObject.Controls.Find("dgvCode", true).FirstOrDefault() as DataGridView;

                // Setting SelectedIndex to 0 needs each combo box to hold at least one item, or it
                // throws.
                cbb_s1.SelectedIndex = 0;
                cbb_s2.SelectedIndex = 0;
                // Clears the grid rows, then unchecks chkAllDigit and chkNum0 to chkNum19, the
                // same twenty boxes ShowAndHideBar makes visible.
                dgv_Code.Rows.Clear();

                System.Windows.Forms.CheckBox chk_s1 = m_oMainFormObject.Controls.Find("chkAllDigit", true).FirstOrDefault() as CheckBox;
                chk_s1.Checked = false;

                for (int i = 0; i < 20; i++)
                {
                    chk_s1 = m_oMainFormObject.Controls.Find("chkNum" + i, true).FirstOrDefault() as CheckBox;
                    chk_s1.Checked = false;
                }
            }
        }
        /// <summary>
        /// 猜不出类
        /// </summary>
        public partial class K3CodeTransformCaiBuChu : iPlayClass
        {
            /// <summary>
            /// The form whose controls every helper searches; it is set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// 猜不出有参构造方法
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public K3CodeTransformCaiBuChu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                System.Windows.Forms.ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                System.Windows.Forms.ComboBox p_p1 = m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                System.Windows.Forms.ComboBox p_p2 = m_oMainFormObject.Controls.Find("cboAFewPeriodsTop10", true).FirstOrDefault() as ComboBox;

                // The list for cboAFewPeriodsTop10 takes the app_methodname values of the first
                // app_menu entry whose title contains the text selected in cboPlayHeader. The Find
                // runs again on every loop pass, and if no entry matches it returns null and
                // reading data throws.
                List<string> strArray = new List<string>();
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    strArray.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                string[] items = strArray.ToArray();
                p_p1.SelectedIndex = 0;
                p_p2.SelectedIndexChanged -= s_evStartLayout;
                p_p2.Items.Clear();
                p_p2.Items.AddRange(items);
                // StartLayout is attached before SelectedIndex is set to 0. Because the list was
                // just cleared, that change fires StartLayout at once, so the first play type is
                // laid out and its strategy attached during construction. An empty list makes
                // SelectedIndex 0 throw.
                s_evStartLayout = new EventHandler(StartLayout);
                p_p2.SelectedIndexChanged += s_evStartLayout;
                p_p2.SelectedIndex = 0;
                p_p2.Visible = true;
                // These layout calls run after that first StartLayout has finished.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveComboBox();
                MoveButton();
                ChangePanelSize();
            }
            /// <summary>
            /// 玩法方式
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                System.Windows.Forms.Button btn_m1 = m_oMainFormObject.Controls.Find("btnInvestDelMin", true).FirstOrDefault() as Button;
                System.Windows.Forms.Button btn_m4 = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
                //默认实例化
                if (m_I_PlayStrategy == null)
                {
                    // Falls back to the one-number strategy when none has been chosen yet.
                    m_I_PlayStrategy = new K3CodeTransformCaiOneBuChuPlay(m_oMainFormObject);
                }
                // Execute matches the EventHandler signature, so it is attached directly to both
                // buttons. StartLayout detaches the previous strategy first, so each click runs a
                // single strategy.
                btn_m1.Click += m_I_PlayStrategy.Execute;
                btn_m4.Click += m_I_PlayStrategy.Execute;
            }
            /// <summary>
            /// 界面选择
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                //接口实现化
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// 开始布局
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is the cboAFewPeriodsTop10 combo box that raised SelectedIndexChanged.
                ComboBox cboBuChuPlay = sender as ComboBox;
                System.Windows.Forms.Button btn_m1 = m_oMainFormObject.Controls.Find("btnInvestDelMin", true).FirstOrDefault() as Button;
                System.Windows.Forms.Button btn_m4 = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
                System.Windows.Forms.DataGridView dgvCode = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                //从界面接口删除
                if (m_I_PlayStrategy != null)
                {
                    // The old handlers are removed before new objects replace them. A delegate
                    // built from the same object and method compares equal, so -= removes the
                    // earlier subscription.
                    btn_m1.Click -= m_I_PlayStrategy.Execute;
                    btn_m4.Click -= m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCode.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // Each case lays out the prompt for 1, 2 or 3 numbers and creates two separate
                // objects of the matching play class. One handles grid cell clicks through the
                // shared MainForm field, and the other becomes the button strategy. Text that
                // matches no case leaves both unchanged, and the earlier cell-click handler is
                // attached again below.
                switch (cboBuChuPlay.SelectedItem.ToString())
                {

                    case "猜一不出":
                        CaiBuChuLayout(1);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformCaiOneBuChuPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformCaiOneBuChuPlay(m_oMainFormObject));
                        break;
                    case "猜二不出":
                        CaiBuChuLayout(2);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformCaiTwoBuChuPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformCaiTwoBuChuPlay(m_oMainFormObject));
                        break;
                    case "猜三不出":
                        CaiBuChuLayout(3);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformCaiThreeBuChuPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformCaiThreeBuChuPlay(m_oMainFormObject));
                        break;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvCode.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // Inputs are cleared after the handlers are swapped, and then PlayDenomination
                // attaches the new strategy to the buttons.
                ClearContent();
                PlayDenomination();
            }
            /// <summary>
            /// 猜不出布局
            /// </summary>
            /// <param name="i"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void CaiBuChuLayout(int i)
            {
                System.Windows.Forms.Label lblPlayNumber = m_oMainFormObject.Controls.Find("lblPlayNumber", true).FirstOrDefault() as Label;

                lblPlayNumber.Visible = true;
                // Any value other than 2 or 3 shows the one-number prompt.
                switch (i)
                {
                    case 1:
                        lblPlayNumber.Text = "请选1个号码：";
                        break;
                    case 2:
                        lblPlayNumber.Text = "请选2个号码：";
                        break;
                    case 3:
                        lblPlayNumber.Text = "请选3个号码：";
                        break;
                    default:
                        lblPlayNumber.Text = "请选1个号码：";
                        break;
                }

            }
            /// <summary>
            /// 显示并修改标签
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                System.Windows.Forms.Label lbltxtRowSpacing = m_oMainFormObject.Controls.Find("lbltxtRowSpacing", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label txtSpacing = m_oMainFormObject.Controls.Find("txtSpacing", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label lbltxtSpacing = m_oMainFormObject.Controls.Find("lbltxtSpacing", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label lblSingleMin = m_oMainFormObject.Controls.Find("lblSingleMin", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label lblTotalMoney = m_oMainFormObject.Controls.Find("lblTotalMoney", true).FirstOrDefault() as Label;

                //设置Label控件
                //修改控件的位置
                lblSingleMin.Location = new System.Drawing.Point(lbltxtSpacing.Location.X + 4, lbltxtSpacing.Location.Y + 308);
                lblTotalMoney.Location = new System.Drawing.Point(lbltxtSpacing.Location.X + 4, lbltxtSpacing.Location.Y + 338);
                //隐藏控件
                System.Windows.Forms.Label lblPlayNote = m_oMainFormObject.Controls.Find("lblPlayNote", true).FirstOrDefault() as Label;
                System.Windows.Forms.Label lbltxtNumbers = m_oMainFormObject.Controls.Find("lbltxtNumbers", true).FirstOrDefault() as Label;

                lblPlayNote.Visible = false;
                lbltxtNumbers.Visible = false;
            }
        }
    }
}
