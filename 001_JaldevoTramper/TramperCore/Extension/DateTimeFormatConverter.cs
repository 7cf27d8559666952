namespace Jaldevo.Tramper.Extension
{
    /// <summary>
    /// The formats in which dates are written for the user.
    /// </summary>
    public static class DateTimeFormatConverter
    {
        /// <summary>
        /// Month name, day and time of day, e.g. "Mar 05 14:30".
        /// </summary>
        public const string MonthdayWithTime = "MMM dd HH:mm";
    }
}
