using System;

namespace Jaldevo
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The local time of a UTC time at the given UTC offset.
        /// </summary>
        public static DateTime ToLocalEx(this DateTime utcTime, TimeSpan utcOffset)
        {
            return utcTime.Add(utcOffset);
        }
    }
}
