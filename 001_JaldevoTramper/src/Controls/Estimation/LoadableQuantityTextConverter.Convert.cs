using System;
using System.Globalization;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class LoadableQuantityTextConverter
    {
        /// <summary>
        /// The loadable quantity written with thousands separators and no decimals.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is double quantity ? quantity.ToString("N0", culture) : null;
        }
    }
}
