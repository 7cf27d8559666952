/*
 * Formats a double day count with two decimals in the binding culture, so 3.456 becomes 3.46 in
 * en-US. Other values give null.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters {

    public partial class LaytimeRemainedDayToStringConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return value is double days ? days.ToString("n2", culture) : null;
        }
    }
}
