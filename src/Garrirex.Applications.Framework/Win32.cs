using System;
using System.Runtime.InteropServices;

namespace Garrirex.Applications.Framework
{
    /// <summary>
    /// Calls into user32.dll.
    /// </summary>
    public static class Win32
    {
        /// <summary>
        /// Which scroll bar a call applies to.
        /// </summary>
        public enum SBType
        {
            SB_HORZ = 0,
            SB_VERT = 1
        }

        /// <summary>
        /// Which arrows of a scroll bar are enabled.
        /// </summary>
        public enum EsFlags
        {
            ESB_DISABLE_BOTH = 3
        }

        [DllImport("user32.dll")]
        public static extern Boolean EnableScrollBar(IntPtr hWnd, SBType wSBflags, EsFlags wArrows);

        [DllImport("user32.dll")]
        public static extern Boolean ShowScrollBar(IntPtr hWnd, Int32 wBar, Boolean bShow);
    }
}
