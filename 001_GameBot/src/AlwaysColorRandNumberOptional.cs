/*
 * The constructor and layout of the 时时彩 optional (任選) random-number play: it lays out the
 * group-duplex form, and its text box sits under the optional label as in its code-transform twin
 * (AlwaysColorCodeTransformOptional.OptionalGroupDuplexTextBox). No strategy of this play is
 * named, so it binds the current one, if any, to its button.
 */
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberOptional : iPlayClass
        {
            public AlwaysColorRandNumberOptional(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                OptionalGroupDuplexLayout();
            }

            public void PlayDenomination()
            {
                Button btnOptional = m_oMainFormObject.Controls.Find(StrCons.ButtonOptional, true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnOptional.Click += MainForm.m_I_PlayGameStrategy.Execute;
                }
            }

            void OptionalGroupDuplexTextBox()
            {
                TextBox txtOptional = m_oMainFormObject.Controls.Find(StrCons.TextBoxOptional, true).FirstOrDefault() as TextBox;
                Label lblOptional = m_oMainFormObject.Controls.Find(StrCons.Optional, true).FirstOrDefault() as Label;
                txtOptional.Location = new System.Drawing.Point(lblOptional.Location.X + 320, lblOptional.Location.Y + 383);
            }
        }
    }
}
