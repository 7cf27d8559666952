using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.App.Utility
{
    /// <summary>
    /// Shows an element for a value that is not null; with <see cref="NotForNull" /> false, for a null value instead.
    /// </summary>
    public class NullableVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool NotForNull { get; set; } = true;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            (value != null) == NotForNull ? Visibility.Visible : Visibility.Collapsed;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
