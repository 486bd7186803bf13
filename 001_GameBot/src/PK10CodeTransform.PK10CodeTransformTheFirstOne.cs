/*
 * Builds and wires up one PK10 betting layout on the main form, finding every control by a name
 * key looked up in StringTable. The constructor fills the assist-way combo box from the lottery
 * menu data and hooks StartLayout to its selection. Selecting index 0 then runs StartLayout at
 * once. StartLayout unhooks the previous strategy's handlers and creates fresh
 * PK10CodeTransformTheFirstOneDuplex objects for cell clicks and for betting. It then lays out the
 * controls through DuplexLayout, which calls MoveButton, MoveComboBox and DuplexLabel, and finally
 * re-attaches the handlers through PlayDenomination. The shared state is the static
 * PK10CodeTransform.m_I_PlayStrategy and MainForm.m_I_CodeTransformCellClick, so handlers are
 * always removed from the old objects before these fields are replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CefSharp.WinForms;
using CefSharp;

namespace GameBot
{
    public partial class PK10CodeTransform 
    {
        public partial class PK10CodeTransformTheFirstOne : iPlayClass
        {
            public PK10CodeTransformTheFirstOne(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox o_ComboBoxLotteryKind = m_oMainFormObject.Controls.Find(StringTable.Get(4846), true).FirstOrDefault() as ComboBox;
                ComboBox o_ComboBoxWayKind = m_oMainFormObject.Controls.Find(StringTable.Get(4876), true).FirstOrDefault() as ComboBox;
                ComboBox o_ComboBoxAssistWayKind = m_oMainFormObject.Controls.Find(StringTable.Get(4904), true).FirstOrDefault() as ComboBox;
                List<string> Lin_kindName = new List<string>();

                // Collects the app_methodname of every realdata entry under the menu item whose
                // app_name equals the literal. That entry must exist, or the member access on the
                // Find result throws; the lookup is repeated on each pass, including for the loop
                // bound.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(p => p.app_name == "北京赛车").data.realdata.Count; i++)
                {
                    Lin_kindName.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(p => p.app_name == "北京赛车").data.realdata[i].app_methodname);
                }
                string[] sK = Lin_kindName.ToArray();
                // Clearing leaves SelectedIndex at -1, so the later assignment of 0 is a real
                // change and raises SelectedIndexChanged.
                o_ComboBoxAssistWayKind.Items.Clear();
                o_ComboBoxAssistWayKind.Items.AddRange(sK);
                // Removing the handler before adding it keeps exactly one StartLayout
                // subscription, even if this constructor runs again for the same combo box.
                o_ComboBoxAssistWayKind.SelectedIndexChanged -= new EventHandler(StartLayout);
                o_ComboBoxAssistWayKind.SelectedIndexChanged += new EventHandler(StartLayout);
                // This assignment fires StartLayout synchronously, so the initial layout and
                // handler wiring are done before the constructor returns; if the menu entry has no
                // realdata items, it throws ArgumentOutOfRangeException instead.
                o_ComboBoxAssistWayKind.SelectedIndex = 0;

                
                HideCheckBox();
            }

            /// <summary>
            /// 玩playe
            /// </summary>
            public void PlayDenomination()
            {
                // Subscribes the current strategy's Execute to both play buttons. It relies on
                // StartLayout having removed the previous subscriptions first, otherwise each call
                // would stack another handler.
                Button o_BtnPlayHighWinning = m_oMainFormObject.Controls.Find(StringTable.Get(2804), true).FirstOrDefault() as Button;
                Button o_BtnPlayOneTimes = m_oMainFormObject.Controls.Find(StringTable.Get(2856), true).FirstOrDefault() as Button;

                //change play strategy
                if (PK10CodeTransform.m_I_PlayStrategy == null)
                {
                    // Fallback only: when reached through StartLayout, ChoiceStrategy has already
                    // set the field, so this branch is skipped.
                    PK10CodeTransform.m_I_PlayStrategy = new PK10CodeTransformTheFirstOneDuplex(this.m_oMainFormObject);
                }
                o_BtnPlayHighWinning.Click += PK10CodeTransform.m_I_PlayStrategy.Execute;
                o_BtnPlayOneTimes.Click += PK10CodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Choice play strategy
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the static field shared by all PK10CodeTransform play classes, so
                // whatever strategy is stored here is what PlayDenomination later binds to the
                // buttons.
                PK10CodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs on each assist-way selection change. The order matters: detach from the old
            /// static objects, replace them, lay out the controls, attach the grid handler, then
            /// let PlayDenomination attach the button handlers to the new strategy.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox o_ComboBoxWayKind = sender as ComboBox;
                Button o_BtnPlayHighWinning = m_oMainFormObject.Controls.Find(StringTable.Get(2804), true).FirstOrDefault() as Button;
                Button o_BtnPlayOneTimes = m_oMainFormObject.Controls.Find(StringTable.Get(2856), true).FirstOrDefault() as Button;
                DataGridView o_DGVtransform = m_oMainFormObject.Controls.Find(StringTable.Get(196), true).FirstOrDefault() as DataGridView;
                // Handlers must be removed while the field still points at the old strategy; after
                // ChoiceStrategy replaces it, the old delegates could no longer be matched for
                // removal.
                if (PK10CodeTransform.m_I_PlayStrategy != null)
                {
                    o_BtnPlayHighWinning.Click -= PK10CodeTransform.m_I_PlayStrategy.Execute;
                    o_BtnPlayOneTimes.Click -= PK10CodeTransform.m_I_PlayStrategy.Execute;
                }
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    o_DGVtransform.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // The cell-click handler and the play strategy are two separate
                // PK10CodeTransformTheFirstOneDuplex instances, so any state one of them keeps is
                // not seen by the other.
                MainForm.m_I_CodeTransformCellClick = new PK10CodeTransformTheFirstOneDuplex(this.m_oMainFormObject);
                ChoiceStrategy(new PK10CodeTransformTheFirstOneDuplex(this.m_oMainFormObject));
                DuplexLayout();
                o_DGVtransform.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                ClearControlvalue();
                //changed successful,start run PlayDenomination 
                PlayDenomination();
            }


            /// <summary>
            /// Places the buttons at y = 225, both combo boxes at the kind label's Y plus 285 (plus
            /// 30 for the second), and the two lottery labels at that Y plus 290 (plus 30). For
            /// example, a label at Y = 10 puts the combo boxes at 295 and 325 and the labels at 300
            /// and 330.
            /// </summary>
            private void DuplexLayout()
            {
                CheckBox o_CheckBox = null;
                Label o_LabelKind = m_oMainFormObject.Controls.Find(StringTable.Get(1520), true).FirstOrDefault() as Label;
                Panel o_panelSerial = m_oMainFormObject.Controls.Find(StringTable.Get(938), true).FirstOrDefault() as Panel;
                MoveButton(+225);
                MoveComboBox(o_LabelKind.Location.Y + 285);
                DuplexLabel(o_LabelKind.Location.Y + 290);
                o_panelSerial.Size = new Size(280, 225);
                // Of the five single check boxes, only the first is shown and the other four are
                // hidden.
                o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(9754), true).FirstOrDefault() as CheckBox;
                o_CheckBox.Visible = true;
                o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(9798), true).FirstOrDefault() as CheckBox;
                o_CheckBox.Visible = false;
                o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(9844), true).FirstOrDefault() as CheckBox;
                o_CheckBox.Visible = false;
                o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(9888), true).FirstOrDefault() as CheckBox;
                o_CheckBox.Visible = false;
                o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(9934), true).FirstOrDefault() as CheckBox;
                o_CheckBox.Visible = false;
                // Each group's control names are a StringTable prefix with the index 1 to 10
                // appended, giving ten boxes per group. Only the first group is made visible and
                // the other four groups are hidden.
                for (int g = 1; g < 11; g++)
                {
                    o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(10508) + g, true).FirstOrDefault() as CheckBox;
                    o_CheckBox.Visible = true;
                }
                for (int k = 1; k < 11; k++)
                {
                    o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(10554) + k, true).FirstOrDefault() as CheckBox;
                    o_CheckBox.Visible = false;
                }
                for (int j = 1; j < 11; j++)
                {
                    o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(10602) + j, true).FirstOrDefault() as CheckBox;
                    o_CheckBox.Visible = false;
                }
                for (int h = 1; h < 11; h++)
                {
                    o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(10648) + h, true).FirstOrDefault() as CheckBox;
                    o_CheckBox.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    o_CheckBox = m_oMainFormObject.Controls.Find(StringTable.Get(10696) + i, true).FirstOrDefault() as CheckBox;
                    o_CheckBox.Visible = false;
                }
            }

            /// <summary>
            /// Shows only the first time label, with its text replaced from StringTable, hides the
            /// other time labels and the winning-number label, and hides all ten statistics labels.
            /// It then pins the lottery name and number labels at x = 4, 30 pixels apart, starting
            /// at p_iYPoint.
            /// </summary>
            private void DuplexLabel(int p_iYPoint)
            {
                Label o_LabelHour = m_oMainFormObject.Controls.Find(StringTable.Get(11736), true).FirstOrDefault() as Label;
                Label o_LabelMinute = m_oMainFormObject.Controls.Find(StringTable.Get(11768), true).FirstOrDefault() as Label;
                Label o_LabelSeconds = m_oMainFormObject.Controls.Find(StringTable.Get(11802), true).FirstOrDefault() as Label;
                Label o_LabelSecondHour = m_oMainFormObject.Controls.Find(StringTable.Get(11834), true).FirstOrDefault() as Label;
                Label o_LabelSecondMinute = m_oMainFormObject.Controls.Find(StringTable.Get(11868), true).FirstOrDefault() as Label;
                Label o_LabelLotteryOpenWinningNumber = m_oMainFormObject.Controls.Find(StringTable.Get(1552), true).FirstOrDefault() as Label;
                Label o_LabelLotteryKindName = m_oMainFormObject.Controls.Find(StringTable.Get(1448), true).FirstOrDefault() as Label;
                Label o_LabelLotteryNumber = m_oMainFormObject.Controls.Find(StringTable.Get(1490), true).FirstOrDefault() as Label;
                o_LabelHour.Visible = true;
                o_LabelMinute.Visible = false;
                o_LabelSeconds.Visible = false;
                o_LabelSecondHour.Visible = false;
                o_LabelSecondMinute.Visible = false;
                o_LabelLotteryOpenWinningNumber.Visible = false;
                o_LabelHour.Text = StringTable.Get(12380);

                Label o_LabelCurrentI = m_oMainFormObject.Controls.Find(StringTable.Get(11900), true).FirstOrDefault() as Label;
                Label o_LabelHighOpenCycle = m_oMainFormObject.Controls.Find(StringTable.Get(11940), true).FirstOrDefault() as Label;
                Label o_LabelHighestWinningRate = m_oMainFormObject.Controls.Find(StringTable.Get(11982), true).FirstOrDefault() as Label;
                Label o_LabelCurrentPlayCycle = m_oMainFormObject.Controls.Find(StringTable.Get(12022), true).FirstOrDefault() as Label;
                Label o_LabelTheRestOfTheAmount = m_oMainFormObject.Controls.Find(StringTable.Get(12064), true).FirstOrDefault() as Label;
                Label o_LabelPlay = m_oMainFormObject.Controls.Find(StringTable.Get(12104), true).FirstOrDefault() as Label;
                Label o_LabelTheDayProfit = m_oMainFormObject.Controls.Find(StringTable.Get(12144), true).FirstOrDefault() as Label;
                Label o_LabelPlayMultiplier = m_oMainFormObject.Controls.Find(StringTable.Get(12188), true).FirstOrDefault() as Label;
                Label o_LabelMultiple = m_oMainFormObject.Controls.Find(StringTable.Get(12230), true).FirstOrDefault() as Label;
                Label o_LabelCurrentMultiplier = m_oMainFormObject.Controls.Find(StringTable.Get(12270), true).FirstOrDefault() as Label;

                o_LabelCurrentI.Visible = false;
                o_LabelHighOpenCycle.Visible = false;
                o_LabelHighestWinningRate.Visible = false;
                o_LabelCurrentPlayCycle.Visible = false;
                o_LabelTheRestOfTheAmount.Visible = false;
                o_LabelPlay.Visible = false;
                o_LabelTheDayProfit.Visible = false;
                o_LabelPlayMultiplier.Visible = false;
                o_LabelMultiple.Visible = false;
                o_LabelCurrentMultiplier.Visible = false;

                o_LabelLotteryKindName.Location = new Point(4, p_iYPoint);
                o_LabelLotteryNumber.Location = new Point(4, p_iYPoint + 30);
            }

            /// <summary>
            /// Only the Y coordinate changes; each of the four buttons keeps its current X, so they
            /// line up in one row at p_iYPoint.
            /// </summary>
            private void MoveButton(int p_iYPoint)
            {
                Button o_BtnPlayHighWinning = m_oMainFormObject.Controls.Find(StringTable.Get(2804), true).FirstOrDefault() as Button;
                Button o_BtnPlayOneTimes = m_oMainFormObject.Controls.Find(StringTable.Get(2856), true).FirstOrDefault() as Button;
                Button o_BtnClearPlay = m_oMainFormObject.Controls.Find(StringTable.Get(2910), true).FirstOrDefault() as Button;
                Button o_BtnCancelPlay = m_oMainFormObject.Controls.Find(StringTable.Get(2968), true).FirstOrDefault() as Button;
                o_BtnPlayHighWinning.Location = new Point(o_BtnPlayHighWinning.Location.X, p_iYPoint);
                o_BtnPlayOneTimes.Location = new Point(o_BtnPlayOneTimes.Location.X, p_iYPoint);
                o_BtnClearPlay.Location = new Point(o_BtnClearPlay.Location.X, p_iYPoint);
                o_BtnCancelPlay.Location = new Point(o_BtnCancelPlay.Location.X, p_iYPoint);
            }

            /// <summary>
            /// Both combo boxes are placed at x = 70, with the second 30 pixels below the first,
            /// matching the 30-pixel spacing DuplexLabel uses for the labels beside them.
            /// </summary>
            private void MoveComboBox(int p_iYPoint)
            {
                ComboBox o_ComboBoxLotteryKind = m_oMainFormObject.Controls.Find(StringTable.Get(112), true).FirstOrDefault() as ComboBox;
                ComboBox o_ComboBoxWayKind = m_oMainFormObject.Controls.Find(StringTable.Get(160), true).FirstOrDefault() as ComboBox;
                o_ComboBoxLotteryKind.Location = new Point(70, p_iYPoint);
                o_ComboBoxWayKind.Location = new Point(70, p_iYPoint + 30);
            }
        }
    }
}
