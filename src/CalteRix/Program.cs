using System;
using System.Windows.Forms;

namespace CalteRix
{
    static class Program
    {
        /// <summary>
        /// The start-up dialog picks the driver mode before the main window starts the driver.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new frmMasterEngineModeSelect().ShowDialog();
            Application.Run(new FormMain());
        }
    }
}
