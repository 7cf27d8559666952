using System;
using System.Windows;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class LdRateVisibilityConverter
    {
        /// <summary>
        /// The rate shows on a row that holds a port.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return values.Length > 0 && values[0] is IPort ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
