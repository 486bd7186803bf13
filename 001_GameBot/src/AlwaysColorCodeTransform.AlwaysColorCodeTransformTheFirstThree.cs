/*
 * Rearranges controls on the form held in m_oMainFormObject for one play layout: every method
 * looks controls up by Name through Controls.Find, searching all nested containers, and then sets
 * their Location, Visible or Text. TheLastThreeAddesValueLayout composes the others: it lowers the
 * buttons with MoveButton, places two drop-downs with MoveComboBox and the value labels with
 * AddesValueLabel relative to one anchor label, hides option boxes, and fills the numbered sum
 * boxes according to the selected drop-down item. DuplexLabel, GroupDuplexLabel and
 * AddesValueLabel act on the same labels, so whichever runs last decides their visibility and
 * place. Nothing is cached, and each call finds its controls anew. A missing name or a control of
 * another type gives null through FirstOrDefault and as, and the next member access then throws
 * NullReferenceException.
 */
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
	internal partial class AlwaysColorCodeTransform
	{
		public partial class AlwaysColorCodeTransformTheFirstThree : iPlayClass
		{
			/// <summary>
			/// Builds the sum-value layout in a fixed order: buttons, drop-downs and value labels
			/// first, then the hidden option boxes, then the sum boxes for the variant read from
			/// the selected drop-down item. Every position hangs off the anchor label, so moving
			/// that label moves the whole group on the next call.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void TheLastThreeAddesValueLayout()
			{
				// Anchor label; its Location is the origin for the drop-downs and the value labels
				// placed below.
				Label label = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1520), true)) as Label;
				// Its selected item later picks which set of sum boxes is shown.
				ComboBox comboBox = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4904), true)) as ComboBox;
				// All four buttons go to Y = 350 and keep their own X.
				this.MoveButton(350);
				// Example: an anchor at (10, 20) puts the first drop-down at (80, 431) and the
				// second, 30 px lower, at (80, 461).
				this.MoveComboBox(label.Location.X + 70, label.Location.Y + 411);
				// The same anchor gives the value-label pair at (10, 436) and (10, 466), each 5 px
				// below the matching drop-down.
				this.AddesValueLabel(label.Location.X, label.Location.Y + 416);
				// Three single option boxes are hidden and a fourth is shown; the one checkBox
				// variable is reused for every lookup.
				CheckBox checkBox = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16722), true)) as CheckBox;
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16762), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(370), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(486), true)) as CheckBox);
				checkBox.Visible = true;
				// Each loop hides a numbered series. The key is the base string with the index
				// appended, so i = 3 looks up base + "3". Indices run 0–9, ten boxes per series.
				for (int i = 0; i < 10; i++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16936) + i, true)) as CheckBox);
					checkBox.Visible = false;
				}
				for (int j = 0; j < 10; j++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16958) + j, true)) as CheckBox);
					checkBox.Visible = false;
				}
				for (int k = 0; k < 10; k++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(642) + k, true)) as CheckBox);
					checkBox.Visible = false;
				}
				// SelectedItem must be set, because with no selection ToString is called on null
				// and throws. The == comparisons are exact, case-sensitive string matches. If
				// neither item matches, the sum boxes keep their earlier visibility and text.
				string selectedItem = comboBox.SelectedItem.ToString();
				if (selectedItem == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19090))
				{
					// First variant: all 28 boxes are shown, and box m is labelled m, giving sums
					// 0 to 27.
					for (int m = 0; m < 28; m++)
					{
						checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(704) + m, true)) as CheckBox);
						checkBox.Visible = true;
						checkBox.Text = m.ToString();
					}
				}
				else if (selectedItem == fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19102))
				{
					// Second variant: boxes 0–25 are shown and labelled one higher, so box 0 reads
					// "1" and box 25 reads "26". Boxes 26 and 27 are hidden, so nothing left from
					// the first variant stays visible.
					for (int l = 0; l < 28; l++)
					{
						checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(704) + l, true)) as CheckBox);
						if (l < 26)
						{
							checkBox.Visible = true;
							checkBox.Text = (l + 1).ToString();
						}
						else
						{
							checkBox.Visible = false;
						}
					}
				}
				// One more box and a three-box series (indices 0–2) are hidden whichever variant
				// is chosen.
				checkBox = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16882), true)) as CheckBox;
				checkBox.Visible = false;
				for (int n = 0; n < 3; n++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17034) + n, true)) as CheckBox);
					checkBox.Visible = false;
				}
			}
			/// <summary>
			/// Gives the three shared labels new texts and shows them. It hides the fourth label
			/// and places the label pair at the given point, the second one 30 px lower.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void DuplexLabel(int p_iXPoint, int p_iYPoint)
			{
				Label label = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17422), true)) as Label;
				Label label2 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17446), true)) as Label;
				Label label3 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17472), true)) as Label;
				Label label4 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1552), true)) as Label;
				Label label5 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1448), true)) as Label;
				Label label6 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1490), true)) as Label;
				label.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17756);
				label2.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17768);
				label3.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(4614);
				label.Visible = true;
				label2.Visible = true;
				label3.Visible = true;
				label4.Visible = false;
				label5.Location = new Point(p_iXPoint, p_iYPoint);
				label6.Location = new Point(p_iXPoint, p_iYPoint + 30);
			}
			/// <summary>
			/// Places the label pair exactly as DuplexLabel does, but hides the three shared labels
			/// instead of retitling them and leaves the fourth label's visibility and text as they
			/// were.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
			{
				Label label = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17422), true)) as Label;
				Label label2 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17446), true)) as Label;
				Label label3 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17472), true)) as Label;
				Label label4 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1448), true)) as Label;
				Label label5 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1490), true)) as Label;
				label.Visible = false;
				label2.Visible = false;
				label3.Visible = false;
				label4.Location = new Point(p_iXPoint, p_iYPoint);
				label5.Location = new Point(p_iXPoint, p_iYPoint + 30);
			}
			/// <summary>
			/// Hides the three shared labels and the fourth label, and also changes the fourth
			/// label's text while it is hidden. The label pair goes to the given point, the second
			/// one 30 px lower.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void AddesValueLabel(int p_iXPoint, int p_iYPoint)
			{
				Label label = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17422), true)) as Label;
				Label label2 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17446), true)) as Label;
				Label label3 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17472), true)) as Label;
				Label label4 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1552), true)) as Label;
				Label label5 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1448), true)) as Label;
				Label label6 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1490), true)) as Label;
				label.Visible = false;
				label2.Visible = false;
				label3.Visible = false;
				label4.Visible = false;
				label4.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(102554);
				label5.Location = new Point(p_iXPoint, p_iYPoint);
				label6.Location = new Point(p_iXPoint, p_iYPoint + 30);
			}
			/// <summary>
			/// Two labels get fixed points, (3, 155) and (3, 215). Three others are placed relative
			/// to the label found with iAGT7PZUW(760), the same anchor ShowAndHideBar uses.
			/// Example: an anchor at (0, 0) gives (375, 363), (320, 398), (450, 398) and (320,
			/// 398). Two further labels are hidden.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void ShowAndModifyLabel()
			{
				Label label = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17422), true)) as Label;
				Label label2 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17446), true)) as Label;
				Label label3 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1360), true)) as Label;
				Label label4 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1376), true)) as Label;
				Label label5 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(1410), true)) as Label;
				Label label6 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(864), true)) as Label;
				Label label7 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(900), true)) as Label;
				Label label8 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(284), true)) as Label;
				Label label9 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(760), true)) as Label;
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
			/// Places three boxes relative to the label found with iAGT7PZUW(760). Two go on one
			/// row 140 px apart at anchor Y + 315, and one goes below the first at Y + 338. Every
			/// other listed box and series is hidden.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void ShowAndHideBar()
			{
				Label label = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(760), true)) as Label;
				CheckBox checkBox = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(534), true)) as CheckBox;
				checkBox.Location = new Point(label.Location.X + 320, label.Location.Y + 315);
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(566), true)) as CheckBox);
				checkBox.Location = new Point(label.Location.X + 460, label.Location.Y + 315);
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(604), true)) as CheckBox);
				checkBox.Location = new Point(label.Location.X + 320, label.Location.Y + 338);
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17496), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17536), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17578), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17618), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17650), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(412), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(446), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16806), true)) as CheckBox);
				checkBox.Visible = false;
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16844), true)) as CheckBox);
				checkBox.Visible = false;
				for (int i = 0; i < 10; i++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(666) + i, true)) as CheckBox);
					checkBox.Visible = false;
				}
				for (int j = 0; j < 10; j++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(682) + j, true)) as CheckBox);
					checkBox.Visible = false;
				}
				// This series starts at index 1 and stops after 8, so base + "0" and base + "9"
				// keep their current visibility.
				for (int k = 1; k < 9; k++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16984) + k, true)) as CheckBox);
					checkBox.Visible = false;
				}
				// Hides the same 28 sum boxes that TheLastThreeAddesValueLayout shows. If this
				// runs after that layout, the sum boxes disappear again.
				for (int l = 0; l < 28; l++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(704) + l, true)) as CheckBox);
					checkBox.Visible = false;
				}
				// This single box and three-box series are also hidden by the sum-value layout, so
				// both layouts leave them hidden.
				checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16882), true)) as CheckBox);
				checkBox.Visible = false;
				for (int m = 0; m < 3; m++)
				{
					checkBox = (Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(17034) + m, true)) as CheckBox);
					checkBox.Visible = false;
				}
			}
			/// <summary>
			/// Moves four buttons only vertically, taking X from each button's current Location.
			/// Location is a Point struct, so a new Point is assigned rather than changing Y in
			/// place.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void MoveButton(int p_iYPoint)
			{
				Button button = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2804), true)) as Button;
				Button button2 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2856), true)) as Button;
				Button button3 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2910), true)) as Button;
				Button button4 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2968), true)) as Button;
				button.Location = new Point(button.Location.X, p_iYPoint);
				button2.Location = new Point(button2.Location.X, p_iYPoint);
				button3.Location = new Point(button3.Location.X, p_iYPoint);
				button4.Location = new Point(button4.Location.X, p_iYPoint);
			}
			/// <summary>
			/// Puts two drop-downs in one column at the absolute point given by the caller, the
			/// second 30 px below the first.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void MoveComboBox(int p_iXPoint, int p_iYPoint)
			{
				ComboBox comboBox = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(112), true)) as ComboBox;
				ComboBox comboBox2 = Enumerable.FirstOrDefault(this.m_oMainFormObject.Controls.Find(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(160), true)) as ComboBox;
				comboBox.Location = new Point(p_iXPoint, p_iYPoint);
				comboBox2.Location = new Point(p_iXPoint, p_iYPoint + 30);
			}
		}
	}
}
