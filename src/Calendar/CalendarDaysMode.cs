using System.Windows.Forms;
using System.Globalization;

namespace Garrirex.Applications.Shell.WinForms.Calendar
{
    /// <summary>
    /// The CalendarDaysMode enumeration encapsules
    /// the display modes of the calendar days.
    /// </summary>
    public enum CalendarDaysMode
    {
        /// <summary>
        /// Specifies a short mode.
        /// </summary>
        Short = 0,
        /// <summary>
        /// Specifies an expanded mode.
        /// </summary>
        Expanded = 1
    }
}
