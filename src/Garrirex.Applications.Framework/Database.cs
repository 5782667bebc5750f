using System;
using System.Configuration;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace Garrirex.Applications.Framework
{
    /// <summary>
    /// Tells about the program's database, named "Database" among the connection strings of its
    /// config file, which is read anew on each access.
    /// </summary>
    public static class Database
    {
        private const String InstanceNamesKey = @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL";

        internal static String DataSource
        {
            get { return new SqlConnectionStringBuilder(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["Database"].ConnectionString).DataSource; }
        }

        /// <summary>
        /// True when the server part of the data source, before any instance name or port, is
        /// this machine.
        /// </summary>
        public static Boolean IsLocalDatasource()
        {
            String server = DataSource.Split('\\', ',')[0].Trim();
            foreach (String local in new[] { ".", "(local)", "localhost", Environment.MachineName })
            {
                if (String.Equals(server, local, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when SQL Server lists the instance among the instance names it installed here.
        /// </summary>
        public static Boolean IsSqlServerInstalled(String instance)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(InstanceNamesKey))
            {
                return key != null && key.GetValue(instance) != null;
            }
        }
    }
}
