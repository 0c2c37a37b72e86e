using System;
using System.Windows.Forms;

namespace BulkEmail
{
    static class Program
    {
        /// <summary>
        /// Runs the form modeless: its STOP and "Remove Success Recipients" buttons carry
        /// DialogResult.Cancel, which would close a modal dialog.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmBulkEmail());
        }
    }
}
