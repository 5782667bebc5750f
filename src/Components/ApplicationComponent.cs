/*
 * Describes the running application itself as a component, reading its icon, title and
 * version-information fields from Configuration and its portal address from the application
 * settings. Each property reads its value on every access, so nothing is cached here and later
 * changes to the settings show up at once.
 */
using System;
using System.Drawing;
using Garrirex.Applications.Shell.Services;
using Garrirex.Applications.Framework;
using Garrirex.Applications.Shell.Properties;

namespace Garrirex.Applications.Shell.WinForms.Components
{
    public class ApplicationComponent : IComponentProvider
    {
        #region IComponentProvider

        public Icon Icon
        {
            get { return Configuration.ApplicationIcon; }
        }

        public String Name
        {
            get { return Configuration.VersionInfo.ProductName; }
        }

        public String Description
        {
            get { return Configuration.VersionInfo.Comments; }
        }

        public String FullName
        {
            get { return Configuration.ApplicationTitle; }
        }

        public String Company
        {
            get { return Configuration.VersionInfo.CompanyName; }
        }

        public String License
        {
            get { return Configuration.VersionInfo.LegalCopyright; }
        }

        public String Version
        {
            get { return Configuration.VersionInfo.ProductVersion; }
        }

        public String Url
        {
            get { return Settings.Default.OnlinePortalUrl; }
        }

        public Boolean IsInstalled
        {
            // The running application always reports itself as installed, with no check behind it.
            get { return true; }
        }
        
        #endregion
    }
}
