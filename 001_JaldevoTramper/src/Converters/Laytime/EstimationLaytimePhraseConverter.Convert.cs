/*
 * Converts the bound value to text with ToString, returning null when the value is null.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Laytime
{
    public partial class EstimationLaytimePhraseConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString();
        }
    }
}
