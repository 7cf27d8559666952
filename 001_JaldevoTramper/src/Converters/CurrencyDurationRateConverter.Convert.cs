using System;
using System.Globalization;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class CurrencyDurationRateConverter
    {
        /// <summary>
        /// Values: the rate per day and the time unit to show it in.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            timeUnitType = values.Length > 1 && values[1] is TimeUnitType unit ? unit : TimeUnitType.Day;
            if (values[0] is CurrencyData currencyData && timeUnitType == TimeUnitType.Hour)
            {
                return currencyData.CalcCurrency(1 / 24.0);
            }

            return values[0];
        }
    }
}
