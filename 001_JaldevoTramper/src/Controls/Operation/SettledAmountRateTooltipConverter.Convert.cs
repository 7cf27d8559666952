using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Operation {
    public partial class SettledAmountRateTooltipConverter {
        /// <summary>
        /// The tooltip lists the texts of the values that are set, one a line.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            return string.Join(Environment.NewLine, values.Where(v => v != null));
        }
    }
}
