/*
 * What the about dialog shows of one component: Name, Version, Company and IsInstalled in its list
 * row, the rest below; Icon may be null.
 */
using System;
using System.Drawing;

namespace Garrirex.Applications.Shell.Services
{
    /// <summary>
    /// Describes a component that the application uses.
    /// </summary>
    public interface IComponentProvider
    {
        Icon Icon { get; }

        String Name { get; }

        String Description { get; }

        String FullName { get; }

        String Company { get; }

        String License { get; }

        String Version { get; }

        String Url { get; }

        Boolean IsInstalled { get; }
    }
}
