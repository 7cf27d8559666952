/*
 * Turns an IPort into a label for its local time zone: fixed text, then the zone string derived
 * from the port's TimeSpan() value, then a closing bracket character. Non-port input gives null,
 * and ConvertBack is unsupported.
 */
using Jaldevo.Tramper.Services;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters {

    public class PortTimeZoneStringConverter : MarkupExtension, IValueConverter {

        #region IValueConverter 成员

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var port = value as IPort;
            if (port == null)
                return null;
            return "当地时间" + port.TimeSpan().TimeZoneString() + "）";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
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
