/*
 * Returns the first bound value, or null when the array is null or empty.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Legacy
{
    public partial class LegacyCurrencyMaskConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values?.FirstOrDefault();
        }
    }
}
