/*
 * Formats a position in decimal degrees with hemisphere letters. With withSeconds true, six
 * decimals are used instead of four; compact drops the space after the comma.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Dialogs.Monitor
{
    internal static class StringConverter
    {
        public static string LatLonToString(double latitude, double longitude, bool withSeconds, bool compact)
        {
            var format = withSeconds ? "0.000000" : "0.0000";
            var separator = compact ? "," : ", ";
            // Example: -33.5 and 151.25 with withSeconds false and compact true give
            // 33.5000S,151.2500E. Zero counts as N or E, and the invariant culture always prints a
            // dot.
            return Math.Abs(latitude).ToString(format, CultureInfo.InvariantCulture) + (latitude < 0 ? "S" : "N") + separator
                + Math.Abs(longitude).ToString(format, CultureInfo.InvariantCulture) + (longitude < 0 ? "W" : "E");
        }
    }
}
