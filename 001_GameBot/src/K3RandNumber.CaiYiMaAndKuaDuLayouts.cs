/*
 * Two nested layout classes reconfigure the shared main form for one play type each. They fill the
 * "cboPlayerHeader" combo box from the menu entry whose title contains the current
 * "cmbLotteryMethodHeader" text. Through a handler stored in a static field, selecting an item
 * there runs StartLayout. StartLayout clears inputs, installs a new strategy object in
 * MainForm.m_I_PlayGameStrategy and rewires the Click handlers of btnStart and btnSaveProgramSet.
 * Each constructor then shows, hides or moves form controls found by name, so all those names must
 * exist on the form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System;
namespace GameBot
{
	internal partial class K3RandNumber
	{
		public class K3RandNumberCaiYiMa : iPlayClass
		{
			private MainForm m_oMainFormObject;
			/// <summary>
			/// Static so a later instance of this class can detach the handler an earlier instance
			/// attached to cboPlayerHeader.
			/// </summary>
			private static EventHandler s_evStartLayout;
			/// <summary>
			/// Requires a selected item in cmbLotteryMethodHeader and a menu entry whose title
			/// contains its text; otherwise a null reference is thrown. The Find is repeated on
			/// every loop pass, once for the bound and once for the element. For an entry with
			/// three realdata items, the list gets their three app_methodname values in order.
			/// </summary>
			public K3RandNumberCaiYiMa(MainForm p_oMainFormobject)
			{
				this.m_oMainFormObject = p_oMainFormobject;
				ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cmbLotteryMethodHeader", true).FirstOrDefault<Control>() as ComboBox;
				ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault<Control>() as ComboBox;
				ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("cboPlayerHeader", true).FirstOrDefault<Control>() as ComboBox;
				List<string> list = new List<string>();
				for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find((LotteryMenuData x) => x.title.Contains(comboBox.SelectedItem.ToString())).data.realdata.Count; i++)
				{
					list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find((LotteryMenuData x) => x.title.Contains(comboBox.SelectedItem.ToString())).data.realdata[i].app_methodname);
				}
				string[] items = list.ToArray();
				comboBox2.SelectedIndex = 0;
				// Detaching before Clear keeps the clear and refill from firing the previous
				// instance's StartLayout.
				comboBox3.SelectedIndexChanged -= s_evStartLayout;
				comboBox3.Items.Clear();
				comboBox3.Items.AddRange(items);
				s_evStartLayout = new EventHandler(StartLayout);
				comboBox3.SelectedIndexChanged += s_evStartLayout;
				// Clear left SelectedIndex at -1, so setting 0 raises SelectedIndexChanged and
				// StartLayout runs here, before the layout calls below. With no items this
				// assignment throws ArgumentOutOfRangeException.
				comboBox3.SelectedIndex = 0;
				this.ShowAndModifyLabel();
				this.ShowAndHideBar();
				this.ShowAndHideNumericUpDown();
				this.MoveButton();
				this.MoveRichtextBox();
			}
			/// <summary>
			/// If no strategy is set yet, one is created. The current strategy's Execute is then
			/// added to both buttons. Each call adds another subscription, so callers must remove
			/// the old ones first, as StartLayout does.
			/// </summary>
			public void PlayDenomination()
			{
				Button button = this.m_oMainFormObject.Controls.Find("btnStart", true).FirstOrDefault<Control>() as Button;
				if (MainForm.m_I_PlayGameStrategy == null)
				{
					MainForm.m_I_PlayGameStrategy = new K3RandNumber.K3RandNumberCaiYiMaPlay(this.m_oMainFormObject);
				}
				button.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
				this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
			}
			private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
			{
				MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
			}
			/// <summary>
			/// Removing with a new delegate works because delegates compare equal by target object
			/// and method, which detaches the existing Execute of the strategy about to be
			/// replaced. The order matters: detach the old strategy, install the new one, then
			/// attach it.
			/// </summary>
			private void StartLayout(object sender, EventArgs e)
			{
				Button button = this.m_oMainFormObject.Controls.Find("btnStart", true).FirstOrDefault<Control>() as Button;
				if (MainForm.m_I_PlayGameStrategy != null)
				{
					button.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
					this.m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
				}
				this.ClearContent();
				this.ChoiceStrategy(new K3RandNumber.K3RandNumberCaiYiMaPlay(this.m_oMainFormObject));
				this.PlayDenomination();
				// Removing and re-adding btnSaveProgramSet_Click keeps it subscribed exactly once.
				// It also places it after the Execute just attached, so on click the strategy runs
				// first.
				this.m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
				this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
			}
			/// <summary>
			/// Hides label33, label75 and label80, and stacks the count label at y = 95 above the
			/// odds label at y = 120.
			/// </summary>
			private void ShowAndModifyLabel()
			{
				Label label = this.m_oMainFormObject.Controls.Find("label33", true).FirstOrDefault<Control>() as Label;
				Label label2 = this.m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault<Control>() as Label;
				Label label3 = this.m_oMainFormObject.Controls.Find("lableOdds", true).FirstOrDefault<Control>() as Label;
				Label label4 = this.m_oMainFormObject.Controls.Find("label75", true).FirstOrDefault<Control>() as Label;
				Label label5 = this.m_oMainFormObject.Controls.Find("label80", true).FirstOrDefault<Control>() as Label;
				label4.Visible = false;
				label5.Visible = false;
				label.Visible = false;
				label2.Location = new System.Drawing.Point(8, 95);
				label3.Location = new System.Drawing.Point(8, 120);
			}
			/// <summary>
			/// Shows chk3_1 and chkdan0 to chkdan5, labelled "1" to "6" from i + 1. Hides the other
			/// check-box groups. Names are built by concatenation, so j = 12 looks up "chkli012". A
			/// missing name makes the cast yield null and the next line throw.
			/// </summary>
			private void ShowAndHideBar()
			{
				CheckBox checkBox = this.m_oMainFormObject.Controls.Find("chk3_1", true).FirstOrDefault<Control>() as CheckBox;
				checkBox.Visible = true;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkAll", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				for (int i = 0; i < 6; i++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkdan" + i, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = true;
					checkBox.Text = (i + 1).ToString();
				}
				for (int j = 0; j < 20; j++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkli0" + j, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
				}
				checkBox = (this.m_oMainFormObject.Controls.Find("chkd6", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				for (int k = 0; k < 30; k++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkt" + k, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
				}
				checkBox = (this.m_oMainFormObject.Controls.Find("chkd2", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				checkBox = (this.m_oMainFormObject.Controls.Find("chkd3", true).FirstOrDefault<Control>() as CheckBox);
				checkBox.Visible = false;
				for (int l = 0; l < 6; l++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkbd" + l, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
					checkBox = (this.m_oMainFormObject.Controls.Find("chkd2dan" + l, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Visible = false;
				}
			}
			/// <summary>
			/// nudRandNumber0 is moved to (7, 58) and shown, while numTimes is hidden.
			/// </summary>
			private void ShowAndHideNumericUpDown()
			{
				NumericUpDown numericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault<Control>() as NumericUpDown;
				numericUpDown.Location = new System.Drawing.Point(7, 58);
				numericUpDown.Visible = true;
				numericUpDown = (this.m_oMainFormObject.Controls.Find("numTimes", true).FirstOrDefault<Control>() as NumericUpDown);
				numericUpDown.Visible = false;
			}
			/// <summary>
			/// The start button is moved to (215, 115), to the right of the relocated labels.
			/// </summary>
			private void MoveButton()
			{
				Button button = this.m_oMainFormObject.Controls.Find("btnStart", true).FirstOrDefault<Control>() as Button;
				button.Location = new System.Drawing.Point(215, 115);
			}
			private void MoveRichtextBox()
			{
				// At y = 145 the text box sits just below the odds label placed at y = 120.
				RichTextBox richTextBox = this.m_oMainFormObject.Controls.Find("rtbTimesBetContent", true).FirstOrDefault<Control>() as RichTextBox;
				richTextBox.Location = new System.Drawing.Point(8, 145);
			}
			/// <summary>
			/// Resets the count label to "0", empties the text box and unchecks exactly the check
			/// boxes that ShowAndHideBar made visible, so a newly chosen play starts with no
			/// selection.
			/// </summary>
			private void ClearContent()
			{
				Label label = this.m_oMainFormObject.Controls.Find("lblBetCountAndAmount", true).FirstOrDefault<Control>() as Label;
				RichTextBox richTextBox = this.m_oMainFormObject.Controls.Find("rtbTimesBetContent", true).FirstOrDefault<Control>() as RichTextBox;
				label.Text = "0";
				richTextBox.Text = "";
				CheckBox checkBox = this.m_oMainFormObject.Controls.Find("chk3_1", true).FirstOrDefault<Control>() as CheckBox;
				checkBox.Checked = false;
				for (int i = 0; i < 6; i++)
				{
					checkBox = (this.m_oMainFormObject.Controls.Find("chkdan" + i, true).FirstOrDefault<Control>() as CheckBox);
					checkBox.Checked = false;
				}
			}
		}
		public partial class K3RandNumberKuaDu : iPlayClass
		{
			private MainForm m_oMainFormObject;
			/// <summary>
			/// This static field is separate from the one in K3RandNumberCaiYiMa. A handler
			/// attached by one class is not detached by the other's constructor.
			/// </summary>
			private static EventHandler s_evStartLayout;
			/// <summary>
			/// Follows the same sequence as the other constructor: it fills cboPlayerHeader, moves
			/// the static handler to this instance, then selects index 0, which runs StartLayout
			/// before the layout calls.
			/// </summary>
			public K3RandNumberKuaDu(MainForm p_oMainFormobject)
			{
				this.m_oMainFormObject = p_oMainFormobject;
				ComboBox comboBox = this.m_oMainFormObject.Controls.Find("cmbLotteryMethodHeader", true).FirstOrDefault<Control>() as ComboBox;
				ComboBox comboBox2 = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault<Control>() as ComboBox;
				ComboBox comboBox3 = this.m_oMainFormObject.Controls.Find("cboPlayerHeader", true).FirstOrDefault<Control>() as ComboBox;
				List<string> list = new List<string>();
				for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find((LotteryMenuData x) => x.title.Contains(comboBox.SelectedItem.ToString())).data.realdata.Count; i++)
				{
					list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find((LotteryMenuData x) => x.title.Contains(comboBox.SelectedItem.ToString())).data.realdata[i].app_methodname);
				}
				string[] items = list.ToArray();
				comboBox2.SelectedIndex = 0;
				comboBox3.SelectedIndexChanged -= s_evStartLayout;
				comboBox3.Items.Clear();
				comboBox3.Items.AddRange(items);
				s_evStartLayout = new EventHandler(StartLayout);
				comboBox3.SelectedIndexChanged += s_evStartLayout;
				comboBox3.SelectedIndex = 0;
				this.ShowAndModifyLabel();
				this.ShowAndHideBar();
				this.ShowAndHideNumericUpDown();
				this.MoveButton();
				this.MoveRichtextBox();
			}
			/// <summary>
			/// Same wiring as the other PlayDenomination, but a missing strategy is created as
			/// K3RandNumberKuaDuPlay.
			/// </summary>
			public void PlayDenomination()
			{
				Button button = this.m_oMainFormObject.Controls.Find("btnStart", true).FirstOrDefault<Control>() as Button;
				if (MainForm.m_I_PlayGameStrategy == null)
				{
					MainForm.m_I_PlayGameStrategy = new K3RandNumber.K3RandNumberKuaDuPlay(this.m_oMainFormObject);
				}
				button.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
				this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
			}
			private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
			{
				MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
			}
			/// <summary>
			/// Same detach, clear, replace and reattach order as the other StartLayout, installing
			/// a K3RandNumberKuaDuPlay strategy.
			/// </summary>
			private void StartLayout(object sender, EventArgs e)
			{
				Button button = this.m_oMainFormObject.Controls.Find("btnStart", true).FirstOrDefault<Control>() as Button;
				if (MainForm.m_I_PlayGameStrategy != null)
				{
					button.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
					this.m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
				}
				this.ClearContent();
				this.ChoiceStrategy(new K3RandNumber.K3RandNumberKuaDuPlay(this.m_oMainFormObject));
				this.PlayDenomination();
				this.m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
				this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
			}
			/// <summary>
			/// Differs from the other class only in looking up the count label through the name
			/// held in UIChangeAsset.CTRL_NAME__lblK3RandNumCount. The positions and hidden labels
			/// are the same.
			/// </summary>
			private void ShowAndModifyLabel()
			{
				Label label = this.m_oMainFormObject.Controls.Find("label33", true).FirstOrDefault<Control>() as Label;
				Label label2 = this.m_oMainFormObject.Controls.Find(UIChangeAsset.CTRL_NAME__lblK3RandNumCount, true).FirstOrDefault<Control>() as Label;
				Label label3 = this.m_oMainFormObject.Controls.Find("lableOdds", true).FirstOrDefault<Control>() as Label;
				Label label4 = this.m_oMainFormObject.Controls.Find("label75", true).FirstOrDefault<Control>() as Label;
				Label label5 = this.m_oMainFormObject.Controls.Find("label80", true).FirstOrDefault<Control>() as Label;
				label4.Visible = false;
				label5.Visible = false;
				label.Visible = false;
				label2.Location = new System.Drawing.Point(8, 95);
				label3.Location = new System.Drawing.Point(8, 120);
			}
		}
	}
}
