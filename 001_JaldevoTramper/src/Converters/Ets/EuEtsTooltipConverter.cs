/*
 * Returns fixed help text chosen by the string ConverterParameter. The bound value is ignored.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Ets
{
    public class EuEtsTooltipConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A missing or non-string parameter yields no tooltip.
            if (parameter is not string key)
                return null;

            // An unknown key leaves this null. Keys are compared with ordinal, case-sensitive
            // equality, so "CO2Emission" would not match "Co2Emission".
            string result = null;
            if (key == "Co2Emission")
                result = "선박에서 배출된 이산화탄소 배출량입니다.";
            else if (key == "CH4Emission")
                result = "(Methane Eq. CO2e) 선박에서 배출된 메탄가스 배출 상당 이산화탄소 환산값입니다. \r\n메탄의 고위 발열량 * 0.0011 * 910 * 28(이산화탄소 환원율)입니다.";
            else if (key == "N2OEmission")
                result = "(N2O Eq. CO2e) 선박에서 배출된 일산화이질소 배출 상당 이산화탄소 환산값입니다. \r\n일산화이질소의 고위 발열량 * 0.0145 * 310 * 273(이산화탄소 환원율)입니다.";
            else if (key == "AllowancesForCO2Emission")
                result = "톤당 배출 이산화탄소량을 기반으로 허용배출권 요금을 산정합니다.";
            else if (key == "TotalGasEmission")
                result = "합산된 온실가스 총량입니다.";
            else if (key == "AllowancePriceReflectStartDate")
                result = "유럽온실가스 배출권 적용시작일이 허용배출권 반영일자입니다.";

            return result;
        }

        /// <summary>
        /// Help text is one-way only; write-back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
