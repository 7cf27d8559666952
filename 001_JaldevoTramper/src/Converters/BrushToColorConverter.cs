/*
 * Extracts the Color of a SolidColorBrush for bindings that need a color rather than a brush. Any
 * other brush type or a null value gives null, and converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Converters
{
    public class BrushToColorConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Gradient and image brushes have no single Color property, so they also fall through
            // to null.
            if(value is SolidColorBrush solidColorBrush && solidColorBrush != null)
            {
                return solidColorBrush.Color;
            }

            return null;
        }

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
