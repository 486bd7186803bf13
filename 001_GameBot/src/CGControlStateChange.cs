/*
 * Switches the main form between three control layouts and resets the form's input values.
 * CGCodeTransform, CGRandNumber and CGOpenVote are the public entry points. Each one shows or
 * hides the two data grids and moves a shared panel to an offset from one label. It then calls the
 * private helpers for labels, check boxes, up-downs, buttons and combo boxes. Every helper finds
 * its controls again by name through Controls.Find on the stored MainForm, so the form reference
 * is the only state kept. CGClearControlsValue only resets values and leaves visibility and layout
 * to whichever layout method is called.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace GameBot
{
    /// <summary>
    /// Controls are looked up by name string at run time. If a control is renamed on the form, the
    /// matching lookup here fails when it runs, not when the code is compiled.
    /// </summary>
    public class CGControlStateChange
    {
        /// <summary>
        /// 元件所在主視窗物件
        /// </summary>
        private MainForm m_oMainFormObject;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CGControlStateChange(MainForm p_oMainFormObject)
        {
            // No null check is made here, so passing null makes every later method throw a
            // NullReferenceException at its first lookup.
            this.m_oMainFormObject = p_oMainFormObject;
        }
		/// <summary>
		/// Every lookup searches nested children, because searchAllChildren is true. If a name is
		/// missing, or the control has another type, the as cast gives null and the next assignment
		/// throws a NullReferenceException. Resets done before that point stay applied and the
		/// later ones are skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CGClearControlsValue()
        {
            //清除元件值
            RichTextBox oControlsRichTextBox = this.m_oMainFormObject.Controls.Find("暨耩罙罥羇睗", true).FirstOrDefault() as RichTextBox;
            ComboBox oControlsComboBox_Fee = this.m_oMainFormObject.Controls.Find("暨耭罙罥羇睗", true).FirstOrDefault() as ComboBox;
            ComboBox oControlsComboBox_Bet = this.m_oMainFormObject.Controls.Find("暨耯罙罥羇睗", true).FirstOrDefault() as ComboBox;
            DataGridView oControlsDataGridView_CodeTransform = this.m_oMainFormObject.Controls.Find("暨耱罙罥羇睗", true).FirstOrDefault() as DataGridView;

            //將部分不需要的元件先初始化
            oControlsComboBox_Fee.SelectedIndex = 0;
            oControlsComboBox_Bet.SelectedIndex = 0;
            oControlsDataGridView_CodeTransform.Rows.Clear();
            oControlsRichTextBox.Text = "";

            //關閉Open Vote CheckBox狀態
            CheckBox oControlsCheckBox = this.m_oMainFormObject.Controls.Find("暨噇澣鈙罧芓詄", true).FirstOrDefault() as CheckBox;
            oControlsCheckBox.Checked = false;

            //關閉RandNumber CheckBox狀態
            oControlsCheckBox = this.m_oMainFormObject.Controls.Find("暨複樣聽詖", true).FirstOrDefault() as CheckBox;
            oControlsCheckBox.Checked = false;

            //關閉所有CodeTransform CheckBox狀態
            for (int inx = 0; inx < 3; inx++)
            {
                oControlsCheckBox = this.m_oMainFormObject.Controls.Find("暨礱" + inx, true).FirstOrDefault() as CheckBox;
                oControlsCheckBox.Checked = false;
            }

            //清除隨機號碼的車號、數量與注數
            NumericUpDown oControlsNumericUpDown;
            // Each suffix pairs a ckbCheckBarNum check box with the nudNumberAmount up-down of the
            // same suffix. For example, "Two" resets ckbCheckBarNumTwo and nudNumberAmountTwo.
            foreach (string stSuffix in new string[] { "One", "Two", "Three" })
            {
                oControlsCheckBox = this.m_oMainFormObject.Controls.Find("ckbCheckBarNum" + stSuffix, true).FirstOrDefault() as CheckBox;
                oControlsCheckBox.Checked = false;
                oControlsNumericUpDown = this.m_oMainFormObject.Controls.Find("nudNumberAmount" + stSuffix, true).FirstOrDefault() as NumericUpDown;
                // Resetting to Minimum rather than a fixed 0 keeps the value in range. Assigning a
                // value outside Minimum..Maximum throws an ArgumentOutOfRangeException.
                oControlsNumericUpDown.Value = oControlsNumericUpDown.Minimum;
            }
            // This up-down has no One/Two/Three suffix, so it is reset on its own after the loop.
            oControlsNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
            oControlsNumericUpDown.Value = oControlsNumericUpDown.Minimum;
        }
		/// <summary>
		/// Shows the code-transform grid, hides the open-vote grid and gives the panel its largest
		/// height, 250. Unlike the other two layouts, it does not look up or hide the digit
		/// up-down, so that control keeps whatever visibility it had before.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CGCodeTransform()
        {
            Label oControlsLabel_Panel = this.m_oMainFormObject.Controls.Find("暨粬埭示秨瘉瞯", true).FirstOrDefault() as Label;
            RichTextBox oControlsRichTextBox;
            DataGridView oControlsDataGridView_CodeTransform = this.m_oMainFormObject.Controls.Find("暨耱罙罥羇睗", true).FirstOrDefault() as DataGridView;
            DataGridView oControlsDataGridView_OpenVote = this.m_oMainFormObject.Controls.Find("暨耲罙罥羇睗", true).FirstOrDefault() as DataGridView;

            //顯示DataGridView
            oControlsDataGridView_CodeTransform.Visible = true;
            //不顯示DataGridView
            oControlsDataGridView_OpenVote.Visible = false;

            //更新Panel外觀
            this.CGChangePanelState(oControlsLabel_Panel.Location.X + 4, oControlsLabel_Panel.Location.Y + 48, 280, 250);

            //更新Label外觀
            this.CGChangeCodeTransformLabelState();

            //更新CheckBox外觀
            this.CGChangeCodeTransformCheckBoxState();

            //關閉NumericUpDown外觀
            this.CGChangeNumericUpDownState();

            //顯示Button外觀
            this.CGChangeButtonState(true);

            //顯示ComboBox外觀
            this.CGChangeComboBoxState(true);

            //不顯示RichTextBox
            oControlsRichTextBox = this.m_oMainFormObject.Controls.Find("暨耩罙罥羇睗", true).FirstOrDefault() as RichTextBox;
            oControlsRichTextBox.Visible = false;
        }
		/// <summary>
		/// Hides the digit up-down and both grids, and uses a short 298×100 panel. The rich text
		/// box stays visible in this layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CGRandNumber()
        {
            Label oControlsLabel_Panel = this.m_oMainFormObject.Controls.Find("暨粬埭示秨瘉瞯", true).FirstOrDefault() as Label;
            RichTextBox oControlsRichTextBox;
            DataGridView oControlsDataGridView_CodeTransform = this.m_oMainFormObject.Controls.Find("暨耱罙罥羇睗", true).FirstOrDefault() as DataGridView;
            DataGridView oControlsDataGridView_OpenVote = this.m_oMainFormObject.Controls.Find("暨耲罙罥羇睗", true).FirstOrDefault() as DataGridView;
            NumericUpDown oControlsNumericUpDown_Digit = this.m_oMainFormObject.Controls.Find("暨耶罙罥羇睗", true).FirstOrDefault() as NumericUpDown;

            //關閉NumericUpDown
            oControlsNumericUpDown_Digit.Visible = false;
            //關閉DataGridView
            oControlsDataGridView_CodeTransform.Visible = false;
            //關閉DataGridView
            oControlsDataGridView_OpenVote.Visible = false;


            //更新Panel外觀
            this.CGChangePanelState(oControlsLabel_Panel.Location.X + 4, oControlsLabel_Panel.Location.Y + 25, 298, 100);

            //更新Label外觀
            this.CGChangeRandNumberLabelState();

            //更新CheckBox外觀
            this.CGChangeRandNumberCheckBoxState();

            //關閉NumericUpDown外觀
            this.CGChangeNumericUpDownState();

            //關閉Button外觀
            this.CGChangeButtonState(false);

            //關閉ComboBox外觀
            this.CGChangeComboBoxState(false);

            //顯示RichTextBox
            oControlsRichTextBox = this.m_oMainFormObject.Controls.Find("暨耩罙罥羇睗", true).FirstOrDefault() as RichTextBox;
            oControlsRichTextBox.Visible = true;
        }
		/// <summary>
		/// Hides the digit up-down and the code-transform grid, and shows the open-vote grid after
		/// filling its rows. It uses its own button helper, so all five buttons end up hidden,
		/// including the first one that CGRandNumber shows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CGOpenVote()
        {
            Label oControlsLabel_Panel = this.m_oMainFormObject.Controls.Find("暨粬埭示秨瘉瞯", true).FirstOrDefault() as Label;
            RichTextBox oControlsRichTextBox;
            DataGridView oControlsDataGridView_CodeTransform = this.m_oMainFormObject.Controls.Find("暨耱罙罥羇睗", true).FirstOrDefault() as DataGridView;
            DataGridView oControlsDataGridView_OpenVote = this.m_oMainFormObject.Controls.Find("暨耲罙罥羇睗", true).FirstOrDefault() as DataGridView;
            NumericUpDown oControlsNumericUpDown_Digit = this.m_oMainFormObject.Controls.Find("暨耶罙罥羇睗", true).FirstOrDefault() as NumericUpDown;

            //關閉NumericUpDown
            oControlsNumericUpDown_Digit.Visible = false;
            //關閉DataGridView
            oControlsDataGridView_CodeTransform.Visible = false;
            //顯示DataGridView
            oControlsDataGridView_OpenVote.Visible = true;

            //更新Panel外觀
            this.CGChangePanelState(oControlsLabel_Panel.Location.X + 4, oControlsLabel_Panel.Location.Y + 20, 280, 140);

            //更新DataGridView
            this.CGChangeOpenVoteDataGridViewState();

            //更新Label外觀
            this.CGChangeOpenVoteLabelState();

            //更新CheckBox外觀
            this.CGChangeOpenVoteCheckBoxState();

            //顯示ComboBox外觀
            this.CGChangeComboBoxState(true);

            //關閉Button外觀
            this.CGChangeOpenVoteButtonState(false);

            //關閉NumericUpDown外觀
            this.CGChangeNumericUpDownState();

            //不顯示RichTextBox
            oControlsRichTextBox = this.m_oMainFormObject.Controls.Find("暨耩罙罥羇睗", true).FirstOrDefault() as RichTextBox;
            oControlsRichTextBox.Visible = false;
        }
		/// <summary>
		/// Location is measured in the parent's client coordinates. Offsets that callers take from
		/// the label's Location line up with the panel only if both controls share the same parent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangePanelState(int iXPoint, int iYPoint, int iWidth, int iHeight)
        {
            Panel oControlsPanel = this.m_oMainFormObject.Controls.Find("暨粭樣聾玞瘉瞯", true).FirstOrDefault() as Panel;
            oControlsPanel.Location = new System.Drawing.Point(iXPoint, iYPoint);
            oControlsPanel.Size = new System.Drawing.Size(iWidth, iHeight);
        }
		/// <summary>
		/// Rows are cleared first so that repeated switches do not stack duplicate rows. Each added
		/// row starts with false, followed by three text values, filling the grid's columns in
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeOpenVoteDataGridViewState()
        {
            DataGridView oControlsDataGridView = this.m_oMainFormObject.Controls.Find("暨耲罙罥羇睗", true).FirstOrDefault() as DataGridView;
            oControlsDataGridView.Rows.Clear();

            // The id is compared as a string. Two of the cases add three rows and the third adds
            // two. Any other id leaves the grid empty but still visible.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
            {
                case "聿綜纘瞡":
                    oControlsDataGridView.Rows.Add(false, "罞轕羄灳瞡", "罝聸聧瞡", "罚聻聹瞡");
                    oControlsDataGridView.Rows.Add(false, "罥轓羄灳瞡", "羀聼羅瞡", "聿綐縘瞡");
                    oControlsDataGridView.Rows.Add(false, "罧轝羄灳瞡", "羇羂羆瞡", "聿綒縘瞡");
                    break;
                case "聿綝纘瞡":
                    oControlsDataGridView.Rows.Add(false, "羉羈羙瞡", "羋羇羇瞡", "聿綞縘瞡");
                    oControlsDataGridView.Rows.Add(false, "美羓羍瞡", "羏羈美瞡", "聿綟纘瞡");
                    oControlsDataGridView.Rows.Add(false, "羒羑羐瞡", "羕羇罙瞡", "罗聺罢瞡");
                    break;
                case "聿綠縘瞡":
                    oControlsDataGridView.Rows.Add(false, "罞轕羇璂瞡", "罝聸羈璂瞡", "羊灳璂瞡");
                    oControlsDataGridView.Rows.Add(false, "罥轓羋灳瞡", "羀聼羏瞡", "罝聸羈璂瞡");
                    break;
                default:
                    break;
            }

            // The grid is made visible here as well, so this helper shows the grid whatever the
            // caller did before.
            oControlsDataGridView.Visible = true;
        }
		/// <summary>
		/// Places the first label at (3, 155) and the third at (4, 309), which is below the
		/// 250-high panel. It shows labels 1, 3, 4 and 5 and hides labels 6 to 10.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeCodeTransformLabelState()
        {
            //設定Label_1
            Label oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粪罥扚詄", true).FirstOrDefault() as Label;
            oControlsLabel.Location = new System.Drawing.Point(3, 155);
            oControlsLabel.Visible = true;

            //設定Label_2
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬埭示秨瘉瞯", true).FirstOrDefault() as Label;
            // This is the same label the callers use as the anchor for the panel offset. Only its
            // text changes here, so its Location read earlier by the caller stays valid.
            oControlsLabel.Text = "罬羅羐羡羘羝羬羰罆羸羊羞羦罈罆羳膴罌繵跨瞯";

            //設定Label_3
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羶羡羦芗詄", true).FirstOrDefault() as Label;
            oControlsLabel.Location = new System.Drawing.Point(4, 309);
            oControlsLabel.Visible = true;

            //設定Label_4
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羦鎡詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = true;

            //設定Label_5
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羥罆羘羧詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = true;

            //設定Label_6
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羍羰肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_7
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羍群肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_8
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羥罆羘羧肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_9
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬羨羼羮羪羬羣羼螕詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_10
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬羨羼羮羪羬羝羞羣羶詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;
        }
		/// <summary>
		/// Moves the first label up to Y 33 to match the short panel. It hides labels 3 to 7 and
		/// shows labels 8 to 10.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeRandNumberLabelState()
        {
            //設定Label_1
            Label oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粪罥扚詄", true).FirstOrDefault() as Label;
            oControlsLabel.Location = new System.Drawing.Point(3, 33);
            oControlsLabel.Visible = true;

            //設定Label_2
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬埭示秨瘉瞯", true).FirstOrDefault() as Label;
            oControlsLabel.Text = "罬羈网羙罙羘羥羳罆羻罌羊羶羡罈罆羑羇羮羘";

            //設定Label_3
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羶羡羦芗詄", true).FirstOrDefault() as Label;
            // Only visibility is set, so the third label keeps the position the previous layout
            // gave it.
            oControlsLabel.Visible = false;

            //設定Label_4
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羦鎡詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_5
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羥罆羘羧詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_6
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羍羰肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_7
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羍群肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_8
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羥罆羘羧肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = true;

            //設定Label_9
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬羨羼羮羪羬羣羼螕詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = true;

            //設定Label_10
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬羨羼羮羪羬羝羞羣羶詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = true;
        }
		/// <summary>
		/// Hides the first label and shows labels 3 and 7 only, so the open-vote view hides a
		/// different set of labels than the other two layouts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeOpenVoteLabelState()
        {
            Label oControlsLabel_Panel = this.m_oMainFormObject.Controls.Find("暨粬埭示秨瘉瞯", true).FirstOrDefault() as Label;
            Label oControlsLabel;

            //設定Label_1
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粪罥扚詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_2
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬埭示秨瘉瞯", true).FirstOrDefault() as Label;
            oControlsLabel.Text = "罬羓羮羦羅羮羳肥羘罝聛羘罤群羥羙罌羊羚罗羵羐罈";

            //設定Label_3
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羶羡羦芗詄", true).FirstOrDefault() as Label;
            // Placed 308 px below the anchor label. With the anchor at (10, 20), this label goes
            // to (14, 328), below the 140-high panel that starts at Y 40.
            oControlsLabel.Location = new System.Drawing.Point(oControlsLabel_Panel.Location.X + 4, oControlsLabel_Panel.Location.Y + 308);
            oControlsLabel.Visible = true;

            //設定Label_4
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羦鎡詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_5
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羥罆羘羧詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_6
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羍羰肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_7
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羦羧羍群肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = true;

            //設定Label_8
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬璃羥罆羘羧肂詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_9
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬羨羼羮羪羬羣羼螕詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;

            //設定Label_10
            oControlsLabel = this.m_oMainFormObject.Controls.Find("暨粬羨羼羮羪羬羝羞羣羶詄", true).FirstOrDefault() as Label;
            oControlsLabel.Visible = false;
        }
		/// <summary>
		/// Lays out the check boxes in one row at Y 153, the same height as the first label in this
		/// layout. The random-number box sits at X 28, and the three numbered boxes follow at X 68,
		/// 128 and 188.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeCodeTransformCheckBoxState()
        {
            //設定CheckBox
            CheckBox oControlsCheckBox = this.m_oMainFormObject.Controls.Find("暨複樣聽詖", true).FirstOrDefault() as CheckBox;
            oControlsCheckBox.Location = new System.Drawing.Point(28, 153);
            oControlsCheckBox.Visible = true;

            //設定 CheckBox_Guess
            int iX = 28;
            int iY = 153;
            //CheckBox名字字首
            string nameFirst = "";
            nameFirst = "暨礱";
            iX = 68;
            for (int i = 0; i < 3; i++)
            {
                oControlsCheckBox = this.m_oMainFormObject.Controls.Find(nameFirst + i, true).FirstOrDefault() as CheckBox;
                oControlsCheckBox.Location = new System.Drawing.Point(iX, iY);
                oControlsCheckBox.Visible = true;
                // Each box is 60 px to the right of the previous one; changing this step also
                // changes how far the row reaches.
                iX += 60;
            }
        }
		/// <summary>
		/// Lays out the same check boxes at Y 31 with a tighter 40 px step. The random-number box
		/// goes to X 65 and the numbered boxes to X 105, 145 and 185.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeRandNumberCheckBoxState()
        {
            //設定CheckBox
            CheckBox oControlsCheckBox = this.m_oMainFormObject.Controls.Find("暨複樣聽詖", true).FirstOrDefault() as CheckBox;
            oControlsCheckBox.Location = new System.Drawing.Point(65, 31);
            oControlsCheckBox.Visible = true;

            //設定 CheckBox_Guess
            int iX = 105;
            int iY = 31;
            //CheckBox名字字首
            string nameFirst = "";
            iY = 31;
            nameFirst = "暨礱";
            iX = 105;
            for (int i = 0; i < 3; i++)
            {
                oControlsCheckBox = this.m_oMainFormObject.Controls.Find(nameFirst + i, true).FirstOrDefault() as CheckBox;
                oControlsCheckBox.Location = new System.Drawing.Point(iX, iY);
                oControlsCheckBox.Visible = true;
                iX += 40;
            }
        }
		/// <summary>
		/// Hides the random-number box and the three numbered boxes without moving them. The next
		/// layout call puts them back in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeOpenVoteCheckBoxState()
        {
            //設定CheckBox
            CheckBox oControlsCheckBox = this.m_oMainFormObject.Controls.Find("暨複樣聽詖", true).FirstOrDefault() as CheckBox;
            oControlsCheckBox.Visible = false;

            //設定 CheckBox_Guess
            //CheckBox名字字首
            string nameFirst = "";
            // The outer loop runs once, with i equal to 0, which sets the prefix. The inner loop
            // then hides the boxes with suffixes 0, 1 and 2.
            for (int i = 0; i < 1; i++)
            {
                switch (i)
                {
                    case 0:
                        //CheckBox名字字首
                        nameFirst = "暨礱";
                        break;
                    default:
                        break;
                }
                for (int iy = 0; iy < 3; iy++)
                {
                    oControlsCheckBox = this.m_oMainFormObject.Controls.Find(nameFirst + iy, true).FirstOrDefault() as CheckBox;
                    oControlsCheckBox.Visible = false;
                }
            }
        }
		/// <summary>
		/// The first button always gets the opposite of isDisplay, and the other four get
		/// isDisplay. For example, false shows the first button and hides the rest.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeButtonState(bool isDisplay)
        {
            //設定Button_1
            Button oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕聏莤", true).FirstOrDefault() as Button;
            oControlsButton.Visible = !isDisplay;

            //設定Button_2
            oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕纻聎膧罽茻", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;
            // Only Y is forced to 220 and X is kept. The move also happens when the button is
            // being hidden.
            oControlsButton.Location = new System.Drawing.Point(oControlsButton.Location.X, 220);

            //設定Button_3
            oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕聑約茿", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;
            oControlsButton.Location = new System.Drawing.Point(oControlsButton.Location.X, 220);

            //設定Button_4
            oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕联孴茿", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;
            oControlsButton.Location = new System.Drawing.Point(oControlsButton.Location.X, 220);

            //設定Button_5
            oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕纻聎聿綝纘聂眕茻", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;
            oControlsButton.Location = new System.Drawing.Point(oControlsButton.Location.X, 220);
        }
		/// <summary>
		/// All five buttons get the same flag and none is moved. Calling this with true after
		/// CGChangeButtonState would show the first button together with the others.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeOpenVoteButtonState(bool isDisplay)
        {
            //設定Button_1
            Button oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕聏莤", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;

            //設定Button_2
            oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕纻聎膧罽茻", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;

            //設定Button_3
            oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕聑約茿", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;

            //設定Button_4
            oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕联孴茿", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;

            //設定Button_5
            oControlsButton = this.m_oMainFormObject.Controls.Find("暨蒱聣筕纻聎聿綝纘聂眕茻", true).FirstOrDefault() as Button;
            oControlsButton.Visible = isDisplay;
        }
		/// <summary>
		/// The fee box is moved to (75, 305) and its visibility follows the flag. The bet box is
		/// always hidden but still placed 30 px below it, at (75, 335).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeComboBoxState(bool isDisplay)
        {
            //設定ComboBox_Fee
            ComboBox oControlsComboBox = this.m_oMainFormObject.Controls.Find("暨耭罙罥羇睗", true).FirstOrDefault() as ComboBox;
            oControlsComboBox.Visible = isDisplay;
            oControlsComboBox.Location = new System.Drawing.Point(75, 305);

            //設定ComboBox_Bet
            ComboBox oControlsComboBox_Bet = this.m_oMainFormObject.Controls.Find("暨耯罙罥羇睗", true).FirstOrDefault() as ComboBox;
            oControlsComboBox_Bet.Visible = false;
            // This reads the fee box's Location after it was set above. If the two steps were
            // swapped, the bet box would follow the fee box's old position.
            oControlsComboBox_Bet.Location = new System.Drawing.Point(oControlsComboBox.Location.X, oControlsComboBox.Location.Y + 30);
        }
		/// <summary>
		/// Hides the three up-downs whose names are a shared prefix plus 0, 1 or 2. All three
		/// layout methods call this, so these up-downs are never shown by this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CGChangeNumericUpDownState()
        {
            //關閉NumericUpDown
            NumericUpDown oControlsNumericUpDown;
            Label oControlsLabel_Panel = this.m_oMainFormObject.Controls.Find("暨粬埭示秨瘉瞯", true).FirstOrDefault() as Label;
            //設定NumericUpDown
            for (int inx = 0; inx < 3; inx++)
            {
                oControlsNumericUpDown = this.m_oMainFormObject.Controls.Find("暨礉簩簻繿媔" + inx, true).FirstOrDefault() as NumericUpDown;
                oControlsNumericUpDown.Visible = false;
            }
        }
    }
}
