using System;

namespace Jaldevo.Tramper.Types
{
    public static class TimeZoneStringExtensions
    {
        /// <summary>
        /// An offset from UTC in hours as text, such as "UTC+09:00"; empty for no offset.
        /// </summary>
        public static string ToTimeZoneString(this double? hours)
        {
            if (!hours.HasValue)
                return string.Empty;
            var offset = TimeSpan.FromHours(hours.Value);
            return "UTC" + (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString(@"hh\:mm");
        }
    }
}
