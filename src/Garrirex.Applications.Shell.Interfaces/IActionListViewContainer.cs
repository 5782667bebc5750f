using System.Windows.Forms;
using Orientation = Garrirex.Applications.Shell.Enums.Orientation;

namespace Garrirex.Applications.Shell.Interfaces
{
    /// <summary>
    /// A list view with a strip of action buttons laid out in the given orientation.
    /// </summary>
    public interface IActionListViewContainer : IListViewContainer
    {
        Orientation Orientation { get; }

        Control ActionContainer { get; }
    }
}
