/*
 * Builds the betting screen for the "two identical dice" play. The constructor fills the play-type
 * and play-detail combo boxes from BetData's menu and hooks their selection events. Choosing a
 * detail entry runs StartLayout. StartLayout unhooks the previous strategy's button, grid and
 * checkbox handlers, lays out the controls for single, multiple or banker play, and stores new
 * strategy objects. It then calls PlayDenomination to hook the stored strategy's Execute to the
 * play and clear buttons. The strategy is static, so every instance of the nested class shares it.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Concurrent;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// Shared by all instances. It holds the strategy whose Execute is attached to the play and
        /// clear buttons, so StartLayout can later detach exactly that delegate.
        /// </summary>
        internal static iPlayGameStrategy m_I_PlayStrategy;
        static Int32 s_iCurrentlyCount = 0;

        public partial class K3CodeTransformErTong : iPlayClass
        {
            /// <summary>
            /// The form whose control tree every lookup searches by control name, recursing into
            /// child containers.
            /// </summary>
            MainForm m_oMainFormObject;

            private static EventHandler s_evStartLayout;
            private static EventHandler s_evPlayTypesChanged;
            public K3CodeTransformErTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // The handler is attached before the index is set, so selecting the first play
                // type can run it and refill the detail list.
                cboPlayTypes_.SelectedIndexChanged -= s_evPlayTypesChanged;
                s_evPlayTypesChanged = new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes_.SelectedIndexChanged += s_evPlayTypesChanged;
                cboPlayTypes_.SelectedIndex = 0;

                ComboBox cboPlayDetail_ = m_oMainFormObject.Controls.Find("cboPlayDetail", true).FirstOrDefault() as ComboBox;

                List<String> methodname_ = new List<String>();
                // The loop bound and each method name both come from the "twoKuaiSan" menu entry.
                for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(p => p._type == "twoKuaiSan").data.realdata.Count; i++)
                {
                    methodname_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(p => p._type == "twoKuaiSan").data.realdata[i].app_methodname);
                }

                String[] strCboPlayDetailItem = methodname_.ToArray();
                cboPlayTypes_.SelectedIndex = 0;

                cboPlayDetail_.SelectedIndexChanged -= s_evStartLayout;
                cboPlayDetail_.Items.Clear();
                cboPlayDetail_.Items.AddRange(strCboPlayDetailItem);
                // Attaching StartLayout before setting the index lets that assignment run the
                // first layout and pick the first play as soon as the screen is built.
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayDetail_.SelectedIndexChanged += s_evStartLayout;
                cboPlayDetail_.SelectedIndex = 0;

                ChangePanelSize();
            }

            /// <summary>
            /// 二同号
            /// </summary>
            public void PlayDenomination()
            {
                // Both buttons call the same Execute handler, so the strategy must tell them apart
                // by the sender.
                Button btnPlayCenter_ = m_oMainFormObject.Controls.Find("btnPlayCenter", true).FirstOrDefault() as Button;
                Button btnClearContent_ = m_oMainFormObject.Controls.Find("btnClearContent", true).FirstOrDefault() as Button;

                // The strategy is null only when no layout has run yet, so single play is the
                // fallback.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new K3CodeTransformErTongSinglePlay(m_oMainFormObject);
                }
                
                // Each call adds one more subscription. StartLayout removes the previous
                // strategy's handlers first, so repeated layouts leave only one handler per
                // button.
                btnPlayCenter_.Click += m_I_PlayStrategy.Execute;
                btnClearContent_.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 选择策略
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(Object sender, EventArgs e)
            {
                // The sender is the play-detail combo box, because this method is attached only to
                // its SelectedIndexChanged.
                ComboBox cboPlayDetail_ = sender as ComboBox;
                Button btnPlayCenter_ = m_oMainFormObject.Controls.Find("btnPlayCenter", true).FirstOrDefault() as Button;
                Button btnClearContent_ = m_oMainFormObject.Controls.Find("btnClearContent", true).FirstOrDefault() as Button;
                DataGridView dgvOrderList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Handlers must be detached while the static fields still point at the old
                // objects. Once they are replaced, the old delegates can no longer be matched, and
                // every click would also run the stale strategy.
                if (m_I_PlayStrategy != null)
                {
                    btnPlayCenter_.Click -= m_I_PlayStrategy.Execute;
                    btnClearContent_.Click -= m_I_PlayStrategy.Execute;
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvOrderList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    // Detaches the dare-code handler from the six chkCodeRotation0..5 and
                    // chkNumberRank0..5 checkboxes. Nothing in this method attaches it again.
                    for (Int32 i = 0; i < 6; i++)
                    {
                        CheckBox chkCodeRotation_ = m_oMainFormObject.Controls.Find("chkCodeRotation" + i, true).FirstOrDefault() as CheckBox;
                        chkCodeRotation_.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                        chkCodeRotation_ = m_oMainFormObject.Controls.Find("chkNumberRank" + i, true).FirstOrDefault() as CheckBox;
                        chkCodeRotation_.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }

                // Each play passes the same vertical offset to the button, combo and label layout,
                // and its own index to the bar and label helpers: single 150/0, multiple 60/1,
                // banker 0/2.
                switch (cboPlayDetail_.SelectedItem.ToString())
                {
                    //单式
                    case "二同号-单选":
                        {
                            ShowAndHideBar(0);
                            MoveButton(150);
                            MoveComboBox(150);
                            ShowAndModifyLabel(150, 0);
                            //玩法选择
                            MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErTongSinglePlay(m_oMainFormObject);
                            //策略选择--真正操作
                            ChoiceStrategy(new K3CodeTransformErTongSinglePlay(m_oMainFormObject));
                        }
                        break;
                    //复式
                    case "二同号-复选":
                        {
                            ShowAndHideBar(1);
                            MoveButton(60);
                            MoveComboBox(60);
                            ShowAndModifyLabel(60, 1);
                            //玩法选择
                            MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErTongDuplexPlay(m_oMainFormObject);
                            //策略选择--真正操作
                            ChoiceStrategy(new K3CodeTransformErTongDuplexPlay(m_oMainFormObject));
                        }
                        break;
                    //胆拖
                    case "二同号-胆拖":
                        {
                            ShowAndHideBar(2);
                            MoveButton(0);
                            MoveComboBox(0);
                            ShowAndModifyLabel(0, 2);
                            // The grid handler and the button strategy are separate instances of
                            // the same play class.
                            MainForm.m_I_CodeTransformCellClick = new K3CodeTransformErTongComplexPlay(m_oMainFormObject);
                            ChoiceStrategy(new K3CodeTransformErTongComplexPlay(m_oMainFormObject));
                        }
                        break;
                    // An unknown entry keeps the previous cell-click handler and strategy, so the
                    // grid and buttons are wired to the prior play again.
                    default:
                        break;
                }

                // Adds exactly one grid subscription for the current play, because the old one was
                // removed above.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvOrderList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                //清空操作
                ClearContent();

                //启用按钮
                PlayDenomination();
            }

            /// <summary>
            /// Refills the play-detail list for the chosen play type and reselects its first entry,
            /// which makes StartLayout run again.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDetail_ = m_oMainFormObject.Controls.Find("cboPlayDetail", true).FirstOrDefault() as ComboBox;

                List<String> methodname_ = new List<String>();
                Int32 iRow_ = 0;
                // Picks the first menu entry whose gtitle contains the selected text, ignoring
                // case. If none matches, iRow_ stays 0 and the first menu entry is used.
                for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        iRow_ = i;
                        break;
                    }
                }

                for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iRow_].data.realdata.Count; i++)
                {
                    methodname_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iRow_].data.realdata[i].app_methodname);
                }

                String[] strCboPlayDetailItem = methodname_.ToArray();

                cboPlayDetail_.Items.Clear();
                cboPlayDetail_.Items.AddRange(strCboPlayDetailItem);
                // Removing before adding keeps StartLayout subscribed once, however often the play
                // type changes.
                cboPlayDetail_.SelectedIndexChanged -= StartLayout;
                cboPlayDetail_.SelectedIndexChanged += StartLayout;
                // If the index was already 0, setting it again raises no event, so StartLayout
                // does not run.
                cboPlayDetail_.SelectedIndex = 0;
            }

            /// <summary>
            /// 显示和修改文本框
            /// </summary>
            /// <param name="moveY_"></param>
            /// <param name="flag"></param>
            private void ShowAndModifyLabel(Int32 moveY_, Int32 flag)
            {
                // Positions the timing labels below pic0 and shows the pick hints for multiple
                // play only. flag is the play index: 0 single, 1 multiple, 2 banker.
                Label lblLeftPrefix = m_oMainFormObject.Controls.Find("lblLeftPrefix", true).FirstOrDefault() as Label;
                lblLeftPrefix.Visible = false;

                Label lblLeft7 = m_oMainFormObject.Controls.Find("pic1", true).FirstOrDefault() as Label;
                Label lblCenter = m_oMainFormObject.Controls.Find("lblCenter", true).FirstOrDefault() as Label;
                Label lbl1Range = m_oMainFormObject.Controls.Find("pic0", true).FirstOrDefault() as Label;
                Label lblMarchTime = m_oMainFormObject.Controls.Find("lblMarchTime", true).FirstOrDefault() as Label;
                Label lblCurrentIssue = m_oMainFormObject.Controls.Find("lblCurrentIssue", true).FirstOrDefault() as Label;

                // Both labels sit below pic0 at a fixed 30-pixel gap from each other. For single
                // play (150) they land at Y+458 and Y+488, for multiple play (60) at Y+368 and
                // Y+398, and for banker play (0) at Y+308 and Y+338.
                lblMarchTime.Location = new Point(lbl1Range.Location.X + 4, lbl1Range.Location.Y + 308 + moveY_);
                lblCurrentIssue.Location = new Point(lbl1Range.Location.X + 4, lbl1Range.Location.Y + 338 + moveY_);

                Label lblMarchLeft = m_oMainFormObject.Controls.Find("lblMarchLeft", true).FirstOrDefault() as Label;
                Label lblOptionNumbersRank = m_oMainFormObject.Controls.Find("lblOptionNumbersRank", true).FirstOrDefault() as Label;

                // A flag other than 0, 1 or 2 leaves both hint labels as they were.
                switch (flag)
                {
                    //单选和胆拖
                    case 0:
                    case 2:
                        {
                            lblMarchLeft.Visible = false;
                            lblOptionNumbersRank.Visible = false;
                        }
                        break;
                    //复选
                    case 1:
                        {
                            lblMarchLeft.Text = "可选10个号码，至少2个";
                            lblMarchLeft.Visible = true;
                            lblOptionNumbersRank.Text = "从小到大顺序排序";
                            lblOptionNumbersRank.Visible = true;
                        }
                        break;
                }
            }
        }
    }
}
