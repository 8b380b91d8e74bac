using System;
using System.Windows.Forms;

namespace TEZCreator
{
    static class Program
    {
        /// <summary>
        /// The wizard's start. frmMain checks the licence, and on its own switches to the command
        /// line when arguments are given.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
