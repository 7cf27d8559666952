/*
 * Collapses the element when the bound status is null and shows it for any other value, including
 * enum values equal to zero.
 */
using System;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Converters
{
    public partial class ExcludedStatisticsStatusToVisibilityConverter
    {
        /// <summary>
        /// Visible when a status is set.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
