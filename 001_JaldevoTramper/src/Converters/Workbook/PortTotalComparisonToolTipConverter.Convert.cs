using System;
using System.Globalization;
using System.Linq;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class PortTotalComparisonToolTipConverter
    {
        /// <summary>
        /// values[0] is the initial value, values[1] the current one; the rest depend on their kind:
        /// a time unit and decimal places for durations, decimal places for amounts, and the
        /// currency codes, symbols and decimal places for currencies.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object initial = values.ElementAtOrDefault(0);
            object current = values.ElementAtOrDefault(1);
            if (initial is CurrencyData || current is CurrencyData)
            {
                return GetCurrencyToolTip(initial as CurrencyData, current as CurrencyData, values.ElementAtOrDefault(2) as string, values.ElementAtOrDefault(3) as string,
                    values.ElementAtOrDefault(4) as string, values.ElementAtOrDefault(5) as string, values.ElementAtOrDefault(6) as int?);
            }

            if (initial is string || current is string)
            {
                return GetTextToolTip(initial as string, current as string);
            }

            if (values.ElementAtOrDefault(2) is TimeUnitType timeUnitType)
            {
                return GetDurationToolTip(initial as double?, current as double?, timeUnitType, values.ElementAtOrDefault(3) as int?);
            }

            return GetAmountToolTip(initial as double?, current as double?, values.ElementAtOrDefault(2) as int?);
        }
    }
}
