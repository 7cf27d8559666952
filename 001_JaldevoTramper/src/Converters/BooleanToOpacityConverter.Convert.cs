/*
 * Gives full opacity 1.0 only for a boxed true; false, null or any other value gives 0.0.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters
{
    public partial class BooleanToOpacityConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is true ? 1.0 : 0.0;
        }
    }
}
