/*
 * Helpers for controls: turning on double buffering, which Control keeps protected, and removing a
 * run of child controls at once.
 */
using System.Reflection;
using System.Windows.Forms;

namespace GameBot
{
    public static class ControlExtensions
    {
        public static void EnableDoubleBuffered(this Control p_ctlControl)
        {
            PropertyInfo oProperty = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            oProperty.SetValue(p_ctlControl, true, null);
        }

        /// <summary>
        /// Removes the controls at p_iIndex .. p_iIndex + p_iCount - 1; positions outside the
        /// collection are skipped, so asking for more than it holds removes what is there.
        /// </summary>
        public static void RemoveRange(this Control.ControlCollection p_oControls, int p_iIndex, int p_iCount)
        {
            for (int i = p_iIndex + p_iCount - 1; i >= p_iIndex; i--)
            {
                if (i >= 0 && i < p_oControls.Count)
                {
                    p_oControls.RemoveAt(i);
                }
            }
        }
    }
}
