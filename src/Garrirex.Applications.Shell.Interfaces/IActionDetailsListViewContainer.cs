namespace Garrirex.Applications.Shell.Interfaces
{
    /// <summary>
    /// An action list view with a second view that shows the details of the list.
    /// </summary>
    public interface IActionDetailsListViewContainer : IActionListViewContainer
    {
        IListViewContainer DetailsContainer { get; }
    }
}
