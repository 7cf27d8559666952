/*
 * Wraps value and parameter into a two-item array for the array Convert overload, passing no
 * parameter.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters
{
    public partial class UpdatedTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(new[] { value, parameter }, targetType, null, culture);
        }
    }
}
