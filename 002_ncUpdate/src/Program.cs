/*
 * Starts ncUpdate with visual styles and GDI+ text rendering off, then runs frmMain until that
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace ncUpdate
{
    static class Program
    {
        /// <summary>
        /// ncUpdate.exe [school code] [user name]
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
