/*
 * Returns the value's ToString text, passing null through; parameter and culture are ignored.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Legacy
{
    public partial class LegacyEnumDisplayConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString();
        }
    }
}
