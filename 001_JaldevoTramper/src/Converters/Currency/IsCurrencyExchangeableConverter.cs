/*
 * Decides, through CurrencyRateData.IsTargetCurrency, whether a currency code can be exchanged by
 * the bound rate data, and returns false for anything else.
 */
using Jaldevo.Tramper.Types.Currency;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Currency
{
    public class IsCurrencyExchangeableConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The `as` casts make a wrong type yield false rather than throw. Indexing still needs
            // at least two values.
            var currencyCode = values[0] as string;
            if(currencyCode != null)
            {
                var convertCurrency = values[1] as CurrencyRateData;
                if(convertCurrency != null)
                {
                    // The result is whatever IsTargetCurrency reports for this code.
                    return convertCurrency.IsTargetCurrency(currencyCode);
                }
            }

            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
