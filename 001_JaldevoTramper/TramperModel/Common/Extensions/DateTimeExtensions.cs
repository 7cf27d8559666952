using System;

namespace Jaldevo.Tramper.Common.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The time at the given UTC offset of a UTC time.
        /// </summary>
        public static DateTime FromUtcOffset(this DateTime utcTime, TimeSpan offset)
        {
            return utcTime.Add(offset);
        }
    }
}
