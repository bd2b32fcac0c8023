using System;
using System.Windows.Forms;

namespace KanuControl_40
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created, otherwise it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // The start menu closes itself already in its constructor when no database is opened.
            frmStartMenue menue = new frmStartMenue();
            if (!menue.IsDisposed)
                Application.Run(menue);
        }
    }
}
