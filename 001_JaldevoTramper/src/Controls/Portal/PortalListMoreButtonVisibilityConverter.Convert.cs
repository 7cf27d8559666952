using System;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class PortalListMoreButtonVisibilityConverter
    {
        /// <summary>
        /// Visible when any bound value is true, as a list with more rows is.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values.Any(value => value is bool flag && flag) ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
