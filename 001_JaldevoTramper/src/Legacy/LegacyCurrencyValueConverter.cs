/*
 * Holds two multi-binding converters for legacy currency editors, and each also serves as a markup
 * extension that returns itself, so XAML can use it inline without a resource entry.
 * LegacyCurrencyValueConverter picks the raw or the converted amount of a LegacyCurrencyData based
 * on its main flag and the rate data's IsRef flag.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// Legacy Currency Path와 LegacyCurrencyRate Path를 Binding에 넘겨줘서, 선택된 통화에 따른 환율을 보여줌
    /// </summary>
    public class LegacyCurrencyValueConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter,
                            CultureInfo culture)
        {
            // This indexes values[1] directly, so the binding must supply at least two values.
            LegacyCurrencyData currencyData = values[0] as LegacyCurrencyData;
            LegacyCurrencyRateData legacyCurrencyRateData = values[1] as LegacyCurrencyRateData;

            if (currencyData == null)
                return null;

            // A null rate data counts as not IsRef; for example, main data with IsRef false or
            // missing rate data returns ConvertedValue, while non-main data always returns the raw
            // Value.
            if (!currencyData.IsMain || legacyCurrencyRateData?.IsRef == true)
            {
                return currencyData.Value;
            }
            else
            {
                return currencyData.ConvertedValue;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
                                    CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    /// <summary>
    /// 환율 입력 Editor가 입력되는 유형에 따라 Editor Mask를 변환해줌
    /// (principal - store and forwarding - ref)
    /// </summary>
    public partial class LegacyCurrencyMaskConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
                                    CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
