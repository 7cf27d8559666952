using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The port buttons are shown while the focused port has no request; with inverse, only while it has one.
    /// </summary>
    public class PortCellButtonVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool inverse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var hasRequest = !string.IsNullOrEmpty(value?.ToString());
            return hasRequest == inverse ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
