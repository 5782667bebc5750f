/*
 * Shows the about dialog modally with the given status and component providers, either of which
 * may be null; the call blocks until the dialog closes, and then the dialog is disposed.
 */
using System.Collections.Generic;
using Garrirex.Applications.Shell.Services;
using Garrirex.Applications.Shell.WinForms.Forms;
using Garrirex.Applications.Shell.Interfaces;

namespace Garrirex.Applications.Shell.WinForms.Services
{
    public class AboutScreen : IAboutScreen
    {
        public void Show(IStatusProvider status = null, IEnumerable<IComponentProvider> components = null)
        {
            using (AboutDialog about = new AboutDialog())
            {
                about.Status = status;
                about.Components = components;
                about.ShowDialog();
            }
        }
    }
}
