/*
 * Checks what the two component providers report against the test program itself. It also checks
 * that the database counts as installed only when its data source is local and the registry lists
 * its instance. Parallel runs are turned off because the second test rewrites the shared config
 * file and the machine registry.
 */
using System;
using System.IO;
using Garrirex.Applications.Shell.WinForms.Components;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garrirex.Applications.Shell.WinForms.Tests
{
    public class ComponentTests
    {
        private const String SqlServerKey = @"SOFTWARE\Microsoft\Microsoft SQL Server";
        private const String InstanceNamesKey = SqlServerKey + @"\Instance Names\SQL";

        [Fact]
        public void ApplicationComponentDescribesTheRunningProgram()
        {
            ApplicationComponent component = new ApplicationComponent();

            Assert.Equal("Tests Product", component.Name);
            Assert.Equal("Tests Description", component.Description);
            Assert.Equal("Garrirex.Applications.Shell.WinForms.Tests", component.FullName);
            Assert.Equal("Tests Company", component.Company);
            Assert.Equal("Tests Copyright", component.License);
            // Only the leading version parts are fixed; any later parts may be anything.
            Assert.StartsWith("1.2.3", component.Version);
            Assert.Equal("http://localhost/", component.Url);
            Assert.NotNull(component.Icon);
            Assert.True(component.IsInstalled);
        }

        [Fact]
        public void DatabaseIsInstalledOnlyForALocalDataSourceWhoseInstanceIsListed()
        {
            DatabaseComponent component = new DatabaseComponent();
            String configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            String config = File.ReadAllText(configFile);
            // Remembers whether the SQL Server key was missing, so cleanup removes the whole tree
            // only when the test created it.
            Boolean created = Registry.LocalMachine.OpenSubKey(SqlServerKey) == null;
            try
            {
                // Starts from a local data source whose instance is not listed yet; adding the
                // GARRIREXTEST value must then flip the result.
                Assert.False(component.IsInstalled);

                Registry.LocalMachine.CreateSubKey(InstanceNamesKey).SetValue("GARRIREXTEST", "MSSQL10_50.GARRIREXTEST");
                Assert.True(component.IsInstalled);

                // With the same component object and a new server name, the result turns false
                // although the instance is still listed, so the config is read again on each
                // check.
                File.WriteAllText(configFile, config.Replace(@"Data Source=.\", @"Data Source=dbhost\"));
                Assert.False(component.IsInstalled);
            }
            finally
            {
                File.WriteAllText(configFile, config);
                if (created)
                {
                    Registry.LocalMachine.DeleteSubKeyTree(SqlServerKey, false);
                }
                else
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(InstanceNamesKey, true))
                    {
                        key?.DeleteValue("GARRIREXTEST", false);
                    }
                }
            }
        }
    }
}
