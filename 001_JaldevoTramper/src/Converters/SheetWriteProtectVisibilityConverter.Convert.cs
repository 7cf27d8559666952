using System;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Converters {
    public partial class SheetWriteProtectVisibilityConverter {

        /// <summary>
        /// Shows the write-protect mark when any of the values is true.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            return values != null && values.Any(value => value is true) ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
