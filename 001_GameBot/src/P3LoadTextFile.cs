/*
 * Restores a saved betting plan into the main form's controls when a row of the program list is
 * current. The public loader takes the text of the current row's cell 2 as the key into the shared
 * BetData plan dictionary. It copies the common settings into combo boxes, checkboxes and spinners
 * and decides which doubling controls are visible. It then dispatches on the text of cell 3 to one
 * of three type-specific loaders; the random-number loader hands its saved codes to a helper that
 * ticks checkboxes whose names are built from a prefix and a number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GameBot{
	public class P3LoadTextFile
	{
		/// <summary>
		/// The form whose controls and public members (dgvProgramList, cboPlayClass,
		/// txtProgramName, m_stIsSelectClass) every method reads or writes; set once by the
		/// constructor.
		/// </summary>
		private MainForm m_oMainFormObject;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public P3LoadTextFile (MainForm p_oMainFormObject)
		{
			m_oMainFormObject = p_oMainFormObject;
		}

		/// <summary> 
		/// 載入投注方案
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void P3LoadPlayClassTextFile()
		{


			#region 宣告所需控制項
			// Controls.Find with true searches nested containers, and the as cast gives null on a
			// type mismatch, so each control must exist under exactly this name and type before it
			// is used below.
			ComboBox BC_CBX_METHODTITLE = m_oMainFormObject.Controls.Find("BC_CBX_METHODTITLE", true).FirstOrDefault() as ComboBox;
			ComboBox BC_CBX_BETMODE = m_oMainFormObject.Controls.Find("BC_CBX_BETMODE", true).FirstOrDefault() as ComboBox;
			ComboBox BC_CBX_DO_TYPE = m_oMainFormObject.Controls.Find("BC_CBX_DO_TYPE", true).FirstOrDefault() as ComboBox;
			TextBox BC_TXT_MULTIPLE = m_oMainFormObject.Controls.Find("BC_TXT_MULTIPLE", true).FirstOrDefault() as TextBox;
			NumericUpDown cboConDouble = m_oMainFormObject.Controls.Find("cboConDouble", true).FirstOrDefault() as NumericUpDown;
			NumericUpDown updConDubFixedAdd = m_oMainFormObject.Controls.Find("updConDubFixedAdd", true).FirstOrDefault() as NumericUpDown;
			NumericUpDown updConDubAdd = m_oMainFormObject.Controls.Find("updConDubAdd", true).FirstOrDefault() as NumericUpDown;
			NumericUpDown updConDubLimit = m_oMainFormObject.Controls.Find("updConDubLimit", true).FirstOrDefault() as NumericUpDown;
			RichTextBox BC_TXTBOX_NUMBER = m_oMainFormObject.Controls.Find("BC_TXTBOX_NUMBER", true).FirstOrDefault() as RichTextBox;
			CheckBox chkIsContinue = m_oMainFormObject.Controls.Find("chkIsContinue", true).FirstOrDefault() as CheckBox;
			CheckBox chkIsRandom = m_oMainFormObject.Controls.Find("chkIsRandom", true).FirstOrDefault() as CheckBox;
			CheckBox chkIsFloat = m_oMainFormObject.Controls.Find("chkIsFloat", true).FirstOrDefault() as CheckBox;
			Label lblContinueFixedNum = m_oMainFormObject.Controls.Find("lblContinueFixedNum", true).FirstOrDefault() as Label;
			Label lblContinueBuildAlter = m_oMainFormObject.Controls.Find("lblContinueBuildAlter", true).FirstOrDefault() as Label;
			Label lblInstantDouble = m_oMainFormObject.Controls.Find("lblInstantDouble", true).FirstOrDefault() as Label;
			Label lblInstantDoubleNum = m_oMainFormObject.Controls.Find("lblInstantDoubleNum", true).FirstOrDefault() as Label;
			Label lblContinueBuildNum = m_oMainFormObject.Controls.Find("lblContinueBuildNum", true).FirstOrDefault() as Label;
			Label lblDownLimit = m_oMainFormObject.Controls.Find("lblDownLimit", true).FirstOrDefault() as Label;
			#endregion

			// The key is the text of cell 2 of the current row, so CurrentRow and that cell's
			// value must be non-null; when the dictionary lacks the key, nothing on the form
			// changes.
			if ((BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0) && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()))
			{
				BC_TXTBOX_NUMBER.Text = "";

				m_oMainFormObject.txtProgramName.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectFileName;
				m_oMainFormObject.m_stIsSelectClass = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
				// The play class is selected only when its list already holds the saved name;
				// otherwise the combo keeps whatever it showed before.
				if (m_oMainFormObject.cboPlayClass.Items.Contains(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName))
				{
					m_oMainFormObject.cboPlayClass.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stProjectName;
				}
				BC_CBX_METHODTITLE.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodTitle;


				ComboBox BC_CBX_METHODTYPE = m_oMainFormObject.Controls.Find("BC_CBX_METHODTYPE", true).FirstOrDefault() as ComboBox;
				ComboBox BC_CBX_METHODNAME = m_oMainFormObject.Controls.Find("BC_CBX_METHODNAME", true).FirstOrDefault() as ComboBox;
				BC_CBX_METHODTYPE.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodType; 
				BC_CBX_METHODNAME.SelectedItem = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodName;
				// iBetMode is stored counting from 1 while SelectedIndex counts from 0, so mode 1
				// selects the first entry and mode 3 the third.
				BC_CBX_BETMODE.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetMode - 1;
				// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
				// Minimum..Maximum, so saved numbers must fit each spinner's range.
				cboConDouble.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetDouble);
				chkIsContinue.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isContiuneDouble;
				// All three option checkboxes take their colour from the same 重複顏色 entry of the
				// user colour table.
				chkIsContinue.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["重複顏色"];

				chkIsRandom.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isRepeatDouble;
				chkIsRandom.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["重複顏色"];
				chkIsFloat.Checked = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isFreeDouble;
				chkIsFloat.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["重複顏色"];
				BC_TXT_MULTIPLE.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stNowFreeDouble;

				// With continuous doubling on, the float option decides the layout: float shows
				// the lower-limit label and the free multiple text box and hides the
				// fixed-doubling spinners; no float shows the reverse.
				if (chkIsContinue.Checked)
				{
					chkIsRandom.Visible = true;
					chkIsFloat.Visible = true;
					if (chkIsFloat.Checked)
					{
						lblContinueFixedNum.Visible = false;
						lblDownLimit.Visible = true;
						lblContinueBuildAlter.Visible = false;
						lblInstantDouble.Visible = false;
						lblInstantDoubleNum.Visible = false;
						cboConDouble.Visible = false;
						updConDubFixedAdd.Visible = false;
						updConDubAdd.Visible = false;
						updConDubLimit.Visible = false;
						BC_TXT_MULTIPLE.Visible = true;
					}
					else
					{
						lblContinueFixedNum.Visible = true;
						lblDownLimit.Visible = false;
						lblContinueBuildAlter.Visible = true;
						lblInstantDouble.Visible = true;
						lblInstantDoubleNum.Visible = true;
						cboConDouble.Visible = true;
						updConDubFixedAdd.Visible = true;
						updConDubAdd.Visible = true;
						updConDubLimit.Visible = true;
						BC_TXT_MULTIPLE.Visible = false;
					}

					// SelectedItem must be non-null here; for 隨機號碼 this branch leaves the
					// doubling-type combo and its label with whatever visibility they already had.
					if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "隨機號碼")
					{
						BC_CBX_DO_TYPE.Visible = true;
						lblContinueBuildNum.Visible = true;
					}
				}
				else
				{
					// With continuous doubling off, only the fixed-number label and cboConDouble
					// stay visible among the doubling controls.
					chkIsRandom.Visible = false;
					lblContinueFixedNum.Visible = true;
					lblDownLimit.Visible = false;
					lblContinueBuildAlter.Visible = false;
					lblInstantDouble.Visible = false;
					lblInstantDoubleNum.Visible = false;
					cboConDouble.Visible = true;
					updConDubFixedAdd.Visible = false;
					updConDubAdd.Visible = false;
					updConDubLimit.Visible = false;
					BC_CBX_DO_TYPE.Visible = false;
					lblContinueBuildNum.Visible = false;
					chkIsFloat.Visible = false;
					BC_TXT_MULTIPLE.Visible = false;
				}
				// These spinners are filled after the layout is chosen, whether or not they are
				// visible, so the range rule applies to them too.
				updConDubFixedAdd.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneDoubleNum);
				updConDubAdd.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iContiuneAddNum);
				updConDubLimit.Value = Convert.ToDecimal(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].dNowMaxBetDouble);


				// Cell 3 holds the plan type; any other text loads only the common settings above.
				switch (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
				{
					case "號碼轉換":
						{
							P3CodeTransformLoadTextFile();
							break;
						}
					case "隨機號碼":
						{
							P3RandNumberLoadTextFile();
							break;
						}
					case "公開投注":
						{
							P3OpenVoteLoadTextFile();
							break;
						}
					default:
						{
							break;
						}
				}
			}
		}

		/// <summary> 
		/// 載入投注方案:編碼
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void P3CodeTransformLoadTextFile()
		{
			ComboBox BC_CBX_CHANGE_NUMBER_RULE = m_oMainFormObject.Controls.Find("BC_CBX_CHANGE_NUMBER_RULE", true).FirstOrDefault() as ComboBox;
			ComboBox BC_CBX_DO_TYPE = m_oMainFormObject.Controls.Find("BC_CBX_DO_TYPE", true).FirstOrDefault() as ComboBox;
			// The grid found here is named dgvBetNumber.
			DataGridView BC_CBX_CODE_SET_SHOW_DATAGRIDVIEW = m_oMainFormObject.Controls.Find("dgvBetNumber", true).FirstOrDefault() as DataGridView;


			string[] stAstBetNum;
			// The bet count is turned into text and split on ';'; the loop below reads one part
			// per code, so it must yield at least as many parts as stSelectCode has codes.
			stAstBetNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum.ToString().Split(';');

			string[] stAstCode;
			stAstCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
			for (int i = 0; i < stAstCode.Length; i++)
			{
				// Rows are appended to whatever the grid already holds, and the first column is
				// the current Rows.Count plus one. Each ']' in a code becomes ',', so "01]02]"
				// shows as "01,02,".
				BC_CBX_CODE_SET_SHOW_DATAGRIDVIEW.Rows.Add(new object[]{ BC_CBX_CODE_SET_SHOW_DATAGRIDVIEW.Rows.Count + 1,
														stAstCode[i].Replace("]", ","),
														stAstBetNum[i]});
			}

			// Unlike bet mode, the rule and doubling-type indexes are stored counting from 0 and
			// used as they are.
			BC_CBX_CHANGE_NUMBER_RULE.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
			BC_CBX_DO_TYPE.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
		}

		/// <summary> 
		/// 載入投注方案:隨機號碼
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void P3RandNumberLoadTextFile()
		{
			ComboBox BC_CBX_METHODNAME = m_oMainFormObject.Controls.Find("BC_CBX_METHODNAME", true).FirstOrDefault() as ComboBox;
			// Assigned anew on each pass of the loop to the spinner for that count.
			NumericUpDown BC_TXT_MULTIPLE;
			Label BC_TXT_BET_NUM_SHOW_LABEL = m_oMainFormObject.Controls.Find("BC_TXT_BET_NUM_SHOW_LABEL", true).FirstOrDefault() as Label;
			// The label shows the bet count followed by 注.
			BC_TXT_BET_NUM_SHOW_LABEL.Text = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iBetNum + "注";

			string[] stAstRandomCount;
			stAstRandomCount = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stRandomCount.Split('|');


			// The '|'-separated counts map to spinners named nudRandNumber1, 2 and on
			// in order; a spinner must exist for every count.
			for (int i = 1; i <= stAstRandomCount.Length; i++)
			{
				BC_TXT_MULTIPLE = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

				// Each part must be an integer or Convert.ToInt32 throws FormatException; a count
				// outside the spinner's range is skipped and leaves its old value, so with Maximum
				// 10 the part "12" changes nothing.
				int iBallNum = Convert.ToInt32(stAstRandomCount[i - 1]);
				if ((iBallNum <= BC_TXT_MULTIPLE.Maximum) && (iBallNum >= BC_TXT_MULTIPLE.Minimum))
				{
					BC_TXT_MULTIPLE.Value = iBallNum;
				}
			} 

			// Here stSelectCode is split on '|', one group per checkbox row, whereas the other
			// loaders split it on ';'.
			string[] stAstCheckBarNumber = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split('|');
			P3BarNumberCheck(stAstCheckBarNumber);
		}

		/// <summary> 
		/// 載入投注方案:公開投票
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void P3OpenVoteLoadTextFile()
		{
			CheckBox BC_CKB_MARK_COLOR = m_oMainFormObject.Controls.Find("BC_CKB_MARK_COLOR", true).FirstOrDefault() as CheckBox;
			ComboBox BC_CBX_CHANGE_NUMBER_RULE = m_oMainFormObject.Controls.Find("BC_CBX_CHANGE_NUMBER_RULE", true).FirstOrDefault() as ComboBox;
			ComboBox BC_CBX_DO_TYPE = m_oMainFormObject.Controls.Find("BC_CBX_DO_TYPE", true).FirstOrDefault() as ComboBox;
			DataGridView splVotePoll = m_oMainFormObject.Controls.Find("splVotePoll", true).FirstOrDefault() as DataGridView;

			// The mark-colour box is cleared before the grid cells are filled.
			BC_CKB_MARK_COLOR.Checked = false;

			string[] stAstCodeSet = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stSelectCode.Split(';');
			string[] stAstMarkSet = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stDeSelectCode.Split(';');
			string[] stAstPrizeCodeSet = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stPrizeSelectCode.Split(';');




			// Values go into existing rows by position, so the grid must already have a row for
			// every code and stDeSelectCode must have at least as many parts as stSelectCode; ']'
			// is removed here rather than turned into ','.
			for (int i = 0; i < stAstCodeSet.Length; i++)
			{
				splVotePoll.Rows[i].Cells[2].Value = stAstCodeSet[i].Replace("]", "");
				splVotePoll.Rows[i].Cells[3].Value = stAstMarkSet[i].Replace("]", "");
			}


			// Each prize code ticks column 0 of every row whose column 1 text equals it; column 1
			// must be non-null, and rows without a match are never unticked, so earlier ticks
			// remain.
			for (int i = 0; i < stAstPrizeCodeSet.Length; i++)
			{
				foreach (DataGridViewRow item in splVotePoll.Rows)
				{
					if (item.Cells[1].Value.ToString() == stAstPrizeCodeSet[i]) { item.Cells[0].Value = true; }
				}
			}



			BC_CBX_CHANGE_NUMBER_RULE.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iChangeNumberRule;
			BC_CBX_DO_TYPE.SelectedIndex = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].iDoubleType;
		}

		/// <summary> 
		/// 號碼快選檢查是否選取
		/// </summary>
		/// <param name="p_nAstCheckBarNumber">號碼[0]組[1]碼[2]位置字串陣列</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void P3BarNumberCheck(string[] p_nAstCheckBarNumber)
		{
			ComboBox BC_CBX_METHODTITLE = m_oMainFormObject.Controls.Find("BC_CBX_METHODTITLE", true).FirstOrDefault() as ComboBox;
			ComboBox BC_CBX_METHODTYPE = m_oMainFormObject.Controls.Find("BC_CBX_METHODTYPE", true).FirstOrDefault() as ComboBox;
			ComboBox BC_CBX_METHODNAME = m_oMainFormObject.Controls.Find("BC_CBX_METHODNAME", true).FirstOrDefault() as ComboBox;
			CheckBox currentCtrl;

			string[] stAstNumStr;
			// The prefix and offset live outside the loop, so each group inherits them from the
			// group before unless reassigned, and an offset of 1 once set stays for the remaining
			// groups.
			string stStartChar = "";
			int iOffset = 0;
			for (int j = 0; j < p_nAstCheckBarNumber.Length; j++)
			{

				// For 3D公開投票 every group uses the SP3 prefix, and with type 0~9 the number is
				// lowered by one, so 5 looks up SP34.
				if (BC_CBX_METHODNAME.SelectedItem != null)
				{
					if (BC_CBX_METHODNAME.SelectedItem.ToString() == "3D公開投票")
					{
						stStartChar = "SP3";
						if (BC_CBX_METHODTYPE.SelectedItem.ToString() == "0~9")
							iOffset = 1;
					}
					else
					{
						// Otherwise groups 0, 1 and 2 use the three-star rows chkWeiAndStar,
						// chkWanAndStar and chkQianAndStar; a fourth or later group keeps the prefix of
						// group 2.
						switch (j)
						{
							case 0: stStartChar = "chkWeiAndStar"; break;
							case 1: stStartChar = "chkWanAndStar"; break;
							case 2: stStartChar = "chkQianAndStar"; break;
						}
					}

				}
				else
				{
					// With no method name selected, the prefix is chosen by group index as in the
					// non-3D case.
					switch (j)
					{
						case 0: stStartChar = "chkWeiAndStar"; break;
						case 1: stStartChar = "chkWanAndStar"; break;
						case 2: stStartChar = "chkQianAndStar"; break;
					}
				}

				// Empty groups are skipped; numbers in a group must be separated by single spaces,
				// since an empty part makes Convert.ToInt32 throw.
				if (!string.IsNullOrEmpty(p_nAstCheckBarNumber[j]))
				{
					stAstNumStr = p_nAstCheckBarNumber[j].Split(' ');
					for (int k = 0; k < stAstNumStr.Length; k++)
					{
						// The name is prefix plus number, so the number 3 in group 1 finds
						// chkWanAndStar3; a missing control is ignored, and boxes are only ever
						// checked, never cleared.
						currentCtrl = m_oMainFormObject.Controls.Find(stStartChar + (Convert.ToInt32(stAstNumStr[k]) - iOffset), true).FirstOrDefault() as CheckBox;
						if (currentCtrl != null)
							currentCtrl.Checked = true;
					}
				}
			}


		}

	}
}
