/*
 * Shows the canal toll calculator only for a bound Port whose IsCanal is true. A non-canal port, a
 * null value or any other type collapses it, so it takes no layout space. Converting back throws.
 */
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class CanalTollCalculatorVisiblilityConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value is Port port && port != null)
            {
                return port.IsCanal
                    ? Visibility.Visible : Visibility.Collapsed;
            }

            return Visibility.Collapsed;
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
