/*
 * Drives the splash and about screens as a user would and reads back what they display. Texts
 * gathers every control's text in the tree. ShowAbout opens the modal about screen with a timer
 * that inspects and closes the dialog from inside its message loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garrirex.Applications.Shell.Services;
using Garrirex.Applications.Shell.WinForms.Components;
using Garrirex.Applications.Shell.WinForms.Forms;
using Garrirex.Applications.Shell.WinForms.Services;
using Xunit;

namespace Garrirex.Applications.Shell.WinForms.Tests
{
    public class ScreenTests
    {
        private class Status : IStatusProvider
        {
            public String StatusText
            {
                get { return "Connected"; }
            }
        }

        private static IEnumerable<String> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }

        [Fact]
        public void SplashScreenShowsStatusReusesItsFormAndIsDisposedOnHide()
        {
            using (SplashScreen splash = new SplashScreen())
            {
                // Before Show there is no form, so the status is dropped and nothing opens.
                splash.SetStatus("ignored");
                Assert.Empty(Application.OpenForms.OfType<SplashForm>());

                splash.Show();
                SplashForm form = Application.OpenForms.OfType<SplashForm>().Single();
                Assert.True(form.Visible);
                splash.SetStatus("Loading");
                Assert.Contains("Loading", Texts(form));

                splash.Show();
                Assert.Same(form, Application.OpenForms.OfType<SplashForm>().Single());

                splash.Hide();
                // Hide disposes the form, and a later SetStatus neither fails nor opens a new one.
                Assert.True(form.IsDisposed);
                splash.SetStatus("ignored");
                Assert.Empty(Application.OpenForms.OfType<SplashForm>());
            }
        }

        [Fact]
        public void AboutScreenShowsStatusAndComponents()
        {
            List<String> shown = ShowAbout(new Status(), new IComponentProvider[] { new ApplicationComponent(), new DatabaseComponent() });
            Assert.Contains("Connected", shown);
            Assert.Contains("Tests Product", shown);
            // The database row is expected to read as not installed on the test machine.
            Assert.Contains("Microsoft SQL Server", shown);
            Assert.Contains("Not installed", shown);
            // The address is one line among several in the details box, so the test only checks
            // that it appears somewhere.
            Assert.Contains(shown, text => text.Contains("http://localhost/"));

            // With no status and no components, the dialog still opens and shows its OK button.
            Assert.Contains("OK", ShowAbout(null, null));
        }

        /// <summary>
        /// Shows the modal about screen, reads what its dialog shows once it is open, and closes
        /// it with its OK button.
        /// </summary>
        private static List<String> ShowAbout(IStatusProvider status, IEnumerable<IComponentProvider> components)
        {
            List<String> shown = new List<String>();
            // A Windows Forms timer ticks on the UI thread, so it runs inside the modal loop that
            // Show enters and can reach the dialog.
            using (Timer timer = new Timer() { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    AboutDialog dialog = Application.OpenForms.OfType<AboutDialog>().SingleOrDefault();
                    if (dialog != null && dialog.Visible)
                    {
                        // Stopped first so that later ticks do nothing while the dialog closes.
                        timer.Stop();
                        shown.AddRange(Texts(dialog));
                        // List rows are not child controls, so their cell texts are read from the
                        // items.
                        shown.AddRange(dialog.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                            .SelectMany(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>()).Select(subItem => subItem.Text));
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                new AboutScreen().Show(status, components);
            }
            return shown;
        }
    }
}
