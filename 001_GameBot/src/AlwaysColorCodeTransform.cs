/*
 * Arranges the main form for four layouts by finding controls by name anywhere in the control tree
 * and setting their position, size, visibility and, in one case, text. Each layout method takes
 * its offsets from the anchor label cmbAutoSubmitNumberList_Label, passes them to MoveButton,
 * MoveComboBox and a label helper, resizes panelEventAndHistoryBetAmountList, and then sets every
 * checkbox group. Because each layout sets each group itself, the layouts can be applied in any
 * order, apart from the exceptions noted below. Each looked-up control must exist with the
 * expected type, or the cast yields null and the next member access throws NullReferenceException.
 */
using System.CodeDom.Compiler;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot;

internal partial class AlwaysColorCodeTransform
{
	public partial class AlwaysColorCodeTransformTheLastThree : iPlayClass
	{
		/// <summary>
		/// Duplex layout: the button offset is 350, the combo box sits 411 and the label block 416
		/// below the anchor, and the panel is 280 by 365. It shows the three duplex options and the
		/// cbDiv100, and, and divAnd rows, and hides cbRSD(when have a special number),
		/// cbend10Plus(yo), cbDiv400(groupSix) and cbNumeralSystem.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TheLastThreeDuplexLayout()
		{
			// The anchor's Location is read only after MoveButton runs, so any move of this label
			// there would shift every offset below.
			Label label = m_oMainFormObject.Controls.Find("cmbAutoSubmitNumberList_Label", searchAllChildren: true).FirstOrDefault() as Label;
			Panel panel = m_oMainFormObject.Controls.Find("panelEventAndHistoryBetAmountList", searchAllChildren: true).FirstOrDefault() as Panel;
			MoveButton(350);
			// The combo box is 70 pixels right of the anchor, and the label block is 5 pixels
			// lower than the combo box (411 versus 416), a gap every layout keeps.
			MoveComboBox(label.Location.X + 70, label.Location.Y + 411);
			DuplexLabel(label.Location.X, label.Location.Y + 416);
			panel.Size = new Size(280, 365);
			CheckBox checkBox = m_oMainFormObject.Controls.Find("cbCheckNormalNumbersMustBeSelected(minDuplex)", searchAllChildren: true).FirstOrDefault() as CheckBox;
			checkBox.Visible = true;
			checkBox = (m_oMainFormObject.Controls.Find("cbSpecialNumbers(my)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = true;
			checkBox = (m_oMainFormObject.Controls.Find("_OrDuplex(condition)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = true;
			checkBox = (m_oMainFormObject.Controls.Find("cbRSD(when have a special number)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			// The index is appended to the name, so cbDiv1000 through cbDiv1009 must all exist;
			// the and and divAnd loops follow the same pattern.
			for (int i = 0; i < 10; i++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbDiv100" + i, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = true;
			}
			for (int j = 0; j < 10; j++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("and" + j, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = true;
			}
			for (int k = 0; k < 10; k++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("divAnd" + k, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = true;
			}
			// Suffixes run from 0 to 27; only the added-value layout ever shows these boxes.
			for (int l = 0; l < 28; l++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbDiv400(groupSix)" + l, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
			checkBox = (m_oMainFormObject.Controls.Find("cbend10Plus(yo)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			for (int m = 0; m < 3; m++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbNumeralSystem" + m, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
		}

		/// <summary>
		/// Special-number layout: the group-duplex geometry shifted up by num. With num at 30, the
		/// button offset is 190, the combo box sits 249 and the label block 254 below the anchor,
		/// and the panel is 280 by 220. It is the only layout that shows cbend10Plus(yo) and the
		/// cbNumeralSystem boxes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TheLastThreeSpecialNumberLayout()
		{
			Label label = m_oMainFormObject.Controls.Find("cmbAutoSubmitNumberList_Label", searchAllChildren: true).FirstOrDefault() as Label;
			Panel panel = m_oMainFormObject.Controls.Find("panelEventAndHistoryBetAmountList", searchAllChildren: true).FirstOrDefault() as Panel;
			int num = 30;
			MoveButton(220 - num);
			MoveComboBox(label.Location.X + 70, label.Location.Y + 279 - num);
			// This reuses the group-duplex label helper, so the three dash labels are hidden here
			// as well.
			GroupDuplexLabel(label.Location.X, label.Location.Y + 284 - num);
			panel.Size = new Size(280, 250 - num);
			CheckBox checkBox = m_oMainFormObject.Controls.Find("cbCheckNormalNumbersMustBeSelected(minDuplex)", searchAllChildren: true).FirstOrDefault() as CheckBox;
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("cbSpecialNumbers(my)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("_OrDuplex(condition)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("cbRSD(when have a special number)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("cbend10Plus(yo)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = true;
			for (int i = 0; i < 10; i++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbDiv100" + i, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
			for (int j = 0; j < 10; j++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("and" + j, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
			for (int k = 0; k < 10; k++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("divAnd" + k, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
			for (int l = 0; l < 28; l++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbDiv400(groupSix)" + l, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
			for (int m = 0; m < 3; m++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbNumeralSystem" + m, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = true;
			}
		}

		/// <summary>
		/// Group-duplex layout: the button offset is 220, the combo box sits 279 and the label
		/// block 284 below the anchor, and the panel is 280 by 250. Of the option checkboxes, only
		/// cbCheckNormalNumbersMustBeSelected(minDuplex) and the cbDiv100 row stay visible.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TheLastThreeGroupDuplexLayout()
		{
			Label label = m_oMainFormObject.Controls.Find("cmbAutoSubmitNumberList_Label", searchAllChildren: true).FirstOrDefault() as Label;
			Panel panel = m_oMainFormObject.Controls.Find("panelEventAndHistoryBetAmountList", searchAllChildren: true).FirstOrDefault() as Panel;
			MoveButton(220);
			MoveComboBox(label.Location.X + 70, label.Location.Y + 279);
			GroupDuplexLabel(label.Location.X, label.Location.Y + 284);
			panel.Size = new Size(280, 250);
			CheckBox checkBox = m_oMainFormObject.Controls.Find("cbCheckNormalNumbersMustBeSelected(minDuplex)", searchAllChildren: true).FirstOrDefault() as CheckBox;
			checkBox.Visible = true;
			checkBox = (m_oMainFormObject.Controls.Find("cbSpecialNumbers(my)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("_OrDuplex(condition)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("cbRSD(when have a special number)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			for (int i = 0; i < 10; i++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbDiv100" + i, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = true;
			}
			for (int j = 0; j < 10; j++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("and" + j, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
			for (int k = 0; k < 10; k++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("divAnd" + k, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
			for (int l = 0; l < 28; l++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbDiv400(groupSix)" + l, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
			checkBox = (m_oMainFormObject.Controls.Find("cbend10Plus(yo)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			for (int m = 0; m < 3; m++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbNumeralSystem" + m, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
		}

		/// <summary>
		/// Added-value layout: it uses the duplex geometry with AddesValueLabel for the label
		/// block. It is the only layout that shows cbRSD(when have a special number), and it shows
		/// and captions the cbDiv400(groupSix) boxes according to the mode selected in
		/// cmbDuplexSubmitModes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TheLastThreeAddesValueLayout()
		{
			Label label = m_oMainFormObject.Controls.Find("cmbAutoSubmitNumberList_Label", searchAllChildren: true).FirstOrDefault() as Label;
			// The checkbox set depends on this control's current selection. SelectedItem must be
			// non-null when this runs, or the ToString call in the switch throws.
			ComboBox comboBox = m_oMainFormObject.Controls.Find("cmbDuplexSubmitModes", searchAllChildren: true).FirstOrDefault() as ComboBox;
			Panel panel = m_oMainFormObject.Controls.Find("panelEventAndHistoryBetAmountList", searchAllChildren: true).FirstOrDefault() as Panel;
			// Like the duplex layout, this one uses the 365 height.
			MoveButton(350);
			MoveComboBox(label.Location.X + 70, label.Location.Y + 411);
			AddesValueLabel(label.Location.X, label.Location.Y + 416);
			panel.Size = new Size(280, 365);
			CheckBox checkBox = m_oMainFormObject.Controls.Find("cbCheckNormalNumbersMustBeSelected(minDuplex)", searchAllChildren: true).FirstOrDefault() as CheckBox;
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("cbSpecialNumbers(my)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("_OrDuplex(condition)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			checkBox = (m_oMainFormObject.Controls.Find("cbRSD(when have a special number)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = true;
			int i = 0;
			while (i < 10)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbDiv100" + i, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
				i++;
			}
			int j = 0;
			while (j < 10)
			{
				checkBox = (m_oMainFormObject.Controls.Find("and" + j, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
				j++;
			}
			int k = 0;
			while (k < 10)
			{
				checkBox = (m_oMainFormObject.Controls.Find("divAnd" + k, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
				k++;
			}
			// Only the two listed mode strings are handled. For any other selection, the 28 boxes
			// keep whatever visibility and text they had before this call.
			switch (comboBox.SelectedItem.ToString())
			{
			case "固定模式":
			{
				// Each box is captioned with its own index, so box 0 reads 0 and box 27 reads 27.
				for (int l = 0; l < 28; l++)
				{
					checkBox = (m_oMainFormObject.Controls.Find("cbDiv400(groupSix)" + l, searchAllChildren: true).FirstOrDefault() as CheckBox);
					checkBox.Visible = true;
					checkBox.Text = l.ToString();
				}
				break;
			}
			case "除400略去後三":
			{
				// Only the first 26 boxes are shown, each captioned one higher than its index, so
				// box 0 reads 1 and box 25 reads 26; boxes 26 and 27 are hidden.
				for (int l = 0; l < 28; l++)
				{
					checkBox = (m_oMainFormObject.Controls.Find("cbDiv400(groupSix)" + l, searchAllChildren: true).FirstOrDefault() as CheckBox);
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
				break;
			}
			}
			// This box is hidden here as in every layout except the special-number one.
			checkBox = (m_oMainFormObject.Controls.Find("cbend10Plus(yo)", searchAllChildren: true).FirstOrDefault() as CheckBox);
			checkBox.Visible = false;
			for (int m = 0; m < 3; m++)
			{
				checkBox = (m_oMainFormObject.Controls.Find("cbNumeralSystem" + m, searchAllChildren: true).FirstOrDefault() as CheckBox);
				checkBox.Visible = false;
			}
		}

		/// <summary>
		/// Label block for the duplex layout: it shows label39, label61 and label41 with a dash,
		/// hides label7, places lebel32 at the given point and places label31 30 pixels below it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DuplexLabel(int p_iXPoint, int p_iYPoint)
		{
			Label label = m_oMainFormObject.Controls.Find("label39", searchAllChildren: true).FirstOrDefault() as Label;
			Label label2 = m_oMainFormObject.Controls.Find("label61", searchAllChildren: true).FirstOrDefault() as Label;
			Label label3 = m_oMainFormObject.Controls.Find("label41", searchAllChildren: true).FirstOrDefault() as Label;
			Label label4 = m_oMainFormObject.Controls.Find("label7", searchAllChildren: true).FirstOrDefault() as Label;
			Label label5 = m_oMainFormObject.Controls.Find("lebel32", searchAllChildren: true).FirstOrDefault() as Label;
			Label label7 = m_oMainFormObject.Controls.Find("label31", searchAllChildren: true).FirstOrDefault() as Label;
			// The text is overwritten with a dash on every call, so any earlier text in these
			// three labels is replaced.
			label.Text = "-";
			label2.Text = "-";
			label3.Text = "-";
			label.Visible = true;
			label2.Visible = true;
			label3.Visible = true;
			label4.Visible = false;
			label5.Location = new Point(p_iXPoint, p_iYPoint);
			label7.Location = new Point(p_iXPoint, p_iYPoint + 30);
		}

		/// <summary>
		/// Label block for the special-number and group-duplex layouts: it hides label39, label61
		/// and label41 and positions lebel32 and label31 as DuplexLabel does. It changes neither
		/// their text nor label7's visibility, so label7 stays hidden after a switch away from the
		/// duplex layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
		{
			Label label = m_oMainFormObject.Controls.Find("label39", searchAllChildren: true).FirstOrDefault() as Label;
			Label label2 = m_oMainFormObject.Controls.Find("label61", searchAllChildren: true).FirstOrDefault() as Label;
			Label label3 = m_oMainFormObject.Controls.Find("label41", searchAllChildren: true).FirstOrDefault() as Label;
			Label label5 = m_oMainFormObject.Controls.Find("lebel32", searchAllChildren: true).FirstOrDefault() as Label;
			Label label7 = m_oMainFormObject.Controls.Find("label31", searchAllChildren: true).FirstOrDefault() as Label;
			label.Visible = false;
			label2.Visible = false;
			label3.Visible = false;
			label5.Location = new Point(p_iXPoint, p_iYPoint);
			label7.Location = new Point(p_iXPoint, p_iYPoint + 30);
		}
	}
}
