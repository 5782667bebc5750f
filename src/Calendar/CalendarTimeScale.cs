namespace Garrirex.Applications.Shell.WinForms.Calendar
{
    /// <summary>
    /// The CalendarTimeScale enumeration encapsules all
    /// possible time scales to split a day.
    /// </summary>
    public enum CalendarTimeScale
    {
        /// <summary>
        /// Specifies a 60m time scale;
        /// A day is made up from 24 cells, each one taking
        /// one hour.
        /// </summary>
        SixtyMinutes = 60,
        /// <summary>
        /// Specifies a 30m time scale;
        /// A day is made up from 48 cells, each
        /// one half an hour.
        /// </summary>
        ThirtyMinutes = 30,
        /// <summary>
        /// Specifies a 15m time scale;
        /// A day can be split into 96 cells, each one 15min.
        /// </summary>
        FifteenMinutes = 15,
        /// <summary>
        /// Specifies a 10m time scale;
        /// A day can be split into 144 cells, each one 10min.
        /// </summary>
        TenMinutes = 10,
        /// <summary>
        /// Specifies a 5m time scale;
        /// A day can be split into 288 cells, each one 5min.
        /// </summary>
        FiveMinutes = 5
    }
}
