using System;

namespace Jaldevo.Tramper.Environments
{
    public static class DateTimeEnvironment
    {
        /// <summary>
        /// The offset of this computer's local time from UTC.
        /// </summary>
        public static TimeSpan DateTimeZone => TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
    }
}
