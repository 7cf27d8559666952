using System;

namespace Jaldevo.Tramper.Components
{
    internal static class ConfigurationManager
    {
        /// <summary>
        /// The offset from UTC in which times are shown: the computer's own.
        /// </summary>
        public static TimeSpan GetTypeTimeSpan() => TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
    }
}
