/*
 * Builds the panel for one play mode of a lottery code-transform screen and ties its buttons and
 * grid to handler objects. StartLayout is the entry point, called as an event handler. It first
 * unhooks the handlers from the previous mode. It then stores new PK10CodeTransformBSSDDuplex
 * instances in m_I_PlayStrategy and in the static MainForm.m_I_CodeTransformCellClick, places and
 * shows the check boxes, resets every input, and hooks the new handlers up again. Every method
 * finds its controls by name on m_oMainFormObject, searching nested children, so renaming a
 * designer control breaks the lookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.CompilerServices;




namespace GameBot
{
    public partial class PK10CodeTransform
    {

        public partial class PK10CodeTransformBSSD : iPlayClass
        {

            //*================================================
            //'方法：PlayDenomination                     
            //'功能：点击确定按钮
            //'结束：
            //*================================================                                    
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                // Controls.Find with true searches every nested child, and FirstOrDefault gives
                // null when no control has this name. A missing or differently typed control
                // therefore surfaces as a NullReferenceException when the handler is attached
                // below.
                Button btnPlay = m_oMainFormObject.Controls.Find("btnCodeTransformPlay", true).FirstOrDefault() as Button;
                Button btnSelector = m_oMainFormObject.Controls.Find("btnCodeTransformSelector", true).FirstOrDefault() as Button;

                // A default strategy is created only when none exists yet. After StartLayout has
                // run, the field is never null, so this branch is skipped.
                if (m_I_PlayStrategy == null)
                    m_I_PlayStrategy = new PK10CodeTransformBSSDDuplex(m_oMainFormObject);

                // Both buttons are bound to the same Execute method, so clicking either one runs
                // the strategy. Each call adds one more subscription, which is why StartLayout
                // removes the old ones before it calls this method again.
                btnPlay.Click += m_I_PlayStrategy.Execute;
                btnSelector.Click += m_I_PlayStrategy.Execute;
            }

            //*================================================
            //'方法：ChoiceStrategy                     
            //'功能：选择策略
            //'结束：
            //*================================================   
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only replaces the reference. Any Click subscriptions to the old strategy's
                // Execute stay attached until the caller removes them, as StartLayout does first.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }


            //*================================================
            //'方法：开始布局                           
            //'功能：打开布局           
            //'结束：
            //*================================================  
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void StartLayout(object sender, EventArgs e)
            {
                // The sender cast is made, but nothing below reads it.
                var cboTemp = sender as ComboBox;

                Button btnPlay = m_oMainFormObject.Controls.Find("btnCodeTransformPlay", true).FirstOrDefault() as Button;
                Button btnSelector = m_oMainFormObject.Controls.Find("btnCodeTransformSelector", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The old Execute must be unhooked while the field still refers to the old
                // strategy. Once ChoiceStrategy overwrites it, that delegate can no longer be
                // named. It would then keep firing beside the new one on every click.
                if (m_I_PlayStrategy != null)
                {
                    btnPlay.Click -= m_I_PlayStrategy.Execute;
                    btnSelector.Click -= m_I_PlayStrategy.Execute;
                }

                // The cell-click handler lives in a static field on MainForm, so it outlasts this
                // object. It is detached before the field is replaced, for the same reason as the
                // button handlers.
                if (MainForm.m_I_CodeTransformCellClick != null)
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // The grid's cell-click handler and the play strategy are two separate instances
                // of the same class. Nothing here passes state between them.
                MainForm.m_I_CodeTransformCellClick = new PK10CodeTransformBSSDDuplex(m_oMainFormObject);

                ChoiceStrategy(new PK10CodeTransformBSSDDuplex(m_oMainFormObject));

                // The layout is applied before the values are reset. The reset then works on check
                // boxes that are already placed and visible.
                DuplexLayout();
                ClearControlvalue();
                // The new cell-click handler is attached only after the grid rows have been
                // cleared.
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;

                // Reattaches both buttons, now to the strategy chosen just above.
                PlayDenomination();
            }

            /// <summary>
            /// Returns the code-transform inputs to a blank state. Both combo boxes go to their
            /// first item, the number grid loses all rows, and every check box that DuplexLayout
            /// shows is unchecked. The check box names here must match those in DuplexLayout.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ClearControlvalue()
            {
                CheckBox chkChoice;

                ComboBox cboNumber =  m_oMainFormObject.Controls.Find("cboCodeTransformNumber", true).FirstOrDefault() as ComboBox;
                ComboBox cboCaiLottery = m_oMainFormObject.Controls.Find("cboCodeTransformCaiLottery", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;


                // SelectedIndex 0 requires at least one item in each combo box. On an empty list,
                // setting it throws ArgumentOutOfRangeException.
                cboNumber.SelectedIndex = 0;
                cboCaiLottery.SelectedIndex = 0;
                // Removes every row, so the grid starts empty for the new mode.
                dgvCodeRotationNumberList.Rows.Clear();



                // There are ten single-column boxes: chkCodeTransformNumber plus
                // chkCodeTransformNumber1 to chkCodeTransformNumber9, each unchecked by name.
                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber1", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber2", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber3", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber4", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber5", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber6", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber7", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber8", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber9", true).FirstOrDefault() as CheckBox;
                chkChoice.Checked = false;


                // Each of the ten check box families below has four members, suffixed 0 to 3. The
                // loop bound of 4 must match the number of members that exist, or Find returns
                // null and the assignment throws.
                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformBit" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformBitSub" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNC" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }


                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCSub" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }


                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCSum" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }


                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCPM" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCBSSum" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCBSSumSub" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCSDX" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }

                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCDW" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Checked = false;
                }



            }



            /// <summary>
            /// Arranges the check boxes into a fixed grid of ten rows. The chkCodeTransformNumber
            /// boxes form a left column. The ten four-member families fill the rows to their right.
            /// It also shifts the buttons, combo box and label and resizes the selector panel to
            /// fit.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void DuplexLayout()
            {
                CheckBox chkChoice;

                // The label's current Y position is the anchor for the combo box and label offsets
                // computed below.
                Label lblDepartment =  m_oMainFormObject.Controls.Find("lblSelectorDepartment", true).FirstOrDefault() as Label;
                Panel pnlSelector = m_oMainFormObject.Controls.Find("pnlDepartmentSeletor", true).FirstOrDefault() as Panel;

                // The three helpers receive fixed offsets. With the label at Y = 20, for example,
                // the combo box gets 530 and the label position gets 535.
                MoveButton(450);
                MoveComboBox(lblDepartment.Location.Y + 510);
                DuplexLabel(lblDepartment.Location.Y + 515);


                // The 280 by 450 size has to hold the grid below. The last row starts at Y = 423
                // and the rightmost column starts at X = 231.
                pnlSelector.Size = new Size(280, 450);

                // The left column sits at X = 65. Its rows start at Y = 153 and step down 30
                // pixels each: 153, 183, and so on up to 423 for chkCodeTransformNumber9.
                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 153);
                chkChoice.Visible = true;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber1", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 183);
                chkChoice.Visible = true;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber2", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 213);
                chkChoice.Visible = true;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber3", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 243);
                chkChoice.Visible = true;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber4", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 273);
                chkChoice.Visible = true;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber5", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 303);
                chkChoice.Visible = true;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber6", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 333);
                chkChoice.Visible = true;


                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber7", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 363);
                chkChoice.Visible = true;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber8", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 393);
                chkChoice.Visible = true;

                chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNumber9", true).FirstOrDefault() as CheckBox;
                chkChoice.Location = new Point(65, 423);
                chkChoice.Visible = true;


                // Each family takes one row, using the same Y values as the left column. For
                // example, the Bit family shares Y = 153 with chkCodeTransformNumber, and the NCDW
                // family shares Y = 423 with chkCodeTransformNumber9.
                for (int i = 0; i < 4; i++)
                {
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformBit" + i, true).FirstOrDefault() as CheckBox;
                    // Members sit 42 pixels apart starting at X = 105. For i = 0 to 3 that gives X
                    // = 105, 147, 189 and 231. For example, NCSum2 lands at (189, 273).
                    chkChoice.Location = new Point(105 + 42 * i, 153);
                    chkChoice.Visible = true;

                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformBitSub" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 183);
                    chkChoice.Visible = true;

                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNC" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 213);
                    chkChoice.Visible = true;

                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCSub" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 243);
                    chkChoice.Visible = true;

                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCSum" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 273);
                    chkChoice.Visible = true;

                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCPM" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 303);
                    chkChoice.Visible = true;

                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCBSSum" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 333);
                    chkChoice.Visible = true;

                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCBSSumSub" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 363);
                    chkChoice.Visible = true;

                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCSDX" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 393);
                    chkChoice.Visible = true;

                    // This is the last row of the grid, matching chkCodeTransformNumber9 at Y =
                    // 423.
                    chkChoice = m_oMainFormObject.Controls.Find("chkCodeTransformNCDW" + i, true).FirstOrDefault() as CheckBox;
                    chkChoice.Location = new Point(105 + 42 * i, 423);
                    chkChoice.Visible = true;
                }
            }


        }
    }

}
