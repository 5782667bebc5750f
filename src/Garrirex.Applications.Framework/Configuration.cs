using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;

namespace Garrirex.Applications.Framework
{
    /// <summary>
    /// Tells about the running program; every value is read from its executable or its config
    /// file on each access.
    /// </summary>
    public static class Configuration
    {
        /// <summary>
        /// The running program's executable, whose config file is the one in use.
        /// </summary>
        private static String ExecutablePath
        {
            get
            {
                Assembly entry = Assembly.GetEntryAssembly();
                String config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                return entry != null ? entry.Location : config.Substring(0, config.Length - ".config".Length);
            }
        }

        public static Icon ApplicationIcon
        {
            get { return Icon.ExtractAssociatedIcon(ExecutablePath); }
        }

        public static FileVersionInfo VersionInfo
        {
            get { return FileVersionInfo.GetVersionInfo(ExecutablePath); }
        }

        public static String ApplicationTitle
        {
            get { return VersionInfo.FileDescription; }
        }

        /// <summary>
        /// The SQL Server instance named after the backslash of the data source, e.g. SQLEXPRESS
        /// for .\SQLEXPRESS; a data source with no instance name is the default instance.
        /// </summary>
        public static String ApplicationDatabaseInstance
        {
            get
            {
                String[] parts = Database.DataSource.Split('\\');
                return parts.Length > 1 ? parts[1] : "MSSQLSERVER";
            }
        }
    }
}
