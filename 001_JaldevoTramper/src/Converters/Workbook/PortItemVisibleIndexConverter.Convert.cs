using System;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class PortItemVisibleIndexConverter
    {
        /// <summary>
        /// The message shows while a port item is selected.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values.Length > 0 && values[0] != null && values[0] != DependencyProperty.UnsetValue ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
