/*
 * Rearranges the main form for one play type by looking up its controls by name and then moving,
 * hiding, relabelling or resetting them. Every helper searches the whole control tree of the form
 * held in m_oMainFormObject, so the named controls must already exist when a helper runs. Most
 * positions are offsets from the current location of lblRateTop, so moving that label shifts every
 * control placed relative to it. The constructor stores the form, hooks the play-type dropdown,
 * selects its first entry, and then runs the label, checkbox, number-field and text-box layout
 * steps in that order.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
	internal partial class AlwaysColorCodeTransform
	{
		public partial class AlwaysColorCodeTransformMidThree : iPlayClass
		{
			/// <summary>
			/// Hides the three golden-code labels and lblDP_Code, then stacks the two code labels
			/// 30 pixels apart at the given point. For example, (40, 100) puts lbl_410_CODE at (40,
			/// 100) and lbl_401_CODE at (40, 130).
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void AddesValueLabel(int p_iXPoint, int p_iYPoint)
			{
				// Find with true descends into nested containers. FirstOrDefault yields null when
				// no control has the name, and "as Label" yields null when the match is another
				// control type; in both cases the later property set throws
				// NullReferenceException.
				Label label = this.m_oMainFormObject.Controls.Find("lblGoldenCode2", true).FirstOrDefault<Control>() as Label;
				Label label2 = this.m_oMainFormObject.Controls.Find("lblGoldenCode4", true).FirstOrDefault<Control>() as Label;
				Label label3 = this.m_oMainFormObject.Controls.Find("lblGoldenCode6", true).FirstOrDefault<Control>() as Label;
				Label label4 = this.m_oMainFormObject.Controls.Find("lblDP_Code", true).FirstOrDefault<Control>() as Label;
				Label label5 = this.m_oMainFormObject.Controls.Find("lbl_410_CODE", true).FirstOrDefault<Control>() as Label;
				Label label6 = this.m_oMainFormObject.Controls.Find("lbl_401_CODE", true).FirstOrDefault<Control>() as Label;
				label.Visible = false;
				label2.Visible = false;
				label3.Visible = false;
				label4.Visible = false;
				// The new text is set while the label is hidden, so it appears only if lblDP_Code
				// is made visible again.
				label4.Text = "(金额)称大小号";
				label5.Location = new Point(p_iXPoint, p_iYPoint);
				label6.Location = new Point(p_iXPoint, p_iYPoint + 30);
			}

			/// <summary>
			/// lblGoldenCode2 and lblGoldenCode4 get fixed form positions 60 pixels apart. The
			/// money, bonus, lost-code and help labels follow lblRateTop. With lblRateTop at (10,
			/// 20), lblMoney goes to (385, 383), lblBonusProp and lblInnerHelp both go to (330,
			/// 418), and lblConLostCode goes to (460, 418).
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void ShowAndModifyLabel()
			{
				Label label = this.m_oMainFormObject.Controls.Find("lblGoldenCode2", true).FirstOrDefault<Control>() as Label;
				Label label2 = this.m_oMainFormObject.Controls.Find("lblGoldenCode4", true).FirstOrDefault<Control>() as Label;
				Label label3 = this.m_oMainFormObject.Controls.Find("lblDanWeiBeiSu", true).FirstOrDefault<Control>() as Label;
				Label label4 = this.m_oMainFormObject.Controls.Find("lblDanWeiMoney", true).FirstOrDefault<Control>() as Label;
				Label label5 = this.m_oMainFormObject.Controls.Find("lblMoney", true).FirstOrDefault<Control>() as Label;
				Label label6 = this.m_oMainFormObject.Controls.Find("lblBonusProp", true).FirstOrDefault<Control>() as Label;
				Label label7 = this.m_oMainFormObject.Controls.Find("lblConLostCode", true).FirstOrDefault<Control>() as Label;
				Label label8 = this.m_oMainFormObject.Controls.Find("lblInnerHelp", true).FirstOrDefault<Control>() as Label;
				// lblRateTop is only read and never moved, so it serves as the anchor for every
				// relative position in this class.
				Label label9 = this.m_oMainFormObject.Controls.Find("lblRateTop", true).FirstOrDefault<Control>() as Label;
				label.Location = new Point(3, 155);
				label2.Location = new Point(3, 215);
				label5.Location = new Point(label9.Location.X + 375, label9.Location.Y + 363);
				label6.Location = new Point(label9.Location.X + 320, label9.Location.Y + 398);
				label7.Location = new Point(label9.Location.X + 450, label9.Location.Y + 398);
				label8.Location = new Point(label9.Location.X + 320, label9.Location.Y + 398);
				label3.Visible = false;
				label4.Visible = false;
			}

			/// <summary>
			/// Keeps three group checkboxes and arranges them in two rows 23 pixels apart (Y+315
			/// and Y+338), with chkGroup6 and chkGroup10 140 pixels apart on the first row. It then
			/// hides the other named groups and every numbered checkbox series.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void ShowAndHideBar()
			{
				Label label = this.m_oMainFormObject.Controls.Find("lblRateTop", true).FirstOrDefault<Control>() as Label;
				CheckBox checkBox = this.m_oMainFormObject.Controls.Find("chkGroup6", true).FirstOrDefault<Control>() as CheckBox;
				checkBox.Location = new Point(label.Location.X + 320, label.Location.Y + 315);
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup10", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Location = new Point(label.Location.X + 460, label.Location.Y + 315);
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup3", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Location = new Point(label.Location.X + 320, label.Location.Y + 338);
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup5", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup7", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup8", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup14", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup15", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup2", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup4", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup11", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup12", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				// The generated names run chkOurNum0–9, chkPopNum0–9, chkNumber1–8, chkSum0–27 and
				// chkMustTest0–2. Each one must exist on the form, or the Visible assignment
				// throws.
				for (int i = 0; i < 10; i++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkOurNum" + i, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
				}
				for (int j = 0; j < 10; j++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkPopNum" + j, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
				}
				for (int k = 1; k < 9; k++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkNumber" + k, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
				}
				for (int l = 0; l < 28; l++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkSum" + l, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
				}
				checkBox = (this.m_oMainFormObject.Controls.Find("chkClear", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				for (int m = 0; m < 3; m++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkMustTest" + m, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
				}
			}

			/// <summary>
			/// Only the Y coordinate changes and each button keeps its own X, so the four buttons
			/// line up in one row at p_iYPoint without moving sideways.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void MoveButton(int p_iYPoint)
			{
				Button button = this.m_oMainFormObject.Controls.Find("btnMixForecast", true).FirstOrDefault<Control>() as Button;
				Button button2 = this.m_oMainFormObject.Controls.Find("btnPopBankChange", true).FirstOrDefault<Control>() as Button;
				Button button3 = this.m_oMainFormObject.Controls.Find("btnExecAnalysis", true).FirstOrDefault<Control>() as Button;
				Button button4 = this.m_oMainFormObject.Controls.Find("btn_401_CODE", true).FirstOrDefault<Control>() as Button;
				button.Location = new Point(button.Location.X, p_iYPoint);
				button2.Location = new Point(button2.Location.X, p_iYPoint);
				button3.Location = new Point(button3.Location.X, p_iYPoint);
				button4.Location = new Point(button4.Location.X, p_iYPoint);
			}

			/// <summary>
			/// Both dropdowns share the given X, and cboModel sits 30 pixels below cboPlayHeader.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void MoveComboBox(int p_iXPoint, int p_iYPoint)
			{
				ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault<Control>() as ComboBox;
				ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("cboModel", true).FirstOrDefault<Control>() as ComboBox;
				comboBox.Location = new Point(p_iXPoint, p_iYPoint);
				comboBox2.Location = new Point(p_iXPoint, p_iYPoint + 30);
			}

			/// <summary>
			/// nudRowNumber and nudBonusCount sit 95 pixels apart on one row at Y+362. nudLost sits
			/// on the next row at Y+393, with its X of +368 falling between them. With lblRateTop
			/// at (10, 20), the three land at (330, 382), (425, 382) and (378, 413).
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void MoveNumericUpDown()
			{
				NumericUpDown numericUpDown = this.m_oMainFormObject.Controls.Find("nudRowNumber", true).FirstOrDefault<Control>() as NumericUpDown;
				NumericUpDown numericUpDown2 = this.m_oMainFormObject.Controls.Find("nudBonusCount", true).FirstOrDefault<Control>() as NumericUpDown;
				NumericUpDown numericUpDown3 = this.m_oMainFormObject.Controls.Find("nudLost", true).FirstOrDefault<Control>() as NumericUpDown;
				Label label = this.m_oMainFormObject.Controls.Find("lblRateTop", true).FirstOrDefault<Control>() as Label;
				numericUpDown.Location = new Point(label.Location.X + 320, label.Location.Y + 362);
				numericUpDown2.Location = new Point(label.Location.X + 415, label.Location.Y + 362);
				numericUpDown3.Location = new Point(label.Location.X + 368, label.Location.Y + 393);
			}

			/// <summary>
			/// txtNumCount gets the same X offset as nudRowNumber and one pixel more in Y, so the
			/// two occupy nearly the same spot.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void MoveTextBox()
			{
				TextBox textBox = this.m_oMainFormObject.Controls.Find("txtNumCount", true).FirstOrDefault<Control>() as TextBox;
				Label label = this.m_oMainFormObject.Controls.Find("lblRateTop", true).FirstOrDefault<Control>() as Label;
				textBox.Location = new Point(label.Location.X + 320, label.Location.Y + 363);
			}

			/// <summary>
			/// Returns both dropdowns to their first entry, empties the dgvPopBank rows and
			/// unchecks the selection checkboxes. SelectedIndex = 0 needs at least one item in each
			/// dropdown, or it throws ArgumentOutOfRangeException, and it can raise those
			/// dropdowns' SelectedIndexChanged handlers. Setting Checked to false raises
			/// CheckedChanged only for boxes that were checked.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void ClearContent()
			{
				ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault<Control>() as ComboBox;
				ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("cboModel", true).FirstOrDefault<Control>() as ComboBox;
				DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvPopBank", true).FirstOrDefault<Control>() as DataGridView;
				comboBox.SelectedIndex = 0;
				comboBox2.SelectedIndex = 0;
				dataGridView.Rows.Clear();
				CheckBox checkBox = this.m_oMainFormObject.Controls.Find("chkGroup9", true).FirstOrDefault<Control>() as CheckBox;
				checkBox.Checked = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup13", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Checked = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup1", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Checked = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkGroup3", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Checked = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkClear", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Checked = false;
				for (int i = 0; i < 10; i++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkPopNum" + i, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Checked = false;
				}
				for (int j = 0; j < 10; j++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkOurNum" + j, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Checked = false;
				}
				// This loop covers chkNumber0 through chkNumber9, so all ten must exist on the
				// form. The hiding pass touches only 1 through 8.
				for (int k = 0; k < 10; k++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkNumber" + k, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Checked = false;
				}
				for (int l = 0; l < 28; l++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkSum" + l, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Checked = false;
				}
				for (int m = 0; m < 3; m++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkMustTest" + m, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Checked = false;
				}
			}
		}

		public partial class AlwaysColorCodeTransformTwoStars : iPlayClass
		{
			/// <summary>
			/// Stores the form first because every layout helper reads m_oMainFormObject. It then
			/// wires and initialises the play-type dropdown before applying the layout.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public AlwaysColorCodeTransformTwoStars(MainForm p_oMainFormobject)
			{
				this.m_oMainFormObject = p_oMainFormobject;
				ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cboPlayType", true).FirstOrDefault<Control>() as ComboBox;
				// The handler is attached before the index is set, so selecting entry 0 runs it
				// when the index actually changes. If the dropdown already sits at 0, no event
				// fires. The dropdown also needs at least one item.
				comboBox.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;
				comboBox.SelectedIndex = 0;
				// The layout steps run after any handler call triggered above, so their positions
				// override whatever that handler set on the same controls.
				this.ShowAndModifyLabel();
				this.ShowAndHideBar();
				this.MoveNumericUpDown();
				this.MoveTextBox();
			}

			/// <summary>
			/// The form whose control tree every helper searches. It is set once, in the
			/// constructor, before any lookup.
			/// </summary>
			private MainForm m_oMainFormObject;
		}
	}
}
