/*
 * A WPF binding converter between booleans and Visibility that can also be used directly as a XAML
 * markup extension.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.App.Utility
{
    /// <summary>
    /// True to <see cref="Visibility.Visible" />, anything else to <see cref="Visibility.Collapsed" />.
    /// </summary>
    public class BooleanVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is true ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Only Visible maps back to true; Collapsed, Hidden or a value that is not a Visibility
        /// all give false.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is Visibility visibility && visibility == Visibility.Visible;

        /// <summary>
        /// Returns itself, so XAML can write the converter inline without declaring a resource for
        /// it.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
