/*
 * Copies one saved bet program into the main form's controls. K3LoadPlayClassTextFile takes the
 * key from cell 2 of the current row of dgvProgramList and reads that entry of
 * BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST. It fills the shared settings, sets which setting
 * controls are visible, then uses the play class in cell 3 to pick the code-change, random-number
 * or open-vote loader. The random-number loader in turn picks one of the K3Bar…Check routines from
 * the selected play items, and each of those turns saved tokens into check-box name suffixes and
 * ticks the matching boxes. Every method re-reads the same key from the current row, so the grid
 * selection has to stay put for the whole call; the number boxes ticked by the K3Bar routines are
 * only ever set, never cleared.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
	/// <summary>
	/// Holds only the form reference; each method looks its controls up again by name instead of
	/// keeping them, so every named control must exist with the expected type wherever its lookup
	/// result is used directly.
	/// </summary>
	public class K3LoadTextFile
	{
		/// <summary>
		/// The form whose controls are read and written; set once by the constructor and used by
		/// every method, so it must not be null.
		/// </summary>
		private MainForm m_oMainFormObject;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public K3LoadTextFile(MainForm p_oMainFormObject)
		{
			this.m_oMainFormObject = p_oMainFormObject;
		}

		/// <summary>
		/// Entry point for loading the selected program. It does nothing unless the dictionary
		/// holds an entry under the key in cell 2 of the current row. Otherwise it sets the name
		/// fields and combos, the bet-mode index, the odds bonus and the three switches, derives
		/// visibility from those switches, loads the three counters, and finally hands over to a
		/// play-specific loader chosen by cell 3. dgvProgramList.CurrentRow must be non-null, since
		/// the key is read before any test.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void K3LoadPlayClassTextFile()
		{
			// Controls.Find with true searches all nested containers; FirstOrDefault yields null
			// when no control has the name, and as yields null when it has another type. These
			// results are used without null tests on the loaded path, so each control must be
			// present.
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("comboLocationBin1", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("游戏中奖注数组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法类型", true).FirstOrDefault<Control>() as ComboBox;
			TextBox textBox = this.m_oMainFormObject.Controls.Find("游戏中奖B组件", true).FirstOrDefault<Control>() as TextBox;
			NumericUpDown numericUpDown = this.m_oMainFormObject.Controls.Find("游戏中奖奇数赔率加成组件", true).FirstOrDefault<Control>() as NumericUpDown;
			NumericUpDown numericUpDown2 = this.m_oMainFormObject.Controls.Find("游戏中奖连续翻倍次数组件", true).FirstOrDefault<Control>() as NumericUpDown;
			NumericUpDown numericUpDown3 = this.m_oMainFormObject.Controls.Find("游戏中奖连续增强次数组件", true).FirstOrDefault<Control>() as NumericUpDown;
			NumericUpDown numericUpDown4 = this.m_oMainFormObject.Controls.Find("游戏中奖最高倍投组件", true).FirstOrDefault<Control>() as NumericUpDown;
			RichTextBox richTextBox = this.m_oMainFormObject.Controls.Find("游戏当前下注内容文本框组件", true).FirstOrDefault<Control>() as RichTextBox;
			CheckBox checkBox = this.m_oMainFormObject.Controls.Find("游戏中奖连续翻倍开关组件", true).FirstOrDefault<Control>() as CheckBox;
			CheckBox checkBox2 = this.m_oMainFormObject.Controls.Find("游戏中奖自由翻倍开关组件", true).FirstOrDefault<Control>() as CheckBox;
			CheckBox checkBox3 = this.m_oMainFormObject.Controls.Find("游戏中奖连续增强开关组件", true).FirstOrDefault<Control>() as CheckBox;
			Label label = this.m_oMainFormObject.Controls.Find("游戏中奖奇数赔率加成标签组件", true).FirstOrDefault<Control>() as Label;
			Label label2 = this.m_oMainFormObject.Controls.Find("游戏中自由翻倍金额标签组件", true).FirstOrDefault<Control>() as Label;
			Label label3 = this.m_oMainFormObject.Controls.Find("游戏中奖连续翻倍标签组件", true).FirstOrDefault<Control>() as Label;
			Label label4 = this.m_oMainFormObject.Controls.Find("游戏中奖连续增强标签组件", true).FirstOrDefault<Control>() as Label;
			Label label5 = this.m_oMainFormObject.Controls.Find("游戏中奖最高倍投标签组件", true).FirstOrDefault<Control>() as Label;
			Label label6 = this.m_oMainFormObject.Controls.Find("游戏中自由翻倍金额显示标签组件", true).FirstOrDefault<Control>() as Label;
			// The Count > 0 test short-circuits before ContainsKey. A row whose cell 2 text is not
			// a stored key leaves every control as it was; cell 2's Value must be non-null for
			// ToString to run.
			if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0 && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
			{
				// The bet content box is emptied first and nothing below refills it, so loading a
				// program leaves it blank.
				richTextBox.Text = "";
				this.m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
				// m_stIsSelectClass gets the same stProjectName that is tried as cboPlayClass's
				// item next, so this field is set even when the combo has no such item.
				this.m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
				// The item is selected only when the list already contains it; otherwise
				// cboPlayClass keeps its previous selection, and that selection is what the
				// visibility step below reads.
				if (this.m_oMainFormObject.cboPlayClass.Items.Contains(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName))
				{
					this.m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
				}
				// The three location combos take the stored title, type and name; Bin2 and Bin3
				// are what K3RandNumberLoadTextFile later reads to pick a check routine.
				comboBox.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;
				ComboBox comboBox4 = this.m_oMainFormObject.Controls.Find("comboLocationBin2", true).FirstOrDefault<Control>() as ComboBox;
				ComboBox comboBox5 = this.m_oMainFormObject.Controls.Find("comboLocationBin3", true).FirstOrDefault<Control>() as ComboBox;
				comboBox4.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType;
				comboBox5.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
				// iBetMode is stored 1-based while SelectedIndex is 0-based: iBetMode 1 selects
				// the first item, 3 the third. A value of 0 gives -1, which clears the selection;
				// a value above Items.Count makes the setter throw ArgumentOutOfRangeException.
				comboBox2.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
				// NumericUpDown.Value throws ArgumentOutOfRangeException when the number is
				// outside Minimum..Maximum; unlike the random-count loader, this assignment and
				// the counters below do not test the range first.
				numericUpDown.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);
				// Each switch takes one stored flag: checkBox from isContiuneDouble, checkBox2
				// from isRepeatDouble, checkBox3 from isFreeDouble. All three get the colour
				// stored under "彩色" in UserData's colour dictionary, whose indexer throws
				// KeyNotFoundException if that entry is absent.
				checkBox.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
				checkBox.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["彩色"];
				checkBox2.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
				checkBox2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["彩色"];
				checkBox3.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
				checkBox3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["彩色"];
				// stNowFreeDouble is shown in textBox, which the next step makes visible only when
				// both checkBox and checkBox3 are on.
				textBox.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;
				// Visibility follows the loaded flags, not user clicks, in three states. With
				// checkBox and checkBox3 both on, label6 and textBox are shown while the other
				// labels and all four counters are hidden. With checkBox on and checkBox3 off,
				// those labels and counters are shown and label6 and textBox hidden. With checkBox
				// off, only label and numericUpDown stay visible among them; checkBox2, checkBox3,
				// comboBox3, label5 and the rest are hidden.
				if (checkBox.Checked)
				{
					// In this branch the test further down reads cboPlayClass.SelectedItem, so a
					// selected item must exist, possibly one left from an earlier load when
					// stProjectName was not in the list.
					checkBox2.Visible = true;
					checkBox3.Visible = true;
					if (checkBox3.Checked)
					{
						label.Visible = false;
						label6.Visible = true;
						label2.Visible = false;
						label3.Visible = false;
						label4.Visible = false;
						numericUpDown.Visible = false;
						numericUpDown2.Visible = false;
						numericUpDown3.Visible = false;
						numericUpDown4.Visible = false;
						textBox.Visible = true;
					}
					else
					{
						label.Visible = true;
						label6.Visible = false;
						label2.Visible = true;
						label3.Visible = true;
						label4.Visible = true;
						numericUpDown.Visible = true;
						numericUpDown2.Visible = true;
						numericUpDown3.Visible = true;
						numericUpDown4.Visible = true;
						textBox.Visible = false;
					}
					// For "隨機號碼" the play-type combo and its label are not made visible here. They
					// keep whatever visibility they already had.
					if (this.m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "隨機號碼")
					{
						comboBox3.Visible = true;
						label5.Visible = true;
					}
				}
				else
				{
					checkBox2.Visible = false;
					label.Visible = true;
					label6.Visible = false;
					label2.Visible = false;
					label3.Visible = false;
					label4.Visible = false;
					numericUpDown.Visible = true;
					numericUpDown2.Visible = false;
					numericUpDown3.Visible = false;
					numericUpDown4.Visible = false;
					comboBox3.Visible = false;
					label5.Visible = false;
					checkBox3.Visible = false;
					textBox.Visible = false;
				}
				// The three counters are loaded after the visibility step, so they hold the
				// program's values even while hidden, and the hidden ones are still range-checked
				// by the Value setter.
				numericUpDown2.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
				numericUpDown3.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
				numericUpDown4.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);
				// ToString on cell 3's Value requires it to be non-null even when no play-specific
				// loader follows.
				string text = this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString();
				// Dispatch is on the play class that the save wrote in cell 3 of the selected row.
				// "號碼轉換" loads the code-change grid, "隨機號碼" the number check boxes, and
				// "公開投注" the open-vote grid. Any other name loads only the shared settings above.
				if (!(text == "號碼轉換"))
				{
					if (!(text == "隨機號碼"))
					{
						if (text == "公開投注")
						{
							this.P3OpenVoteLoadTextFile();
						}
					}
					else
					{
						this.K3RandNumberLoadTextFile();
					}
				}
				else
				{
					this.K3CodeTransformLoadTextFile();
				}
			}
		}

		/// <summary>
		/// Fills dgvBetNumber with one row per ';'-separated part of stSelectCode, paired by
		/// position with the parts of iBetNum's text, then restores the change-rule and double-type
		/// combos. Pairing runs over stSelectCode's parts, so iBetNum must have at least as many
		/// parts. Example: stSelectCode "1`2;3" with iBetNum "5;10" gives rows whose second and
		/// third cells are "1码2" and "5", then "3" and "10".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3CodeTransformLoadTextFile()
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏改码规则", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法类型", true).FirstOrDefault<Control>() as ComboBox;
			DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("dgvBetNumber", true).FirstOrDefault<Control>() as DataGridView;
			string[] array = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(new char[]
			{
				';'
			});
			string[] array2 = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(new char[]
			{
				';'
			});
			// The grid shows only this program's rows, also when the play shown before was the same.
			dataGridView.Rows.Clear();
			for (int i = 0; i < array2.Length; i++)
			{
				// The first cell is the running row number Rows.Count + 1.
				dataGridView.Rows.Add(new object[]
				{
					dataGridView.Rows.Count + 1,
					array2[i].Replace("`", "码"),
					array[i]
				});
			}
			// Both indexes are stored 0-based and used as they are, unlike iBetMode; -1 clears the
			// selection and a value past the item count throws ArgumentOutOfRangeException.
			comboBox.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
			comboBox2.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
		}

		/// <summary>
		/// Restores the random-number play: the bet-count label, one counter per '|'-separated part
		/// of stRandomCount, and the ticked number boxes. Which check routine reads stSelectCode
		/// depends on the items selected in comboLocationBin3 and comboLocationBin2, which
		/// K3LoadPlayClassTextFile set just before calling this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3RandNumberLoadTextFile()
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("comboLocationBin2", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("comboLocationBin3", true).FirstOrDefault<Control>() as ComboBox;
			Label label = this.m_oMainFormObject.Controls.Find("整体下注总数标签组件", true).FirstOrDefault<Control>() as Label;
			// The label text is iBetNum followed by the fixed suffix, so a count of 5 gives
			// "5位置键盘下注".
			label.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + "位置键盘下注";
			string[] array = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split(new char[]
			{
				'|'
			});
			for (int i = 0; i < array.Length; i++)
			{
				// The controls are looked up by index suffix, nudRandNumber0, nudRandNumber1 and so
				// on, one for each '|'-separated entry.
				NumericUpDown numericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault<Control>() as NumericUpDown;
				// Convert.ToInt32 throws FormatException for text that is not an integer,
				// including the single empty part that an empty stRandomCount splits into.
				int num = Convert.ToInt32(array[i]);
				// Out-of-range counts are skipped rather than clamped, so that counter keeps its
				// previous value: with Maximum 10, a stored 12 changes nothing.
				if ((decimal)num <= numericUpDown.Maximum && (decimal)num >= numericUpDown.Minimum)
				{
					numericUpDown.Value = (decimal)num;
				}
			}
			// stSelectCode is split on '|' here, not ';' as in the other loaders; each part is one
			// group of space-separated tokens handed to a check routine.
			string[] array2 = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(new char[]
			{
				'|'
			});
			// With no item in comboLocationBin3 the plain number routine runs. Otherwise its item
			// picks the routine, and for some items comboLocationBin2's item decides further:
			// "三不同直选" with "三同号通选" goes to K3BarErTongCheck, with anything else to
			// K3BarSanBuTongComplexCheck. Those inner tests call ToString on comboLocationBin2's
			// item, so it must be selected too.
			if (comboBox2.SelectedItem != null)
			{
				string text = comboBox2.SelectedItem.ToString();
				switch (text)
				{
				case "三通复式":
				case "第二个定位胆":
					// For these two items the Bin2 item decides, and any item other than the three
					// listed falls through to K3BarSanTongCheck.
					if (comboBox.SelectedItem.ToString() == "三连号")
					{
						this.K3BarSanLianHaoCheck(array2);
					}
					else if (comboBox.SelectedItem.ToString() == "半顺")
					{
						this.K3BarBanShunCheck(array2);
					}
					else if (comboBox.SelectedItem.ToString() == "杂六")
					{
						this.K3BarZaLiuCheck(array2);
					}
					else
					{
						this.K3BarSanTongCheck(array2);
					}
					break;
				case "两面盘下注":
					this.K3BarErTongCheck(array2);
					break;
				case "一码不定位类型":
					// K3BarErTongDuplexCheck takes its prefix from each group's position, unlike
					// K3BarErTongCheck, which uses one prefix for all groups.
					this.K3BarErTongDuplexCheck(array2);
					break;
				case "猜一码":
				case "猜二码":
				case "猜三码":
				case "猜四码":
					// All four items share one routine; how many boxes get ticked depends only on
					// the saved tokens.
					this.K3BarNumberCaiYiMaCheck(array2);
					break;
				case "万定位胆":
					this.K3BarHeZhiCheck(array2);
					break;
				case "三不同直选":
					if (comboBox.SelectedItem.ToString() == "三同号通选")
					{
						this.K3BarErTongCheck(array2);
					}
					else
					{
						this.K3BarSanBuTongComplexCheck(array2);
					}
					break;
				case "三同号直选":
					this.K3BarSanBuTongDareCheck(array2);
					break;
				case "直选型组选码组件":
				case "第一个定位胆":
					this.K3BarColorCheck(array2);
					break;
				default:
					this.K3BarNumberCheck(array2);
					break;
				}
				// The return keeps the fallback call below from also running, so exactly one
				// routine ticks boxes for a selected item.
				return;
			}
			this.K3BarNumberCheck(array2);
		}

		/// <summary>
		/// Restores the open-vote play into the grid "3DOpenVote类型". It unticks "3D全码下注用", writes
		/// the select and deselect codes into cells 2 and 3 of the existing rows, ticks cell 0 of
		/// each row whose cell 1 text equals a prize code, then sets the two combos. No rows are
		/// added, so the grid must already have at least as many rows as stSelectCode has ';'
		/// parts, and stDeSelectCode needs at least as many parts as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void P3OpenVoteLoadTextFile()
		{
			CheckBox checkBox = this.m_oMainFormObject.Controls.Find("3D全码下注用", true).FirstOrDefault<Control>() as CheckBox;
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏改码规则", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法类型", true).FirstOrDefault<Control>() as ComboBox;
			DataGridView dataGridView = this.m_oMainFormObject.Controls.Find("3DOpenVote类型", true).FirstOrDefault<Control>() as DataGridView;
			// Unticked before the grid is filled, and nothing later in this method ticks it again.
			checkBox.Checked = false;
			string[] array = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(new char[]
			{
				';'
			});
			string[] array2 = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(new char[]
			{
				';'
			});
			string[] array3 = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(new char[]
			{
				';'
			});
			for (int i = 0; i < array.Length; i++)
			{
				// The backtick in stored codes is shown as "（）", so "1`2" becomes "1（）2".
				dataGridView.Rows[i].Cells[2].Value = array[i].Replace("`", "（）");
				dataGridView.Rows[i].Cells[3].Value = array2[i].Replace("`", "（）");
			}
			// Each prize code is compared with every row, so a code matching several rows ticks
			// all of them and a code matching none is passed over. Cell 0 is never set to false
			// here, so ticks from an earlier load remain. Cell 1 must hold a non-null value in
			// every row, since ToString is called on it.
			for (int j = 0; j < array3.Length; j++)
			{
				foreach (object obj in dataGridView.Rows)
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
					if (dataGridViewRow.Cells[1].Value.ToString() == array3[j])
					{
						dataGridViewRow.Cells[0].Value = true;
					}
				}
			}
			// Same 0-based indexes and range rule as in the code-change loader, read from the same
			// entry.
			comboBox.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
			comboBox2.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
		}

		/// <summary>
		/// The K3Bar routines share one pattern: for each non-empty group, split on single spaces,
		/// map each token to a suffix num, and tick the CheckBox named prefix + num if one exists,
		/// passing over a missing name. num starts at 0 for each group but is not reset per token,
		/// so an unlisted token reuses the previous token's suffix, or 0 when it comes first. Here
		/// both recognised tokens and any other token leave num at 0, so every token ticks
		/// "五颗色位1_0".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarColorCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "五颗色位1_";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						if (!(text2 == "直选型组选码组件"))
						{
							if (text2 == "第一个定位胆")
							{
								num = 0;
							}
						}
						else
						{
							num = 0;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// "11" to "16" map to suffixes 0 to 5 on the "五颗色位1_" prefix. Example: group "11 13 17"
		/// ticks 五颗色位1_0 and 五颗色位1_2, and the unlisted "17" ticks _2 again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarSanBuTongComplexCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "五颗色位1_";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						if (!(text2 == "11"))
						{
							if (!(text2 == "12"))
							{
								if (!(text2 == "13"))
								{
									if (!(text2 == "14"))
									{
										if (!(text2 == "15"))
										{
											if (text2 == "16")
											{
												num = 5;
											}
										}
										else
										{
											num = 4;
										}
									}
									else
									{
										num = 3;
									}
								}
								else
								{
									num = 2;
								}
							}
							else
							{
								num = 1;
							}
						}
						else
						{
							num = 0;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// The prefix depends on the group's position: group 0 uses "三不同胆大0_", group 1 "三不同胆1_",
		/// and later groups keep group 1's prefix. Tokens are 1-based numbers turned into 0-based
		/// suffixes, so "3" in group 1 ticks "三不同胆1_2". Every token must parse as an integer; a
		/// doubled space yields an empty token, and Convert.ToInt32 then throws FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarSanBuTongDareCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				int num = i;
				if (num != 0)
				{
					if (num == 1)
					{
						text = "三不同胆1_";
					}
				}
				else
				{
					text = "三不同胆大0_";
				}
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					for (int j = 0; j < array.Length; j++)
					{
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + (Convert.ToInt32(array[j]) - 1).ToString(), true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the same per-group prefixes as K3BarSanBuTongDareCheck, but maps tokens through a
		/// table in which each suffix 0 to 5 has two spellings, so "1和5" and "13" both give suffix
		/// 2. A token outside the table keeps the previous token's suffix.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarErTongDuplexCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				int num = i;
				if (num != 0)
				{
					if (num == 1)
					{
						text = "三不同胆1_";
					}
				}
				else
				{
					text = "三不同胆大0_";
				}
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num2 = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						switch (text2)
						{
						case "1和2":
						case "11":
							num2 = 0;
							break;
						case "1和4":
						case "12":
							num2 = 1;
							break;
						case "1和5":
						case "13":
							num2 = 2;
							break;
						case "1和6":
						case "14":
							num2 = 3;
							break;
						case "2和6":
						case "15":
							num2 = 4;
							break;
						case "3和5":
						case "16":
							num2 = 5;
							break;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num2, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// All groups use the "五颗色位1_" prefix, and the table gives suffixes 0 to 29; suffixes 0 to
		/// 5 each accept two spellings, the rest one. Example: "1和1111" ticks 五颗色位1_1, "9999" ticks
		/// 五颗色位1_28 and "6和" ticks 五颗色位1_29. This routine is reached both for "两面盘下注" and for
		/// "三不同直选" with "三同号通选".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarErTongCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "五颗色位1_";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						switch (text2)
						{
						case "1和11":
						case "1和2":
							num = 0;
							break;
						case "1和1111":
						case "1和4":
							num = 1;
							break;
						case "2和22":
						case "1和5":
							num = 2;
							break;
						case "2和66":
						case "1和6":
							num = 3;
							break;
						case "3和33":
						case "2和6":
							num = 4;
							break;
						case "4和44":
						case "3和5":
							num = 5;
							break;
						case "4和6":
							num = 6;
							break;
						case "5和55":
							num = 7;
							break;
						case "6和6":
							num = 8;
							break;
						case "6和66":
							num = 9;
							break;
						case "7和7":
							num = 10;
							break;
						case "7和77":
							num = 11;
							break;
						case "8和88":
							num = 12;
							break;
						case "88和8":
							num = 13;
							break;
						case "9和99":
							num = 14;
							break;
						case "22":
							num = 15;
							break;
						case "44":
							num = 16;
							break;
						case "77":
							num = 17;
							break;
						case "88":
							num = 18;
							break;
						case "55":
							num = 19;
							break;
						case "33":
							num = 20;
							break;
						case "222":
							num = 21;
							break;
						case "444":
							num = 22;
							break;
						case "2222":
							num = 23;
							break;
						case "4444":
							num = 24;
							break;
						case "6666":
							num = 25;
							break;
						case "7777":
							num = 26;
							break;
						case "8888":
							num = 27;
							break;
						case "9999":
							num = 28;
							break;
						case "6和":
							num = 29;
							break;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Suffixes 0 to 19 on "五颗色位1_", with up to four spellings per suffix; "杂六2" gives 8 and
		/// "456" gives 19. The same token can map differently elsewhere: "杂六0" gives 5 here but 0
		/// in K3BarZaLiuCheck, and "23" gives 1 here but 0 in K3BarBanShunCheck, so the routine
		/// picked from comboLocationBin2 decides which box is ticked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarSanTongCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "五颗色位1_";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						switch (text2)
						{
						case "999":
						case "111":
						case "123":
						case "1":
							num = 0;
							break;
						case "222":
						case "23":
						case "2":
							num = 1;
							break;
						case "333":
						case "12":
						case "3":
							num = 2;
							break;
						case "444":
						case "14":
						case "4":
							num = 3;
							break;
						case "555":
						case "13":
						case "5":
							num = 4;
							break;
						case "666":
						case "杂六0":
						case "6":
							num = 5;
							break;
						case "杂六1":
						case "7":
							num = 6;
							break;
						case "34":
						case "9":
							num = 7;
							break;
						case "杂六2":
						case "22":
							num = 8;
							break;
						case "26":
						case "44":
							num = 9;
							break;
						case "234":
						case "77":
							num = 10;
							break;
						case "24":
						case "88":
							num = 11;
							break;
						case "25":
						case "99":
							num = 12;
							break;
						case "45":
						case "888":
							num = 13;
							break;
						case "杂六3":
						case "33":
							num = 14;
							break;
						case "36":
							num = 15;
							break;
						case "345":
							num = 16;
							break;
						case "46":
							num = 17;
							break;
						case "35":
							num = 18;
							break;
						case "456":
							num = 19;
							break;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// "123", "234", "345" and "456" give suffixes 0 to 3; this routine is chosen when
		/// comboLocationBin2 shows "三连号".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarSanLianHaoCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "五颗色位1_";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						if (!(text2 == "123"))
						{
							if (!(text2 == "234"))
							{
								if (!(text2 == "345"))
								{
									if (text2 == "456")
									{
										num = 3;
									}
								}
								else
								{
									num = 2;
								}
							}
							else
							{
								num = 1;
							}
						}
						else
						{
							num = 0;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// "杂六" and "杂六0" both give suffix 0, and "杂六1" to "杂六3" give 1 to 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarZaLiuCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "五颗色位1_";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						if (!(text2 == "杂六"))
						{
							if (!(text2 == "杂六0"))
							{
								if (!(text2 == "杂六1"))
								{
									if (!(text2 == "杂六2"))
									{
										if (text2 == "杂六3")
										{
											num = 3;
										}
									}
									else
									{
										num = 2;
									}
								}
								else
								{
									num = 1;
								}
							}
							else
							{
								num = 0;
							}
						}
						else
						{
							num = 0;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Thirteen two-digit tokens give suffixes 0 to 11, with "56" and "23" sharing suffix 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarBanShunCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "五颗色位1_";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						switch (text2)
						{
						case "56":
						case "23":
							num = 0;
							break;
						case "12":
							num = 1;
							break;
						case "14":
							num = 2;
							break;
						case "13":
							num = 3;
							break;
						case "34":
							num = 4;
							break;
						case "26":
							num = 5;
							break;
						case "24":
							num = 6;
							break;
						case "25":
							num = 7;
							break;
						case "45":
							num = 8;
							break;
						case "36":
							num = 9;
							break;
						case "46":
							num = 10;
							break;
						case "35":
							num = 11;
							break;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// The prefix is "号码" and the suffix is the token's integer value with no offset, so
		/// leading zeros drop: "07" ticks "号码7". Every token must parse as an integer. This is the
		/// routine for any comboLocationBin3 item without its own case and for an empty selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarNumberCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "号码";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					for (int j = 0; j < array.Length; j++)
					{
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + Convert.ToInt32(array[j]), true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Four named tokens give suffixes 0 to 3 on the "和值" prefix; any other token is read as a
		/// number n and gives n + 1, so "10" ticks "和值11". A token that is neither makes
		/// Convert.ToInt32 throw FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarHeZhiCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				text = "和值";
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = 0; j < array.Length; j++)
					{
						string text2 = array[j];
						if (!(text2 == "大小单双大"))
						{
							if (!(text2 == "大小单双小"))
							{
								if (!(text2 == "大小单双单"))
								{
									if (text2 == "大小单双双")
									{
										num = 3;
									}
									else
									{
										num = Convert.ToInt32(array[j]) + 1;
									}
								}
								else
								{
									num = 2;
								}
							}
							else
							{
								num = 1;
							}
						}
						else
						{
							num = 0;
						}
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + num, true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unlike the other routines, this one reads the selected play name and class. When the
		/// name combo shows "万定位胆", every group uses the "和值" prefix, and a class of "三连号组选" sets
		/// the offset num to 1; that branch calls ToString on the class combo's item, so it must be
		/// selected. In every other case group 0 sets the "chkdan" prefix and later groups keep it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void K3BarNumberCaiYiMaCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox comboBox = this.m_oMainFormObject.Controls.Find("游戏中奖A组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("玩法大类组件", true).FirstOrDefault<Control>() as ComboBox;
			ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("玩法名称组件", true).FirstOrDefault<Control>() as ComboBox;
			string text = "";
			int num = 0;
			for (int i = 0; i < p_nAstCheckBarNumber.Length; i++)
			{
				if (comboBox3.SelectedItem != null)
				{
					if (comboBox3.SelectedItem.ToString() == "万定位胆")
					{
						text = "和值";
						if (comboBox2.SelectedItem.ToString() == "三连号组选")
						{
							num = 1;
						}
					}
					else if (i == 0)
					{
						text = "chkdan";
					}
				}
				else if (i == 0)
				{
					text = "chkdan";
				}
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[i]))
				{
					string[] array = p_nAstCheckBarNumber[i].Split(new char[]
					{
						' '
					});
					for (int j = 0; j < array.Length; j++)
					{
						// The box suffix is value − num − 1. Normally num is 0, so "3" gives
						// "chkdan2". When num is 1, "3" gives "和值1". Once num is set to 1 it stays 1
						// for the rest of the groups.
						CheckBox checkBox = this.m_oMainFormObject.Controls.Find(text + (Convert.ToInt32(array[j]) - num - 1), true).FirstOrDefault<Control>() as CheckBox;
						if (null != checkBox)
						{
							checkBox.Checked = true;
						}
					}
				}
			}
		}
	}
}
