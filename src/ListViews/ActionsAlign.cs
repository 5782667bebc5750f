namespace Garrirex.Applications.Shell.WinForms.ListViews
{
    /// <summary>
    /// Specifies where the action buttons are placed inside the control.
    /// </summary>
    public enum ActionsAlign
    {
        /// <summary>
        /// Left and Right stack buttons top-down; Top and Bottom place them left to right.
        /// </summary>
        Left = 0,
        Right = 1,
        Top = 2,
        Bottom = 3
    }
}
