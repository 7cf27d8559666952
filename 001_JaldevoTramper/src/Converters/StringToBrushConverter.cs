/*
 * Turns a brush name or colour string into a WPF Brush through BrushConverter, for bindings that
 * store colours as text.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Converters
{
    public class StringToBrushConverter : MarkupExtension, IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A null, empty or non-string value yields null, which leaves the target property
            // without a brush.
            if (value is string name && !string.IsNullOrEmpty(name) && new BrushConverter().ConvertFromString(name) is Brush brush) {
                return brush;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
