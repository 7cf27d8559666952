/*
 * Turns a bound currency code into a unit label for display, with a fixed USD label when no code
 * is bound.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class MainCurrencyConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a string counts as a currency code; null or any other type falls through to the
            // USD label, while a string such as 'EUR' is appended after '(Unit: '.
            if (value is string mainCurrency)
            {
                return "(Unit: " + mainCurrency;
            }

            return "(Unit: USD)";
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
