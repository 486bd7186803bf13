/*
 * Resets and lays out named WinForms controls on the main form for the code-transform play mode.
 * Every control is found by name with a recursive Controls.Find and cast, so a missing name ends
 * in a NullReferenceException. The optional-group part unchecks fixed sets of checkboxes. The
 * taste part fills the sub-category combo from the "代碼轉換" menu entry and hooks StartLayout to it.
 * StartLayout then swaps the static strategy and the static grid cell-click handler, unhooking the
 * old instances before it creates new ones, and PlayDenomination hooks the buttons to the new
 * strategy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformOptionalGroup : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 清除所有的CheckBox中選取的元素值
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearCheckBoxValue()
            {
                //百
                CheckBox cbHundred = m_oMainFormObject.Controls.Find("cbHundred", true).FirstOrDefault() as CheckBox;
                // Controls.Find with true also searches nested containers. If no control has this
                // name, or it is not a CheckBox, the variable is null and setting Checked throws,
                // so each named box must exist on the form.
                cbHundred.Checked = false;
                //十
                CheckBox cbTen = m_oMainFormObject.Controls.Find("cbTen", true).FirstOrDefault() as CheckBox;
                cbTen.Checked = false;
                //百位
                CheckBox cbHundredLVL = m_oMainFormObject.Controls.Find("cbHundredLVL", true).FirstOrDefault() as CheckBox;
                cbHundredLVL.Checked = false;
                //十位
                CheckBox cbTenLVL = m_oMainFormObject.Controls.Find("cbTenLVL", true).FirstOrDefault() as CheckBox;
                cbTenLVL.Checked = false;
                //個位
                CheckBox cbOneLVL = m_oMainFormObject.Controls.Find("cbOneLVL", true).FirstOrDefault() as CheckBox;
                cbOneLVL.Checked = false;
                //百-0~9
                for (int i = 0; i < 10; i++)
                {
                    // The variable from the single box above is reused here. The loop visits
                    // cbHundred0 through cbHundred9, ten boxes per group, so this method clears 5
                    // + 50 = 55 checkboxes in all.
                    cbHundred = m_oMainFormObject.Controls.Find("cbHundred" + i, true).FirstOrDefault() as CheckBox;
                    cbHundred.Checked = false;
                }
                //十-0~9
                for (int i = 0; i < 10; i++)
                {
                    cbTen = m_oMainFormObject.Controls.Find("cbTen" + i, true).FirstOrDefault() as CheckBox;
                    cbTen.Checked = false;
                }
                //百位-0~9
                for (int i = 0; i < 10; i++)
                {
                    cbHundredLVL = m_oMainFormObject.Controls.Find("cbHundredLVL" + i, true).FirstOrDefault() as CheckBox;
                    cbHundredLVL.Checked = false;
                }
                //十位-0~9
                for (int i = 0; i < 10; i++)
                {
                    cbTenLVL = m_oMainFormObject.Controls.Find("cbTenLVL" + i, true).FirstOrDefault() as CheckBox;
                    cbTenLVL.Checked = false;
                }
                //個位-0~9
                for (int i = 0; i < 10; i++)
                {
                    cbOneLVL = m_oMainFormObject.Controls.Find("cbOneLVL" + i, true).FirstOrDefault() as CheckBox;
                    cbOneLVL.Checked = false;
                }
            }

            /// <summary>
            /// 清除百十個號碼個數選擇CheckBox中選取的元素值
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearNumberOfBitsCheckBoxvalue()
            {
                //21類型
                CheckBox cbBundleWayHundredTenOne = m_oMainFormObject.Controls.Find("cbBundleWayHundredTenOne", true).FirstOrDefault() as CheckBox;
                // Five bundle-way boxes are cleared here, and each must exist on the form under
                // exactly this name.
                cbBundleWayHundredTenOne.Checked = false;
                //22類型
                CheckBox cbBundleWayHundredTenTwo = m_oMainFormObject.Controls.Find("cbBundleWayHundredTenTwo", true).FirstOrDefault() as CheckBox;
                cbBundleWayHundredTenTwo.Checked = false;
                //23類型
                CheckBox cbBundleWayHundredTenThree = m_oMainFormObject.Controls.Find("cbBundleWayHundredTenThree", true).FirstOrDefault() as CheckBox;
                cbBundleWayHundredTenThree.Checked = false;
                //三中二類型
                CheckBox cbBundleWayThreeOfTwo = m_oMainFormObject.Controls.Find("cbBundleWayThreeOfTwo", true).FirstOrDefault() as CheckBox;
                cbBundleWayThreeOfTwo.Checked = false;
                //春夏秋冬類型
                CheckBox cbBundleSprintSummerAutumnWinter = m_oMainFormObject.Controls.Find("cbBundleSprintSummerAutumnWinter", true).FirstOrDefault() as CheckBox;
                cbBundleSprintSummerAutumnWinter.Checked = false;
            }
        }

        public partial class AlwaysColorCodeTransformTaste : iPlayClass
        {
            /// <summary>
            /// Every control lookup in this class searches this form. It is set only in the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// 初始化主控台的物件參數,初始化介面組件
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm物件</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public AlwaysColorCodeTransformTaste(MainForm p_oMainFormobject)
            {
                // This is assigned first because every lookup and layout call below depends on it.
                m_oMainFormObject = p_oMainFormobject;
                //大分類
                ComboBox cboHeader = m_oMainFormObject.Controls.Find("cboHeader", true).FirstOrDefault() as ComboBox;
                //複式
                ComboBox cboPlay = m_oMainFormObject.Controls.Find("cboPlay", true).FirstOrDefault() as ComboBox;
                //小分類
                ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                List<string> lstComboBoxItem = new List<string>();
                // The menu entry is looked up by name on each pass and twice per pass. If no entry
                // has that name, Find returns null and the loop throws. With 3 realdata entries,
                // the combo gets 3 method names in the same order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.name == "代碼轉換").data.realdata.Count; i++)
                {
                    lstComboBoxItem.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(item => item.name == "代碼轉換").data.realdata[i].app_methodname);
                }
                string[] comboxItemlist = lstComboBoxItem.ToArray();

                // Setting SelectedIndex raises SelectedIndexChanged on cboPlay for whatever
                // handlers it already has.
                cboPlay.SelectedIndex = 0;

                cboPlayHeader.Items.Clear();
                // Items.Clear resets SelectedIndex to -1. Setting it back to 0 below is therefore
                // a real change, and it fires StartLayout during construction.
                cboPlayHeader.Items.AddRange(comboxItemlist);
                cboPlayHeader.SelectedIndexChanged += new EventHandler(StartLayout);
                // This line throws ArgumentOutOfRangeException if the menu entry had no realdata
                // items, because the combo is then empty.
                cboPlayHeader.SelectedIndex = 0;

                // These layout steps run after the selection above has already driven StartLayout.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveButton();
                MoveComboBox();
                MoveNumericUpDown();
                MoveTextBox();
                ChangePanelSize();
            }

            /// <summary>
            /// 開始玩法,註冊投注事件
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                //按下確認重選按鈕
                Button btnConfirm = m_oMainFormObject.Controls.Find("btnConfirm", true).FirstOrDefault() as Button;
                //投注
                Button btnBet = m_oMainFormObject.Controls.Find("btnBet", true).FirstOrDefault() as Button;

                // The strategy is created only when none exists. When called from StartLayout,
                // ChoiceStrategy has just set it, so this branch is skipped there.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy is null)
                {
                    AlwaysColorCodeTransform.m_I_PlayStrategy = new AlwaysColorCodeTransformTastePlay(m_oMainFormObject);
                }

                // Each call adds another subscription. StartLayout therefore removes the current
                // strategy's handlers before it calls this again, so Execute is not run twice per
                // click.
                btnConfirm.Click += new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);//按下確認按鈕事件
                btnBet.Click += new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);//投注
            }

            /// <summary>
            /// 依據投注方式選擇相對的計算策略物件
            /// </summary>
            /// <param name="p_I_PlayStrategy">複式號碼投注的實體物件,計算金額</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The field is static, so it is shared by every instance. The next StartLayout
                // reads it to unhook the handlers added for this strategy.
                AlwaysColorCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 由第一個返點玩法進來的InitializeScheme
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboSender = sender as ComboBox;
                //進來view先隱藏第一類玩法的提示文字
                Label labelTip = m_oMainFormObject.Controls.Find("labelTip", true).FirstOrDefault() as Label;
                // The tip label belongs to the first type of play and stays hidden while this mode
                // is active.
                labelTip.Visible = false;
                //確認輸入
                Button btnConfirm = m_oMainFormObject.Controls.Find("btnConfirm", true).FirstOrDefault() as Button;
                //投注
                Button btnBet = m_oMainFormObject.Controls.Find("btnBet", true).FirstOrDefault() as Button;
                //添加入單
                DataGridView dgvSchemeDetailList = m_oMainFormObject.Controls.Find("dgvSchemeDetailList", true).FirstOrDefault() as DataGridView;

                // Delegate equality compares the target object and the method. This removes only
                // the handlers that were added for this same strategy instance, and -= does
                // nothing if that instance was never subscribed.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy != null)
                {
                    //移除第一類型的監聽
                    btnConfirm.Click -= new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
                    // This must run before ChoiceStrategy replaces the static field below.
                    // Otherwise the removal would target the new instance and the old handlers
                    // would stay attached.
                    btnBet.Click -= new EventHandler(AlwaysColorCodeTransform.m_I_PlayStrategy.Execute);
                }

                // The cell-click handler is also static on MainForm. The old one is unhooked while
                // the field still holds it.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    //先移除舊的
                    dgvSchemeDetailList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                // This object is separate from the strategy instance created below. The two are
                // never the same object.
                MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTastePlay(m_oMainFormObject);

                dgvSchemeDetailList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);

                // The new strategy is stored before PlayDenomination, which subscribes whatever
                // the static field holds at that moment.
                ChoiceStrategy(new AlwaysColorCodeTransformTastePlay(m_oMainFormObject));

                //每次切換玩法先把view中的內容清空
                ClearContent();
                // This runs last, so the buttons end up bound only to the strategy chosen on this
                // pass.
                PlayDenomination();
            }

            /// <summary>
            /// ShowAndModifyLabel
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ShowAndModifyLabel()
            {
                // All twelve labels must exist, or a later property access throws.
                Label labelHundred = m_oMainFormObject.Controls.Find("labelHundred", true).FirstOrDefault() as Label;
                Label labelTen = m_oMainFormObject.Controls.Find("labelTen", true).FirstOrDefault() as Label;
                Label labelOne = m_oMainFormObject.Controls.Find("labelOne", true).FirstOrDefault() as Label;
                Label labelRatios = m_oMainFormObject.Controls.Find("labelRatios", true).FirstOrDefault() as Label;
                Label labelRatiosPer = m_oMainFormObject.Controls.Find("labelRatiosPer", true).FirstOrDefault() as Label;
                Label labelNumberOfBits = m_oMainFormObject.Controls.Find("labelNumberOfBits", true).FirstOrDefault() as Label;
                Label labelHundredLVL = m_oMainFormObject.Controls.Find("labelHundredLVL", true).FirstOrDefault() as Label;
                Label labelTenLVL = m_oMainFormObject.Controls.Find("labelTenLVL", true).FirstOrDefault() as Label;
                Label labelOneLVL = m_oMainFormObject.Controls.Find("labelOneLVL", true).FirstOrDefault() as Label;
                Label labelOpenBallPlate = m_oMainFormObject.Controls.Find("labelOpenBallPlate", true).FirstOrDefault() as Label;
                Label labelWaysList = m_oMainFormObject.Controls.Find("labelWaysList", true).FirstOrDefault() as Label;
                Label labelForm = m_oMainFormObject.Controls.Find("labelForm", true).FirstOrDefault() as Label;

                // Positions are offsets from labelOpenBallPlate. With that label at (10, 20),
                // labelHundredLVL moves to (14, 328) and labelTenLVL to (14, 358).
                labelHundredLVL.Location = new Point(labelOpenBallPlate.Location.X + 4, labelOpenBallPlate.Location.Y + 308);
                labelTenLVL.Location = new Point(labelOpenBallPlate.Location.X + 4, labelOpenBallPlate.Location.Y + 338);
                labelOneLVL.Location = new Point(labelOpenBallPlate.Location.X + 375, labelOpenBallPlate.Location.Y + 363);
                labelNumberOfBits.Location = new Point(labelOpenBallPlate.Location.X + 320, labelOpenBallPlate.Location.Y + 398);
                labelWaysList.Location = new Point(labelOpenBallPlate.Location.X + 450, labelOpenBallPlate.Location.Y + 398);
                labelForm.Location = new Point(labelOpenBallPlate.Location.X + 320, labelOpenBallPlate.Location.Y + 398);

                // These five labels are hidden in this mode and are only repositioned above when
                // needed.
                labelHundred.Visible = false;
                labelTen.Visible = false;
                labelOne.Visible = false;
                labelRatios.Visible = false;
                labelRatiosPer.Visible = false;
            }
        }
    }
}
