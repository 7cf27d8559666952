/*
 * Serves itself as a XAML markup extension so the converter can be used inline, and declares a
 * shared float tolerance constant.
 */
using System;
using System.Windows.Markup;
using System.Windows.Data;
using System.Globalization;

namespace Jaldevo.Tramper.Controls
{
    public partial class WeatherFactorForegroundConverter : MarkupExtension, IMultiValueConverter
    {
        public const float Epsilon = 0.0005f;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Only one-way binding is supported; any write-back throws.
            throw new NotSupportedException();
        }

        public override  object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
