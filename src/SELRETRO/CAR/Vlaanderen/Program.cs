using System;
using System.Globalization;
using System.Windows.Forms;

namespace SELRETRO.CAR.Vlaanderen
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // GetDescriptionFieldName reads the culture name, so it is set before any form loads.
            Global.CultureName = CultureInfo.CurrentUICulture.Name;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain mainForm = new frmMain();
            try
            {
                Application.Run(mainForm);
            }
            catch (ObjectDisposedException) when (mainForm.IsDisposed)
            {
                // frmMain_Load ends the program with Application.Exit when it can't go on; Mono then
                // has already disposed the form that it goes on to show.
            }
        }
    }
}
