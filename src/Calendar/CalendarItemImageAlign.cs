namespace Garrirex.Applications.Shell.WinForms.Calendar
{
    /// <summary>
    /// The CalendarItemImageAlign enumeration encapsules
    /// all possible ways to align image in calendar item.
    /// </summary>
    public enum CalendarItemImageAlign
    {
        /// <summary>
        /// Specifies north(up) orientation.
        /// </summary>
        North,
        /// <summary>
        /// Specifies south(down) orientation.
        /// </summary>
        South,
        /// <summary>
        /// Specifies east(right) orientation.
        /// </summary>
        East,
        /// <summary>
        /// Specifies west(left) orientation.
        /// </summary>
        West,
    }
}
