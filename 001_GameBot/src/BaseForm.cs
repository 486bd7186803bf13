/*
 * Gives every form in the program one base class that sets a shared icon, holds a manager
 * reference and fits the form to a target resolution stored in the static strRes settings. The
 * first ReSizeForm call made while fsIsShrink is false measures the client area against fsWidth
 * and fsHeight and saves ratios and offsets into strRes. It then rescales every nested control
 * through ControlAutoSize. Any later call, on any form, only shifts the form by the saved offsets.
 * GetAllControls separately walks the control tree and registers selected controls by lowercased
 * name in strRes.gbah.
 */
using System;
using System.Drawing;

using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Derived forms call the protected helpers themselves; the base class only assigns the icon
    /// and keeps m_oMgr.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// 管理此窗体的管理器
        /// </summary>
        public BaseMgr m_oMgr;

        public BaseForm()
        {
            Icon = strRes.gbif;
        }

        /// <summary>
        /// Called by the manager each time the form is shown, to fill it from the current data.
        /// </summary>
        public virtual void ViewDetal()
        {
        }

        /// <summary>
        /// Called by derived forms. An fsWidth or fsHeight of -1 turns scaling off entirely, and
        /// both must be nonzero because they are used as divisors.
        /// </summary>
        protected void ReSizeForm()
        {

            if (strRes.fsIsShrink)
            {
                Left = Left + strRes.fsShrink_left;
                Top = Top + strRes.fsShrink_top;
            }
            else
            {
                if (strRes.fsWidth != -1 && strRes.fsHeight != -1)
                {
                    CMM m = new CMM();
                    m.debug_msg("FormText:" + Text + ";Expected:" + strRes.fsWidth + "," + strRes.fsHeight + "," + ClientRectangle.Width + "," + ClientRectangle.Height + "," + this.Location.X + "," + this.Location.Y + "," + this.MaximumSize);

                    // Setting the flag before scaling means only this call rescales controls;
                    // every later call takes the shift branch above and reuses the values stored
                    // here.
                    strRes.fsIsShrink = true;
                    // Ratio is current over target. For example, a client width of 1024 with a
                    // target width of 1280 gives 0.8, and each control width is later divided by
                    // it, so 200 becomes 250.
                    strRes.fsNRate = Convert.ToDecimal(ClientRectangle.Width) / strRes.fsWidth;
                    strRes.fsNow_nHeightRate = Convert.ToDecimal(ClientRectangle.Height) / strRes.fsHeight;
                    strRes.fsNow_nWidth = ClientRectangle.Width;
                    strRes.fsNow_nHeight = ClientRectangle.Height;
                    // Offsets are current minus target, so a 1024 client width against a 1280
                    // target stores -256. Every value is read from ClientRectangle before Width
                    // and Height are assigned below, because that assignment changes the client
                    // rectangle.
                    strRes.fsShrink_left = ClientRectangle.Width - strRes.fsWidth;
                    strRes.fsShrink_top = ClientRectangle.Height - strRes.fsHeight;
                    this.Width = strRes.fsWidth;
                    this.Height = strRes.fsHeight;

                    m.debug_msg("debug_FormText:" + Text + ";mNRate:" + strRes.fsNRate + ";mNow_nHeightRate:" + strRes.fsNow_nHeightRate + ";mNow:" + strRes.fsNow_nWidth + ","
                                      + strRes.fsNow_nHeight + ";mExpected:" + strRes.fsWidth + ","
                                        + strRes.fsHeight + ";mWidth:" + Width + ";mHeight:" + Height);
                    ControlAutoSize(this);
                    m.debug_msg("mkey_FormText:" + Text + ";mNRate:" + strRes.fsNRate + ";mNow_nHeightRate:" + strRes.fsNow_nHeightRate + ";mNow:" + strRes.fsNow_nWidth + ","
                                     + strRes.fsNow_nHeight + ";mExpected:" + strRes.fsWidth + ","
                                        + strRes.fsHeight + ";mWidth:" + Width + ";mHeight:" + Height);
                }
            }
        }

        /// <summary>
        /// Recursively rescales child controls by subtracting half the stored offset from each
        /// position and dividing by the ratio. With an offset of -256 and a ratio of 0.8, a Left of
        /// 100 becomes (100 + 128) / 0.8 = 285. Horizontal values use fsNRate and vertical values
        /// use fsNow_nHeightRate.
        /// </summary>
        protected void ControlAutoSize(Control cons)
        {
            foreach (Control con in cons.Controls)
            {

                //获取控件的Location和Size属性  

                int x = con.Left;

                int y = con.Top;

                int width = con.Width;

                int height = con.Height;

                Size s = con.MaximumSize;

                //根据比例调整控件坐标和大小       

                con.Left = (int)Math.Round((x - strRes.fsShrink_left / 2) / strRes.fsNRate);

                con.Top = (int)Math.Round((y - strRes.fsShrink_top / 2) / strRes.fsNow_nHeightRate);

                con.Width = (int)Math.Round(width / strRes.fsNRate);

                con.Height = (int)Math.Round(height / strRes.fsNow_nHeightRate);
                // The scaled maximum width is capped at fsMax_nWidth. A zero maximum stays zero
                // through the division.
                con.MaximumSize = new Size(Math.Min((int)Math.Round(s.Width / strRes.fsNRate), strRes.fsMax_nWidth), (int)Math.Round(s.Height / strRes.fsNow_nHeightRate));

                if (con.Controls.Count > 0)
                {

                    ControlAutoSize(con);

                }

            }

        }

        /// <summary>
        /// Registers controls whose lowercased name is longer than 8 and starts with mainform or
        /// managerf, or is exactly 9 characters, or starts with lotdet, or contains datagridview1.
        /// For example, button123 qualifies on length alone. The first control stored under a name
        /// is kept, and the walk recurses into every child whether or not its parent was
        /// registered.
        /// </summary>
        protected void GetAllControls(Control c)
        {
            foreach (Control ctrl in c.Controls)
            {
                string name = ctrl.Name.ToLower();
                if (name.Length > 8 &&
                    (name.Substring(0, 8) == "mainform" || name.Substring(0, 8) == "managerf" || name.Length == 9))
                {
                    if (!strRes.gbah.ContainsKey(name))
                    {
                        strRes.gbah.Add(name, ctrl);
                    }
                }
                else if (name.Length > 6 && name.Substring(0, 6) == "lotdet" || name.Contains("datagridview1"))
                {

                    if (!strRes.gbah.ContainsKey(name))
                    {
                        strRes.gbah.Add(name, ctrl);
                    }
                }

                if (ctrl.Controls.Count > 0)
                {
                    GetAllControls(ctrl);
                }
            }
        }
    }
}
