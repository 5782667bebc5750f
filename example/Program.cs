/*
 * Starts the program: shows the splash screen, reports three startup steps on it with short
 * pauses, builds the main window while it is visible, then hides it and runs the main window.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Garrirex.Applications.Shell.WinForms.Components;
using Garrirex.Applications.Shell.WinForms.Services;

namespace Garrirex.Applications.Shell.WinForms.Example
{
    public static class Program
    {
        /// <summary>
        /// Shows the splash screen while the main window gets ready, then runs the main window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Must run before any window is created, and so before the splash screen.
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm form;
            using (SplashScreen splash = new SplashScreen())
            {
                splash.Show();
                splash.SetStatus("Reading the configuration...");
                String title = new ApplicationComponent().FullName;
                Thread.Sleep(500);
                splash.SetStatus(new DatabaseComponent().IsInstalled ? "The database is installed." : "The database is not installed.");
                Thread.Sleep(500);
                splash.SetStatus("Opening " + title + "...");
                // Declared outside the using block so the form outlives the disposed splash
                // screen.
                form = new MainForm();
                Thread.Sleep(500);
                splash.Hide();
            }
            Application.Run(form);
        }
    }
}
