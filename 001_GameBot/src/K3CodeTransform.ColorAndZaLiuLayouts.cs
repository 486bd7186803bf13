/*
 * Sets up and resets the WinForms controls of two K3 play pages: the color part only clears
 * selections, and the ZaLiu part fills the play-content list from lottery menu data and rebuilds
 * the page each time a content item is picked. The ZaLiu constructor loads cboPlayContext and
 * selects its first item, which runs StartLayout. StartLayout detaches the old strategy and grid
 * cell-click handler, places and relabels controls, installs new objects and rewires the buttons
 * through PlayDenomination. The static K3CodeTransform.m_I_PlayStrategy,
 * MainForm.m_I_CodeTransformCellClick and s_evStartLayout carry state between instances, and every
 * control is looked up by name with a recursive Controls.Find each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformColor : iPlayClass //快三任选 - 顏色
        {
            /// <summary>
            /// Puts the color page back to its start state: both option lists go to their first
            /// item, the bet-number grid is emptied, and every color and sheet checkbox is
            /// unchecked. Each named control must exist, because the lookup result is used without
            /// a null check.
            /// </summary>
            private void ClearContent()
            {
                var cboDan = m_oMainFormObject.Controls.Find("cboDan", true).FirstOrDefault() as ComboBox;            //顏色轉換 - 遊戲選項
                var cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;         //顏色轉換 - 導航選項
                var dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;     //顏色轉換 - 顏色列表

                // Assigning SelectedIndex raises SelectedIndexChanged only if the index really
                // changes, so handlers on these lists may run here.
                cboDan.SelectedIndex = 0;
                cboPlayHeader.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();

                CheckBox l_oCurCheckBoxObject;
                l_oCurCheckBoxObject = m_oMainFormObject.Controls.Find("chkSyncAddNumber", true).FirstOrDefault() as CheckBox;
                l_oCurCheckBoxObject.Checked = false;

                // The counts 20 and 30 match the ranges of color and sheet checkboxes that
                // ShowAndHideBar hides or shows.
                for (Int32 i = 0; i < 20; i++)
                {
                    l_oCurCheckBoxObject = m_oMainFormObject.Controls.Find("chkCodeTransformColor_" + i, true).FirstOrDefault() as CheckBox;
                    l_oCurCheckBoxObject.Checked = false;
                }

                l_oCurCheckBoxObject = m_oMainFormObject.Controls.Find("chkSelectAllColorSheet", true).FirstOrDefault() as CheckBox;
                l_oCurCheckBoxObject.Checked = false;

                for (Int32 i = 0; i < 30; i++)
                {
                    l_oCurCheckBoxObject = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet_" + i, true).FirstOrDefault() as CheckBox;
                    l_oCurCheckBoxObject.Checked = false;
                }
            }
        }

        public partial class K3CodeTransformZaLiu : iPlayClass //快三任选 - 雜六
        {
            /// <summary>
            /// Form whose control tree every lookup in this class searches.
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// Static so it outlives any one instance; it holds the StartLayout handler of the most
            /// recent instance so the next constructor can detach it from the shared
            /// cboPlayContext.
            /// </summary>
            private static EventHandler s_evStartLayout;

            /// <summary>
            /// Builds the content list and the first layout, so cboPlayHeader must already have a
            /// selected item that matches a menu entry when this runs.
            /// </summary>
            public K3CodeTransformZaLiu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                var cboZaLiuTransform = m_oMainFormObject.Controls.Find("cboZaLiuTransform", true).FirstOrDefault() as ComboBox;        //三連轉換 - 遊戲選項
                var cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;                //三連轉換 - 導航選項
                var cboPlayContext = m_oMainFormObject.Controls.Find("cboPlayContext", true).FirstOrDefault() as ComboBox;              //三連轉換 - 內容選項
                List<String> game_type_context = new List<string>();
                // Picks the first app_menu entry whose title contains the selected header text and
                // adds each realdata entry's app_methodname as one content item, in order; if no
                // title matches, Find returns null and the loop throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find
                    (x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    game_type_context.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find
                        (x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] context = game_type_context.ToArray();
                // cboZaLiuTransform must hold at least one item, or setting index 0 throws.
                cboZaLiuTransform.SelectedIndex = 0;
                // Detached before the list is emptied and refilled, so these changes cannot reach
                // the previous instance's StartLayout, which reads SelectedItem.
                cboPlayContext.SelectedIndexChanged -= s_evStartLayout;
                cboPlayContext.Items.Clear();
                cboPlayContext.Items.AddRange(context);
                // Attached before SelectedIndex is set so that selecting index 0 runs StartLayout
                // once and builds the first layout. Each new instance replaces the handler of the
                // previous one on the same shared ComboBox.
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlayContext.SelectedIndexChanged += s_evStartLayout;
                // Clear leaves the index at -1, so 0 is a real change; with an empty content list
                // this assignment throws ArgumentOutOfRangeException.
                cboPlayContext.SelectedIndex = 0;
                // Runs after the first layout, giving the panel a fixed 280 by 150 size.
                ChangePanelSize();
            }

            /// <summary>
            /// Hooks the shared strategy's Execute to both the generate and the delete button; if
            /// StartLayout has not chosen a strategy yet, a single-play one is created first.
            /// </summary>
            public void PlayDenomination() //玩法模式調用模式
            {
                var btnGenerateOdd_ZaLiu = m_oMainFormObject.Controls.Find("btnGenerateOdd_ZaLiu", true).FirstOrDefault() as Button;
                var btnDelOdd_ZaLiu = m_oMainFormObject.Controls.Find("btnDelOdd_ZaLiu", true).FirstOrDefault() as Button;

                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformZaLiuSinglePlay(m_oMainFormObject);
                }
                // Adding without removing first would make Execute run twice per click, so
                // StartLayout removes the previous subscription before it calls this method.
                btnGenerateOdd_ZaLiu.Click += new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                btnDelOdd_ZaLiu.Click += new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// Replaces the strategy shared by all instances; PlayDenomination then finds it
            /// non-null and uses it as it is.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy) //選擇玩法模式調用模式
            {
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Rebuilds the page for the picked content item: it unhooks the current handlers, lays
            /// out the controls, installs a new strategy and cell-click object, hooks them back and
            /// resets the page.
            /// </summary>
            private void StartLayout(object sender, EventArgs e) //開啟初始化內容方法
            {
                ComboBox cbo = sender as ComboBox;

                var btnGenerateOdd_ZaLiu = m_oMainFormObject.Controls.Find("btnGenerateOdd_ZaLiu", true).FirstOrDefault() as Button;
                var btnDelOdd_ZaLiu = m_oMainFormObject.Controls.Find("btnDelOdd_ZaLiu", true).FirstOrDefault() as Button;
                var dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;

                // Removal must happen before ChoiceStrategy swaps the instance; a new delegate on
                // the same object and method is equal to the one added, so it cancels that
                // subscription.
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    btnGenerateOdd_ZaLiu.Click -= new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                    btnDelOdd_ZaLiu.Click -= new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                }

                // Same idea for the grid: the old cell-click object is unhooked while it can still
                // be reached.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // Items other than these two leave both static objects as they were, so the unhook
                // and rehook below just reattach the same handlers.
                switch (cbo.SelectedItem.ToString())
                {
                    case "三連號":
                        ShowAndHideBar(0);
                        MoveButton(-30);
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        // The cell-click object and the strategy are two separate instances, so
                        // any state one keeps is not seen by the other.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformZaLiuSinglePlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformZaLiuSinglePlay(m_oMainFormObject));
                        break;
                    case "三同號":
                        ShowAndHideBar(1);
                        MoveButton(-30);
                        MoveComboBox(-30);
                        ShowAndModifyLabel(-30);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformZaLiuGeneralPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformZaLiuGeneralPlay(m_oMainFormObject));
                        break;
                }

                // Reattached even when the switch matched nothing, because it was removed above.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                // ClearContent runs before PlayDenomination, so the reset happens before the
                // buttons are hooked again.
                ClearContent();
                PlayDenomination();
            }

            /// <summary>
            /// Hides the single-ball label and places the two content labels from lblPlayHeader's
            /// position, which this class never moves, so repeated calls do not add up. Example:
            /// lblPlayHeader at (10,5) with moveY_ -30 puts lblPlayContext at (14,283) and
            /// lblClickPlay at (14,313).
            /// </summary>
            private void ShowAndModifyLabel(int moveY_) //移動Label
            {
                var lblDan = m_oMainFormObject.Controls.Find("lblDan", true).FirstOrDefault() as Label;
                lblDan.Visible = false;

                var lblPlayHeader = m_oMainFormObject.Controls.Find("lblPlayHeader", true).FirstOrDefault() as Label;
                var lblSyncAddNumber = m_oMainFormObject.Controls.Find("lblSyncAddNumber", true).FirstOrDefault() as Label;
                var lbl_pos = m_oMainFormObject.Controls.Find("lblPlayHeader", true).FirstOrDefault() as Label;

                var lblPlayContext = m_oMainFormObject.Controls.Find("lblPlayContext", true).FirstOrDefault() as Label;     //Label
                var lblClickPlay = m_oMainFormObject.Controls.Find("lblClickPlay", true).FirstOrDefault() as Label;     //Label

                Point newclickpos_ = new Point(
                        lbl_pos.Location.X + 4, lbl_pos.Location.Y + 308 + moveY_);
                Point newaddpos_ = new Point(
                    lbl_pos.Location.X + 4, lbl_pos.Location.Y + 338 + moveY_);

                lblPlayContext.Location = newclickpos_;

                lblClickPlay.Location = newaddpos_;

                var lblPlayContextV = m_oMainFormObject.Controls.Find("lblPlayContextV", true).FirstOrDefault() as Label;
                var lblClickPlayV = m_oMainFormObject.Controls.Find("lblClickPlayV", true).FirstOrDefault() as Label;
                // The value labels beside the content labels are hidden in both layouts.
                lblPlayContextV.Visible = false;
                lblClickPlayV.Visible = false;
            }

            /// <summary>
            /// Hides every color and sync checkbox, shows the sheet header box, then shows and
            /// names the sheet checkboxes for the layout: flag 0 uses four, flag 1 uses one, and
            /// any other flag leaves them unchanged.
            /// </summary>
            private void ShowAndHideBar(int flag) //顯示及隱藏選項
            {
                var cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                var chk_LMTZALIU = m_oMainFormObject.Controls.Find("chkSyncAddNumber", true).FirstOrDefault() as CheckBox;
                var chkSyncSelectColor_ = m_oMainFormObject.Controls.Find("chkSelectAllColor", true).FirstOrDefault() as CheckBox;

                chk_LMTZALIU.Visible = false;

                var chkSyncAddNumber = m_oMainFormObject.Controls.Find("chkSyncAddNumber", true).FirstOrDefault() as CheckBox;
                chkSyncAddNumber.Visible = false;

                var chkCodeTransfoemColorSheet = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet", true).FirstOrDefault() as CheckBox;
                chkCodeTransfoemColorSheet.Visible = true;

                for (int i = 0; i < 6; i++)
                {
                    CheckBox chk_ColorSheet_100 = m_oMainFormObject.Controls.Find("chkColorSheet_100_" + i, true).FirstOrDefault() as CheckBox; //隱藏條碼三個位置SHEET NAME
                    chk_ColorSheet_100.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    CheckBox chk = m_oMainFormObject.Controls.Find("chkCodeTransformColor_" + i, true).FirstOrDefault() as CheckBox;      //顏色轉換 - 顏色選項
                    chk.Visible = false;
                }

                // Unchecked as well as hidden, so it does not stay checked while out of sight.
                chkSyncSelectColor_.Checked = false;
                CheckBox chkSelectAllColor = m_oMainFormObject.Controls.Find("chkSelectAllColor", true).FirstOrDefault() as CheckBox; //顏色轉換 - 同步全選
                chkSelectAllColor.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    CheckBox chkSelectColorNUM_100 = m_oMainFormObject.Controls.Find("chkSelectColorNUM_100_" + i, true).FirstOrDefault() as CheckBox; //隱藏條碼三個位置
                    CheckBox chkSelectColorSht_100 = m_oMainFormObject.Controls.Find("chkSelectColorSht_100_" + i, true).FirstOrDefault() as CheckBox; //隱藏條碼三個位置
                    chkSelectColorNUM_100.Visible = false;
                    chkSelectColorSht_100.Visible = false;
                }
                CheckBox chk17 = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet", true).FirstOrDefault() as CheckBox;
                chk17.Visible = true;

                // Checkboxes past the ones each case names are hidden, so labels left from another
                // layout do not show through.
                switch (flag)
                {
                    case 0:
                        for (int i = 0; i < 4; i++)
                        {
                            CheckBox chk = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet_" + i, true).FirstOrDefault() as CheckBox;      //顏色轉換 - 顏色選項
                            switch (i)
                            {
                                case 0:
                                    chk.Text = "單球1中3";
                                    break;
                                case 1:
                                    chk.Text = "單球2中3";
                                    break;
                                case 2:
                                    chk.Text = "單球2中2";
                                    break;
                                case 3:
                                    chk.Text = "單球3中3";
                                    break;
                            }

                            chk.Visible = true;
                        }

                        // Covers the rest of the 30 sheet checkboxes.
                        for(int i = 4; i < 30; i++)
                        {
                            CheckBox chk = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet_" + i, true).FirstOrDefault() as CheckBox;      //顏色轉換 - 顏色選項
                            chk.Visible = false;
                        }

                        break;
                    case 1:
                        // The one-pass loop keeps the same shape as case 0, with only index 0
                        // named.
                        for(int i = 0; i < 1; i++)
                        {
                            CheckBox chk = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet_" + i, true).FirstOrDefault() as CheckBox;      //顏色轉換 - 顏色選項
                            switch (i)
                            {
                                case 0:
                                    chk.Text = "單選號碼";
                                    break;
                            }

                            chk.Visible = true;
                        }

                        // Covers the rest of the 30 sheet checkboxes.
                        for (int i = 1; i < 30; i++)
                        {
                            CheckBox chk = m_oMainFormObject.Controls.Find("chkCodeTransformColorSheet_" + i, true).FirstOrDefault() as CheckBox;      //顏色轉換 - 顏色選項
                            chk.Visible = false;
                        }

                        break;
                }
            }

            /// <summary>
            /// Sets the four action buttons in one row, 65 pixels apart, at absolute positions;
            /// with moveY_ -30 they sit at x 10, 75, 140 and 205 and y 190.
            /// </summary>
            private void MoveButton(int moveY_) //移動Button
            {
                var btnGenerateOdd_ZaLiu = m_oMainFormObject.Controls.Find("btnGenerateOdd_ZaLiu", true).FirstOrDefault() as Button;
                btnGenerateOdd_ZaLiu.Location = new Point(10, 220 + moveY_);

                var btnDelOdd_ZaLiu = m_oMainFormObject.Controls.Find("btnDelOdd_ZaLiu", true).FirstOrDefault() as Button;
                btnDelOdd_ZaLiu.Location = new Point(75, 220 + moveY_);

                var btnConversion = m_oMainFormObject.Controls.Find("btnConversion", true).FirstOrDefault() as Button;
                btnConversion.Location = new Point(140, 220 + moveY_);

                var btnReset = m_oMainFormObject.Controls.Find("btnReset", true).FirstOrDefault() as Button;
                btnReset.Location = new Point(205, 220 + moveY_);
            }

            /// <summary>
            /// Places both lists 70 pixels to the right of lblPlayHeader and 5 pixels above the
            /// content labels on their rows. Example: lblPlayHeader at (10,5) with moveY_ -30 gives
            /// cboPlayHeader (80,278) and cboPlayContext (80,308).
            /// </summary>
            private void MoveComboBox(int moveY_) //移動ComboBox
            {
                var lblCurrent = m_oMainFormObject.Controls.Find("lblPlayHeader", true).FirstOrDefault() as Label;
                var cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                cboPlayHeader.Location = new Point(lblCurrent.Location.X + 70, lblCurrent.Location.Y + 303 + moveY_);

                var cboPlayContext = m_oMainFormObject.Controls.Find("cboPlayContext", true).FirstOrDefault() as ComboBox;
                cboPlayContext.Location = new Point(lblCurrent.Location.X + 70, lblCurrent.Location.Y + 333 + moveY_);
            }

            /// <summary>
            /// The size is fixed and does not depend on the layout chosen.
            /// </summary>
            private void ChangePanelSize() //調整Panel大小
            {
                var panelPlayGame = m_oMainFormObject.Controls.Find("panPlayGame", true).FirstOrDefault() as Panel;
                panelPlayGame.Size = new Size(280, 150);
            }
        }
    }
}
