using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Extensions
{
    /// <summary>
    /// Shows a value as it is in a choice's content.
    /// </summary>
    public class TemporaryIntegerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
