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
    }
}
