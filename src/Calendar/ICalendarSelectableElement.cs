using System;
using System.Drawing;

namespace Garrirex.Applications.Shell.WinForms.Calendar
{
    /// <summary>
    /// An element that can be selected.
    /// </summary>
    public interface ISelectableElement
    {
        /// <summary>
        /// Returns the bounding rectangle of the element.
        /// </summary>
        Rectangle Bounds { get; }
        /// <summary>
        /// Returns true if the element is selected; false otherwise.
        /// </summary>
        bool Selected { get; }
    }

    /// <summary>
    /// A selectable element that belongs to a calendar.
    /// </summary>
    public interface ICalendarSelectableElement : ISelectableElement, IComparable<ICalendarSelectableElement>
    {
        /// <summary>
        /// Returns the calendar in which this element resides.
        /// </summary>
        Calendar Calendar { get; }
        /// <summary>
        /// Gets the date specified by this instance.
        /// </summary>
        DateTime Date { get; }
    }
}
