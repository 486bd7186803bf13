/*
 * Switches the K3 area of the main form between three layouts (code transform, pick and open vote)
 * and resets its inputs, by looking up each control by name on every call and setting its
 * visibility, position, text or check state. Each public layout method reads the location of the
 * K3MultiPanel label as an anchor, places the number, delete and input-tip labels relative to it,
 * sizes K3ChangePanel, then calls private helpers for labels, check boxes, numeric boxes, buttons
 * and combo boxes. Nothing is cached: the form reference is the only shared state. Every named
 * control must exist with the cast type, or the cast yields null and the next assignment throws.
 */
namespace GameBot
{
	using System.Drawing;
	using System.Linq;
	using System.Timers;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	/// <summary>
	/// 控件状态改变类
	/// </summary>
	public class K3ControlStateChange
	{
		/// <summary>
		/// The form whose control tree every method searches. Controls.Find with searchAllChildren
		/// set to true walks nested containers. Because no control is cached, a control renamed or
		/// retyped in the designer fails only when a method that names it runs.
		/// </summary>
		private MainForm m_oMainFormObject;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="p_oMainFormObject">传入主窗体对象</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public K3ControlStateChange(MainForm p_oMainFormObject)
		{
			// Stored without a check, so a null form shows up as a NullReferenceException on the
			// first method call rather than here.
			m_oMainFormObject = p_oMainFormObject;
		}

		/// <summary>
		/// 清空控件值
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void K3ClearControlsValue()
		{
			// 助记词文本框
			RichTextBox a_oMnemonicRichTextBox = m_oMainFormObject.Controls.Find("K3MnemonicRichTextBox", true).FirstOrDefault() as RichTextBox;

			// 一级助记词下拉框
			ComboBox a_oMnemonicLVOneComboBox = m_oMainFormObject.Controls.Find("K3MnemonicLevelOneComboBox", true).FirstOrDefault() as ComboBox;

			// 二级助记词下拉框
			ComboBox a_oMnemonicLVLTwoComboBox = m_oMainFormObject.Controls.Find("K3MnemonicLevelTwoComboBox", true).FirstOrDefault() as ComboBox;

			// 号码列表
			DataGridView a_oNumberList = m_oMainFormObject.Controls.Find("K3NumberListDataGridView", true).FirstOrDefault() as DataGridView;

			// 批量输入框
			TextBox a_oBatchInputTextBox = m_oMainFormObject.Controls.Find("K3BatchInputTextBox", true).FirstOrDefault() as TextBox;

			// 输入文本框下方 中括号下方提示文字
			Label a_oInputTips = m_oMainFormObject.Controls.Find("K3InputTips", true).FirstOrDefault() as Label;

			// 清理号码选择区
			a_oMnemonicLVOneComboBox.SelectedIndex = 0;

			// Resets the K3 inputs without moving any control. Both mnemonic combo boxes go to
			// their first item, the number grid and the mnemonic text are emptied, and the pick
			// check boxes are unchecked. Setting SelectedIndex to 0 needs at least one item in
			// each combo box; on an empty list the setter throws ArgumentOutOfRangeException.
			a_oMnemonicLVLTwoComboBox.SelectedIndex = 0;

			// Empties the number list grid. Only the code-transform layout shows this grid; the
			// pick and open-vote layouts hide it.
			a_oNumberList.Rows.Clear();

			// 清理文本框
			a_oMnemonicRichTextBox.Text = "";

			// 帽子
			CheckBox a_oCap = m_oMainFormObject.Controls.Find("K3RandNumberCap", true).FirstOrDefault() as CheckBox;

			// The same local is reused for each check box looked up below. Each lookup must find a
			// CheckBox, or the as-cast gives null and this assignment throws.
			a_oCap.Checked = false;

			// 11的横行 第一个
			a_oCap = m_oMainFormObject.Controls.Find("K3RandNumberRadio0", true).FirstOrDefault() as CheckBox;

			a_oCap.Checked = false;

			// 胆
			a_oCap = m_oMainFormObject.Controls.Find("K3ArbitraryPositioningGallbladder", true).FirstOrDefault() as CheckBox;

			a_oCap.Checked = false;

			// 帽子 从0开始
			a_oCap = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox0", true).FirstOrDefault() as CheckBox;

			a_oCap.Checked = false;

			// 三字胆
			a_oCap = m_oMainFormObject.Controls.Find("K3ThreeWordGallbladder", true).FirstOrDefault() as CheckBox;

			a_oCap.Checked = false;

			// 自动反冻
			a_oCap = m_oMainFormObject.Controls.Find("K3AutoAntiFrost", true).FirstOrDefault() as CheckBox;

			// Auto-anti-frost and random-going are hidden as well as unchecked. No layout method
			// in this class makes either of them visible again, so they stay hidden across mode
			// switches.
			a_oCap.Visible = false;

			a_oCap.Checked = false;

			// 随机投注
			a_oCap = m_oMainFormObject.Controls.Find("K3RandomGoing", true).FirstOrDefault() as CheckBox;

			a_oCap.Visible = false;

			a_oCap.Checked = false;

			// 批量输入框
			a_oBatchInputTextBox.Visible = false;

			// The batch input box and the input-tips label are only hidden here. The layout
			// methods move K3InputTips but never change its visibility.
			a_oInputTips.Visible = false;

			// 遍历取消CheckBox状态

			for (int i = 0; i < 6; i++)
			{
				a_oCap = m_oMainFormObject.Controls.Find("K3RandNumberRadio" + i, true).FirstOrDefault() as CheckBox;

				// Unchecks Radio0 through Radio5, the six boxes that the code-transform and pick
				// layouts lay out in two rows.
				a_oCap.Checked = false;
			}

			for (int i = 0; i < 20; i++)
			{
				a_oCap = m_oMainFormObject.Controls.Find("K3RandNumberCheckBoxNumberTwenty" + i, true).FirstOrDefault() as CheckBox;

				// Unchecks the twenty NumberTwenty boxes, suffixes 0 to 19. Every check-box helper
				// hides this set.
				a_oCap.Checked = false;
			}

			for (int i = 0; i < 30; i++)
			{
				a_oCap = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox" + i, true).FirstOrDefault() as CheckBox;

				// Unchecks CheckBox0 through CheckBox29, the thirty numbered boxes that the layout
				// helpers position in a grid and hide.
				a_oCap.Checked = false;
			}
		}

		/// <summary>
		/// 改变控件状态(号码转换)
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void K3CodeTransform()
		{
			// 标题行
			Label a_oTitle = m_oMainFormObject.Controls.Find("K3CodeTransformTitle", true).FirstOrDefault() as Label;

			// 倍数面板
			Label a_oMultiPanel = m_oMainFormObject.Controls.Find("K3MultiPanel", true).FirstOrDefault() as Label;

			// 号码列表
			DataGridView a_oNumberList = m_oMainFormObject.Controls.Find("K3NumberListDataGridView", true).FirstOrDefault() as DataGridView;

			// 临时列表
			DataGridView a_oTemporaryList = m_oMainFormObject.Controls.Find("K3TemporaryListDataGridView", true).FirstOrDefault() as DataGridView;

			// 倍数文本
			NumericUpDown a_oMultipleTextBox = m_oMainFormObject.Controls.Find("K3MultipleTextBox", true).FirstOrDefault() as NumericUpDown;

			// 显示时候的标题行
			a_oTitle.Visible = true;

			// 显示时候的 倍数文本
			a_oMultipleTextBox.Visible = true;

			// 显示时候的 编号label
			Label a_oNumberLabel = m_oMainFormObject.Controls.Find("K3NumberLabel", true).FirstOrDefault() as Label;

			// Code-transform layout: the title and the multiple box are shown, and the number and
			// input-tip labels share the point anchor plus (320, 398). With the anchor at (10,
			// 20), both land at (330, 418) and the delete label at (460, 418). The number grid is
			// shown and the temporary grid hidden.
			a_oNumberLabel.Location = new Point(a_oMultiPanel.Location.X + 320, a_oMultiPanel.Location.Y + 398);

			// 显示时候的 删除label
			Label a_oDeleteLabel = m_oMainFormObject.Controls.Find("K3DeleteLabel", true).FirstOrDefault() as Label;

			a_oDeleteLabel.Location = new Point(a_oMultiPanel.Location.X + 450, a_oMultiPanel.Location.Y + 398);

			// 显示时候的 输入提示label
			Label a_oInputTips = m_oMainFormObject.Controls.Find("K3InputTips", true).FirstOrDefault() as Label;

			a_oInputTips.Location = new Point(a_oMultiPanel.Location.X + 320, a_oMultiPanel.Location.Y + 398);

			a_oNumberList.Visible = true;

			a_oTemporaryList.Visible = false;

			// 改变所有控件值
			K3ChangePanelState(a_oMultiPanel.Location.X + 4, a_oMultiPanel.Location.Y + 48, 280, 250);

			// The panel has just gone to anchor plus (4, 48) at 280 by 250. This helper then sets
			// the tip positions and the anchor text, and hides the number and delete labels placed
			// above, so their locations matter only once something shows them.
			K3ChangeCodeTransformLabelState();

			K3ChangeCodeTransformCheckBoxState();

			// Runs after the check box helper. It leaves K3MultipleTextBox visible at anchor plus
			// (320, 285) and hides the batch, direction, same-number and tail-count boxes.
			K3ChangeNumericUpDownState();

			// Passing true shows the temporary-list, add-list, transform and payment-draw buttons
			// at y 220 and hides the add-selected button.
			K3ChangeButtonState(true);

			// Passing true shows the level-one mnemonic combo box at (75, 305). The level-two box
			// is hidden in every layout.
			K3ChangeComboBoxState(true);

			// 号码转换ain的 助记词文本框需要消失 不然会遮挡住 number列表 产生点击冲突
			RichTextBox a_oMnemonicRichTextBox = m_oMainFormObject.Controls.Find("K3MnemonicRichTextBox", true).FirstOrDefault() as RichTextBox;

			a_oMnemonicRichTextBox.Visible = false;
		}

		/// <summary>
		/// 改变控件状态(任选)
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void K3RandNumber()
		{
			// 标题行
			Label a_oTitle = m_oMainFormObject.Controls.Find("K3CodeTransformTitle", true).FirstOrDefault() as Label;

			// 倍数面板
			Label a_oMultiPanel = m_oMainFormObject.Controls.Find("K3MultiPanel", true).FirstOrDefault() as Label;

			// 号码列表
			DataGridView a_oNumberList = m_oMainFormObject.Controls.Find("K3NumberListDataGridView", true).FirstOrDefault() as DataGridView;

			// 临时列表
			DataGridView a_oTemporaryList = m_oMainFormObject.Controls.Find("K3TemporaryListDataGridView", true).FirstOrDefault() as DataGridView;

			// 倍数文本
			NumericUpDown a_oMultipleTextBox = m_oMainFormObject.Controls.Find("K3MultipleTextBox", true).FirstOrDefault() as NumericUpDown;

			// 显示时候的标题行
			a_oTitle.Visible = true;

			// 显示时候的 倍数文本
			a_oMultipleTextBox.Visible = true;

			// 显示时候的 编号label
			Label a_oNumberLabel = m_oMainFormObject.Controls.Find("K3NumberLabel", true).FirstOrDefault() as Label;

			// Pick layout. The number, delete and input-tip labels use the same anchor offsets as
			// the code-transform layout, but both grids are hidden. The panel goes to anchor plus
			// (4, 25) at 298 by 100, wider and much shorter than in the other layouts.
			a_oNumberLabel.Location = new Point(a_oMultiPanel.Location.X + 320, a_oMultiPanel.Location.Y + 398);

			// 显示时候的 删除label
			Label a_oDeleteLabel = m_oMainFormObject.Controls.Find("K3DeleteLabel", true).FirstOrDefault() as Label;

			a_oDeleteLabel.Location = new Point(a_oMultiPanel.Location.X + 450, a_oMultiPanel.Location.Y + 398);

			// 显示时候的 输入提示label
			Label a_oInputTips = m_oMainFormObject.Controls.Find("K3InputTips", true).FirstOrDefault() as Label;

			a_oInputTips.Location = new Point(a_oMultiPanel.Location.X + 320, a_oMultiPanel.Location.Y + 398);

			a_oNumberList.Visible = false;

			a_oTemporaryList.Visible = false;

			// 改变所有控件值
			K3ChangePanelState(a_oMultiPanel.Location.X + 4, a_oMultiPanel.Location.Y + 25, 298, 100);

			// Tips move up near the top of the panel. The call, same, sum, or and USD titles are
			// shown, and the cap, divide and reset titles are hidden.
			K3ChangeRandNumberLabelState();

			// Places the six radio boxes in two rows starting at (105, 31) and hides all other
			// numbered, gallbladder and demo boxes.
			K3ChangeRandNumberCheckBoxState();

			K3ChangeNumericUpDownState();

			// Passing false reverses the button set. Only the add-selected button is shown; the
			// other four are hidden but still moved to y 220.
			K3ChangeButtonState(false);

			// Passing false hides the level-one combo box too, so no mnemonic combo box is visible
			// in this layout, while the mnemonic rich text box is shown.
			K3ChangeComboBoxState(false);

			// 任选main的 助记词文本框需要显示
			RichTextBox a_oMnemonicRichTextBox = m_oMainFormObject.Controls.Find("K3MnemonicRichTextBox", true).FirstOrDefault() as RichTextBox;

			a_oMnemonicRichTextBox.Visible = true;
		}

		/// <summary>
		/// 改变控件状态(开票)
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void K3OpenVote()
		{
			// 标题行
			Label a_oTitle = m_oMainFormObject.Controls.Find("K3CodeTransformTitle", true).FirstOrDefault() as Label;

			// 倍数面板
			Label a_oMultiPanel = m_oMainFormObject.Controls.Find("K3MultiPanel", true).FirstOrDefault() as Label;

			// 号码列表
			DataGridView a_oNumberList = m_oMainFormObject.Controls.Find("K3NumberListDataGridView", true).FirstOrDefault() as DataGridView;

			// 临时列表
			DataGridView a_oTemporaryList = m_oMainFormObject.Controls.Find("K3TemporaryListDataGridView", true).FirstOrDefault() as DataGridView;

			// 倍数文本
			NumericUpDown a_oMultipleTextBox = m_oMainFormObject.Controls.Find("K3MultipleTextBox", true).FirstOrDefault() as NumericUpDown;

			// 显示时候的标题行
			a_oTitle.Visible = true;

			// 显示时候的 倍数文本
			a_oMultipleTextBox.Visible = true;

			// 显示时候的 编号label
			Label a_oNumberLabel = m_oMainFormObject.Controls.Find("K3NumberLabel", true).FirstOrDefault() as Label;

			// Open-vote layout. Only the temporary grid is shown, and the panel goes to anchor
			// plus (4, 20) at 280 by 140.
			a_oNumberLabel.Location = new Point(a_oMultiPanel.Location.X + 320, a_oMultiPanel.Location.Y + 398);

			// 显示时候的 删除label
			Label a_oDeleteLabel = m_oMainFormObject.Controls.Find("K3DeleteLabel", true).FirstOrDefault() as Label;

			a_oDeleteLabel.Location = new Point(a_oMultiPanel.Location.X + 450, a_oMultiPanel.Location.Y + 398);

			// 显示时候的 输入提示label
			Label a_oInputTips = m_oMainFormObject.Controls.Find("K3InputTips", true).FirstOrDefault() as Label;

			a_oInputTips.Location = new Point(a_oMultiPanel.Location.X + 320, a_oMultiPanel.Location.Y + 398);

			a_oNumberList.Visible = false;

			a_oTemporaryList.Visible = true;

			// 改变所有控件值
			K3ChangePanelState(a_oMultiPanel.Location.X + 4, a_oMultiPanel.Location.Y + 20, 280, 140);

			// Refills the temporary grid with six fixed rows and shows it. Any rows it held before
			// are dropped each time this layout is chosen.
			K3ChangeOpenVoteDataGridViewState();

			K3ChangeOpenVoteLabelState();

			// Hides the radio, gallbladder and numbered boxes without moving them, so they keep
			// the positions from whichever layout last placed them.
			K3ChangeOpenVoteCheckBoxState();

			// Passing true shows the level-one combo box here, unlike the pick layout.
			K3ChangeComboBoxState(true);

			// Hides all five action buttons. Unlike the shared button helper, this one moves none
			// of them.
			K3ChangeOpenVoteButtonState(false);

			// Called last, so the multiple box ends visible at anchor plus (320, 285) after the
			// other helpers have run.
			K3ChangeNumericUpDownState();

			// 开票和任选main的 助记词文本框需要消失 不然会遮挡住 number列表 产生点击冲突
			RichTextBox a_oMnemonicRichTextBox = m_oMainFormObject.Controls.Find("K3MnemonicRichTextBox", true).FirstOrDefault() as RichTextBox;

			a_oMnemonicRichTextBox.Visible = false;
		}

		/// <summary>
		/// 改变面板状态
		/// </summary>
		/// <param name="iXPoint">X坐标</param>
		/// <param name="iYPoint">Y坐标</param>
		/// <param name="iWidth">宽度</param>
		/// <param name="iHeight">高度</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangePanelState(int iXPoint,int iYPoint,int iWidth,int iHeight)
		{
			// Moves and resizes the shared K3ChangePanel. Callers pass coordinates already offset
			// from the K3MultiPanel anchor, so the panel follows the anchor while each layout
			// fixes its size.
			Panel a_oChangePanel = m_oMainFormObject.Controls.Find("K3ChangePanel",true).FirstOrDefault() as Panel;

			a_oChangePanel.Location = new Point(iXPoint,iYPoint);

			a_oChangePanel.Size = new Size(iWidth, iHeight);
		}

		/// <summary>
		/// 改变临时列表状态
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeOpenVoteDataGridViewState()
		{
			DataGridView a_oTemporaryList = m_oMainFormObject.Controls.Find("K3TemporaryListDataGridView", true).FirstOrDefault() as DataGridView;

			// Clearing first means repeated calls leave exactly six rows instead of appending
			// another six.
			a_oTemporaryList.Rows.Clear();

			// Each row passes four values that fill cells from the left: the first cell gets
			// false, and the next three get text.
			a_oTemporaryList.Rows.Add(false,"2","大","单");

			a_oTemporaryList.Rows.Add(false, "3", "二字和3", "大单");

			a_oTemporaryList.Rows.Add(false, "2", "2", "大");

			a_oTemporaryList.Rows.Add(false, "3", "大单", "二字和3");

			a_oTemporaryList.Rows.Add(false, "大单", "2", "大");

			a_oTemporaryList.Rows.Add(false, "二字和3", "3", "单");
			
			a_oTemporaryList.Visible = true;
		}

		/// <summary>
		/// 改变号码转换状态下 文章末尾的 tip状态
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeCodeTransformLabelState()
		{
			// Unlike the layout methods, these tip positions are fixed numbers and do not follow
			// the location of K3MultiPanel.
			Label a_oTip = m_oMainFormObject.Controls.Find("K3TipTitle",true).FirstOrDefault() as Label;

			// tip 文字说明
			a_oTip.Location = new Point(3, 155);

			a_oTip.Visible = true;

			// 【1】
			a_oTip = m_oMainFormObject.Controls.Find("K3RedNormalTip",true).FirstOrDefault() as Label;

			// RedNormalTip and RedRedTip are only moved, never shown or hidden, so they keep
			// whatever visibility they already had.
			a_oTip.Location = new Point(15,158);

			// 【顺】
			a_oTip = m_oMainFormObject.Controls.Find("K3RedRedTip", true).FirstOrDefault() as Label;

			a_oTip.Location = new Point(15, 218);

			// 三位 文本
			a_oTip = m_oMainFormObject.Controls.Find("K3MultiPanel", true).FirstOrDefault() as Label;

			// K3MultiPanel is a Label whose location serves as the anchor elsewhere. Each label
			// helper overwrites its text with the prompt for its own layout.
			a_oTip.Text = "三个数字之间请用逗号或者空格隔开";

			// 穷举
			a_oTip = m_oMainFormObject.Controls.Find("K3NumberLabel", true).FirstOrDefault() as Label;

			// The number, delete and money labels are hidden by all three label helpers.
			a_oTip.Visible = false;

			// 删除
			a_oTip = m_oMainFormObject.Controls.Find("K3DeleteLabel", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 金额
			a_oTip = m_oMainFormObject.Controls.Find("K3MoneyLabel", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 帽子
			a_oTip = m_oMainFormObject.Controls.Find("K3CapTitle", true).FirstOrDefault() as Label;

			// The cap title is shown at (4, 309). The divide title, 30 pixels lower at (4, 339),
			// is placed but hidden.
			a_oTip.Location = new Point(4, 309);

			a_oTip.Visible = true;

			// 拆分
			a_oTip = m_oMainFormObject.Controls.Find("K3DivideTitle", true).FirstOrDefault() as Label;

			a_oTip.Location = new Point(4, 339);

			a_oTip.Visible = false;

			// 恢复值
			a_oTip = m_oMainFormObject.Controls.Find("K3ResetSelfTitle", true).FirstOrDefault() as Label;

			// Only this layout shows the reset title; the pick and open-vote helpers hide it.
			a_oTip.Visible = true;

			// 隔间
			a_oTip = m_oMainFormObject.Controls.Find("K3BetweenTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 呼叫
			a_oTip = m_oMainFormObject.Controls.Find("K3CallTitle", true).FirstOrDefault() as Label;

			// The call, same, sum, or and USD titles are hidden here and shown only by the pick
			// helper.
			a_oTip.Visible = false;

			// 相同
			a_oTip = m_oMainFormObject.Controls.Find("K3SameTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 和值
			a_oTip = m_oMainFormObject.Controls.Find("K3SumTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// or
			a_oTip = m_oMainFormObject.Controls.Find("K3OrTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 美金
			a_oTip = m_oMainFormObject.Controls.Find("K3USDTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;
		}

		/// <summary>
		/// 改变任选状态下 文章末尾的 tip状态
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeRandNumberLabelState()
		{
			// Same tip labels as the code-transform helper, mostly with the opposite visibility.
			// The tips move to y 30 to 83; the cap, divide, reset and between titles are hidden;
			// and the call, same, sum, or and USD titles are shown.
			Label a_oTip = m_oMainFormObject.Controls.Find("K3TipTitle", true).FirstOrDefault() as Label;

			// tip 文字说明
			a_oTip.Location = new Point(3, 33);

			a_oTip.Visible = true;

			// 【1】
			a_oTip = m_oMainFormObject.Controls.Find("K3RedNormalTip", true).FirstOrDefault() as Label;

			a_oTip.Location = new Point(3, 30);

			// 【顺】
			a_oTip = m_oMainFormObject.Controls.Find("K3RedRedTip", true).FirstOrDefault() as Label;

			a_oTip.Location = new Point(3, 83);

			// 号码格式不对！
			a_oTip = m_oMainFormObject.Controls.Find("K3MultiPanel", true).FirstOrDefault() as Label;

			// In this layout the anchor label's text becomes the number-format message.
			a_oTip.Text = "号码格式不对！";

			// 穷举
			a_oTip = m_oMainFormObject.Controls.Find("K3NumberLabel", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 删除
			a_oTip = m_oMainFormObject.Controls.Find("K3DeleteLabel", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 金额
			a_oTip = m_oMainFormObject.Controls.Find("K3MoneyLabel", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 帽子
			a_oTip = m_oMainFormObject.Controls.Find("K3CapTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 拆分
			a_oTip = m_oMainFormObject.Controls.Find("K3DivideTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 恢复值
			a_oTip = m_oMainFormObject.Controls.Find("K3ResetSelfTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 隔间
			a_oTip = m_oMainFormObject.Controls.Find("K3BetweenTitle", true).FirstOrDefault() as Label;

			// The between title is hidden by all three label helpers.
			a_oTip.Visible = false;

			// 呼叫
			a_oTip = m_oMainFormObject.Controls.Find("K3CallTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = true;

			// 相同
			a_oTip = m_oMainFormObject.Controls.Find("K3SameTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = true;

			// 和值
			a_oTip = m_oMainFormObject.Controls.Find("K3SumTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = true;

			// or
			a_oTip = m_oMainFormObject.Controls.Find("K3OrTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = true;

			// 美金
			a_oTip = m_oMainFormObject.Controls.Find("K3USDTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = true;
		}

		/// <summary>
		/// 改变开票状态下 文章末尾的 tip状态
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeOpenVoteLabelState()
		{
			// Holds the anchor label so the cap and divide titles can be placed relative to it.
			// a_oTip is pointed at the same control further down to set its text.
			Label a_oChange = m_oMainFormObject.Controls.Find("K3MultiPanel",true).FirstOrDefault() as Label;

			Label a_oTip = m_oMainFormObject.Controls.Find("K3TipTitle",true).FirstOrDefault() as Label;
			
			// tip 文字隐藏
			a_oTip.Visible = false;
			
			a_oTip = m_oMainFormObject.Controls.Find("K3MultiPanel", true).FirstOrDefault() as Label;

			// Replaces whatever prompt the previous layout left on the anchor label.
			a_oTip.Text = "功能示意：微软（蓝色）|  微软（紫色） | 光标移到那列即可压：₁₀｜₁₁｜₁₂｜₁₃｜₁₄｜₁₅｜金额";

			// 穷举
			a_oTip = m_oMainFormObject.Controls.Find("K3NumberLabel", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 删除
			a_oTip = m_oMainFormObject.Controls.Find("K3DeleteLabel", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 金额
			a_oTip = m_oMainFormObject.Controls.Find("K3MoneyLabel", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 帽子
			a_oTip = m_oMainFormObject.Controls.Find("K3CapTitle", true).FirstOrDefault() as Label;

			// The cap title goes to anchor plus (4, 308). With the anchor at (10, 20) it lands at
			// (14, 328), and the hidden divide title 30 pixels lower at (14, 358).
			a_oTip.Location = new Point(a_oChange.Location.X + 4, a_oChange.Location.Y + 308);

			a_oTip.Visible = true;

			// 拆分
			a_oTip = m_oMainFormObject.Controls.Find("K3DivideTitle", true).FirstOrDefault() as Label;

			a_oTip.Location = new Point(a_oChange.Location.X + 4, a_oChange.Location.Y + 338);

			a_oTip.Visible = false;

			// 呼叫
			a_oTip = m_oMainFormObject.Controls.Find("K3CallTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 恢复值
			a_oTip = m_oMainFormObject.Controls.Find("K3ResetSelfTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 隔间
			a_oTip = m_oMainFormObject.Controls.Find("K3BetweenTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 相同
			a_oTip = m_oMainFormObject.Controls.Find("K3SameTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 和值
			a_oTip = m_oMainFormObject.Controls.Find("K3SumTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// or
			a_oTip = m_oMainFormObject.Controls.Find("K3OrTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;

			// 美金
			a_oTip = m_oMainFormObject.Controls.Find("K3USDTitle", true).FirstOrDefault() as Label;

			a_oTip.Visible = false;
		}

		/// <summary>
		/// 改变号码转换状态下 勾选框状态
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeCodeTransformCheckBoxState()
		{
			// 11的横行 第一个
			CheckBox a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberRadio0", true).FirstOrDefault() as CheckBox;

			// Lays out the pick controls for code transform: the six radio boxes in two rows, the
			// gallbladder-type and mixing boxes along y 155, and the numbered and demo boxes in
			// grids. Only the radio boxes end visible. The hundred-ten, two-word, three-word and
			// mixing boxes are moved but keep their visibility.
			a_oRadio.Location = new Point(65, 153);

			a_oRadio.Visible = true;

			int x = 65;

			int y = 153;

			string a_Str = "";

			a_Str = "K3RandNumberRadio";

			// The radio loop starts at x 105 and steps 40 pixels per box.
			x = 105;

			for (int i = 0; i < 6; i++)
			{
				// Index 5 wraps to a second row. Indexes 0 to 4 land at x 105, 145, 185, 225 and
				// 265 on y 153, and index 5 goes back to x 105 on y 183.
				if (i == 5)
				{
					x = 105;

					y += 30;
				}

				a_oRadio = m_oMainFormObject.Controls.Find(a_Str + i, true).FirstOrDefault() as CheckBox;

				a_oRadio.Location = new Point(x, y);

				a_oRadio.Visible = true;

				x += 40;
			}

			// 胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3ArbitraryPositioningGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(20, 155);

			// The gallbladder box is placed and hidden. The three gallbladder variants and the
			// mixing box below are only moved.
			a_oRadio.Visible = false;

			// 百十胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3HundredTenGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(80, 155);

			// 二字胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3TwoWordGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(140, 155);

			// 三字胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3ThreeWordGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(200, 155);

			// 随机混合
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandomMixing", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(260, 155);

			// 帽子第一行 5个
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox0", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(20, 185);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox1", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(80, 185);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox2", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(140, 185);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox3", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(200, 185);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox4", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(260, 185);

			// 帽子第二行 5个
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox5", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(20, 215);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox6", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(80, 215);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox7", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(140, 215);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox8", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(200, 215);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox9", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(260, 215);

			// 帽子第三行 5个
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox10", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(20, 245);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox11", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(80, 245);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox12", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(140, 245);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox13", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(200, 245);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox14", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(260, 245);

			// 帽子第四行
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox15", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(20, 275);

			// 遍历隐藏20个球
			for (int i = 0; i < 20; i++)
			{
				// The twenty NumberTwenty boxes are hidden without being moved.
				a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBoxNumberTwenty" + i, true).FirstOrDefault() as CheckBox;

				a_oRadio.Visible = false;
			}

			// 从0开始
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox0", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(20, 155);

			a_oRadio.Visible = false;

			// 序坐标 每行5个
			for (int i = 0; i < 30; i++)
			{
				a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox" + i, true).FirstOrDefault() as CheckBox;

				// Five slots per group, with the fifth wrapping to the left of the next row. For i
				// = 7, 7 % 5 = 2 and 7 / 5 = 1, giving (200, 185). For i = 4, case 4 uses row 0 +
				// 1, giving (20, 185). The last box, i = 29, lands at (20, 335).
				switch (i % 5)
				{
					// 第1个
					case 0:
						a_oRadio.Location = new Point(80, 155 + 30 * (i / 5));
						break;
					// 第2个
					case 1:
						a_oRadio.Location = new Point(140, 155 + 30 * (i / 5));
						break;
					// 第3个
					case 2:
						a_oRadio.Location = new Point(200, 155 + 30 * (i / 5));
						break;
					// 第4个
					case 3:
						a_oRadio.Location = new Point(260, 155 + 30 * (i / 5));
						break;
					// 第5个
					case 4:
						a_oRadio.Location = new Point(20, 155 + 30 * (i / 5 + 1));
						break;
					default:
						break;
				}

				// Every numbered box is hidden after placement, so none of them are visible in
				// this layout.
				a_oRadio.Visible = false;
			}

			// 选择2个的组合
			a_oRadio = m_oMainFormObject.Controls.Find("K3SelectNumberOneCheckBox", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(80, 155);

			a_oRadio.Visible = false;

			// 选择3个的组合
			a_oRadio = m_oMainFormObject.Controls.Find("K3SelectNumberTwoCheckBox", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(80, 215);

			a_oRadio.Visible = false;

			// 序坐标 共6个
			for (int i = 0; i < 6; i++)
			{
				a_oRadio = m_oMainFormObject.Controls.Find("SelectNumberDemo" + i, true).FirstOrDefault() as CheckBox;

				// The first demo set fills four slots on y 155 in 45-pixel steps from x 125, then
				// wraps to (80, 185) and (125, 185). The second set repeats this 60 pixels lower,
				// on y 215 and 245.
				switch (i)
				{
					// 第1个
					case 0:
						a_oRadio.Location = new Point(125, 155);
						break;
					// 第2个
					case 1:
						a_oRadio.Location = new Point(170, 155);
						break;
					// 第3个
					case 2:
						a_oRadio.Location = new Point(215, 155);
						break;
					// 第4个
					case 3:
						a_oRadio.Location = new Point(260, 155);
						break;
					// 第5个
					case 4:
						a_oRadio.Location = new Point(80, 185);
						break;
					// 第6个
					case 5:
						a_oRadio.Location = new Point(125, 185);
						break;
					default:
						break;
				}

				a_oRadio.Visible = false;

				a_oRadio = m_oMainFormObject.Controls.Find("SelectNumberDemoTwo" + i, true).FirstOrDefault() as CheckBox;

				switch (i)
				{
					// 第1个
					case 0:
						a_oRadio.Location = new Point(125, 215);
						break;
					// 第2个
					case 1:
						a_oRadio.Location = new Point(170, 215);
						break;
					// 第3个
					case 2:
						a_oRadio.Location = new Point(215, 215);
						break;
					// 第4个
					case 3:
						a_oRadio.Location = new Point(260, 215);
						break;
					// 第5个
					case 4:
						a_oRadio.Location = new Point(80, 245);
						break;
					// 第6个
					case 5:
						a_oRadio.Location = new Point(125, 245);
						break;
					default:
						break;
				}

				// Both demo sets end hidden.
				a_oRadio.Visible = false;
			}
		}

		/// <summary>
		/// 改变任选注数状态下 勾选框状态
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeRandNumberCheckBoxState()
		{
			// 11的横行 第一个
			CheckBox a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberRadio0", true).FirstOrDefault() as CheckBox;

			// Pick-layout version of the check box helper. It handles the same controls with the
			// same end visibility as the code-transform helper, but uses positions near the top of
			// the panel and a four-slot grid for the numbered boxes.
			a_oRadio.Location = new Point(65, 31);

			a_oRadio.Visible = true;

			int x = 105;

			int y = 31;

			string a_Str = "";

			y = 31;

			a_Str = "K3RandNumberRadio";

			x = 105;

			for (int i = 0; i < 6; i++)
			{
				// Index 5 wraps again. Indexes 0 to 4 go to x 105 through 265 on y 31, and index 5
				// goes to (105, 59), a 28-pixel row step instead of 30.
				if (i == 5)
				{
					x = 105;

					y += 28;
				}

				a_oRadio = m_oMainFormObject.Controls.Find(a_Str + i, true).FirstOrDefault() as CheckBox;

				a_oRadio.Location = new Point(x, y);

				a_oRadio.Visible = true;

				x += 40;
			}

			// 胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3ArbitraryPositioningGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(85, 35);

			a_oRadio.Visible = false;

			// 百十胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3HundredTenGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(130, 35);

			// 二字胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3TwoWordGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(175, 35);

			// 三字胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3ThreeWordGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(220, 35);

			// 随机混合
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandomMixing", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(265, 35);

			// 帽子第一行 5个
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox0", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(85, 65);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox1", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(130, 65);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox2", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(175, 65);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox3", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(220, 65);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox4", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(265, 65);

			// 帽子第二行 5个
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox5", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(85, 95);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox6", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(130, 95);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox7", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(175, 95);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox8", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(220, 95);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox9", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(265, 95);

			// 帽子第三行 5个
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox10", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(85, 125);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox11", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(130, 125);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox12", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(175, 125);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox13", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(220, 125);

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox14", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(265, 125);

			// 帽子第四行
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox15", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(85, 155);

			// 遍历隐藏20个球
			for (int i = 0; i < 20; i++)
			{
				a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBoxNumberTwenty" + i, true).FirstOrDefault() as CheckBox;

				a_oRadio.Visible = false;
			}

			// 从0开始
			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox0", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(85, 35);

			a_oRadio.Visible = false;

			// 序坐标 每行4个
			for (int i = 0; i < 30; i++)
			{
				a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox" + i, true).FirstOrDefault() as CheckBox;

				// Four slots per group, with the fourth wrapping left. For i = 0 the box goes to
				// (135, 35). For i = 3, row 0 + 1 gives (85, 65). For i = 29, 29 % 4 = 1 and 29 /
				// 4 = 7, giving (185, 245).
				switch (i % 4)
				{
					// 第1个
					case 0:
						a_oRadio.Location = new Point(135, 35 + 30 * (i / 4));
						break;
					// 第2个
					case 1:
						a_oRadio.Location = new Point(185, 35 + 30 * (i / 4));
						break;
					// 第3个
					case 2:
						a_oRadio.Location = new Point(235, 35 + 30 * (i / 4));
						break;
					// 第4个
					case 3:
						a_oRadio.Location = new Point(85, 35 + 30 * (i / 4 + 1));
						break;
					default:
						break;
				}

				a_oRadio.Visible = false;
			}

			// 选择2个的组合
			a_oRadio = m_oMainFormObject.Controls.Find("K3SelectNumberOneCheckBox", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(70, 27);

			a_oRadio.Visible = false;

			// 选择3个的组合
			a_oRadio = m_oMainFormObject.Controls.Find("K3SelectNumberTwoCheckBox", true).FirstOrDefault() as CheckBox;

			a_oRadio.Location = new Point(70, 80);

			a_oRadio.Visible = false;

			// 序坐标 共6个
			for (int i = 0; i < 6; i++)
			{
				a_oRadio = m_oMainFormObject.Controls.Find("SelectNumberDemo" + i, true).FirstOrDefault() as CheckBox;

				// The first demo set steps 50 pixels from x 120 on y 27, then wraps to (70, 50)
				// and (120, 50). The second set sits on y 80 and 110.
				switch (i)
				{
					// 第1个
					case 0:
						a_oRadio.Location = new Point(120, 27);
						break;
					// 第2个
					case 1:
						a_oRadio.Location = new Point(170, 27);
						break;
					// 第3个
					case 2:
						a_oRadio.Location = new Point(220, 27);
						break;
					// 第4个
					case 3:
						a_oRadio.Location = new Point(270, 27);
						break;
					// 第5个
					case 4:
						a_oRadio.Location = new Point(70, 50);
						break;
					// 第6个
					case 5:
						a_oRadio.Location = new Point(120, 50);
						break;
					default:
						break;
				}

				a_oRadio.Visible = false;

				a_oRadio = m_oMainFormObject.Controls.Find("SelectNumberDemoTwo" + i, true).FirstOrDefault() as CheckBox;

				switch (i)
				{
					// 第1个
					case 0:
						a_oRadio.Location = new Point(120, 80);
						break;
					// 第2个
					case 1:
						a_oRadio.Location = new Point(170, 80);
						break;
					// 第3个
					case 2:
						a_oRadio.Location = new Point(220, 80);
						break;
					// 第4个
					case 3:
						a_oRadio.Location = new Point(270, 80);
						break;
					// 第5个
					case 4:
						a_oRadio.Location = new Point(70, 110);
						break;
					// 第6个
					case 5:
						a_oRadio.Location = new Point(120, 110);
						break;
					default:
						break;
				}

				a_oRadio.Visible = false;
			}
		}

		/// <summary>
		/// 改变开票状态下 勾选框状态
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeOpenVoteCheckBoxState()
		{
			// 隐藏所有多选框

			// 11的横行
			CheckBox a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberRadio0", true).FirstOrDefault() as CheckBox;

			// Hides the pick check boxes without touching their locations or check state, so they
			// keep the positions set by the last layout helper that ran.
			a_oRadio.Visible = false;

			string a_Str = "";

			for (int i = 0; i < 1; i++)
			{
				// The outer loop runs once and only picks the radio prefix, so the inner loop
				// hides Radio0 through Radio5.
				switch (i)
				{
					case 0:
						a_Str = "K3RandNumberRadio";
						break;
				}

				for (int j = 0; j < 6; j++)
				{
					a_oRadio = m_oMainFormObject.Controls.Find(a_Str + j, true).FirstOrDefault() as CheckBox;

					a_oRadio.Visible = false;
				}
			}

			// 胆
			a_oRadio = m_oMainFormObject.Controls.Find("K3ArbitraryPositioningGallbladder", true).FirstOrDefault() as CheckBox;

			a_oRadio.Visible = false;

			// 帽子
			for (int i = 0; i < 20; i++)
			{
				a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBoxNumberTwenty" + i, true).FirstOrDefault() as CheckBox;

				a_oRadio.Visible = false;
			}

			a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox0", true).FirstOrDefault() as CheckBox;

			a_oRadio.Visible = false;

			for (int i = 0; i < 30; i++)
			{
				a_oRadio = m_oMainFormObject.Controls.Find("K3RandNumberCheckBox" + i, true).FirstOrDefault() as CheckBox;

				// Unlike the other two check-box helpers, this one leaves the demo boxes and the
				// hundred-ten, two-word, three-word and mixing boxes as they were.
				a_oRadio.Visible = false;
			}
		}

		/// <summary>
		/// 改变控件状态(逻辑状态)
		/// </summary>
		/// <param name="isDisplay">isDisplay</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeButtonState(bool isDisplay)
		{
			// 添加为已选号码的按钮
			Button a_oAdd = m_oMainFormObject.Controls.Find("K3AddSelectedListButton", true).FirstOrDefault() as Button;
			
			// The add-selected button takes the opposite of the flag and keeps its position. The
			// other four follow the flag.
			a_oAdd.Visible = !isDisplay ? true : false;

			// 添加号码到临时栏的按钮
			a_oAdd = m_oMainFormObject.Controls.Find("K3AddTemporaryListButton", true).FirstOrDefault() as Button;

			a_oAdd.Visible = isDisplay ? true : false;

			// Only Y changes, to 220; X stays wherever the control already was. This applies
			// whether or not the button ends visible.
			a_oAdd.Location = new Point(a_oAdd.Location.X, 220);

			// 添加到号码列表的按钮
			a_oAdd = m_oMainFormObject.Controls.Find("K3AddListButton", true).FirstOrDefault() as Button;

			a_oAdd.Visible = isDisplay ? true : false;

			a_oAdd.Location = new Point(a_oAdd.Location.X, 220);

			// 号码转换执行按钮
			a_oAdd = m_oMainFormObject.Controls.Find("K3CodeTransform", true).FirstOrDefault() as Button;

			a_oAdd.Visible = isDisplay ? true : false;

			a_oAdd.Location = new Point(a_oAdd.Location.X, 220);

			// 以上所有button隐藏的按键充斥位置
			a_oAdd = m_oMainFormObject.Controls.Find("K3PaymentDrawButton", true).FirstOrDefault() as Button;

			a_oAdd.Visible = isDisplay ? true : false;

			a_oAdd.Location = new Point(a_oAdd.Location.X, 220);
		}

		/// <summary>
		/// 改变开票状态下按钮状态
		/// </summary>
		/// <param name="isDisplay">isDisplay</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeOpenVoteButtonState(bool isDisplay)
		{
			Button a_oAdd = m_oMainFormObject.Controls.Find("K3AddSelectedListButton", true).FirstOrDefault() as Button;

			// Every button follows the same flag here, including add-selected, and nothing is
			// moved. The only caller passes false, which hides all five.
			a_oAdd.Visible = isDisplay ? true : false;

			a_oAdd = m_oMainFormObject.Controls.Find("K3AddTemporaryListButton", true).FirstOrDefault() as Button;

			a_oAdd.Visible = isDisplay ? true : false;

			a_oAdd = m_oMainFormObject.Controls.Find("K3AddListButton", true).FirstOrDefault() as Button;

			a_oAdd.Visible = isDisplay ? true : false;

			a_oAdd = m_oMainFormObject.Controls.Find("K3CodeTransform", true).FirstOrDefault() as Button;

			a_oAdd.Visible = isDisplay ? true : false;

			a_oAdd = m_oMainFormObject.Controls.Find("K3PaymentDrawButton", true).FirstOrDefault() as Button;

			a_oAdd.Visible = isDisplay ? true : false;
		}

		/// <summary>
		/// 改变控件状态
		/// </summary>
		/// <param name="isDisplay">isDisplay</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeComboBoxState(bool isDisplay)
		{
			ComboBox a_oChange = m_oMainFormObject.Controls.Find("K3MnemonicLevelOneComboBox", true).FirstOrDefault() as ComboBox;

			// The level-one box follows the flag and always moves to (75, 305).
			a_oChange.Visible = isDisplay ? true : false;

			a_oChange.Location = new Point(75, 305);

			ComboBox a_oChangeTwo = m_oMainFormObject.Controls.Find("K3MnemonicLevelTwoComboBox", true).FirstOrDefault() as ComboBox;

			// The level-two box is hidden whatever the flag is.
			a_oChangeTwo.Visible = false;

			// Placed 30 pixels under level one, at (75, 335). It reads level one's location only
			// after level one has been moved.
			a_oChangeTwo.Location = new Point(a_oChange.Location.X, a_oChange.Location.Y + 30);
		}

		/// <summary>
		/// 改变控件状态
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3ChangeNumericUpDownState()
		{
			// 倍数面板
			Label a_oTip = m_oMainFormObject.Controls.Find("K3MultiPanel", true).FirstOrDefault() as Label;

			// 任选号池的number框
			NumericUpDown a_oChange = m_oMainFormObject.Controls.Find("K3MultipleTextBox", true).FirstOrDefault() as NumericUpDown;

			// All numeric boxes are placed relative to the K3MultiPanel location. With the anchor
			// at (10, 20), the multiple box goes to (330, 305) and is the only one left visible.
			a_oChange.Location = new Point(a_oTip.Location.X + 320, a_oTip.Location.Y + 285);

			a_oChange.Visible = true;

			// 批量值
			a_oChange = m_oMainFormObject.Controls.Find("K3BatchMultipleTextBox", true).FirstOrDefault() as NumericUpDown;

			a_oChange.Location = new Point(a_oTip.Location.X + 320, a_oTip.Location.Y + 362);

			a_oChange.Visible = false;

			a_oChange = m_oMainFormObject.Controls.Find("K3BatchMultipleUnitTextBox", true).FirstOrDefault() as NumericUpDown;

			// The unit box sits 95 pixels right of the batch value box on the same row, at anchor
			// plus 362 in Y.
			a_oChange.Location = new Point(a_oTip.Location.X + 415, a_oTip.Location.Y + 362);

			a_oChange.Visible = false;

			// 东南西北对应
			a_oChange = m_oMainFormObject.Controls.Find("K3DirectionPawlTextBox", true).FirstOrDefault() as NumericUpDown;

			// The direction box goes to anchor plus (368, 393), just above the number-label row at
			// plus 398.
			a_oChange.Location = new Point(a_oTip.Location.X + 368, a_oTip.Location.Y + 393);

			a_oChange.Visible = false;

			// 相同位上前10 不损失单注
			a_oChange = m_oMainFormObject.Controls.Find("K3SameNumberBeforeTenTextBox", true).FirstOrDefault() as NumericUpDown;

			// The same-number and tail-count boxes are hidden without being moved.
			a_oChange.Visible = false;


			// 末尾每行对应的TIP的number计数器
			a_oChange = m_oMainFormObject.Controls.Find("K3TailCountTextBox", true).FirstOrDefault() as NumericUpDown;

			a_oChange.Visible = false;
		}
	}
}
