/*
 * Describes the database server component with fixed name, description, vendor, license, version
 * and web address strings; only IsInstalled is worked out at run time.
 */
using System;
using Garrirex.Applications.Shell.Services;
using System.Drawing;
using Garrirex.Applications.Framework;

namespace Garrirex.Applications.Shell.WinForms.Components
{
    public class DatabaseComponent : IComponentProvider
    {
        #region IComponentProvider

        public Icon Icon
        {
            // No icon is supplied, so callers that show components must cope with a null Icon.
            get { return null; }
        }

        public String Name
        {
            get { return "Microsoft SQL Server"; }
        }

        public String Description
        {
            get { return "Microsoft SQL Server 2008 R2 - Express Edition"; }
        }

        public String FullName
        {
            // FullName returns the same text as Description.
            get { return Description; }
        }

        public String Company
        {
            get { return "Microsoft"; }
        }

        public String License
        {
            get { return "Copyright ©, Microsoft"; }
        }

        public String Version
        {
            get { return "10.50"; }
        }

        public String Url
        {
            get { return "http://www.microsoft.com/sqlserver"; }
        }

        public Boolean IsInstalled
        {
            get
            {
                // Installed only when the data source is local and the instance named in the
                // configuration is found; for a remote source the short-circuit && skips the
                // instance check entirely.
                return (Database.IsLocalDatasource() && Database.IsSqlServerInstalled(Configuration.ApplicationDatabaseInstance));
            }
        }

        #endregion
    }
}
