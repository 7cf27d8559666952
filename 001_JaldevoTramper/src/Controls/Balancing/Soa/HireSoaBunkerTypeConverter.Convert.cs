using System;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class HireSoaBunkerTypeConverter
    {
        /// <summary>
        /// Visible when there is a value (a true flag, or any other value than null), collapsed
        /// otherwise; <see cref="Invert" /> reverses it.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool isVisible = value is bool flag ? flag : value != null;
            return isVisible != Invert ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
