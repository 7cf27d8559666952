/*
 * Part of a one-way converter that is also a markup extension: ConvertBack always throws, and
 * ProvideValue returns the instance itself so XAML can use it inline.
 */
#nullable disable
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public partial class LaytimeControlVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
