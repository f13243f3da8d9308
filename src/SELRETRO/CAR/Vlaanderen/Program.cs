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
            Application.Run(new frmMain());
        }
    }
}
