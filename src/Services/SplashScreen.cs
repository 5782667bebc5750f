/*
 * Keeps at most one splash form, created on the first Show and discarded by Hide or Dispose, after
 * which the next Show builds a new one.
 */
using System;
using Garrirex.Applications.Shell.Interfaces;
using Garrirex.Applications.Shell.WinForms.Forms;

namespace Garrirex.Applications.Shell.WinForms.Services
{
    public class SplashScreen : ISplashScreen, IDisposable
    {
        private SplashForm splashForm;

        #region ISplashScreen

        public void Show()
        {
            if (splashForm == null)
            {
                splashForm = new SplashForm();
            }
            splashForm.Show();
            // Update paints the form at once, so it appears even while startup work keeps the
            // message loop busy.
            splashForm.Update();
        }

        public void Hide()
        {
            if (splashForm != null)
            {
                splashForm.Dispose();
                splashForm = null;
            }
        }

        public void SetStatus(string message)
        {
            // Status messages sent while no form exists are dropped.
            if (splashForm != null)
            {
                splashForm.SetMessage(message);
            } 
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
            if (splashForm != null)
            {
                splashForm.Dispose();
                splashForm = null;
            }
        }

        #endregion
    }
}
