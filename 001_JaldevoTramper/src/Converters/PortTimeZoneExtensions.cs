using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters {

    public static class PortTimeZoneExtensions {

        /// <summary>
        /// The port's offset from UTC; null for a port that keeps none.
        /// </summary>
        public static System.TimeSpan? TimeSpan(this IPort port) {
            return (port as Port)?.UtcOffset;
        }

        /// <summary>
        /// The offset as text, such as "UTC+09:00"; empty for no offset.
        /// </summary>
        public static string TimeZoneString(this System.TimeSpan? offset) {
            return (offset?.TotalHours).ToTimeZoneString();
        }
    }
}
