/*
 * Multi-value converter that shows legacy laytime currency data as daily rates. When the second
 * value is the Hour time unit, it returns a LegacyCurrencyData whose standard demurrage and
 * despatch rates are recomputed from the hourly ones. Otherwise the first value passes through
 * unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Legacy;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Laytime
{
    /// <summary>
    /// 通貨と期間を共有するレイタイムの日数単価を取得する
    /// </summary>
    public class LegacyLaytimeCurrencyDurationRateConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The first value is checked first, so values[1] is read only for currency data; in
            // that case the array must hold at least two items or indexing throws.
            if (values[0] is LegacyCurrencyData currencyData &&
                values[1] is TimeUnitType timeType)
            {
                if (timeType == TimeUnitType.Hour)
                {
                    // The new rates are written on the object returned by Clone, not on
                    // currencyData itself.
                    var result = currencyData.Clone();
                    // Hourly rate multiplied by 24 gives the daily rate, for example 50 per hour
                    // becomes 1200 per day.
                    result.StandardDemurrageRateUS = currencyData.StandardDemurrageHourRateUS * 24.0;
                    result.StandardDespatchRateUS = currencyData.StandardDespatchHourRateUS * 24.0;

                    return result;
                }
            }

            // A non-Hour unit, or values of other types, return the first value as is.
            return values[0];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
