using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Internal
{
    /// <summary>
    /// Combines the values of a port cell's multi-binding: the first bound value is the port.
    /// </summary>
    public class PortMultiBindingConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values?.FirstOrDefault();
        }

        /// <summary>
        /// Only one-way bindings are supported.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
