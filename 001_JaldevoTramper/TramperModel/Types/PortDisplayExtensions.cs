using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    public static class PortDisplayExtensions
    {
        /// <summary>
        /// The port's name as it is shown, full or by its code.
        /// </summary>
        public static string ToDisplayText(this IPort port, bool viewFullName, bool viewPortCode)
        {
            return port.GetDisplayPortName(viewFullName, viewPortCode);
        }

        /// <summary>
        /// The offset from UTC times at the port are shown with: the zone's own, or the port's where
        /// each port keeps its own.
        /// </summary>
        public static TimeSpan GetUtcOffset(this Port port, TimeZoneData timeZone)
        {
            double? hours = timeZone.UtcOffset();
            return hours.HasValue ? TimeSpan.FromHours(hours.Value) : port?.UtcOffset ?? TimeSpan.Zero;
        }

        /// <summary>
        /// The offset times at a port of offset <paramref name="portOffset" /> are shown with under <paramref name="timeZone" />.
        /// </summary>
        public static TimeSpan GetOffset(this TimeSpan portOffset, TimeZoneData timeZone)
        {
            double? hours = timeZone?.UtcOffset();
            return hours.HasValue ? TimeSpan.FromHours(hours.Value) : portOffset;
        }

        /// <summary>
        /// The port's name with its country, full or short, and its offset from UTC when asked.
        /// </summary>
        public static string GetNameAndCountryStringText(this IPort port, bool showFullCountryName, bool showTimeZone) => (port as Port)?.ToDisplayName(showFullCountryName, showTimeZone) ?? port?.GetDisplayPortName(showFullCountryName, false);

        public static string GetShowPortFullName(this IPort port, bool showFullCountryName, bool showTimeZone) => port.GetNameAndCountryStringText(showFullCountryName, showTimeZone);

        /// <summary>
        /// The offset from UTC as it is shown under a time zone of type <paramref name="type" />.
        /// </summary>
        public static string GetUtcOffsetString(this TimeSpan offset, TimeZoneType type) => Jaldevo.Tramper.Extensions.TimeSpanExtensions.ToDisplayOffsetText(offset, new TimeZoneData { Type = type });
    }
}
