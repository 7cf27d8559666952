using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public partial class ButtonVisibilityConverter
    {
        /// <summary>
        /// Slot 0: a currency code; slot 1: the rate data. The button shows while the code has no
        /// rate against the main currency yet.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.ElementAtOrDefault(0) is string currencyCode && values.ElementAtOrDefault(1) is CurrencyRateData currencyRateData
                && currencyCode != currencyRateData.Currency && !currencyRateData.IsTargetCurrency(currencyCode))
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }
    }
}
