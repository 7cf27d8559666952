using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Extensions
{
    public static class TimeSpanExtensions
    {
        /// <summary>
        /// The offset from UTC that a time is shown with, as a sign and hours:minutes. Times shown in UTC have none.
        /// </summary>
        public static string ToDisplayOffsetText(this TimeSpan offset, TimeZoneData timeZone)
        {
            if (timeZone.Type == TimeZoneType.Utc)
            {
                return string.Empty;
            }
            return (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm");
        }
    }
}
