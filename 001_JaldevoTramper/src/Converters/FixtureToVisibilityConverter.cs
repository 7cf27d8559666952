using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Jaldevo.Tramper.Converters
{
    /// <summary>
    /// Shows an editor only on a voyage that has a fixture type (the voyage cargo section's quantity total).
    /// </summary>
    public class FixtureToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            string.IsNullOrEmpty(value as string) ? Visibility.Collapsed : Visibility.Visible;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
