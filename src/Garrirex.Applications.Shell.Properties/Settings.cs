using System;
using System.Configuration;

namespace Garrirex.Applications.Shell.Properties
{
    /// <summary>
    /// The application settings; the program's config file may override the defaults given here.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://localhost/")]
        public String OnlinePortalUrl
        {
            get { return (String)this["OnlinePortalUrl"]; }
        }
    }
}
