using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A time zone's long name and its offset from UTC as text.
    /// </summary>
    public class TimeZoneString
    {
        public string LongName { get; set; }

        public string OffsetString { get; set; }

        public static TimeZoneString Local()
        {
            var zone = TimeZoneInfo.Local;
            var offset = zone.GetUtcOffset(DateTime.Now);
            return new TimeZoneString
            {
                LongName = zone.IsDaylightSavingTime(DateTime.Now) ? zone.DaylightName : zone.StandardName,
                OffsetString = (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm"),
            };
        }
    }
}
