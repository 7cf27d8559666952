using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters {
    public partial class NaCellToolTipConverter {

        /// <summary>
        /// A cell without a value shows no tool tip; otherwise the tool tip is the value's text.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            return values != null && values.Length > 0 ? values[0]?.ToString() : null;
        }
    }
}
