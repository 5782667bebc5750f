using System.Collections.Generic;
using Garrirex.Applications.Shell.Services;

namespace Garrirex.Applications.Shell.Interfaces
{
    /// <summary>
    /// The screen that tells about the application and the components it uses.
    /// </summary>
    public interface IAboutScreen
    {
        void Show(IStatusProvider status = null, IEnumerable<IComponentProvider> components = null);
    }
}
