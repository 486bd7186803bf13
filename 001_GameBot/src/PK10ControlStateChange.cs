/*
 * Switches one shared WinForms form between three layouts (code transform, random numbers and
 * open-vote checking) by finding controls by name and then moving, showing, hiding or resetting
 * them. The class keeps no state of its own beyond a reference to MainForm. Each public mode
 * method first places a column of controls at fixed offsets from UI_LB_NumberPlace's Location,
 * then calls private helpers for the panel, labels, combo boxes, check boxes, buttons and number
 * boxes, and last shows or hides the output RichTextBox. All modes reuse the same control
 * instances, so each mode sets every position and visibility it relies on, because a previous mode
 * may have moved or hidden them. PK10ClearControlsValue resets values (selections, checks, grid
 * rows, text) apart from layout. Every lookup is Controls.Find with searchAllChildren true, then
 * FirstOrDefault and an as cast, so a missing or differently typed control becomes null and the
 * next member access throws NullReferenceException.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 遊戲控制項目自定義狀態變更
    /// </summary>
    public class PK10ControlStateChange
    {
        #region 參數

        /// <summary>
        /// The form whose control tree every method searches. It is the only state this class
        /// holds, and it is assigned once in the constructor without a null check, so a null form
        /// fails at the first Find call.
        /// </summary>
        private MainForm oMainFormObject; //主視窗物件

        #endregion
        /// <summary>
        /// Constructors
        /// </summary>
        /// <param name="p_oMainFormObject">主程式參數</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PK10ControlStateChange(MainForm p_oMainFormObject)
        {
            this.oMainFormObject = p_oMainFormObject;
        }
        /// <summary>
        /// 清除控制項目的值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PK10ClearControlsValue()
        {
            // Resets entered values to their defaults without moving anything. The exceptions are
            // the XSHOW check box and the separator text box and label, which it also hides. Each
            // lookup is dereferenced right away, so the first missing control stops the method and
            // leaves the controls after it unreset.
            CheckBox oCheckBox;
            RichTextBox oRichTextBox = this.oMainFormObject.Controls.Find("UI_RTB_PostMessage", true).FirstOrDefault() as RichTextBox; //輸出內容框
            ComboBox oComboBox_01 = this.oMainFormObject.Controls.Find("UI_CB_Place", true).FirstOrDefault() as ComboBox; //大小奇偶龍虎點
            ComboBox oComboBox_02 = this.oMainFormObject.Controls.Find("UI_CB_NumClassesForTwo", true).FirstOrDefault() as ComboBox; //二星組選類型
            DataGridView oDataGridView = this.oMainFormObject.Controls.Find("UI_DGV_NumberArrange", true).FirstOrDefault() as DataGridView; //號碼組合
            TextBox oTextBox = this.oMainFormObject.Controls.Find("UI_TB_Separator", true).FirstOrDefault() as TextBox; //分隔符號框
            Label oLabel = this.oMainFormObject.Controls.Find("UI_LB_Separator", true).FirstOrDefault() as Label; //分隔符號標籤

            //設定初始值
            oComboBox_01.SelectedIndex = 0;
            // Like the line above, this needs a combo box with at least one item, because WinForms
            // throws ArgumentOutOfRangeException for index 0 on an empty Items list. Changing the
            // index also raises SelectedIndexChanged, so any handler on these boxes runs during
            // the reset.
            oComboBox_02.SelectedIndex = 0;
            //
            oDataGridView.Rows.Clear();
            //
            oRichTextBox.Text = "";
            //全部復選清除
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_SelectAll", true).FirstOrDefault() as CheckBox;
            // Checked = false raises CheckedChanged only for boxes that were checked, so handlers
            // attached to these boxes may run in the middle of the reset.
            oCheckBox.Checked = false;
            //號碼提示
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_NB", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_C", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_Y", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_3_3", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_4_4", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            //其他驗對項目
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R1_SUM", true).FirstOrDefault() as CheckBox;
            // The ten sum boxes carry their number in the middle of the name (UI_CK_R1_SUM to
            // UI_CK_R10_SUM), so they are written out one by one rather than built by a loop like
            // the ball rows below.
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R2_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R3_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R4_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R5_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R6_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R7_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R8_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R9_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R10_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            //選項
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_Option1", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_Option2", true).FirstOrDefault() as CheckBox;
            oCheckBox.Checked = false;
            //開號驗對控制隱藏
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_XSHOW", true).FirstOrDefault() as CheckBox;
            // XSHOW is hidden as well as unchecked, together with the separator text box and
            // label. The three mode methods only move these controls and never set them visible,
            // so they stay hidden until other code shows them.
            oCheckBox.Visible = false;
            oCheckBox.Checked = false;
            oTextBox.Visible = false;
            oLabel.Visible = false;

            // Ball check box names are a row prefix plus the column number. For example, x = 1
            // gives UI_CK_11 and x = 10 gives UI_CK_110. Each of the five rows therefore needs ten
            // boxes named exactly this way.
            for (var x = 1; x < 11; x++)
            {
                // 第一球
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_1" + x, true).FirstOrDefault() as CheckBox;
                // Find matches whole names, so UI_CK_11 and UI_CK_110 are distinct lookups even
                // though one name starts with the other.
                oCheckBox.Checked = false;
            }

            for (var x = 1; x < 11; x++)
            {
                // 第二球
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_2" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 1; x < 11; x++)
            {
                // 第三球
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_3" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 1; x < 11; x++)
            {
                // 第四球
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_4" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 1; x < 11; x++)
            {
                // 第五球
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_5" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            // The grouped boxes are named UI_CK_D_ plus a group digit and an index from 0 to 3, so
            // group 0 covers UI_CK_D_00 through UI_CK_D_03. The ten loops below cover forty boxes
            // in all.
            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點0
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_0" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點1
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_1" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點2
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_2" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點3
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_3" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點4
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_4" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點5
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_5" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點6
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_6" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點7
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_7" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點8
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_8" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點9
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_9" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
            }

        }
        /// <summary>
        /// 轉換成號碼提示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PK10CodeTransform()
        {
            //文字框
            RichTextBox oRichTextBox;
            // Lays out code-transform mode. The right-hand column sits 290 pixels right of
            // UI_LB_NumberPlace, 30 pixels less than in the other two modes. The number-arrange
            // grid is shown, while the open-vote grid and the output box are hidden.
            TextBox oTextBox = this.oMainFormObject.Controls.Find("UI_TB_Separator", true).FirstOrDefault() as TextBox;
            //標籤
            Label oLabel_Place = this.oMainFormObject.Controls.Find("UI_LB_Place", true).FirstOrDefault() as Label;
            Label oLabel_NumberPlace = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            Label oLabel_Explain2 = this.oMainFormObject.Controls.Find("UI_LB_Explain2", true).FirstOrDefault() as Label;
            Label oLabel_NumberExchange = this.oMainFormObject.Controls.Find("UI_LB_NumberExchange", true).FirstOrDefault() as Label;
            Label oLabel_Explain1 = this.oMainFormObject.Controls.Find("UI_LB_Explain1", true).FirstOrDefault() as Label;
            Label oLabel_Separator = this.oMainFormObject.Controls.Find("UI_LB_Separator", true).FirstOrDefault() as Label;
            //表單
            DataGridView oDataGridView_NumberArrange = this.oMainFormObject.Controls.Find("UI_DGV_NumberArrange", true).FirstOrDefault() as DataGridView;
            DataGridView oDataGridView_OpenVote = this.oMainFormObject.Controls.Find("UI_DGV_OpenVote", true).FirstOrDefault() as DataGridView;
            //復選方塊
            CheckBox oCheckBox_Option1 = this.oMainFormObject.Controls.Find("UI_CK_Option1", true).FirstOrDefault() as CheckBox;
            CheckBox oCheckBox_Option2 = this.oMainFormObject.Controls.Find("UI_CK_Option2", true).FirstOrDefault() as CheckBox;
            CheckBox oCheckBox_XShow = this.oMainFormObject.Controls.Find("UI_CK_XSHOW", true).FirstOrDefault() as CheckBox;
            //下拉方塊
            ComboBox oComboBox_Option4 = this.oMainFormObject.Controls.Find("UI_CB_Option4", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option1 = this.oMainFormObject.Controls.Find("UI_CB_Option1", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option2 = this.oMainFormObject.Controls.Find("UI_CB_Option2", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option3 = this.oMainFormObject.Controls.Find("UI_CB_Option3", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_NumClasses = this.oMainFormObject.Controls.Find("UI_CB_NumClassesForTwo", true).FirstOrDefault() as ComboBox;
            //號碼框
            NumericUpDown oNumericUpDown_01 = this.oMainFormObject.Controls.Find("UI_NUD_Number", true).FirstOrDefault() as NumericUpDown;

            // UI_LB_Place and UI_NUD_Number are made visible here. PK10ChangeNumericUpDownState
            // later moves the number box but leaves its visibility as set here.
            oLabel_Place.Visible = true;
            oNumericUpDown_01.Visible = true;
            // Every point below is an offset from UI_LB_NumberPlace's Location, so moving that
            // label in the designer moves the whole column with it. For example, with the label at
            // (10, 20), the separator text box lands at (300, 385) and UI_CB_Option1 at (300, 70).
            oLabel_Explain2.Location = new Point(oLabel_NumberPlace.Location.X + 345, oLabel_NumberPlace.Location.Y + 363);
            oLabel_NumberExchange.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 398);
            oLabel_Explain1.Location = new Point(oLabel_NumberPlace.Location.X + 420, oLabel_NumberPlace.Location.Y + 398);
            // UI_LB_Separator gets the same point as UI_LB_NumberExchange.
            // PK10ChangeCodeTransformLabelState hides both, along with the two explanation labels,
            // so these positions only matter if other code shows them.
            oLabel_Separator.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 398);
            oCheckBox_Option1.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 315);
            oCheckBox_Option2.Location = new Point(oLabel_NumberPlace.Location.X + 430, oLabel_NumberPlace.Location.Y + 315);
            // The XSHOW box, the separator text box and the two option check boxes are moved here
            // but their visibility is not changed, so they keep whatever PK10ClearControlsValue or
            // other code last set.
            oCheckBox_XShow.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 335);
            oTextBox.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 365);
            // The four option combo boxes are 59 pixels apart (offsets 50, 109, 168, 227). Each
            // sits 23 pixels below the matching UI_LB_Required label, which the label helper
            // places at 27, 86, 145 and 204.
            oComboBox_Option1.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 50);
            oComboBox_Option2.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 109);
            oComboBox_Option3.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 168);
            oComboBox_Option4.Location = new Point(oLabel_NumberPlace.Location.X + 290, oLabel_NumberPlace.Location.Y + 227);
            // Only the number-arrange grid is visible in this mode. PK10RandNumber hides both
            // grids, and PK10OpenVote shows only the open-vote grid.
            oDataGridView_NumberArrange.Visible = true;
            oDataGridView_OpenVote.Visible = false;

            // The panel goes 48 pixels below the anchor label with a size of 280 x 250. Each
            // helper after it looks its controls up again by name and overwrites their placement
            // and visibility.
            PK10ChangePanelState(oLabel_NumberPlace.Location.X + 4, oLabel_NumberPlace.Location.Y + 48, 280, 250);
            PK10ChangeCodeTransformLabelState();
            // true shows UI_CB_Place. UI_CB_NumClassesForTwo is hidden by this helper whatever the
            // argument.
            PK10ChangeComboBoxState(true);
            PK10ChangeCodeTransformCheckBoxState();
            // true hides UI_BTN_Publish and shows UI_BTN_VT, UI_BTN_OV, UI_BTN_RN and UI_BTN_PR.
            // PK10RandNumber passes false to get the reverse.
            PK10ChangeButtonState(true);
            // This helper reads MainForm.m_stIsSelectClass to pick a column. The value "號碼" puts
            // UI_NUD_Number at the same +290 offset used here, and any other value puts it at
            // +320.
            PK10ChangeNumericUpDownState();

            //輸出內容
            oRichTextBox = this.oMainFormObject.Controls.Find("UI_RTB_PostMessage", true).FirstOrDefault() as RichTextBox;
            // The output box is hidden in this mode and in open-vote mode. Only PK10RandNumber
            // shows it.
            oRichTextBox.Visible = false;
        }
        /// <summary>
        /// 隨機號碼
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PK10RandNumber()
        {
            //文字框
            RichTextBox oRichTextBox;
            // Runs the same sequence as PK10CodeTransform with these differences: the column is at
            // +320 from UI_LB_NumberPlace, both grids are hidden, the output RichTextBox is shown,
            // the combo box and button helpers get false, and the random-number label and check
            // box helpers are used.
            TextBox oTextBox = this.oMainFormObject.Controls.Find("UI_TB_Separator", true).FirstOrDefault() as TextBox;
            //標籤
            Label oLabel_Place = this.oMainFormObject.Controls.Find("UI_LB_Place", true).FirstOrDefault() as Label;
            Label oLabel_NumberPlace = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            Label oLabel_Explain2 = this.oMainFormObject.Controls.Find("UI_LB_Explain2", true).FirstOrDefault() as Label;
            Label oLabel_NumberExchange = this.oMainFormObject.Controls.Find("UI_LB_NumberExchange", true).FirstOrDefault() as Label;
            Label oLabel_Explain1 = this.oMainFormObject.Controls.Find("UI_LB_Explain1", true).FirstOrDefault() as Label;
            Label oLabel_Separator = this.oMainFormObject.Controls.Find("UI_LB_Separator", true).FirstOrDefault() as Label;
            //表單
            DataGridView oDataGridView_NumberArrange = this.oMainFormObject.Controls.Find("UI_DGV_NumberArrange", true).FirstOrDefault() as DataGridView;
            DataGridView oDataGridView_OpenVote = this.oMainFormObject.Controls.Find("UI_DGV_OpenVote", true).FirstOrDefault() as DataGridView;
            //復選方塊
            CheckBox oCheckBox_Option1 = this.oMainFormObject.Controls.Find("UI_CK_Option1", true).FirstOrDefault() as CheckBox;
            CheckBox oCheckBox_Option2 = this.oMainFormObject.Controls.Find("UI_CK_Option2", true).FirstOrDefault() as CheckBox;
            CheckBox oCheckBox_XShow = this.oMainFormObject.Controls.Find("UI_CK_XSHOW", true).FirstOrDefault() as CheckBox;
            //下拉方塊
            ComboBox oComboBox_Option4 = this.oMainFormObject.Controls.Find("UI_CB_Option4", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option1 = this.oMainFormObject.Controls.Find("UI_CB_Option1", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option2 = this.oMainFormObject.Controls.Find("UI_CB_Option2", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option3 = this.oMainFormObject.Controls.Find("UI_CB_Option3", true).FirstOrDefault() as ComboBox;
            //號碼框
            NumericUpDown oNumericUpDown_01 = this.oMainFormObject.Controls.Find("UI_NUD_Number", true).FirstOrDefault() as NumericUpDown;

            oLabel_Place.Visible = true;
            oNumericUpDown_01.Visible = true;
            // Each X offset is exactly 30 more than its code-transform value (345 to 375, 290 to
            // 320, 420 to 450, 430 to 460), and every Y offset is unchanged, so the column shifts
            // right as one block.
            oLabel_Explain2.Location = new Point(oLabel_NumberPlace.Location.X + 375, oLabel_NumberPlace.Location.Y + 363);
            oLabel_NumberExchange.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 398);
            oLabel_Explain1.Location = new Point(oLabel_NumberPlace.Location.X + 450, oLabel_NumberPlace.Location.Y + 398);
            oLabel_Separator.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 398);
            oCheckBox_Option1.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 315);
            oCheckBox_Option2.Location = new Point(oLabel_NumberPlace.Location.X + 460, oLabel_NumberPlace.Location.Y + 315);
            oCheckBox_XShow.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 335);
            oTextBox.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 365);
            oComboBox_Option1.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 50);
            oComboBox_Option2.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 109);
            oComboBox_Option3.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 168);
            oComboBox_Option4.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 227);
            // Both grids are hidden in this mode. Output appears in UI_RTB_PostMessage instead,
            // which is made visible at the end of this method.
            oDataGridView_NumberArrange.Visible = false;
            oDataGridView_OpenVote.Visible = false;

            // The panel goes 27 pixels below the anchor with a size of 298 x 118. That is wider
            // and much shorter than the 280 x 250 used by the other two modes.
            PK10ChangePanelState(oLabel_NumberPlace.Location.X + 4, oLabel_NumberPlace.Location.Y + 27, 298, 118);
            PK10ChangeRandnumberLabelState();
            // false hides UI_CB_Place. UI_CB_NumClassesForTwo is hidden again by the same helper.
            PK10ChangeComboBoxState(false);
            PK10ChangeRandNumberCheckBoxState();
            // false shows only UI_BTN_Publish and hides the other four buttons.
            PK10ChangeButtonState(false);
            // When m_stIsSelectClass holds anything other than "號碼", the number box lands at +320,
            // in line with this mode's column.
            PK10ChangeNumericUpDownState();

            //輸出內容
            oRichTextBox = this.oMainFormObject.Controls.Find("UI_RTB_PostMessage", true).FirstOrDefault() as RichTextBox;
            oRichTextBox.Visible = true;
        }
        /// <summary>
        /// 開票驗對
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PK10OpenVote()
        {
            //文字框
            RichTextBox oRichTextBox;
            // Lays out open-vote checking. It reuses PK10RandNumber's +320 column, fills and shows
            // the UI_DGV_OpenVote grid, hides every ball, sum and grouped check box, and hides all
            // five buttons.
            TextBox oTextBox = this.oMainFormObject.Controls.Find("UI_TB_Separator", true).FirstOrDefault() as TextBox;
            //標籤
            Label oLabel_Place = this.oMainFormObject.Controls.Find("UI_LB_Place", true).FirstOrDefault() as Label;
            Label oLabel_NumberPlace = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            Label oLabel_Explain2 = this.oMainFormObject.Controls.Find("UI_LB_Explain2", true).FirstOrDefault() as Label;
            Label oLabel_NumberExchange = this.oMainFormObject.Controls.Find("UI_LB_NumberExchange", true).FirstOrDefault() as Label;
            Label oLabel_Explain1 = this.oMainFormObject.Controls.Find("UI_LB_Explain1", true).FirstOrDefault() as Label;
            Label oLabel_Separator = this.oMainFormObject.Controls.Find("UI_LB_Separator", true).FirstOrDefault() as Label;
            //表單
            DataGridView oDataGridView_NumberArrange = this.oMainFormObject.Controls.Find("UI_DGV_NumberArrange", true).FirstOrDefault() as DataGridView;
            DataGridView oDataGridView_OpenVote = this.oMainFormObject.Controls.Find("UI_DGV_OpenVote", true).FirstOrDefault() as DataGridView;
            //復選方塊
            CheckBox oCheckBox_Option1 = this.oMainFormObject.Controls.Find("UI_CK_Option1", true).FirstOrDefault() as CheckBox;
            CheckBox oCheckBox_Option2 = this.oMainFormObject.Controls.Find("UI_CK_Option2", true).FirstOrDefault() as CheckBox;
            CheckBox oCheckBox_XShow = this.oMainFormObject.Controls.Find("UI_CK_XSHOW", true).FirstOrDefault() as CheckBox;
            //下拉方塊
            ComboBox oComboBox_Option4 = this.oMainFormObject.Controls.Find("UI_CB_Option4", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option1 = this.oMainFormObject.Controls.Find("UI_CB_Option1", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option2 = this.oMainFormObject.Controls.Find("UI_CB_Option2", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_Option3 = this.oMainFormObject.Controls.Find("UI_CB_Option3", true).FirstOrDefault() as ComboBox;
            ComboBox oComboBox_NumClasses = this.oMainFormObject.Controls.Find("UI_CB_NumClassesForTwo", true).FirstOrDefault() as ComboBox;
            // UI_CB_Place is fetched only as an anchor, so that UI_CB_NumClassesForTwo can be
            // placed 30 pixels below it.
            ComboBox oComboBox_01 = this.oMainFormObject.Controls.Find("UI_CB_Place", true).FirstOrDefault() as ComboBox;
            //號碼框
            NumericUpDown oNumericUpDown_01 = this.oMainFormObject.Controls.Find("UI_NUD_Number", true).FirstOrDefault() as NumericUpDown;

            oLabel_Place.Visible = true;
            oNumericUpDown_01.Visible = true;
            // The offsets below match PK10RandNumber exactly. Only the NumClasses placement, the
            // grid visibility and the helper calls differ.
            oLabel_Explain2.Location = new Point(oLabel_NumberPlace.Location.X + 375, oLabel_NumberPlace.Location.Y + 363);
            oLabel_NumberExchange.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 398);
            oLabel_Explain1.Location = new Point(oLabel_NumberPlace.Location.X + 450, oLabel_NumberPlace.Location.Y + 398);
            oLabel_Separator.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 398);
            oCheckBox_Option1.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 315);
            oCheckBox_Option2.Location = new Point(oLabel_NumberPlace.Location.X + 460, oLabel_NumberPlace.Location.Y + 315);
            oCheckBox_XShow.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 335);
            oTextBox.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 365);
            oComboBox_Option1.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 50);
            oComboBox_Option2.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 109);
            oComboBox_Option3.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 168);
            oComboBox_Option4.Location = new Point(oLabel_NumberPlace.Location.X + 320, oLabel_NumberPlace.Location.Y + 227);
            // The position is set, but PK10ChangeComboBoxState later sets this combo box's Visible
            // to false, so it is still hidden when this method returns.
            oComboBox_NumClasses.Location = new Point(oComboBox_01.Location.X, oComboBox_01.Location.Y + 30);
            // The open-vote grid is made visible here and again at the end of
            // PK10ChangeOpenVoteDataGridViewState.
            oDataGridView_NumberArrange.Visible = false;
            oDataGridView_OpenVote.Visible = true;

            // The panel sits 20 pixels below the anchor, the highest of the three modes, with the
            // same 280 x 250 size as code-transform mode.
            PK10ChangePanelState(oLabel_NumberPlace.Location.X + 4, oLabel_NumberPlace.Location.Y + 20, 280, 250);
            // Rebuilds the grid's rows before the other helpers run. The columns come from the
            // designer, and each added row supplies its values in column order.
            PK10ChangeOpenVoteDataGridViewState();
            PK10ChangeOpenVoteLabelState();
            PK10ChangeOpenVoteCheckBoxState();
            PK10ChangeComboBoxState(true);
            // All five buttons are hidden, including UI_BTN_Publish. This differs from
            // PK10ChangeButtonState, which always leaves one of its two groups visible.
            PK10ChangeOpenVoteButtonState(false);
            PK10ChangeNumericUpDownState();

            //輸出內容
            oRichTextBox = this.oMainFormObject.Controls.Find("UI_RTB_PostMessage", true).FirstOrDefault() as RichTextBox;
            oRichTextBox.Visible = false;
        }
        /// <summary>
        /// 改變Panel狀態
        /// </summary>
        /// <param name="iXPoint">左方偏移值</param>
        /// <param name="iYPoint">下方偏移值</param>
        /// <param name="iWidth">Width寬度</param>
        /// <param name="iHeight">Height高度</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            // Moves and resizes the UIGroup_PK10Classes panel so each mode only passes its four
            // numbers. As with any WinForms Location, the point is in the client coordinates of
            // the panel's parent.
            Panel oPanel = this.oMainFormObject.Controls.Find("UIGroup_PK10Classes", true).FirstOrDefault() as Panel;
            oPanel.Location = new Point(iXPoint, iYPoint);
            oPanel.Size = new Size(iWidth, iHeight);
        }
        /// <summary>
        /// 開票驗對 - 驗獎表單內容變更狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeOpenVoteDataGridViewState()
        {
            // Builds the open-vote grid from scratch. Rows.Clear comes first, so entering
            // open-vote mode again leaves exactly ten rows instead of adding another ten.
            DataGridView oDataGridView = this.oMainFormObject.Controls.Find("UI_DGV_OpenVote", true).FirstOrDefault() as DataGridView;

            oDataGridView.Rows.Clear();

            // Each row is an object array matched to the grid's columns by position. It holds
            // false for the first column, then the ball name, the range text and the prize-number
            // text; the rows differ only in the ball and place names.
            oDataGridView.Rows.Add(new object[] { false, "第一球", "第一球 - 第十球", "冠軍號碼" }); //冠軍
            oDataGridView.Rows.Add(new object[] { false, "第二球", "第一球 - 第十球", "亞軍號碼" }); //亞軍
            oDataGridView.Rows.Add(new object[] { false, "第三球", "第一球 - 第十球", "季軍號碼" }); //季軍
            oDataGridView.Rows.Add(new object[] { false, "第四球", "第一球 - 第十球", "第四名號碼" }); //第四名號碼
            oDataGridView.Rows.Add(new object[] { false, "第五球", "第一球 - 第十球", "第五名號碼" }); //第五名號碼
            oDataGridView.Rows.Add(new object[] { false, "第六球", "第一球 - 第十球", "第六名號碼" }); //第六名號碼
            oDataGridView.Rows.Add(new object[] { false, "第七球", "第一球 - 第十球", "第七名號碼" }); //第七名號碼
            oDataGridView.Rows.Add(new object[] { false, "第八球", "第一球 - 第十球", "第八名號碼" }); //第八名號碼
            oDataGridView.Rows.Add(new object[] { false, "第九球", "第一球 - 第十球", "第九名號碼" }); //第九名號碼
            oDataGridView.Rows.Add(new object[] { false, "第十球", "第一球 - 第十球", "第十名號碼" }); //第十名號碼

            oDataGridView.Visible = true;

        }
        /// <summary>
        /// 表單內容變更狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeCodeTransformLabelState()
        {
            // Places and toggles labels for code-transform mode. The required markers and the
            // place label go into the +290 column, five labels go to fixed points 70 pixels apart,
            // and the message and mode-specific labels are shown or hidden. The ten labels hidden
            // at the end of the other two label helpers are not touched here, so they keep their
            // previous visibility.
            Label oLabel;
            // The anchor is read once. Every relative point below adds to its Location, and this
            // method changes only the anchor's Text, not its position.
            Label oLabel_01 = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required1", true).FirstOrDefault() as Label;
            // The required labels step 59 pixels (27, 86, 145, 204), and UI_LB_Place follows at
            // 263. That is 22 pixels above the number box, which PK10ChangeNumericUpDownState
            // places at +285.
            oLabel.Location = new Point(oLabel_01.Location.X + 290, oLabel_01.Location.Y + 27);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required2", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 290, oLabel_01.Location.Y + 86);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required3", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 290, oLabel_01.Location.Y + 145);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required4", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 290, oLabel_01.Location.Y + 204);
            //Place
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Place", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 290, oLabel_01.Location.Y + 263);
            //NumberExchange
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_NumberExchange", true).FirstOrDefault() as Label;
            // The four labels that the caller just moved are hidden here, so their new positions
            // only take effect if some other code shows them.
            oLabel.Visible = false;
            //Explain1
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain1", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Explain2
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain2", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Separator
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Separator", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act3505", true).FirstOrDefault() as Label;
            // These five labels use absolute points in their parent rather than anchor offsets.
            // Their Y values go 155, 225, 295, 365, 435, the same 70-pixel step as the check box
            // rows at 150 to 430 placed by PK10ChangeCodeTransformCheckBoxState.
            oLabel.Location = new Point(10, 155);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act6789", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(10, 225);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act18881", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(10, 295);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act10655", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(10, 365);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act18720", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(10, 435);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            // The anchor's text changes with the mode: "號碼" here, "號碼分隔符號" in random-number mode
            // and "獎金號碼" in open-vote mode. PK10ChangeNumericUpDownState picks its column from
            // MainForm.m_stIsSelectClass, not from this text.
            oLabel.Text = "號碼";
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Message1", true).FirstOrDefault() as Label;
            // UI_LB_Message1 is shown 308 pixels below the anchor. UI_LB_Message2 is placed 30
            // pixels under it but hidden. Open-vote mode uses the same two settings.
            oLabel.Location = new Point(oLabel_01.Location.X + 4, oLabel_01.Location.Y + 308);
            oLabel.Visible = true;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Message2", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 4, oLabel_01.Location.Y + 338);
            oLabel.Visible = false;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19240", true).FirstOrDefault() as Label;
            // In this group only UI_LB_Act19240 is shown in code-transform mode. UI_LB_Act19242 is
            // hidden in all three modes.
            oLabel.Visible = true;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19242", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act24", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act23", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19648", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act3928", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Explain3
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain3_2", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
        }
        /// <summary>
        /// 表單內容變更狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeRandnumberLabelState()
        {
            // Random-number version of PK10ChangeCodeTransformLabelState, with these differences:
            // the column is at +320, the five row labels are at X 3, both message labels are
            // hidden, the Act24/Act23/Act19648/Act3928 labels and UI_LB_Explain3_2 are shown, and
            // ten more labels are hidden at the end.
            Label oLabel;
            Label oLabel_01 = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required1", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 27);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required2", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 86);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required3", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 145);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required4", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 204);
            //Place
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Place", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 263);
            //NumberExchange
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_NumberExchange", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Explain1
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain1", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Explain2
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain2", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Separator
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Separator", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act3505", true).FirstOrDefault() as Label;
            // Y steps about 57 here (28, 85, 142, 199, 256). These values track, within a pixel or
            // two, the check box rows at 27, 83, 141, 198 and 254 placed by
            // PK10ChangeRandNumberCheckBoxState.
            oLabel.Location = new Point(3, 28);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act6789", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(3, 85);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act18881", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(3, 142);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act10655", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(3, 199);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act18720", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(3, 256);
            oLabel.Visible = true;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            oLabel.Text = "號碼分隔符號";
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Message1", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Message2", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19240", true).FirstOrDefault() as Label;
            // UI_LB_Act19240 is hidden here while the four labels after UI_LB_Act19242 are shown,
            // the opposite of code-transform mode.
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19242", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act24", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act23", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19648", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act3928", true).FirstOrDefault() as Label;
            oLabel.Visible = true;
            //Explain3
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain3_2", true).FirstOrDefault() as Label;
            oLabel.Visible = true;

            // These ten labels are looked up together and then hidden. The code-transform label
            // helper never touches them, so switching from here to code-transform mode leaves them
            // hidden unless other code shows them.
            Label oLabel_19 = this.oMainFormObject.Controls.Find("UI_LB_Act22669", true).FirstOrDefault() as Label;
            Label oLabel_20 = this.oMainFormObject.Controls.Find("UI_LB_Act15244", true).FirstOrDefault() as Label;
            Label oLabel_21 = this.oMainFormObject.Controls.Find("UI_LB_Act3464", true).FirstOrDefault() as Label;
            Label oLabel_22 = this.oMainFormObject.Controls.Find("UI_LB_Act3309", true).FirstOrDefault() as Label;
            Label oLabel_23 = this.oMainFormObject.Controls.Find("UI_LB_Act14727", true).FirstOrDefault() as Label;
            Label oLabel_24 = this.oMainFormObject.Controls.Find("UI_LB_Act14707", true).FirstOrDefault() as Label;
            Label oLabel_25 = this.oMainFormObject.Controls.Find("UI_LB_Act10784", true).FirstOrDefault() as Label;
            Label oLabel_26 = this.oMainFormObject.Controls.Find("UI_LB_Act22298", true).FirstOrDefault() as Label;
            Label oLabel_27 = this.oMainFormObject.Controls.Find("UI_LB_Act2955", true).FirstOrDefault() as Label;
            Label oLabel_28 = this.oMainFormObject.Controls.Find("UI_LB_Act1184", true).FirstOrDefault() as Label;

            oLabel_19.Visible = false;
            oLabel_20.Visible = false;
            oLabel_21.Visible = false;
            oLabel_22.Visible = false;
            oLabel_23.Visible = false;
            oLabel_24.Visible = false;
            oLabel_25.Visible = false;
            oLabel_26.Visible = false;
            oLabel_27.Visible = false;
            oLabel_28.Visible = false;


        }
        /// <summary>
        /// 開票驗對 - 表單內容變更狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeOpenVoteLabelState()
        {
            // Open-vote label layout. The required markers and place label follow the +320 column,
            // and the message labels are set as in code-transform mode. Every mode-specific label,
            // including the ten looked up at the end, is hidden.
            Label oLabel;
            Label oLabel_01 = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required1", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 27);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required2", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 86);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required3", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 145);
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Required4", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 204);
            //Place
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Place", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 320, oLabel_01.Location.Y + 263);
            //NumberExchange
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_NumberExchange", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Explain1
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain1", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Explain2
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain2", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Separator
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Separator", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act3505", true).FirstOrDefault() as Label;
            // Open-vote mode hides these five labels instead of moving them. Re-entering another
            // mode moves them back into place and shows them again.
            oLabel.Visible = false;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act6789", true).FirstOrDefault() as Label;
            oLabel.Visible = false;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act18881", true).FirstOrDefault() as Label;
            oLabel.Visible = false;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act10655", true).FirstOrDefault() as Label;
            oLabel.Visible = false;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act18720", true).FirstOrDefault() as Label;
            oLabel.Visible = false;

            oLabel = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            // The anchor's text becomes "獎金號碼" in this mode. This is the same label whose Location
            // every relative point in this class is based on.
            oLabel.Text = "獎金號碼";
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Message1", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 4, oLabel_01.Location.Y + 308);
            oLabel.Visible = true;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Message2", true).FirstOrDefault() as Label;
            oLabel.Location = new Point(oLabel_01.Location.X + 4, oLabel_01.Location.Y + 338);
            oLabel.Visible = false;
            //
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act24", true).FirstOrDefault() as Label;
            // UI_LB_Act24 is hidden along with UI_LB_Act19240 here, so none of the six labels in
            // this group is visible in open-vote mode.
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19240", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19242", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act23", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act19648", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Act3928", true).FirstOrDefault() as Label;
            oLabel.Visible = false;
            //Explain3
            oLabel = this.oMainFormObject.Controls.Find("UI_LB_Explain3_2", true).FirstOrDefault() as Label;
            oLabel.Visible = false;


            Label oLabel_19 = this.oMainFormObject.Controls.Find("UI_LB_Act22669", true).FirstOrDefault() as Label;
            Label oLabel_20 = this.oMainFormObject.Controls.Find("UI_LB_Act15244", true).FirstOrDefault() as Label;
            Label oLabel_21 = this.oMainFormObject.Controls.Find("UI_LB_Act3464", true).FirstOrDefault() as Label;
            Label oLabel_22 = this.oMainFormObject.Controls.Find("UI_LB_Act3309", true).FirstOrDefault() as Label;
            Label oLabel_23 = this.oMainFormObject.Controls.Find("UI_LB_Act14727", true).FirstOrDefault() as Label;
            Label oLabel_24 = this.oMainFormObject.Controls.Find("UI_LB_Act14707", true).FirstOrDefault() as Label;
            Label oLabel_25 = this.oMainFormObject.Controls.Find("UI_LB_Act10784", true).FirstOrDefault() as Label;
            Label oLabel_26 = this.oMainFormObject.Controls.Find("UI_LB_Act22298", true).FirstOrDefault() as Label;
            Label oLabel_27 = this.oMainFormObject.Controls.Find("UI_LB_Act2955", true).FirstOrDefault() as Label;
            Label oLabel_28 = this.oMainFormObject.Controls.Find("UI_LB_Act1184", true).FirstOrDefault() as Label;

            oLabel_19.Visible = false;
            oLabel_20.Visible = false;
            oLabel_21.Visible = false;
            oLabel_22.Visible = false;
            oLabel_23.Visible = false;
            oLabel_24.Visible = false;
            oLabel_25.Visible = false;
            oLabel_26.Visible = false;
            oLabel_27.Visible = false;
            oLabel_28.Visible = false;

        }
        /// <summary>
        /// 改變 - 號碼轉換--表單中號碼控制項目的狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeCodeTransformCheckBoxState()
        {
            // Puts the five row-header boxes in a column at X 100. The fifty ball boxes go in five
            // rows 70 pixels apart, each row wrapped into three lines of 3, 4 and 3 boxes, and all
            // sixty boxes are made visible.
            CheckBox oCheckBox;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_NB", true).FirstOrDefault() as CheckBox;
            // The header boxes sit at Y 150, 220, 290, 360 and 430, the same first-line Y the loop
            // below uses for the matching ball row. Each header therefore takes the first slot of
            // its row's first line.
            oCheckBox.Location = new Point(100, 150);
            oCheckBox.Visible = true;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_C", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 220);
            oCheckBox.Visible = true;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_Y", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 290);
            oCheckBox.Visible = true;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_3_3", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 360);
            oCheckBox.Visible = true;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_4_4", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 430);
            oCheckBox.Visible = true;


            int iXPOS = 145;
            int iYPOS = 150;

            string stName = "";


            for (int i = 0; i < 5; i++)
            {
                // Row i sets both the name prefix and the first-line Y. The switch covers exactly
                // 0 to 4, matching the loop bound, so every pass has a prefix.
                switch (i)
                {
                    case 0:
                        iYPOS = 150;
                        stName = "UI_CK_1";
                        break;
                    case 1:
                        iYPOS = 220;
                        stName = "UI_CK_2";
                        break;
                    case 2:
                        iYPOS = 290;
                        stName = "UI_CK_3";
                        break;
                    case 3:
                        iYPOS = 360;
                        stName = "UI_CK_4";
                        break;
                    case 4:
                        iYPOS = 430;
                        stName = "UI_CK_5";
                        break;
                }

                // The first line starts at X 145, one 45-pixel step right of the header at X 100,
                // which is why that line holds only three balls.
                iXPOS = 145;

                for (var x = 1; x < 11; x++)
                {
                    // Trace for row 0: balls 1 to 3 land at (145,150), (190,150), (235,150). At x
                    // = 4 the line wraps to (100,170), and balls 4 to 7 fill X 100, 145, 190, 235.
                    // At x = 8 it wraps to Y 190, and balls 8 to 10 sit at X 100, 145, 190. The
                    // row spans Y 150 to 190, inside the 70-pixel gap before the next row.
                    if (x == 4)
                    {
                        iXPOS = 100;
                        iYPOS = iYPOS + 20;
                    }
                    if (x == 8)
                    {
                        iXPOS = 100;
                        iYPOS = iYPOS + 20;
                    }
                    oCheckBox = this.oMainFormObject.Controls.Find(stName + x, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Location = new Point(iXPOS, iYPOS);
                    // The step is added after placing the box, so iXPOS always holds the position
                    // for the next box, and a wrap overrides it before that box is placed.
                    iXPOS = iXPOS + 45;
                    oCheckBox.Visible = true;
                }
            }
        }
        /// <summary>
        /// 改變 - 隨機號碼--表單中號碼控制項目的狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeRandNumberCheckBoxState()
        {
            // Random-number layout of the same sixty check boxes. The headers go at X 60, and the
            // ball rows start at Y 27, 83, 141, 198 and 254. Each row wraps into two lines of five
            // boxes spaced 40 pixels apart, and all boxes are made visible.
            CheckBox oCheckBox;

            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_NB", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 27);
            oCheckBox.Visible = true;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_C", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 83);
            oCheckBox.Visible = true;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_Y", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 141);
            oCheckBox.Visible = true;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_3_3", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 198);
            oCheckBox.Visible = true;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_4_4", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(60, 254);
            oCheckBox.Visible = true;


            int iXPOS = 105;
            int iYPOS = 27;
            string stName = "";


            for (int i = 0; i < 5; i++)
            {

                switch (i)
                {
                    case 0:
                        iYPOS = 27;
                        stName = "UI_CK_1";
                        break;
                    case 1:
                        iYPOS = 83;
                        stName = "UI_CK_2";
                        break;
                    case 2:
                        iYPOS = 141;
                        stName = "UI_CK_3";
                        break;
                    case 3:
                        iYPOS = 198;
                        stName = "UI_CK_4";
                        break;
                    case 4:
                        iYPOS = 254;
                        stName = "UI_CK_5";
                        break;

                }

                // The first line starts at X 100, one 40-pixel step right of the header at X 60,
                // so five balls fit before the wrap.
                iXPOS = 100;

                for (var x = 1; x < 11; x++)
                {
                    // Trace for row 0: balls 1 to 5 land at X 100, 140, 180, 220, 260 on Y 27. At
                    // x = 6 the line wraps to (60, 52), and balls 6 to 10 sit at X 60, 100, 140,
                    // 180, 220, so the second line starts directly under the header box.
                    if (x == 6)
                    {
                        iXPOS = 60;
                        iYPOS = iYPOS + 25;
                    }
                    oCheckBox = this.oMainFormObject.Controls.Find(stName + x, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Location = new Point(iXPOS, iYPOS);
                    iXPOS = iXPOS + 40;
                    oCheckBox.Visible = true;
                }
            }
        }
        /// <summary>
        /// 改變 - 開票驗對號碼控制項目的狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeOpenVoteCheckBoxState()
        {
            // Hides every check box the other layouts use: the five headers, the fifty ball boxes,
            // the ten sum boxes and the forty grouped boxes. It changes visibility and the
            // headers' positions only, not Checked, so selections made in another mode remain
            // while the boxes are hidden.
            CheckBox oCheckBox;

            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_NB", true).FirstOrDefault() as CheckBox;
            // The headers get the same points as in PK10ChangeCodeTransformCheckBoxState, so if
            // they are shown again without a layout call they already sit in the code-transform
            // column.
            oCheckBox.Location = new Point(100, 150);
            oCheckBox.Visible = false;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_C", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 220);
            oCheckBox.Visible = false;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_Y", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 290);
            oCheckBox.Visible = false;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_3_3", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 360);
            oCheckBox.Visible = false;
            //
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_4_4", true).FirstOrDefault() as CheckBox;
            oCheckBox.Location = new Point(100, 430);
            oCheckBox.Visible = false;


            string stName = "";

            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:

                        stName = "UI_CK_1";
                        break;
                    case 1:

                        stName = "UI_CK_2";
                        break;
                    case 2:

                        stName = "UI_CK_3";
                        break;
                    case 3:

                        stName = "UI_CK_4";
                        break;
                    case 4:

                        stName = "UI_CK_5";
                        break;
                }

                // Ball boxes are found by the same prefix-plus-column names as in the layout
                // methods. For example, prefix UI_CK_3 with x = 7 gives UI_CK_37.
                for (var x = 1; x < 11; x++)
                {
                    oCheckBox = this.oMainFormObject.Controls.Find(stName + x, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
            }

            // 其他驗對項目
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R1_SUM", true).FirstOrDefault() as CheckBox;
            // The sum boxes are hidden here and nowhere else in this class. The two layout helpers
            // never set their visibility, so after open-vote mode they stay hidden until other
            // code shows them.
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R2_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R3_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R4_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R5_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R6_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R7_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R8_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R9_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;
            oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_R10_SUM", true).FirstOrDefault() as CheckBox;
            oCheckBox.Visible = false;

            // 大小奇偶龍虎點
            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點0
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_0" + x, true).FirstOrDefault() as CheckBox;
                // Same UI_CK_D_ naming as in PK10ClearControlsValue. Like the sum boxes, these
                // forty are hidden here and are not shown again by either layout helper.
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點1 
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_1" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點2
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_2" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點3
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_3" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點4
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_4" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點5
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_5" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點6
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_6" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點7
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_7" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點8
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_8" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

            for (var x = 0; x < 4; x++)
            {
                // 大小奇偶龍虎點 - 分隔點9
                oCheckBox = this.oMainFormObject.Controls.Find("UI_CK_D_9" + x, true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
            }

        }
        /// <summary>
        /// 改變 - 按鍵的狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeButtonState(bool isDisplay)
        {
            // Shows one of two button groups. When isDisplay is false, UI_BTN_Publish is shown
            // alone; when it is true, UI_BTN_VT, UI_BTN_OV, UI_BTN_RN and UI_BTN_PR are shown.
            // Exactly one group is visible after the call.
            Button oButton;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_Publish", true).FirstOrDefault() as Button;
            oButton.Visible = !isDisplay;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_VT", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_OV", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_RN", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_PR", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
        }
        /// <summary>
        /// 改變 - 開票驗對 - 按鍵的狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeOpenVoteButtonState(bool isDisplay)
        {
            // Gives all five buttons the same visibility. PK10OpenVote passes false, so every
            // button is hidden in open-vote mode until PK10ChangeButtonState brings one group
            // back.
            Button oButton;

            oButton = this.oMainFormObject.Controls.Find("UI_BTN_Publish", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_VT", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_OV", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_RN", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
            //
            oButton = this.oMainFormObject.Controls.Find("UI_BTN_PR", true).FirstOrDefault() as Button;
            oButton.Visible = isDisplay;
        }
        /// <summary>
        /// 改變 - 下拉方塊的狀態
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeComboBoxState(bool isDisplay)
        {
            // isDisplay controls only UI_CB_Place. UI_CB_NumClassesForTwo is set hidden on every
            // call, which overrides any earlier visibility, including right after PK10OpenVote has
            // moved it.
            ComboBox oComboBox;
            //
            oComboBox = this.oMainFormObject.Controls.Find("UI_CB_Place", true).FirstOrDefault() as ComboBox;
            oComboBox.Visible = isDisplay;
            //
            oComboBox = this.oMainFormObject.Controls.Find("UI_CB_NumClassesForTwo", true).FirstOrDefault() as ComboBox;
            oComboBox.Visible = false;

        }
        /// <summary>
        /// 改變號碼框
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PK10ChangeNumericUpDownState()
        {
            // Places the main number box and three extra number boxes relative to
            // UI_LB_NumberPlace, then hides the extra ones and ten numbered boxes. The column
            // comes from MainForm.m_stIsSelectClass, so that field has to match the calling mode
            // for the boxes to line up with that mode's column.
            NumericUpDown oNumericUpDown_01;

            Label oLabel = this.oMainFormObject.Controls.Find("UI_LB_NumberPlace", true).FirstOrDefault() as Label;
            int iXPOS = 320;

            string stClass = this.oMainFormObject.m_stIsSelectClass;

            // Only the exact string "號碼" selects +290. A null, empty or any other value goes to
            // the default, +320.
            switch (stClass)
            {
                case "號碼":
                    iXPOS = 290;
                    break;
                default:
                    iXPOS = 320;
                    break;
            }

            //恢復的元件
            oNumericUpDown_01 = this.oMainFormObject.Controls.Find("UI_NUD_Number", true).FirstOrDefault() as NumericUpDown;
            // Example: with the anchor at (10, 20) and class "號碼", UI_NUD_Number goes to (300,
            // 305). That is 22 pixels below UI_LB_Place at (300, 283) in code-transform mode, in
            // the same column.
            oNumericUpDown_01.Location = new Point(oLabel.Location.X + iXPOS, oLabel.Location.Y + 285);
            //隱藏的元件
            oNumericUpDown_01 = this.oMainFormObject.Controls.Find("UI_NUD_AB_Numberic", true).FirstOrDefault() as NumericUpDown;
            // The three extra boxes share one layout. AB sits at +0 and CD at +95 on the anchor's
            // Y + 362, and ABCD sits at +48 on Y + 393, roughly midway under the pair. All three
            // are hidden here whatever the mode.
            oNumericUpDown_01.Location = new Point(oLabel.Location.X + iXPOS, oLabel.Location.Y + 362);
            oNumericUpDown_01.Visible = false;
            oNumericUpDown_01 = this.oMainFormObject.Controls.Find("UI_NUD_CD_Numberic", true).FirstOrDefault() as NumericUpDown;
            oNumericUpDown_01.Location = new Point(oLabel.Location.X + iXPOS + 95, oLabel.Location.Y + 362);
            oNumericUpDown_01.Visible = false;
            oNumericUpDown_01 = this.oMainFormObject.Controls.Find("UI_NUD_ABCD_Numberic", true).FirstOrDefault() as NumericUpDown;
            oNumericUpDown_01.Location = new Point(oLabel.Location.X + iXPOS + 48, oLabel.Location.Y + 393);
            oNumericUpDown_01.Visible = false;

            // The loop is inclusive and hides UI_NUD_TYPE19242_20256_1 through _10. All ten boxes
            // must exist, or the Visible access throws.
            for (var i = 1; i <= 10; i++)
            {
                oNumericUpDown_01 = this.oMainFormObject.Controls.Find("UI_NUD_TYPE19242_20256_" + i, true).FirstOrDefault() as NumericUpDown;
                oNumericUpDown_01.Visible = false;
            }

        }

    }
}
