/*
 * Converts a daily laytime rate from the UI back to its sources. When the time unit field is Hour,
 * a CurrencyData value is passed through ConvertHourRateToFreeRaeTime with a factor of 24, and
 * only the first source is updated.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    /// <summary>
    /// 通貨と期間を共有するレイタイムの日数単価を取得する
    /// </summary>
    public partial class CurrencyDurationRateConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Read by ConvertBack; only Hour triggers the 24 factor.
        /// </summary>
        private TimeUnitType timeUnitType;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (value is CurrencyData currencyData)
            {
                if (timeUnitType == TimeUnitType.Hour)
                {
                    return new object[]
                    { currencyData.ConvertHourRateToFreeRaeTime(24.0), Binding.DoNothing };
                }
            }

            // Binding.DoNothing in the second slot leaves the second source untouched, and any
            // other value goes back to the first source unchanged.
            return new object[] { value, Binding.DoNothing };
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
