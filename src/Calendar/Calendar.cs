using System.Windows.Forms;

namespace Garrirex.Applications.Shell.WinForms.Calendar
{
    /// <summary>
    /// The calendar control in which the selectable elements reside.
    /// </summary>
    public class Calendar : Control
    {
    }
}
