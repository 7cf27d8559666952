using System;
using System.Globalization;

namespace Jaldevo.Utility
{
    public static class DateTimeUtility
    {
        /// <summary>
        /// The date with the time added, as short date and time text of the current culture.
        /// </summary>
        public static string GetTimeInfo(DateTime date, TimeSpan time, bool adjust, bool withDayOfWeek, bool withSeconds)
        {
            return (date.Date + time).ToString("g", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The time as hours and minutes.
        /// </summary>
        public static string AspValue(this TimeSpan time)
        {
            return time.ToString(@"hh\:mm", CultureInfo.InvariantCulture);
        }
    }
}
