using System;

namespace Garrirex.Applications.Shell.Services
{
    /// <summary>
    /// Tells the application's status, as the caller of the about screen sees it.
    /// </summary>
    public interface IStatusProvider
    {
        String StatusText { get; }
    }
}
