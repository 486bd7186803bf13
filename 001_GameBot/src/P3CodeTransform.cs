/*
 * Switches the three-star betting screen between play modes by rebuilding its controls and
 * swapping the handlers wired to them. Picking a play type in cboPlayTypes fills cboSelectPlay
 * with method names read from BetData's app_menu. Picking a method in cboSelectPlay runs
 * StartLayout, which resizes the panel, shows or hides the form's checkboxes, and replaces two
 * handlers: the grid's cell-click handler and the strategy that the Add and Buy buttons run. The
 * current strategy is kept in the static m_I_PlayStrategy, so every instance shares it; the
 * cell-click handler is kept in MainForm.m_I_CodeTransformCellClick. Each handler is detached
 * before its replacement is attached, so every event keeps a single subscription.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static GameBot.P3CodeTransform;

namespace GameBot
{
    /// <summary>
    /// 倍投轉換(P3) -> 策略模式
    /// </summary>
    partial class P3CodeTransform
    {
        #region >>>>> Strategy 策略模式盤面玩法元件宣告
        //盤面玩法元件
        private static iPlayGameStrategy m_I_PlayStrategy;

        #endregion

        #region >>>>> Init 建構子、事件
        /// <summary>
        /// 預設建構子
        /// </summary>
        public P3CodeTransform()
        {
            PublicMethod.mtdRDebugMsg();
        }
        #endregion

        #region >>>>> Public 公開方法

        #region >>>>> 三星盤面玩法 class

        /// <summary>
        /// 三星盤面玩法 class
        /// </summary>
        public partial class P3CodeTransformThreeStars : iPlayClass
        {
            #region >>>>> Declare 元件宣告

            /// <summary>
            /// Form 元件宣告
            /// </summary>
            private MainForm m_oMainFormObject = null;

            #endregion

            #region >>>>> Init 建構子、事件

            /// <summary>
            /// 重構建構子
            /// </summary>
            public P3CodeTransformThreeStars(MainForm p_oMainFormobject)
            {
                PublicMethod.mtdRDebugMsg();
                //建構子成員
                m_oMainFormObject = p_oMainFormobject;

                //選單初始化
                ComboBox oPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Subscribing before SelectedIndex is set means the assignment below runs
                // cboPlayTypes_SelectedIndexChanged at once, which fills cboSelectPlay and,
                // through it, lays out the board.
                oPlayTypes.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;

                // The setter raises SelectedIndexChanged only when the index changes, so if
                // cboPlayTypes already sits at 0 no layout happens here; it throws
                // ArgumentOutOfRangeException if the list has no items.
                oPlayTypes.SelectedIndex = 0;
            }
            #endregion

            #region >>>>> Public 公開方法

            /// <summary>
            /// 玩法倍數
            /// </summary>
            public void PlayDenomination()
            {
                // Controls.Find searches child controls recursively by name; the form must contain
                // btnAdd and btnBuy, since a failed lookup leaves the variable null and the +=
                // below throws.
                Button oAddButton = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
                Button oBuyButton = m_oMainFormObject.Controls.Find("btnBuy", true).FirstOrDefault() as Button;

                // Falls back to the direct single-entry strategy only when no layout has chosen
                // one yet; otherwise the strategy set by ChoiceStrategy is kept.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new P3CodeTransformTheThreeDuplex(m_oMainFormObject);
                }

                // StartLayout removes these subscriptions before it calls this method; calling it
                // without that removal adds a second subscription, so one click would run Execute
                // twice.
                oAddButton.Click += m_I_PlayStrategy.Execute;
                oBuyButton.Click += m_I_PlayStrategy.Execute;
            }
            #endregion

            #region >>>>> Private 私有方法

            /// <summary>
            /// 選擇策略
            /// </summary>
            /// <param name="p_I_PlayStrategy">iPlayGameStrategy</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the static field, so the choice is seen by every instance; the old
                // strategy's Execute must be detached from the buttons first, as StartLayout does,
                // or it stays subscribed.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 選擇玩法
            /// </summary>
            /// <param name="sender">發送者</param>
            /// <param name="e">事件參數</param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // cboPlayType, the header group, differs by one letter from cboPlayTypes, the play
                // type; both are read below.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboSelectPlay = m_oMainFormObject.Controls.Find("cboSelectPlay", true).FirstOrDefault() as ComboBox;

                List<String> oSelectTypes = new List<String>();

                // The direct-election type is resolved by exact title; every other type is
                // resolved by the gtitle search in the else branch.
                if (cboPlayTypes.SelectedItem.ToString() == "直选玩法")
                {
                    // The entry is matched on title, while the loop below matches on
                    // data.gtitle.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title == "直选玩法").data.realdata.Count; i++)
                    {
                        // Each realdata row adds its app_methodname in menu order, and that order
                        // becomes the item order of cboSelectPlay.
                        oSelectTypes.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title == "直选玩法").data.realdata[i].app_methodname);
                    }
                }
                else
                {
                    // Stays 0 when no entry matches, so the first app_menu entry is the fallback.
                    int caseSwitch = 0;
                    for (int iPlayMenu = 0; iPlayMenu < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; iPlayMenu++)
                    {
                        // Under the 不定位 header the search ignores the selected play type and takes
                        // the first entry whose gtitle contains 组选玩法.
                        if (cboPlayHeader_.SelectedItem.ToString() == "不定位")
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iPlayMenu].data.gtitle.IndexOf("组选玩法", StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                caseSwitch = iPlayMenu;
                                break;
                            }
                        }
                        else
                        {
                            // This tests containment, not equality, using an ordinal
                            // case-insensitive comparison, and the first match wins: if the
                            // selected text appears in the gtitle of entries 2 and 5, caseSwitch
                            // becomes 2.
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iPlayMenu].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                caseSwitch = iPlayMenu;
                                break;
                            }
                        }
                    }

                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[caseSwitch].data.realdata.Count; i++)
                    {
                        oSelectTypes.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[caseSwitch].data.realdata[i].app_methodname);
                    }
                }
                String[] array = oSelectTypes.ToArray();

                // Clearing the list first stops methods from the previous play type from staying
                // in it.
                //選擇玩法原件選擇項目異動事件(清空清單也會引發選擇異動，故先移除)
                cboSelectPlay.SelectedIndexChanged -= StartLayout;
                cboSelectPlay.Items.Clear();
                // The list must not be empty, because the SelectedIndex = 0 assignment below
                // throws ArgumentOutOfRangeException on an empty list.
                cboSelectPlay.Items.AddRange(array);

                // Clear left the index at -1, so once the handler is reattached, setting the index
                // to 0 runs StartLayout exactly once, for the first method.
                cboSelectPlay.SelectedIndexChanged += StartLayout;
                //設為0為了啟動事件，讓事件觸發連動布局，但主轉換介面的連動 Grid 因為是移除事件再加入，因此不再次觸發事件
                cboSelectPlay.SelectedIndex = 0;
            }

            /// <summary>
            /// 盤面布局
            /// </summary>
            /// <param name="sender">發送者</param>
            /// <param name="e">事件參數</param>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is cboSelectPlay, the only control this handler is subscribed to here.
                ComboBox cboselectPlay = sender as ComboBox;
                ComboBox cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                Button oAddButton = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
                Button oBuyButton = m_oMainFormObject.Controls.Find("btnBuy", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvBetNumber", true).FirstOrDefault() as DataGridView;

                // Detach the outgoing strategy first; PlayDenomination at the end reattaches
                // whichever strategy is current, so each button keeps one subscription.
                if (m_I_PlayStrategy != null)
                {
                    oAddButton.Click -= m_I_PlayStrategy.Execute;
                    oBuyButton.Click -= m_I_PlayStrategy.Execute;
                }

                // The cell-click handler is swapped the same way: detached here and reattached
                // after the switch.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // Method names come from app_menu data. A name that matches no case leaves the
                // layout, the handler and the strategy unchanged, and the previous ones are
                // reattached below.
                switch (cboselectPlay.SelectedItem.ToString())
                {
                    case "直选单式":
                        ThreeStarsDuplexLayout();
                        // The grid handler and the button strategy are two separate instances of
                        // the same class, created one after the other.
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeDuplex(m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheThreeDuplex(m_oMainFormObject));

                        break;
                    case "直接玩法":

                        ThreeStarsAddedLayout();

                        // 直接玩法 is offered under more than one play type, so the play type decides
                        // between the direct-election and the group sum classes.
                        if (cboPlayTypes.SelectedItem.ToString() == "直选玩法")
                        {
                            MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject);
                            ChoiceStrategy(new P3CodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        }
                        else
                        {
                            MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeGroupAddesValue(m_oMainFormObject);
                            ChoiceStrategy(new P3CodeTransformTheThreeGroupAddesValue(m_oMainFormObject));
                        }
                        break;
                    // 组选单式 and 组选复式 share the short group layout but get different handler
                    // classes.
                    case "组选单式":

                        ThreeStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeGroupThree(m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheThreeGroupThree(m_oMainFormObject));

                        break;
                    case "组选复式":

                        ThreeStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeGroupSix(m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheThreeGroupSix(m_oMainFormObject));

                        break;
                    default:
                        break;
                }

                // Null only while no case has ever assigned a handler.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // => 清除下注內容
                ClearContent();

                //倍數玩法
                PlayDenomination();
            }

            /// <summary>
            /// 純單式布局
            /// </summary>
            private void ThreeStarsDuplexLayout()
            {
                CheckBox cboCheckBox;
                Label oDuplexLabel = m_oMainFormObject.Controls.Find("lblDuplex", true).FirstOrDefault() as Label;
                Panel oGroupBoxData = m_oMainFormObject.Controls.Find("pnlData", true).FirstOrDefault() as Panel;

                // The button shift, combo position and label position go together. The tall
                // layouts use 350/411/416 and the group layout uses 220/279/284; in every layout
                // here the label sits 5 pixels below the combo.
                MoveButton(350);
                MoveComboBox(oDuplexLabel.Location.X + 70, oDuplexLabel.Location.Y + 411);
                DuplexLabel(oDuplexLabel.Location.X, oDuplexLabel.Location.Y + 416);

                // Height 365 goes with the tall offsets above; the group layout pairs 250 with its
                // shorter offsets.
                oGroupBoxData.Size = new Size(280, 365);

                // Single-entry mode shows the dedupe, pair and split options and hides undo-out.
                cboCheckBox = m_oMainFormObject.Controls.Find("chkDeleteDuplicateData", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = true;

                cboCheckBox = m_oMainFormObject.Controls.Find("chkDealPair", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = true;

                cboCheckBox = m_oMainFormObject.Controls.Find("chkDealSplit", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = true;

                cboCheckBox = m_oMainFormObject.Controls.Find("chkDeleteUndoOut", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = false;

                // Each digit group has ten boxes, suffixes 0 to 9. The form must hold all of them,
                // since a missing one makes the cast null and the Visible assignment throw.
                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkDelete" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkAddItemNumber" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkRemoveItemNumber" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = true;
                }

                // The 28 sum checkboxes belong only to the sum layout, so they are hidden here.
                for (int i = 0; i < 28; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkAddValue" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 組選單式布局
            /// </summary>
            private void ThreeStarsGroupDuplexLayout()
            {
                CheckBox cboCheckBox;
                Label oDuplexLabel = m_oMainFormObject.Controls.Find("lblDuplex", true).FirstOrDefault() as Label;
                Panel oGroupBoxData = m_oMainFormObject.Controls.Find("pnlData", true).FirstOrDefault() as Panel;

                MoveButton(220);
                MoveComboBox(oDuplexLabel.Location.X + 70, oDuplexLabel.Location.Y + 279);
                GroupDuplexLabel(oDuplexLabel.Location.X, oDuplexLabel.Location.Y + 284);

                oGroupBoxData.Size = new Size(280, 250);

                // In group mode only the dedupe option and the ten chkDelete boxes stay visible.
                cboCheckBox = m_oMainFormObject.Controls.Find("chkDeleteDuplicateData", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = true;

                // Pair and split options shown by the single-entry layout must be hidden again
                // here, because each layout sets every option explicitly rather than resetting
                // them.
                cboCheckBox = m_oMainFormObject.Controls.Find("chkDealPair", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = false;

                cboCheckBox = m_oMainFormObject.Controls.Find("chkDealSplit", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = false;

                cboCheckBox = m_oMainFormObject.Controls.Find("chkDeleteUndoOut", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkDelete" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkAddItemNumber" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkRemoveItemNumber" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkAddValue" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// 直接玩法布局
            /// </summary>
            private void ThreeStarsAddedLayout()
            {
                CheckBox cboCheckBox;
                ComboBox oPlayHeader = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                Label oAddedValueLabel = m_oMainFormObject.Controls.Find("lblDuplex", true).FirstOrDefault() as Label;
                ComboBox oPlayType = m_oMainFormObject.Controls.Find("cboSelectPlay", true).FirstOrDefault() as ComboBox;
                Panel oGroupBoxData = m_oMainFormObject.Controls.Find("pnlData", true).FirstOrDefault() as Panel;

                MoveButton(350);
                MoveComboBox(oAddedValueLabel.Location.X + 70, oAddedValueLabel.Location.Y + 411);
                AddesValueLabel(oAddedValueLabel.Location.X, oAddedValueLabel.Location.Y + 416);
                // This layout uses the tall offsets, so pnlData gets the tall height too.
                oGroupBoxData.Size = new Size(280, 365);
                // Sum mode shows only the undo-out option and hides every digit-based checkbox
                // group below.
                cboCheckBox = m_oMainFormObject.Controls.Find("chkDeleteDuplicateData", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = false;

                cboCheckBox = m_oMainFormObject.Controls.Find("chkDealPair", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = false;

                cboCheckBox = m_oMainFormObject.Controls.Find("chkDealSplit", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = false;

                cboCheckBox = m_oMainFormObject.Controls.Find("chkDeleteUndoOut", true).FirstOrDefault() as CheckBox;
                cboCheckBox.Visible = true;

                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkDelete" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkAddItemNumber" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    cboCheckBox = m_oMainFormObject.Controls.Find("chkRemoveItemNumber" + i, true).FirstOrDefault() as CheckBox;
                    cboCheckBox.Visible = false;
                }

                // A header other than these two leaves the sum checkboxes as the previous layout
                // set them.
                switch (oPlayHeader.SelectedItem.ToString())
                {
                    case "直选玩法":
                        // Direct sums run 0 to 27, so box i shows i: chkAddValue0 reads 0 and
                        // chkAddValue27 reads 27.
                        for (int i = 0; i < 28; i++)
                        {
                            cboCheckBox = m_oMainFormObject.Controls.Find("chkAddValue" + i, true).FirstOrDefault() as CheckBox;
                            cboCheckBox.Visible = true;
                            cboCheckBox.Text = i.ToString();
                        }
                        break;
                    case "组选玩法":
                        for (int i = 0; i < 28; i++)
                        {
                            cboCheckBox = m_oMainFormObject.Controls.Find("chkAddValue" + i, true).FirstOrDefault() as CheckBox;

                            // Group sums run 1 to 26, so box i shows i + 1: chkAddValue0 reads 1
                            // and chkAddValue25 reads 26, while boxes 26 and 27 are hidden.
                            if (i < 26)
                            {
                                cboCheckBox.Visible = true;
                                cboCheckBox.Text = (i + 1).ToString();
                            }
                            else
                            {
                                cboCheckBox.Visible = false;
                            }
                        }
                        break;
                }

                return;
            }

            #endregion
        }

        #endregion

        #endregion
    }
}
