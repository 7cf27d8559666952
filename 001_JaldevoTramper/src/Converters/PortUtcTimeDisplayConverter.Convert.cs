using Jaldevo.Tramper.Types;
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters {

    public partial class PortUtcTimeDisplayConverter {

        /// <summary>
        /// values: the UTC time, the port's UTC offset, the time zone to show it in.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            if (values.Length < 3 || !(values[0] is DateTime utcTime) || !(values[1] is TimeSpan offset) || !(values[2] is TimeZoneData timeZoneData)) {
                return null;
            }

            return Convert(utcTime, offset, timeZoneData, IsShowOffset);
        }
    }
}
