/*
 * Maps a bound value to a Visibility for a button, where only a non-empty string makes it Visible.
 * As a markup extension it returns itself, so XAML can use it inline without declaring a resource.
 */
namespace Jaldevo.Tramper.Windows.Bunker
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Markup;

    public class FillButtonVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;
            if (text is null)
            {
                return Visibility.Hidden;
            }

            // Hidden rather than Collapsed keeps the button's layout space reserved.
            return string.IsNullOrEmpty(text) ? Visibility.Hidden : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
