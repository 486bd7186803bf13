/*
 * Sets up the WinForms screen for two K3 play types by finding controls on the main form by name
 * and changing their visibility, text, checked state, position and size. For
 * K3CodeTransformCaiBuChu, helper methods show six number boxes, hide the other selector groups,
 * place the buttons and combo boxes, resize panel7 and reset the inputs. For
 * K3CodeTransformCaiYiMa, the constructor fills the play-method combo box from BetData for the
 * selected header, hooks StartLayout to that box's selection change and then runs the layout
 * helpers. StartLayout runs on each method change: it unhooks the old grid and button handlers,
 * then hooks new K3CodeTransformCaiYiMaPlay objects. Every lookup searches the whole control tree,
 * so each named control must exist on the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class K3CodeTransform
    {
        /// <summary>
        /// 彩步出
        /// </summary>
        public partial class K3CodeTransformCaiBuChu : iPlayClass
        {
            /// <summary>
            /// 顯示bar
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            {
                // Controls.Find with true searches nested containers as well, and FirstOrDefault
                // takes the first match. One variable is reused for every checkbox below, so each
                // block fetches its control again before changing it.
                CheckBox chkAllOdd_ = m_oMainFormObject.Controls.Find("chkAllOdd_", true).FirstOrDefault() as CheckBox;
                chkAllOdd_.Visible = true;

                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkAllEven_", true).FirstOrDefault() as CheckBox;//顯示偶
                chkAllOdd_.Visible = false;

                // chkAllBig_ is only unchecked here, not hidden, so it stays visible in whatever
                // state other layouts left it.
                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkAllBig_", true).FirstOrDefault() as CheckBox;//顯示大小
                chkAllOdd_.Checked = false;

                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkClear_", true).FirstOrDefault() as CheckBox;//顯示區
                chkAllOdd_.Visible = false;

                // Hides the six pairs chkOdds_0..5 and chkEven_0..5 together, so neither group of
                // that selector shows in this layout.
                for (int i = 0; i < 6; i++)//顯示和值
                {
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkOdds_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = false;

                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkEven_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = false;
                }

                // Boxes ckbYBCC_0 to ckbYBCC_5, which the strategy reads, are shown and labelled 1 to
                // 6, the six die faces. For example, index 0 shows "1".
                for (int i = 0; i < 6; i++)
                {
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("ckbYBCC_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = true;
                    chkAllOdd_.Text = (i + 1).ToString();//設定號碼
                }

                // Hides chkSum_0 to chkSum_19 and then the separate chkSums_3to10 box, so no sum
                // selector stays on screen.
                for (int i = 0; i < 20; i++)//顯示和值
                {
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkSum_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = false;
                }

                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkSums_3to10", true).FirstOrDefault() as CheckBox;
                chkAllOdd_.Visible = false;

                // Hides all thirty chkTwotix_ boxes, indexes 0 to 29.
                for (int i = 0; i < 30; i++)//顯示二不同
                {
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkTwotix_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = false;
                }
            }

            /// <summary>
            /// 移動按鈕
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveButton()
            {
                // Puts four buttons on one row at y 220, 65 pixels apart: x 10, 75, 140 and 205.
                Button btnAddData_ = m_oMainFormObject.Controls.Find("btnInvestDelMin", true).FirstOrDefault() as Button;
                btnAddData_.Location = new System.Drawing.Point(10, 220);

                btnAddData_ = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
                btnAddData_.Location = new System.Drawing.Point(75, 220);

                btnAddData_ = m_oMainFormObject.Controls.Find("btnEsc_", true).FirstOrDefault() as Button;
                btnAddData_.Location = new System.Drawing.Point(140, 220);

                btnAddData_ = m_oMainFormObject.Controls.Find("btnSubmit_", true).FirstOrDefault() as Button;
                btnAddData_.Location = new System.Drawing.Point(205, 220);
            }

            /// <summary>
            /// 移動控制項
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveComboBox()
            {
                // The combo boxes are placed relative to lblMethodType_, so they follow that label
                // if it moves. For example, with the label at (10, 20), cboPlayDenomination_ goes
                // to (80, 323) and cboMultiple_ to (80, 353), 30 pixels apart.
                Label lblMethodType_ = m_oMainFormObject.Controls.Find("lblMethodType_", true).FirstOrDefault() as Label;

                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination_", true).FirstOrDefault() as ComboBox;
                cboPlayDenomination_.Location = new System.Drawing.Point(lblMethodType_.Location.X + 70, lblMethodType_.Location.Y + 303);

                ComboBox cboMultiple_ = m_oMainFormObject.Controls.Find("cboMultiple_", true).FirstOrDefault() as ComboBox;
                cboMultiple_.Location = new System.Drawing.Point(lblMethodType_.Location.X + 70, lblMethodType_.Location.Y + 333);
            }

            /// <summary>
            /// 改變面版大小
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ChangePanelSize()
            {
                // Gives panel7 a fixed size of 280 by 250 pixels for this layout.
                Panel panel = m_oMainFormObject.Controls.Find("panel7", true).FirstOrDefault() as Panel;
                panel.Size = new Size(280, 250);
            }

            /// <summary>
            /// 清除賠率內容
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearContent()
            {
                CheckBox chkAllOdd_;

                // Both combo boxes are reset to index 0, so each needs at least one item, or
                // setting SelectedIndex throws.
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination_", true).FirstOrDefault() as ComboBox;
                ComboBox cboMultiple_ = m_oMainFormObject.Controls.Find("cboMultiple_", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList_", true).FirstOrDefault() as DataGridView;
                cboPlayDenomination_.SelectedIndex = 0;
                cboMultiple_.SelectedIndex = 0;

                // Removes every row from the code grid, dropping any numbers entered under the
                // earlier method.
                dgvCodeRotationNumberList_.Rows.Clear();

                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkAllOdd_", true).FirstOrDefault() as CheckBox;//顯示單
                chkAllOdd_.Checked = false;

                // Unchecks the six ckbYBCC_ number boxes that ShowAndHideBar shows and labels.
                for (int i = 0; i < 6; i++)
                {
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("ckbYBCC_" + i, true).FirstOrDefault() as CheckBox;//設定號碼
                    chkAllOdd_.Checked = false;
                }
            }
        }

        /// <summary>
        /// 彩易碼
        /// </summary>
        public partial class K3CodeTransformCaiYiMa : iPlayClass
        {
            /// <summary>
            /// Set once by the constructor; every control lookup in the class goes through this
            /// form.
            /// </summary>
            private MainForm m_oMainFormObject;//MainForm物件

            /// <summary>
            /// Static, so it is shared by all instances. It holds the one handler hooked to
            /// cboPlayMethod_ so that a later instance can unhook it before adding its own.
            /// </summary>
            private static EventHandler s_evStartLayout;
            /// <summary>
            /// 彩易碼
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm物件</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public K3CodeTransformCaiYiMa(MainForm p_oMainFormobject)
            {
                // The form must be stored before anything else, because every lookup and helper
                // below reads it.
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader_", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayCategories_ = m_oMainFormObject.Controls.Find("cboPlayCategories_", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayMethod_ = m_oMainFormObject.Controls.Find("cboPlayMethod_", true).FirstOrDefault() as ComboBox;

                List<string> listMethod = new List<string>();
                // Finds the first app_menu entry whose title contains the selected header text and
                // copies each realdata app_methodname into the list. If header "A" matches an
                // entry with three realdata items, the list gets three names in order. The search
                // runs again on each pass, so the entry must match every time.
                for (int i = 0;
                    i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).
                    data.realdata.Count;
                    i++)
                {
                    listMethod.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).
                        data.realdata[i].app_methodname);
                }

                string[] stringMethodName = listMethod.ToArray();
                // Resets the category combo box to its first item, which must exist.
                cboPlayCategories_.SelectedIndex = 0;
                // Detaches the handler stored by any earlier instance before the items are
                // replaced. Without this, each new instance would add one more StartLayout call
                // per selection change.
                cboPlayMethod_.SelectedIndexChanged -= s_evStartLayout;
                // Clearing the items sets SelectedIndex to -1, so setting it to 0 further down
                // counts as a change and raises SelectedIndexChanged.
                cboPlayMethod_.Items.Clear();
                cboPlayMethod_.Items.AddRange(stringMethodName);
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayMethod_.SelectedIndexChanged += s_evStartLayout;
                // Raises SelectedIndexChanged, so StartLayout runs here, before the label and
                // layout helpers below. At least one method name must have been loaded, or this
                // throws.
                cboPlayMethod_.SelectedIndex = 0;

                // The layout helpers run after StartLayout, so they place controls once the
                // handlers and content are already reset.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveComboBox();
                MoveButton();
                ChangePanelSize();
            }

            /// <summary>
            /// 彩金額（投注）
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                // Hooks the current strategy's Execute to both the add and random buttons. If no
                // strategy has been chosen yet, a new K3CodeTransformCaiYiMaPlay is created first.
                Button btnAddData_ = m_oMainFormObject.Controls.Find("btnAddData_", true).FirstOrDefault() as Button;
                Button btnRandom_ = m_oMainFormObject.Controls.Find("btnRandom_", true).FirstOrDefault() as Button;
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new K3CodeTransformCaiYiMaPlay(m_oMainFormObject);
                }

                // Each call adds another subscription. StartLayout removes the previous strategy's
                // pair before calling this, so the buttons end with one Execute each.
                btnAddData_.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnRandom_.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 玩法策略
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法值</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only replaces the reference. Handlers hooked to the old strategy stay attached
                // until StartLayout removes them.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 開始佈局
            /// </summary>
            /// <param name="sender">事件來源</param>
            /// <param name="e">事件相依性屬性</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                // The grid is found through the name held in stMessage.stDataGridViewBetNumber,
                // not through a literal name as in ClearContent.
                Button btnAddData_ = m_oMainFormObject.Controls.Find("btnAddData_", true).FirstOrDefault() as Button;
                Button btnRandom_ = m_oMainFormObject.Controls.Find("btnRandom_", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // Removing works with a new delegate because delegates compare equal when they
                // have the same target and method. This must run before ChoiceStrategy replaces
                // m_I_PlayStrategy, or the old object's Execute could no longer be named and would
                // stay hooked.
                if (m_I_PlayStrategy != null)
                {
                    btnAddData_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnRandom_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }
                // MainForm.m_I_CodeTransformCellClick is static and shared across play types, so
                // whatever cell-click handler the last layout installed is unhooked here first.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }
                // The grid cell-click handler and the button strategy set by ChoiceStrategy are
                // two separate K3CodeTransformCaiYiMaPlay objects.
                MainForm.m_I_CodeTransformCellClick = new K3CodeTransformCaiYiMaPlay(m_oMainFormObject);
                dgvCodeRotationNumberList_.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                ChoiceStrategy(new K3CodeTransformCaiYiMaPlay(m_oMainFormObject));
                // Inputs are cleared before PlayDenomination hooks the new strategy to the
                // buttons.
                ClearContent();
                PlayDenomination();
            }

            /// <summary>
            /// 顯示與修改欄位
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                Label lblNote_ = m_oMainFormObject.Controls.Find("lblNote_", true).FirstOrDefault() as Label;
                Label lblOneStar_ = m_oMainFormObject.Controls.Find("lblOneStar_", true).FirstOrDefault() as Label;
                Label lblTwoStar_ = m_oMainFormObject.Controls.Find("lblTwoStar_", true).FirstOrDefault() as Label;
                Label lblMethodType_ = m_oMainFormObject.Controls.Find("lblMethodType_", true).FirstOrDefault() as Label;
                Label lblPlayDenomination_ = m_oMainFormObject.Controls.Find("lblPlayDenomination_", true).FirstOrDefault() as Label;
                Label lblMultiple_ = m_oMainFormObject.Controls.Find("lblMultiple_", true).FirstOrDefault() as Label;

                // The denomination and multiple labels sit 4 pixels right of lblMethodType_ and 5
                // pixels below their combo boxes. With the label at (10, 20), they go to (14, 328)
                // and (14, 358).
                lblPlayDenomination_.Location = new System.Drawing.Point(lblMethodType_.Location.X + 4, lblMethodType_.Location.Y + 308);
                lblMultiple_.Location = new System.Drawing.Point(lblMethodType_.Location.X + 4, lblMethodType_.Location.Y + 338);

                // The note label is made visible with a prompt asking for four codes.
                lblNote_.Visible = true;
                lblNote_.Text = ">>請輸入4個碼";

                Label lblTwoStar1_ = m_oMainFormObject.Controls.Find("lblTwoStar1_", true).FirstOrDefault() as Label;
                Label lblTwoStar2_ = m_oMainFormObject.Controls.Find("lblTwoStar2_", true).FirstOrDefault() as Label;
                // Hides the two extra star labels in this layout.
                lblTwoStar1_.Visible = false;
                lblTwoStar2_.Visible = false;
            }

            /// <summary>
            /// 顯示隱藏bar
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndHideBar()
            {
                // Same pattern as the CaiBuChu layout: chkAllOdd_ shown, chkAllEven_ hidden, and
                // the other groups hidden.
                CheckBox chkAllOdd_ = m_oMainFormObject.Controls.Find("chkAllOdd_", true).FirstOrDefault() as CheckBox;
                chkAllOdd_.Visible = true;//顯示單
                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkAllEven_", true).FirstOrDefault() as CheckBox;//顯示偶
                chkAllOdd_.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    // This layout uses chkNum_0..5 as its six number boxes, labelled 1 to 6,
                    // instead of the ckbYBCC_ boxes.
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkNum_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = true;
                    chkAllOdd_.Text = (i + 1).ToString();//設定號碼
                }

                for (int i = 0; i < 20; i++)//顯示和值
                {
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkSum_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = false;
                }

                // As in CaiBuChu, chkAllBig_ is unchecked rather than hidden.
                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkAllBig_", true).FirstOrDefault() as CheckBox;//顯示大小
                chkAllOdd_.Checked = false;
                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkClear_", true).FirstOrDefault() as CheckBox;//顯示區
                chkAllOdd_.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkOdds_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = false;

                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkEven_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = false;
                }

                chkAllOdd_ = m_oMainFormObject.Controls.Find("chkSums_3to10", true).FirstOrDefault() as CheckBox;
                chkAllOdd_.Visible = false;

                for (int i = 0; i < 30; i++)//顯示二不同
                {
                    chkAllOdd_ = m_oMainFormObject.Controls.Find("chkTwotix_" + i, true).FirstOrDefault() as CheckBox;
                    chkAllOdd_.Visible = false;
                }
            }

            /// <summary>
            /// 移動按鈕
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveButton()
            {
                // Same 65-pixel row at y 220 as CaiBuChu, but the first two slots hold btnAddData_
                // and btnRandom_, the buttons whose Click events run the strategy.
                Button btnAddData_ = m_oMainFormObject.Controls.Find("btnAddData_", true).FirstOrDefault() as Button;
                btnAddData_.Location = new System.Drawing.Point(10, 220);

                btnAddData_ = m_oMainFormObject.Controls.Find("btnRandom_", true).FirstOrDefault() as Button;
                btnAddData_.Location = new System.Drawing.Point(75, 220);

                btnAddData_ = m_oMainFormObject.Controls.Find("btnEsc_", true).FirstOrDefault() as Button;
                btnAddData_.Location = new System.Drawing.Point(140, 220);

                btnAddData_ = m_oMainFormObject.Controls.Find("btnSubmit_", true).FirstOrDefault() as Button;
                btnAddData_.Location = new System.Drawing.Point(205, 220);
            }

            /// <summary>
            /// 移動控制項
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void MoveComboBox()
            {
                // Uses the same offsets from lblMethodType_ as the CaiBuChu version, so both
                // layouts put the two combo boxes in the same place.
                Label lblMethodType_ = m_oMainFormObject.Controls.Find("lblMethodType_", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination_", true).FirstOrDefault() as ComboBox;
                cboPlayDenomination_.Location = new System.Drawing.Point(lblMethodType_.Location.X + 70, lblMethodType_.Location.Y + 303);

                ComboBox cboMultiple_ = m_oMainFormObject.Controls.Find("cboMultiple_", true).FirstOrDefault() as ComboBox;
                cboMultiple_.Location = new System.Drawing.Point(lblMethodType_.Location.X + 70, lblMethodType_.Location.Y + 333);
            }
        }
    }
}
