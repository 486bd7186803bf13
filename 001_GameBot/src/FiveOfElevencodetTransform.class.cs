/*
 * Sets up a MainForm betting screen for this game and connects its bet buttons and grid to the
 * play strategy the user picks. The TasteType constructor fills the play-kind combo box from the
 * BetData lottery menu, hooks StartLayout to its selection change, then hides, moves and resizes
 * shared controls. StartLayout detaches the old handlers, creates new ones for the chosen item,
 * shows the matching checkbox set, clears inputs and re-attaches Execute through PlayDenomination.
 * The active strategy and cell-click handler sit in static fields shared by every instance.
 * Controls are found by name with a recursive Controls.Find, so each named control must exist with
 * the expected type. The LocateBravery helpers format and count selected numbers over three rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// 五分快三
    /// </summary>
    public partial class FiveOfElevenCodeTransform
    {
        #region 定位胆
        /// <summary>
        /// 播放器-五分快三  玩法:定位胆
        /// </summary>
        public partial class FiveOfElevenCodeTransformLocateBravery : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region 方法
            /// <summary>
            /// 號碼顯示至下注訊息
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds one text line per row for the first three rows of the selection, so the
                // list must hold at least three arrays, and every entry must parse as an integer
                // or Convert.ToInt32 throws.
                var strResult = "";
                for (var i = 0; i < 3; i++)
                {
                    for (var j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        // Values below 10 get a leading zero so every number shows as two digits;
                        // for example "3" becomes "03" while "10" stays "10".
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[i][j]) < 10)
                        {
                            strResult += "0" + p_nLnAstSelectedNumber[i][j];
                        }
                        else
                        {
                            strResult += p_nLnAstSelectedNumber[i][j];
                        }
                        // Commas go only between numbers in a row, never after the last one, so an
                        // empty row adds nothing.
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            strResult += ",";
                        }
                    }
                    // Rows are joined by CRLF with no line break after the third row. For example,
                    // [["1","10"],["3"],[]] gives "01,10\r\n03\r\n", where the trailing break
                    // belongs to the second row and the empty third row adds no text.
                    if (i < 2)
                    {
                        strResult += "\r\n";
                    }
                }
                return strResult;
            }
            /// <summary>
            /// 計算號碼數量
            /// </summary>
            /// <param name="nLnAstSelectedNumber">號碼</param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            int CountNoteAmount(List<string[]> nLnAstSelectedNumber)
            {
                // The result is the total count of selected numbers across the first three rows,
                // with the same three-row precondition as BetNumber; for example row lengths 2, 1
                // and 0 give 3.
                int iResult = 0;
                for (int i = 0; i < 3; i++)
                {
                    iResult += nLnAstSelectedNumber[i].Length;
                }
                return iResult;
            }
            #endregion
        }
        #endregion
        #region 玩法
        /// <summary>
        /// 玩法初始化
        /// </summary>
        public class FiveOfElevenCodeTransformTasteType : iPlayClass
        {
            #region 變數
            /// <summary>
            /// Form that every method in this class searches by control name. It is set once in the
            /// constructor and is never replaced.
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion
            #region 建構式
            /// <summary>
            /// 玩法初始化
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public FiveOfElevenCodeTransformTasteType(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                //**** 控制項處理
                //<comboBox處理>
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboKindTypeList = m_oMainFormObject.Controls.Find("cboKindTypeList", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayKindList = m_oMainFormObject.Controls.Find("cboPlayKindList", true).FirstOrDefault() as ComboBox;
                List<string> strPlayKindList_ = new List<string>() { };
                // Each pass repeats the menu Find for the entry whose title contains the selected
                // header text. That needs a selected header and a matching entry, otherwise the
                // chained member access throws. The method names of that entry's realdata items
                // become the play-kind choices, in their stored order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    strPlayKindList_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] strPlayKindList = strPlayKindList_.ToArray();

                // Items.Clear leaves the box with no selection, so assigning index 0 below counts
                // as a change and raises SelectedIndexChanged. That means StartLayout runs here,
                // before the hide and move steps that follow.
                cboPlayKindList.Items.Clear();
                cboPlayKindList.Items.AddRange(strPlayKindList);
                // Removing the handler before adding it keeps StartLayout attached exactly once,
                // even if this constructor runs again against the same form.
                cboPlayKindList.SelectedIndexChanged -= StartLayout;
                cboPlayKindList.SelectedIndexChanged += StartLayout;
                // Requires at least one play kind; with an empty list, setting index 0 throws.
                cboPlayKindList.SelectedIndex = 0;
                HideAndMoveLabel();//隱藏辨認度,號碼提示,最大醉倍數
                HideCheckBox();//隱藏checkbox下方號碼
                MoveButton();//上移按鈕
                MoveComboBox();//下移面板上下拉式選單
                ChangePanelSize();//更該panel大小顯示
            }
            #endregion
            #region 方法
            #region Play
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                // Attaches the current strategy's Execute to both bet buttons. StartLayout
                // detaches the previous strategy before replacing it, so the buttons do not end up
                // running an old strategy.
                Button btnLAllDecade = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
                Button btnCAllDecade = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;

                // When no strategy has been chosen yet, the order-double strategy becomes the
                // default.
                if (FiveOfElevenCodeTransform.m_I_PlayStrategy == null)
                {
                    FiveOfElevenCodeTransform.m_I_PlayStrategy = new FiveOfElevenCodeTransformOrderDouble(m_oMainFormObject);
                }
                btnLAllDecade.Click += FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute;
                btnCAllDecade.Click += FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute;
            }
            #endregion
            #region ChoiceStrategy
            /// <summary>
            /// 判斷目前玩法
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Stores the strategy in the shared static field, so later button clicks and the
                // next StartLayout detach step see this instance.
                FiveOfElevenCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }
            #endregion
            #region StartLayout
            /// <summary>
            /// 依照combobox進行換頁
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                // Handles a new play-kind selection. Order matters: the old handlers must be
                // removed while the static fields still point to the old objects, and only then
                // are those fields overwritten.
                ComboBox cboPlayKindList = sender as ComboBox;
                Button btnLAllDecade = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
                Button btnCAllDecade = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (FiveOfElevenCodeTransform.m_I_PlayStrategy != null)
                {
                    btnLAllDecade.Click -= FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute;
                    btnCAllDecade.Click -= FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute;
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // Matches on the item text. The grid's cell-click handler and the strategy are two
                // separate instances of the same class. For any other text, both static fields
                // keep their previous objects, and these are attached again below and in
                // PlayDenomination.
                switch (cboPlayKindList.SelectedItem.ToString())
                {
                    case "EXW5XZDS"://定單雙
                        MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformOrderDouble(m_oMainFormObject);
                        ChoiceStrategy(new FiveOfElevenCodeTransformOrderDouble(m_oMainFormObject));
                        OrderDoubleLayout();
                        break;
                    case "EXW5DXDS"://定大小
                        MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformGuessMedian(m_oMainFormObject);
                        ChoiceStrategy(new FiveOfElevenCodeTransformGuessMedian(m_oMainFormObject));
                        GuessMedianLayout();
                        break;
                    default:
                        break;
                }
                // Guarded because no cell-click handler exists until one of the known play kinds
                // has been selected at least once.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Resets inputs before attaching the new strategy, so stale checks or grid rows
                // from the previous play kind are not used.
                ClearControlvalue();
                PlayDenomination();
            }
            #endregion
            #region OrderDouble
            /// <summary>
            /// 定位膽單雙
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void OrderDoubleLayout()
            {
                // Shows the chkNxD_ group (the parent box plus chkNxD_0 to chkNxD_5) and hides
                // chkNxD_Null and lblNxD_1 to lblNxD_7. GuessMedianLayout does the exact reverse,
                // so only one set is visible at a time.
                CheckBox NxD_ = m_oMainFormObject.Controls.Find("chkNxD_", true).FirstOrDefault() as CheckBox;
                NxD_.Visible = true;
                NxD_ = m_oMainFormObject.Controls.Find("chkNxD_Null", true).FirstOrDefault() as CheckBox;
                NxD_.Visible = false;
                for (int i = 0; i <= 5; i++)
                {
                    NxD_ = m_oMainFormObject.Controls.Find("chkNxD_" + i, true).FirstOrDefault() as CheckBox;
                    NxD_.Visible = true;
                }

                for (int j = 1; j <= 7; j++)
                {
                    // The lblNxD_ controls are looked up as CheckBox, so each one must actually be
                    // a CheckBox for the Visible assignment to succeed.
                    NxD_ = m_oMainFormObject.Controls.Find("lblNxD_" + j, true).FirstOrDefault() as CheckBox;
                    NxD_.Visible = false;
                }
            }
            #endregion
            #region GuessMedian
            /// <summary>
            /// 定位膽大小
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void GuessMedianLayout()
            {
                // Mirror of OrderDoubleLayout: it hides the chkNxD_ set and shows chkNxD_Null with
                // lblNxD_1 to lblNxD_7.
                CheckBox NxD_ = m_oMainFormObject.Controls.Find("chkNxD_", true).FirstOrDefault() as CheckBox;
                NxD_.Visible = false;
                NxD_ = m_oMainFormObject.Controls.Find("chkNxD_Null", true).FirstOrDefault() as CheckBox;
                NxD_.Visible = true;

                for (int i = 0; i <= 5; i++)
                {
                    NxD_ = m_oMainFormObject.Controls.Find("chkNxD_" + i, true).FirstOrDefault() as CheckBox;
                    NxD_.Visible = false;
                }
                for (int j = 1; j <= 7; j++)
                {
                    NxD_ = m_oMainFormObject.Controls.Find("lblNxD_" + j, true).FirstOrDefault() as CheckBox;
                    NxD_.Visible = true;
                }
            }
            #endregion
            #region HideAndMoveLabel
            //隱藏辨認度,號碼提示,最大醉倍數
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void HideAndMoveLabel()
            {
                // Hides four labels and moves the currency and denomination labels to x 4,
                // positioned relative to lblPointLabel so they follow it if it moves.
                Label lblLabeler = m_oMainFormObject.Controls.Find("lblLabeler", true).FirstOrDefault() as Label;
                Label lblDescription = m_oMainFormObject.Controls.Find("lblDescription", true).FirstOrDefault() as Label;
                Label lblMaximumBonus = m_oMainFormObject.Controls.Find("lblMaximumBonus", true).FirstOrDefault() as Label;
                Label lblMaximum = m_oMainFormObject.Controls.Find("lblMaximum", true).FirstOrDefault() as Label;
                Label lblCurrency = m_oMainFormObject.Controls.Find("lblCurrency", true).FirstOrDefault() as Label;
                Label lblDenomination = m_oMainFormObject.Controls.Find("lblDenomination", true).FirstOrDefault() as Label;

                Label lblPointLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;



                lblLabeler.Visible = false;
                lblDescription.Visible = false;
                lblMaximumBonus.Visible = false;
                lblMaximum.Visible = false;


                // The two labels sit 30 pixels apart. For example, with lblPointLabel at Y 10 they
                // land at 294 and 324, lining up with the combo boxes placed by MoveComboBox.
                lblCurrency.Location = new System.Drawing.Point(4, lblPointLabel.Location.Y + 284);
                lblDenomination.Location = new System.Drawing.Point(4, lblPointLabel.Location.Y + 314);
            }
            #endregion
            #region HideCheckBox
            //隱藏checkbox下方號碼
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void HideCheckBox()
            {
                // Hides the three position checkboxes plus chkDareCode, chkGutCode and
                // chkDanNumber 1 to 11, 36 controls in total. None of these is shown again in this
                // class.
                CheckBox defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkTheFirstPosition", true).FirstOrDefault() as CheckBox;
                defaultCheckBoxValue.Visible = false;
                // 神似骰子項目
                defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkTheSecondPosition", true).FirstOrDefault() as CheckBox;
                defaultCheckBoxValue.Visible = false;
                // N值項目
                defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkTheThirdPosition", true).FirstOrDefault() as CheckBox;
                defaultCheckBoxValue.Visible = false;
                // The three number rows are hidden; the taste boxes are left as the layout set
                // them.
                for (int i = 1; i <= 11; i++)
                {
                    // Each of the three loops expects controls numbered 1 through 11; a missing
                    // one makes the lookup return null and the assignment throw.
                    defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as CheckBox;
                    defaultCheckBoxValue.Visible = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as CheckBox;
                    defaultCheckBoxValue.Visible = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkDanNumber" + i, true).FirstOrDefault() as CheckBox;
                    defaultCheckBoxValue.Visible = false;
                }
            }
            #endregion
            #region MoveButton
            //上移按鈕
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveButton()
            {
                // Moves all four buttons to Y 220 and keeps each one's current X position.
                Button btnLAllDecade = m_oMainFormObject.Controls.Find("btnbetTotal", true).FirstOrDefault() as Button;
                Button btnCAllDecade = m_oMainFormObject.Controls.Find("btnCodeRotationChaseBetNumber", true).FirstOrDefault() as Button;
                Button btnLRemove = m_oMainFormObject.Controls.Find("btnMoveUpCodeRotationDager", true).FirstOrDefault() as Button;
                Button btnCRemove = m_oMainFormObject.Controls.Find("btnMoveDownCodeRotationDager", true).FirstOrDefault() as Button;

                btnLAllDecade.Location = new System.Drawing.Point(btnLAllDecade.Location.X, 220);
                btnCAllDecade.Location = new System.Drawing.Point(btnCAllDecade.Location.X, 220);
                btnLRemove.Location = new System.Drawing.Point(btnLRemove.Location.X, 220);
                btnCRemove.Location = new System.Drawing.Point(btnCRemove.Location.X, 220);
            }
            #endregion
            #region MoveComboBox
            //下移下拉式選單
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void MoveComboBox()
            {
                // Places the two combo boxes at x 70, each 5 pixels above its label from
                // HideAndMoveLabel. For example, with lblPointLabel at Y 10 they go to 289 and
                // 319, next to the labels at 294 and 324.
                ComboBox cboLDenomination = m_oMainFormObject.Controls.Find("cboLDenomination", true).FirstOrDefault() as ComboBox;
                ComboBox cboInvoiceAmplification = m_oMainFormObject.Controls.Find("cboInvoiceAmplification", true).FirstOrDefault() as ComboBox;
                Label lblPointLabel = m_oMainFormObject.Controls.Find("lblPointLabel", true).FirstOrDefault() as Label;

                cboLDenomination.Location = new System.Drawing.Point(70, lblPointLabel.Location.Y + 279);
                cboInvoiceAmplification.Location = new System.Drawing.Point(70, lblPointLabel.Location.Y + 309);
            }
            #endregion
            #region ChangePanelSize
            //更改panel大小
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChangePanelSize()
            {
                // Sets the play-area panel to a fixed 280 by 250 pixels regardless of its earlier
                // size.
                Panel PlayAreaSetting = m_oMainFormObject.Controls.Find("PlayAreaSetting", true).FirstOrDefault() as Panel;
                PlayAreaSetting.Size = new System.Drawing.Size(280, 250);
            }
            #endregion
            #region ClearControlvalue
            /// <summary>
            /// 清除控制項的值
            /// (1)ComboBox選項回預設
            /// (2)DataGridView資料清除
            /// (3)TextBox清除
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearControlvalue()
            {
                // Runs after every layout switch. Setting index 0 requires both combo boxes to
                // have at least one item, and it may raise their own selection events.
                CheckBox defaultCheckBoxValue;
                ComboBox defaultComboBoxValue = m_oMainFormObject.Controls.Find("cboLDenomination", true).FirstOrDefault() as ComboBox;
                ComboBox defaultComboBoxValue2 = m_oMainFormObject.Controls.Find("cboInvoiceAmplification", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                defaultComboBoxValue.SelectedIndex = 0;
                defaultComboBoxValue2.SelectedIndex = 0;
                // Removes all rows from the grid, so any numbers built under the previous play
                // kind are dropped.
                dgvCodeRotationNumberList.Rows.Clear();
                // 大項CheckBox項目清除
                defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkNxD_", true).FirstOrDefault() as CheckBox;
                defaultCheckBoxValue.Checked = false;
                defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkNxD_Null", true).FirstOrDefault() as CheckBox;
                defaultCheckBoxValue.Checked = false;
                // 子項CheckBox項目清除
                for (int i = 0; i <= 5; i++)
                {
                    // Unchecks both checkbox sets, whichever one is currently visible, so
                    // switching play kinds never carries hidden checked boxes along.
                    defaultCheckBoxValue = m_oMainFormObject.Controls.Find("chkNxD_" + i, true).FirstOrDefault() as CheckBox;
                    defaultCheckBoxValue.Checked = false;
                    
                }
                for (int i = 1; i <= 7; i++)
                {
                    defaultCheckBoxValue = m_oMainFormObject.Controls.Find("lblNxD_" + i, true).FirstOrDefault() as CheckBox;
                    defaultCheckBoxValue.Checked = false;
                }
            }
            #endregion
            #endregion
        }
        #endregion
        #region 定單雙
        /// <summary>
        /// 五分快三定單玩法
        /// </summary>
        public partial class FiveOfElevenCodeTransformOrderDouble : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region 變數
            /// <summary>
            /// Form passed in by the caller and kept for this strategy's use.
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion
            #region 建構式
            //定單雙
            [MethodImpl(MethodImplOptions.NoInlining)]
            public FiveOfElevenCodeTransformOrderDouble(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            #endregion
        }
        #endregion
    }
}
