using System.Windows.Forms;

namespace Garrirex.Applications.Shell.Interfaces
{
    /// <summary>
    /// A view that holds a list in a container control of its own.
    /// </summary>
    public interface IListViewContainer
    {
        Control ListContainer { get; }
    }
}
