/*
 * Sets German culture on the UI thread before any form exists, so the resources applied in
 * InitializeComponent load German values, then runs a fresh ProfileChooser as the main window.
 */
using System;
using System.Windows.Forms;

namespace Einstellungen
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ProfileChooser());
        }
    }
}
