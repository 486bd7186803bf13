/*
 * Entry point: sets up Windows Forms, lets MgrCenter create the managers and show the first
 * window, then runs the message loop until a manager ends the program.
 */
using System;
using System.Windows.Forms;

namespace GameBot
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MgrCenter.Instance.Init();
            Application.Run();
        }
    }
}
