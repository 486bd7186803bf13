/*
 * Sets up a pick mode that pins the shared extra-count control to exactly one. On each Execute it
 * reads the ticked digits and runs two checks, and only when both pass does it draw, count the
 * bets and preview them, in that order. A failed check clears the preview and raises an alert; the
 * message depends on which check failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheThreePackBile : iPlayGameStrategy
        {
            /// <summary>
            /// Set once by the constructor and used for every control lookup.
            /// </summary>
            private MainForm m_oMainFormObject;
            public AlwaysColorRandNumberTheThreePackBile(MainForm p_oMainFormObject)
			{
                m_oMainFormObject = p_oMainFormObject;

                // Maximum, Minimum and Value all become 1, so the shared control is fixed at one
                // while this mode's settings stand.
                NumericUpDown l_oNumericUpDown = m_oMainFormObject.Controls.Find(ConstLibrary.l_strNumericUpDownName_ExtraColorSelectCount, true).FirstOrDefault() as NumericUpDown;
                l_oNumericUpDown.Maximum = 1;
                l_oNumericUpDown.Minimum = 1;
                l_oNumericUpDown.Value = 1;
            }
            /// <summary>
            /// Each step takes the result of the one before it: the checked state feeds the checks
            /// and the draw, the draw feeds the count, and both feed the preview.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string[]> l_nLnAstRandNumber = new List<string[]>();
                int l_iNoteAmount = 0;

                l_nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(l_nLnAstCheckedState))
                {
                    if (CheckSelectCount(l_nLnAstCheckedState))
                    {
                        l_nLnAstRandNumber = RandSelectNumber(l_nLnAstCheckedState);
                        l_iNoteAmount = CountNoteAmount(l_nLnAstRandNumber);
                        PlayCombinations(l_nLnAstRandNumber, l_iNoteAmount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange);
                    }
                }
                else
                {
                    // When the first check fails, this mode's own message is used; when the second
                    // check fails, the general out-of-range message is shared.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert(ConstLibrary.l_strAlertMessage_OutOfSelectMinNumberRange_AlwaysColorRandNumberTheThreeGroupSixPackBile);
                }
            }
        }
    }
}
