/*
 * Manages the PK10 two-sided board's positioning play screen by finding form controls by name and
 * rewiring their event handlers. The PositioningBile constructor fills the play-method combo box
 * from the BetData lottery menu, hooks StartLayout to it, then selects the first item so
 * StartLayout runs at once. StartLayout detaches the previous strategy from the add and play
 * buttons and the previous cell-click handler from the grid. It then installs fresh
 * PK10CodeTransformLocateBravery instances, relabels the panel and reattaches them. The play
 * strategy field and the static MainForm.m_I_CodeTransformCellClick carry the attached handlers
 * between calls, while ClearCheckBoxValue separately unchecks the duplex checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
namespace GameBot
{
	/// <summary>
	/// PK10换号管理类
	/// </summary>
	public partial class PK10CodeTransform
	{
		/// <summary>
		/// PK10（双面盘）换号规则类
		/// </summary>
		public partial class PK10CodeTransformBSSDDuplex : iPlayGameStrategy, iCodeTransformCellClick
		{
			/// <summary>
			/// 清空号码勾选数据
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void ClearCheckBoxValue()
			{
				// Controls.Find with true also searches nested child controls, and FirstOrDefault
				// takes the first match; each name here must exist as a CheckBox, since a missing
				// one makes the cast give null and setting Checked then throws.
				CheckBox chkBox = m_oMainFormObject.Controls.Find("chkN1", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN1D", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN1V", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN1Z", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN2", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN2D", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN2V", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN2Z", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN3", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				chkBox = m_oMainFormObject.Controls.Find("chkN3D", true).FirstOrDefault() as CheckBox;
				chkBox.Checked = false;
				// The chkN6 groups B, S, G, D and F each have suffixes 0 to 3, so these loops
				// clear 20 boxes; the chkN7 loops below clear another 20 the same way.
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN6B" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN6S" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN6G" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN6D" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN6F" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}

				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN7B" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN7S" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN7G" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN7D" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
				for (int i = 0; i < 4; i++)
				{
					chkBox = m_oMainFormObject.Controls.Find("chkN7F" + i, true).FirstOrDefault() as CheckBox;
					chkBox.Checked = false;
				}
			}
		}
		/// <summary>
		/// PK10（双面盘）定位胆类
		/// </summary>
		public partial class PK10CodeTransformPositioningBile : iPlayClass
		{
			/// <summary>
			/// 主窗体对象
			/// </summary>
			private MainForm m_oMainFormObject = null;
			/// <summary>
			/// PK10（双面盘）定位胆类构造方法
			/// <param name="p_oMainFormobject"></param>
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public PK10CodeTransformPositioningBile(MainForm p_oMainFormobject)
			{
				m_oMainFormObject = p_oMainFormobject;
				ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
				ComboBox cboTimes = m_oMainFormObject.Controls.Find("cboTimes", true).FirstOrDefault() as ComboBox;
				ComboBox cboMny = m_oMainFormObject.Controls.Find("cboMny", true).FirstOrDefault() as ComboBox;
				Panel panel = m_oMainFormObject.Controls.Find("GameKindPanel", true).FirstOrDefault() as Panel;
				panel.Size = new Size(280, 450);
				List<string> lsMethodName = new List<string>();
                // Uses the app_menu entry with non-null data whose prop_no equals the selected
                // play header, ignoring case; the same Find runs again for the loop bound on every
                // pass and for every item, so a missing match throws instead of giving an empty
                // list.
                for (int i = 0; i <
                    BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(
                        x =>
                            x.data != null &&
                            String.Compare(x.prop_no, cboPlayHeader.SelectedValue.ToString(),
                                StringComparison.OrdinalIgnoreCase) == 0).data.realdata.Count; i++)
                {
                    // Collects each realdata item's app_methodname in menu order; these become the
                    // cboMny choices, and only texts that match StartLayout's switch cases relabel
                    // the panel.
                    lsMethodName.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(
                              x =>
                                  x.data != null &&
                                  String.Compare(x.prop_no, cboPlayHeader.SelectedValue.ToString(),
                                      StringComparison.OrdinalIgnoreCase) == 0).data.realdata[i].app_methodname);
                }
				string[] arrMethodName = lsMethodName.ToArray();
				// Clearing leaves SelectedIndex at -1, so setting it to 0 below is a real change
				// that raises SelectedIndexChanged.
				cboMny.Items.Clear();
				cboMny.Items.AddRange(arrMethodName);
				// Removing before adding keeps this instance's StartLayout from being attached
				// twice; a handler from another instance compares unequal and is not removed here.
				cboMny.SelectedIndexChanged -= StartLayout;
				cboMny.SelectedIndexChanged += StartLayout;
				// Selecting the first item runs StartLayout before the layout calls below, and
				// this assignment throws if the menu gave no method names.
				cboMny.SelectedIndex = 0;
				ShowAndHideCheckBox();
				MoveButton();
				MoveComboBox();
			}
			/// <summary>
			/// PK10（双面盘）定位胆按钮点击事件
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void PlayDenomination()
			{
				// Each call adds another Execute handler to both buttons, so the previous ones
				// must be removed first, as StartLayout does; the null check only creates a
				// strategy when none has been chosen yet.
				Button btnAdd = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
				Button btnPlay = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button;
				if (m_I_PlayStrategy == null)
				{
					m_I_PlayStrategy = new PK10CodeTransformLocateBravery(m_oMainFormObject);
				}
				btnAdd.Click += m_I_PlayStrategy.Execute;
				btnPlay.Click += m_I_PlayStrategy.Execute;
			}
			/// <summary>
			/// 定位胆号码选择事件
			/// </summary>
			/// <param name="p_I_PlayStrategy"></param>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
			{
				m_I_PlayStrategy = p_I_PlayStrategy;
			}
			/// <summary>
			/// 动态移动面板
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void StartLayout(Object sender, EventArgs e)
			{
				// sender is the combo box that raised SelectedIndexChanged, so this handler must
				// only be attached to a ComboBox.
				ComboBox cboMny = sender as ComboBox;
				Button btnAdd = m_oMainFormObject.Controls.Find("btnAdd", true).FirstOrDefault() as Button;
				Button btnPlay = m_oMainFormObject.Controls.Find("btnPlay", true).FirstOrDefault() as Button; 
				DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault()
					as DataGridView;
				// Detaching uses the old strategy before it is replaced below; a delegate only
				// compares equal for the same instance, so unsubscribing after ChoiceStrategy
				// would leave the old Execute handlers on the buttons.
				if (m_I_PlayStrategy != null)
				{
					btnAdd.Click -= m_I_PlayStrategy.Execute;
					btnPlay.Click -= m_I_PlayStrategy.Execute;
				}
				// The grid's cell-click handler is likewise detached while the static field still
				// points at the old instance.
				if (MainForm.m_I_CodeTransformCellClick != null)
				{
					dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
				}
				// The cell-click handler and the play strategy are two separate
				// PK10CodeTransformLocateBravery objects built from the same form.
				MainForm.m_I_CodeTransformCellClick = new PK10CodeTransformLocateBravery(m_oMainFormObject);
				ChoiceStrategy(new PK10CodeTransformLocateBravery(m_oMainFormObject));
				// Only these two texts relabel the panel: 龙虎斗 gives the 龙 labels and 包胜斗 the 庄
				// labels, while any other method name leaves the labels unchanged.
				switch (cboMny.SelectedItem.ToString())
				{
					case "龙虎斗":
						ShowHideAndMoveLabel(0);
						break;
					case "包胜斗":
						ShowHideAndMoveLabel(1);
						break;
				}
				// Attached only after the static field holds the new instance, so the grid calls
				// the handler that was just created.
				dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
				ClearControlvalue();
				// PlayDenomination finds m_I_PlayStrategy already set by ChoiceStrategy, so it
				// only hooks that strategy to the buttons and creates no further instance.
				PlayDenomination();
			}
			/// <summary>
			/// 动态移动面板
			/// </summary>
			/// <param name="i"></param>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void ShowHideAndMoveLabel(int i)
			{
				// The explicit cast throws if a found control is not a Label, and a missing name
				// gives null, which throws at the first Visible assignment.
				Label lblN1X = (Label)m_oMainFormObject.Controls.Find("lblN1X", true).FirstOrDefault();
				Label lblN2X = (Label)m_oMainFormObject.Controls.Find("lblN2X", true).FirstOrDefault();
				Label lblN3X = (Label)m_oMainFormObject.Controls.Find("lblN3X", true).FirstOrDefault();
				Label lblN4X = (Label)m_oMainFormObject.Controls.Find("lblN4X", true).FirstOrDefault();
				Label lblN5X = (Label)m_oMainFormObject.Controls.Find("lblN5X", true).FirstOrDefault();

				Label lblN1Y = (Label)m_oMainFormObject.Controls.Find("lblN1Y", true).FirstOrDefault();

				Label lblOtherHigh = (Label)m_oMainFormObject.Controls.Find("lblOtherHigh", true).FirstOrDefault();
				Label lblOtherMiddle = (Label)m_oMainFormObject.Controls.Find("lblOtherMiddle", true).FirstOrDefault();
				Label lblOtherEven = (Label)m_oMainFormObject.Controls.Find("lblOtherEven", true).FirstOrDefault();

				//显示
				lblN1X.Visible = true;
				lblN4X.Visible = true;
				lblN2X.Visible = true;
				lblN5X.Visible = true;
				lblN3X.Visible = true;

				lblN1Y.Visible = false;

				if (i == 0)
				{
					// Labels are filled in the order N1X, N4X, N2X, N5X, N3X, so 龙2 goes on lblN4X
					// and 龙3 on lblN2X; any i other than 0 takes the 庄 branch.
					lblN1X.Text = "龙1";
					lblN4X.Text = "龙2";
					lblN2X.Text = "龙3";
					lblN5X.Text = "龙4";
					lblN3X.Text = "龙5";
				}
				else
				{
					lblN1X.Text = "庄1";
					lblN4X.Text = "庄2";
					lblN2X.Text = "庄3";
					lblN5X.Text = "庄4";
					lblN3X.Text = "庄5";
				}

				Label lblN11 = (Label)m_oMainFormObject.Controls.Find("lblN11", true).FirstOrDefault();
				Label lblN12 = (Label)m_oMainFormObject.Controls.Find("lblN12", true).FirstOrDefault();
				Label lblN13 = (Label)m_oMainFormObject.Controls.Find("lblN13", true).FirstOrDefault();
				Label lblN14 = (Label)m_oMainFormObject.Controls.Find("lblN14", true).FirstOrDefault();
				Label lblN15 = (Label)m_oMainFormObject.Controls.Find("lblN15", true).FirstOrDefault();
				Label lblN16 = (Label)m_oMainFormObject.Controls.Find("lblN16", true).FirstOrDefault();
				Label lblN17 = (Label)m_oMainFormObject.Controls.Find("lblN17", true).FirstOrDefault();
				Label lblN18 = (Label)m_oMainFormObject.Controls.Find("lblN18", true).FirstOrDefault();
				Label lblN19 = (Label)m_oMainFormObject.Controls.Find("lblN19", true).FirstOrDefault();
				Label lblN20 = (Label)m_oMainFormObject.Controls.Find("lblN20", true).FirstOrDefault();

				//隐藏
				lblN11.Visible = false;
				lblN12.Visible = false;
				lblN13.Visible = false;
				lblN14.Visible = false;
				lblN15.Visible = false;
				lblN16.Visible = false;
				lblN17.Visible = false;
				lblN18.Visible = false;
				lblN19.Visible = false;
				lblN20.Visible = false;

				// Both labels sit at x 4 and are placed relative to lblOtherEven, 30 pixels apart:
				// with lblOtherEven at y 20, lblOtherHigh goes to 20 + 426 + 140 = 586 and
				// lblOtherMiddle to 20 + 456 + 140 = 616.
				lblOtherHigh.Location = new Point(4, lblOtherEven.Location.Y + 426 + 140);
				lblOtherMiddle.Location = new Point(4, lblOtherEven.Location.Y + 456 + 140);
			}
		}
	}
}
