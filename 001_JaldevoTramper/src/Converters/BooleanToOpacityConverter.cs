/*
 * Makes the converter usable inline in XAML by returning itself from ProvideValue. Any conversion
 * back from the target throws NotSupportedException, so bindings using it stay one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public partial class BooleanToOpacityConverter : MarkupExtension, IValueConverter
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
