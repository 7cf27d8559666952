using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The value a LegacyCurrencyEdit shows: values are its currency data, rate data, currency codes and
    /// symbols, integer and decimal places and whether a missing amount shows as zero.
    /// </summary>
    public class MultiCurrencyEditValueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var currencyData = values.ElementAtOrDefault(0) as LegacyCurrencyData;
            var rateData = values.ElementAtOrDefault(1) as LegacyCurrencyRateData;
            var showNullAsZero = values.ElementAtOrDefault(8) as bool? ?? true;
            var value = currencyData == null ? null
                : !currencyData.IsMain || rateData?.IsRef == true ? currencyData.Value : currencyData.ConvertedValue;
            return value ?? (showNullAsZero ? 0d : (double?)null);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
