/*
 * Resets and rearranges controls on the main form when a play type is chosen, fetching each
 * control by name with a recursive Controls.Find. The Color constructor fills cboGameMethod from
 * the BetData menu entry that matches cboPlayHeader, hooks StartLayout to its selection change and
 * selects the first item, which runs StartLayout. StartLayout unhooks the current strategy from
 * the cmdAddIn and cmdClear buttons and from the grid's CellClick. It then picks new objects by
 * the selected text, repositions controls, clears content and rehooks the buttons through
 * PlayDenomination. The strategy and the cell-click object live in static fields shared by all
 * instances.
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
        //做出一個共用介面給, 所有彩種的遊戲規則混用
        public partial class K3CodeTransformErBuTong : iPlayClass
        {
            // 清空程式畫面上的數值
            private void ClearContent()
            {
                //取得投注群組的下拉選單，並設為初始值
                ComboBox cboGroupNumber = this.m_oMainFormObject.Controls.Find("cboGroupNumber", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Index 0 assumes each combo box holds at least one item, since setting it on an
                // empty list throws ArgumentOutOfRangeException. Every control name here must
                // exist on the form, or the `as` cast yields null and the next member access
                // throws.
                cboGroupNumber.SelectedIndex = 0;
                cboPlayHeader.SelectedIndex = 0;

                //取得投注輪數的DataGridView物件，並清空
                dgvCodeRotationNumberList.Rows.Clear();

                // 將號碼CheckBox初始化
                CheckBox cboNumber = this.m_oMainFormObject.Controls.Find("cboSanButong", true).FirstOrDefault() as CheckBox;
                // One CheckBox variable is reused for every lookup, so a name missing from the
                // form gives null and throws on the Checked assignment.
                cboNumber.Checked = false;

                // The ranges 20, 30 and 6 match the box counts ShowAndHideBar hides or shows, so
                // both methods cover the same chkHeadEnableBox0–19, chkButongEnableBox0–29 and
                // chkNumberEnableBox/chkpeiqi0–5 sets.
                for (int i = 0; i < 20; i++)
                {
                    cboNumber = this.m_oMainFormObject.Controls.Find("chkHeadEnableBox" + i, true).FirstOrDefault() as CheckBox;
                    cboNumber.Checked = false;
                }

                cboNumber = this.m_oMainFormObject.Controls.Find("cboOtherButong", true).FirstOrDefault() as CheckBox;
                cboNumber.Checked = false;

                for (int i = 0; i < 30; i++)
                {
                    cboNumber = this.m_oMainFormObject.Controls.Find("chkButongEnableBox" + i, true).FirstOrDefault() as CheckBox;
                    cboNumber.Checked = false;
                }

                cboNumber = this.m_oMainFormObject.Controls.Find("cboNZNButong", true).FirstOrDefault() as CheckBox;
                cboNumber.Checked = false;

                // One loop covers two families of boxes because both use indices 0 to 5.
                for (int i = 0; i < 6; i++)
                {
                    cboNumber = this.m_oMainFormObject.Controls.Find("chkNumberEnableBox" + i, true).FirstOrDefault() as CheckBox;
                    cboNumber.Checked = false;

                    cboNumber = this.m_oMainFormObject.Controls.Find("chkpeiqi" + i, true).FirstOrDefault() as CheckBox;
                    cboNumber.Checked = false;
                }
            }
        } // end K3CodeTransformErBuTong
        //做出一個共用介面給，所有彩種的遊戲規則混用
        public partial class K3CodeTransformColor : iPlayClass
        {

            /// <summary>
            /// Form whose controls every method in this class looks up by name; it is set once in
            /// the constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;
            /// <summary>
            /// Kept static so a newly built instance can detach the StartLayout handler added by
            /// the previous instance before it adds its own, which leaves one such subscriber on
            /// cboGameMethod. On the first construction the field is null and the removal does
            /// nothing.
            /// </summary>
            private static EventHandler s_evStartLayout;
            public K3CodeTransformColor(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboNumberOneDigit = this.m_oMainFormObject.Controls.Find("cboNumberOneDigit", true).FirstOrDefault() as ComboBox;
                ComboBox cboGameMethod = this.m_oMainFormObject.Controls.Find("cboGameMethod", true).FirstOrDefault() as ComboBox;
                List<string> L_PlayNameList = new List<string>();
                int i = 0;
                // Collects the app_methodname of each realdata entry under the first menu item
                // whose title contains the current cboPlayHeader text. Such an entry must exist,
                // and the Find is repeated on every pass.
                while (i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count)
                {
                    L_PlayNameList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    i++;
                } // end while

                string[] L_PlayNameListToString = L_PlayNameList.ToArray();
                cboNumberOneDigit.SelectedIndex = 0;
                //玩法下拉選單
                cboGameMethod.SelectedIndexChanged -= s_evStartLayout;
                // With the previous StartLayout already detached, the item changes below cannot
                // reach it.
                cboGameMethod.Items.Clear();
                cboGameMethod.Items.AddRange(L_PlayNameListToString);
                s_evStartLayout = new EventHandler(StartLayout);
                cboGameMethod.SelectedIndexChanged += s_evStartLayout;
                // After Clear the index is -1, so selecting item 0 raises SelectedIndexChanged and
                // runs StartLayout for the first method. An empty method list would make this
                // assignment throw.
                cboGameMethod.SelectedIndex = 0;
                // Runs after StartLayout, so the 280 by 150 panel size is applied last;
                // StartLayout itself does not call it.
                ChangePanelSize();
            } // end ctor

            //對應的確認與取消按鈕監聽事件，這裡會監聽到玩家按確認或是取消時的動作，透過介面接出去做個轉換點
            public void PlayDenomination()
            {
                Button m_cmdPeymentConfirm = this.m_oMainFormObject.Controls.Find("cmdAddIn", true).FirstOrDefault() as Button;
                Button m_cmdPeymentCancel = this.m_oMainFormObject.Controls.Find("cmdClear", true).FirstOrDefault() as Button;
                // A default strategy is created only when none has been chosen; for either
                // recognised text StartLayout sets one through ChoiceStrategy before calling here.
                if (K3CodeTransform.m_I_PlayStrategy == null)
                {
                    K3CodeTransform.m_I_PlayStrategy = new K3CodeTransformRedPlay(this.m_oMainFormObject);
                }
                // Each call adds another subscription to both buttons, so the previous strategy's
                // Execute must be detached first, as StartLayout does. Both buttons route to the
                // same Execute, which gets the clicked button as sender.
                m_cmdPeymentConfirm.Click += new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
                m_cmdPeymentCancel.Click += new EventHandler(K3CodeTransform.m_I_PlayStrategy.Execute);
            } // end PlayDenomination

            // 選擇香別玩法
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only replaces the shared field and leaves the old strategy's button handlers
                // untouched, so callers must detach those first.
                K3CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            } // end ChoiceStrategy

            /* 回呼方法區域 */
            //變更玩法會回呼的方法，可能會因為有些特殊語法而重複做呼叫動作
            private void StartLayout(object sender, EventArgs e)
            {
                // The constructor attaches this handler to cboGameMethod, so sender is that combo
                // box despite the variable name, and the switch below reads the chosen method
                // name.
                ComboBox cboPlayHeader = sender as ComboBox;
                Button m_cmdPeymentConfirm = this.m_oMainFormObject.Controls.Find("cmdAddIn", true).FirstOrDefault() as Button;
                Button m_cmdPeymentCancel = this.m_oMainFormObject.Controls.Find("cmdClear", true).FirstOrDefault() as Button;
                DataGridView m_CodeRotationNumberList = this.m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                // Removal must use the same strategy instance that PlayDenomination subscribed,
                // because delegate removal matches both target and method. Doing it before
                // ChoiceStrategy replaces the field keeps the old handlers from staying attached.
                if (K3CodeTransform.m_I_PlayStrategy != null)
                {
                    m_cmdPeymentConfirm.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                    m_cmdPeymentCancel.Click -= K3CodeTransform.m_I_PlayStrategy.Execute;
                }
                // The grid's cell-click handler is detached the same way, using the object stored
                // before this call.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    m_CodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // Text that matches neither case leaves the layout, the strategy and the
                // cell-click object unchanged. The handlers detached above are then re-added by
                // the steps after the switch, so nothing is subscribed twice.
                switch (cboPlayHeader.SelectedItem.ToString())
                {
                    case "猜前": //玩法:猜前
                        // Both cases use the same -30 shift for buttons, combo boxes and labels.
                        // They differ only in the caption ShowAndHideBar sets, the strategy class
                        // and the button texts.
                        this.ShowAndHideBar(0);
                        this.MoveButton(-30);
                        this.MoveComboBox(-30);
                        this.ShowAndModifyLabel(-30);
                        // Two distinct instances are created, one stored for grid cell clicks and
                        // one set as the button strategy.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformRedPlay(this.m_oMainFormObject);
                        this.ChoiceStrategy(new K3CodeTransformRedPlay(this.m_oMainFormObject));
                        // the buttons read the captions this method's strategy acts on
                        m_cmdPeymentConfirm.Text = "号码加入";
                        m_cmdPeymentCancel.Text = "修改号码";
                        break;
                    case "猜中": //玩法:猜中
                        this.ShowAndHideBar(1);
                        this.MoveButton(-30);
                        this.MoveComboBox(-30);
                        this.ShowAndModifyLabel(-30);
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformBlackPlay(this.m_oMainFormObject);
                        this.ChoiceStrategy(new K3CodeTransformBlackPlay(this.m_oMainFormObject));
                        // Here the button captions come from stMessage rather than literals.
                        m_cmdPeymentConfirm.Text = stMessage.stAddBet;
                        m_cmdPeymentCancel.Text = stMessage.stEditBet;
                        break;
                }
                // Reattached after the switch, so exactly one subscription is made whether or not
                // a case matched.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    m_CodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Content is cleared before PlayDenomination subscribes the now current strategy's
                // Execute to both buttons.
                this.ClearContent();
                this.PlayDenomination();
            } // end StartLayout

            //修改數字面板上方的描述標籤文字
            private void ShowAndModifyLabel(int moveY_)
            {
                // Hides the description label and places the two lower labels 4 px right of
                // lblCodeRotationNumberList's left edge, 30 px apart. With moveY_ = -30 they land
                // at Y+278 and Y+308, 5 px below the combo boxes that MoveComboBox puts at Y+273
                // and Y+303.
                Label m_NumberTimeDescription = this.m_oMainFormObject.Controls.Find("lblOrgPeymentForPlayNumber", true).FirstOrDefault() as Label;
                m_NumberTimeDescription.Visible = false;

                Label m_NumberLabel = (this.m_oMainFormObject.Controls.Find("lblCodeRotationNumberList", true).FirstOrDefault() as Label);
                Label m_PayStatusLabel = (this.m_oMainFormObject.Controls.Find("lblIsRollOut", true).FirstOrDefault() as Label);
                Label m_NoBonusWinningLabel = (this.m_oMainFormObject.Controls.Find("lblIsNoBonusWinning", true).FirstOrDefault() as Label);
                Label m_SortItemLabel = (this.m_oMainFormObject.Controls.Find("lblPlayDenomination", true).FirstOrDefault() as Label);
                Label m_RoundCountLabel = (this.m_oMainFormObject.Controls.Find("lblPlayDenominationDigit", true).FirstOrDefault() as Label);

                m_SortItemLabel.Location = new Point(m_NumberLabel.Location.X + 4, m_NumberLabel.Location.Y + 308 + moveY_);
                m_RoundCountLabel.Location = new Point(m_NumberLabel.Location.X + 4, m_NumberLabel.Location.Y + 338 + moveY_);

                Label m_BetNumberPositionSpacing = (this.m_oMainFormObject.Controls.Find("lblBetNumberPositionSpacing", true).FirstOrDefault() as Label);
                Label m_BetNumberPositionAmount = (this.m_oMainFormObject.Controls.Find("lblBetNumberPositionAmount", true).FirstOrDefault() as Label);

                // Both position labels are hidden whatever moveY_ is.
                m_BetNumberPositionSpacing.Visible = false;
                m_BetNumberPositionAmount.Visible = false;
            } // end ShowAndModifyLabel

            //判斷隱藏還是顯示投注號碼區按鈕
            private void ShowAndHideBar(int flag)
            {
                //初始化
                ComboBox cboGameMethod = this.m_oMainFormObject.Controls.Find("cboGameMethod", true).FirstOrDefault() as ComboBox;
                // First puts every group into a base state: it hides the type boxes and head
                // boxes, unchecks cboZuXuan, hides the number and peiqi boxes and shows
                // cboOtherButong. The flag then decides which chkButongEnableBox is shown.
                CheckBox m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("cboNumberTypeHun", true).FirstOrDefault() as CheckBox;
                m_oParentCheckBox.Visible = false;
                m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("cboSanButong", true).FirstOrDefault() as CheckBox;
                m_oParentCheckBox.Visible = false;
                m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("cboOtherButong", true).FirstOrDefault() as CheckBox;
                m_oParentCheckBox.Visible = true;
                for (int j = 0; j < 6; j++)
                {
                    m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("cboNumberType" + j, true).FirstOrDefault() as CheckBox;
                    m_oParentCheckBox.Visible = false;
                } // end for
                for (int j = 0; j < 20; j++)
                {
                    m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("chkHeadEnableBox" + j, true).FirstOrDefault() as CheckBox;
                    m_oParentCheckBox.Visible = false;
                } // end for
                m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("cboZuXuan", true).FirstOrDefault() as CheckBox;
                m_oParentCheckBox.Checked = false;
                m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("cboNZNButong", true).FirstOrDefault() as CheckBox;
                m_oParentCheckBox.Visible = false;
                for (int j = 0; j < 6; j++)
                {
                    m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("chkNumberEnableBox" + j, true).FirstOrDefault() as CheckBox;
                    m_oParentCheckBox.Visible = false;
                    m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("chkpeiqi" + j, true).FirstOrDefault() as CheckBox;
                    m_oParentCheckBox.Visible = false;
                } // end for
                m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("cboOtherButong", true).FirstOrDefault() as CheckBox;
                m_oParentCheckBox.Visible = true;
                // Flags 0 and 1 each show only chkButongEnableBox0, captioned with the play name,
                // and hide boxes 1 to 29. Any other flag leaves all 30 boxes as they were.
                switch (flag)
                {
                    case (0): //猜前
                        // The loop runs once, for box 0 only.
                        for (int j = 0; j < 1; j++)
                        {
                            m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("chkButongEnableBox" + j, true).FirstOrDefault() as CheckBox;
                            switch (j)
                            {
                                case (0):
                                    m_oParentCheckBox.Text = "猜前";
                                    break;
                            } // end switch
                            m_oParentCheckBox.Visible = true;
                        } // end for

                        for (int j = 1; j < 30; j++)
                        {
                            m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("chkButongEnableBox" + j, true).FirstOrDefault() as CheckBox;
                            m_oParentCheckBox.Visible = false;
                        } // end for
                        break;
                    case (1): //猜中
                        for (int j = 0; j < 1; j++)
                        {
                            m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("chkButongEnableBox" + j, true).FirstOrDefault() as CheckBox;
                            switch (j)
                            {
                                case (0):
                                    m_oParentCheckBox.Text = "猜中";
                                    break;
                            } // end switch
                            m_oParentCheckBox.Visible = true;
                        } // end for

                        for (int j = 1; j < 30; j++)
                        {
                            m_oParentCheckBox = this.m_oMainFormObject.Controls.Find("chkButongEnableBox" + j, true).FirstOrDefault() as CheckBox;
                            m_oParentCheckBox.Visible = false;
                        } // end for
                        break;
                } // end switch
            } // end ShowAndHideBar

            //隨著數字面板的改變，和ShowandHideBar搭配使用
            private void MoveButton(int moveY_)
            {
                Button m_getNotes = this.m_oMainFormObject.Controls.Find("cmdAddIn", true).FirstOrDefault() as Button;
                // Lays the four buttons out in one row at fixed x positions 10, 75, 140 and 205,
                // 65 px apart. With moveY_ = -30 they sit at y 190.
                m_getNotes.Location = new Point(10, 220 + moveY_);

                m_getNotes = this.m_oMainFormObject.Controls.Find("cmdClear", true).FirstOrDefault() as Button;
                m_getNotes.Location = new Point(75, 220 + moveY_);

                // cboEdit is looked up as a Button; if that control is not a Button, the cast
                // yields null and the Location assignment throws.
                m_getNotes = this.m_oMainFormObject.Controls.Find("cboEdit", true).FirstOrDefault() as Button;
                m_getNotes.Location = new Point(140, 220 + moveY_);

                m_getNotes = this.m_oMainFormObject.Controls.Find("cmdDell", true).FirstOrDefault() as Button;
                m_getNotes.Location = new Point(205, 220 + moveY_);
            } // end MoveButton

            private void MoveComboBox(int moveY_)
            {
                ComboBox m_GameHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                Label m_BetNumberArea = this.m_oMainFormObject.Controls.Find("lblCodeRotationNumberList", true).FirstOrDefault() as Label;

                // Places both combo boxes 70 px right of lblCodeRotationNumberList and 303 and 333
                // px below it, shifted by moveY_. This keeps them 30 px apart, in step with the
                // labels ShowAndModifyLabel places.
                m_GameHeader.Location = new Point(m_BetNumberArea.Location.X + 70, m_BetNumberArea.Location.Y + 303 + moveY_);

                ComboBox m_GameMain = this.m_oMainFormObject.Controls.Find("cboNumberOneDigit", true).FirstOrDefault() as ComboBox;

                m_GameMain.Location = new Point(m_BetNumberArea.Location.X + 70, m_BetNumberArea.Location.Y + 333 + moveY_);
            }

            //數字框大小調整
            private void ChangePanelSize()
            {
                // The size is fixed whatever play is selected.
                Panel m_BetNumberAreaPanel = this.m_oMainFormObject.Controls.Find("chkNumberArea", true).FirstOrDefault() as Panel;
                m_BetNumberAreaPanel.Size = new Size(280, 150);
            }
        }
    }
}
