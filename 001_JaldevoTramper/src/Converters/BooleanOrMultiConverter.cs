using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Jaldevo.Tramper.Converters
{
    /// <summary>
    /// True when any of the bound values is true (a window is busy while it loads or saves).
    /// </summary>
    public class BooleanOrMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
            values.Any(value => value is bool flag && flag);

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
