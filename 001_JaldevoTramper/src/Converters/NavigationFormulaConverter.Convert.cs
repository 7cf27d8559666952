/*
 * Returns the first bound value's text, or null when there are no values or the first one is null.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters {

    public partial class NavigationFormulaConverter {

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            return values != null && values.Length > 0 ? values[0]?.ToString() : null;
        }
    }
}
