/*
 * Formats a UTC instant as port-local time text. The static Convert resolves the port offset from
 * a base UTC offset and TimeZoneData, shifts the UTC time by that offset with ToDateTime, and then
 * formats it with ToTimeString. IsShowOffset is a flag that can be set from XAML.
 */
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters {

    public partial class PortUtcTimeDisplayConverter : MarkupExtension, IMultiValueConverter {

        public bool IsShowOffset { get; set; }

        #region IValueConverter 成员

        public static string Convert(DateTime utcTime, TimeSpan utcTimeOffset, TimeZoneData timeZoneData,bool isShowOffset=false) {
            var portTimeOffset = utcTimeOffset.GetTimeZoneOffset(timeZoneData);
            // Both other ToTimeString flags are always passed as true; only isShowOffset varies.
            return  utcTime.ToDateTime(portTimeOffset).ToTimeString(1==1, isShowOffset, 0 == 0);
        }
        #endregion

        #region IValueConverter 成员
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension 成员

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }

        #endregion
    }
}
