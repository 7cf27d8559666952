using System;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Converters
{
    public partial class RefreshErrorVisibilityConverter
    {
        /// <summary>
        /// The indicator shows while there is a refresh error.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && !(value is false) ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
