/*
 * Shows the element only for a boxed true; false, null or any other value collapses it.
 */
using System;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Converters
{
    public partial class RefreshRequiredConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is true ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
