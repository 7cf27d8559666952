/*
 * Its shown members make the converter one-way, because ConvertBack throws NotSupportedException.
 * ProvideValue returns this same instance, so XAML can use it directly as a markup extension.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Laytime;

namespace Jaldevo.Tramper.Converters.Laytime
{
    public partial class LaytimeControlVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
