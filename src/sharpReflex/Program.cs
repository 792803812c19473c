using System;
using System.Windows.Forms;

namespace sharpReflex
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Crear());
        }

        /// <summary>
        /// Shows the splash and builds the main window, which shows once it has loaded.
        /// </summary>
        internal static frmReflex Crear()
        {
            frmSplash splash = new frmSplash();
            splash.Show();
            splash.Refresh();
            frmReflex frm = new frmReflex();
            // Runs after frmReflex_Load: the splash goes and the hidden main window shows.
            frm.Load += (s, e) => {
                splash.Close();
                frm.Opacity = 1;
            };
            return frm;
        }
    }
}
