/*
 * Resolves the UTC offset to use for a port. The multi-binding passes the port in values[0] and
 * either a TimeZoneData or a TimeZoneType in values[1]. Static overloads do the work and can also
 * be called from code. TimeZoneData input goes through the port's GetTimeZoneOffset, while a bare
 * TimeZoneType chooses between the port's own offset and the local machine's offset.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper;

namespace Jaldevo.Tramper.Converters {
    public class PortUtcOffsetConverter : MarkupExtension, IMultiValueConverter {

        #region IMultiValueConverter 成员
        
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            var port = values[0] as IPort;
            if (port == null)
                return null;
            // A null or unrecognised second value yields null rather than an exception, so the
            // target simply shows nothing.
            var timeZoneData = values[1] as TimeZoneData;
            if (timeZoneData == null) {
                var timeZoneType = values[1];
                if (timeZoneType is TimeZoneType) {
                    return Convert(port, (TimeZoneType)timeZoneType);
                }
                return null;
            }
            return Convert(port, timeZoneData);
        }
        
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        public static TimeSpan Convert(IPort port, TimeZoneData timeZoneData) {
            return port.TimeSpan().GetTimeZoneOffset(timeZoneData);
        }

        public static TimeSpan Convert(TimeSpan portTimeZone, TimeZoneData timeZoneData) {
            switch (timeZoneData.TimeZoneType()) {
                case TimeZoneType.Originate:
                    // BaseUtcOffset is the local zone's standard offset and ignores daylight
                    // saving.
                    return TimeZoneInfo.Local.BaseUtcOffset;
                case TimeZoneType.Text:
                    double? offset = timeZoneData.HourUtcOffset();
                    // Text types take their offset in hours from the data, so 5.5 gives 05:30:00.
                    // A null HourUtcOffset makes .Value throw InvalidOperationException.
                    return TimeSpan.FromHours(offset.Value);
                case TimeZoneType.Number:
                    return portTimeZone;
                default:
                    throw new Exception("Convert失败！TimeZoneType=" + timeZoneData.TimeZoneType());
            }
        }

        public static TimeSpan? Convert(IPort port, TimeZoneType timeZoneType) {
            return Convert(port.TimeSpan(), timeZoneType);
        }

        /// <summary>
        /// Unlike the TimeZoneData overload, types other than Number and Originate return null
        /// instead of throwing, since a bare type carries no hour offset.
        /// </summary>
        public static TimeSpan? Convert(TimeSpan portTimeZone, TimeZoneType timeZoneType) {
            switch (timeZoneType) {
                case TimeZoneType.Number:
                    return portTimeZone;
                case TimeZoneType.Originate:
                    return TimeZoneInfo.Local.BaseUtcOffset;
                default:
                    return null;
            }
        }

        #endregion

        #region MarkupExtension 成员

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }

        #endregion
    }
}
