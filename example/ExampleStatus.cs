using System;
using Garrirex.Applications.Shell.Services;

namespace Garrirex.Applications.Shell.WinForms.Example
{
    /// <summary>
    /// The host's status as the about screen shows it.
    /// </summary>
    public class ExampleStatus : IStatusProvider
    {
        private readonly DateTime started = DateTime.Now;

        public String StatusText
        {
            get { return String.Format("Running since {0:T} as {1}", this.started, Environment.UserName); }
        }
    }
}
