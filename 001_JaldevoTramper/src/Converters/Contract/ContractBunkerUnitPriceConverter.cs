/*
 * Formats a bunker unit price for display in a WPF multi-binding and its tooltip. When the
 * contract's rate data reports IsBase(), the price is first converted into the contract currency,
 * and the converted text is shown. If there is no such conversion, or it gives no valid result,
 * the code falls back to the price in its own currency. The static helpers can also be called
 * directly from code.
 */
using Jaldevo.Tramper.Types.Currency;
using System;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    /// <summary>
    /// Contract에서 입력한 벙커단가(사용자가 입력한 통화 단가 / 운송계약에서 사용하는 통화 환율)
    /// </summary>
    public class ContractBunkerUnitPriceConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The three type checks must all match, or the binding gets null. Indexing needs at
            // least three bound values. The decimal place is read from values[6], and is null when
            // there are fewer than seven values or that value is not an int.
            if (values[0] is CurrencyData unitPrice && values[1] is string operationMainCurrencyCode
                && values[2] is CurrencyRateData contractCurrencyRateData)
                return GetDisplayText(unitPrice, operationMainCurrencyCode, contractCurrencyRateData, values.ElementAtOrDefault(6) as int?);

            return null;
        }

        /// <param name="unitPrice">CurrencyBoxEdit에 설정된 통화 + 단가</param>
        /// <param name="operationMainCurrencyCode">ContractItem.OperationMainCurrencyCode</param>
        /// <param name="contractCurrencyRateData">운송 계약에서 사용하는 통화</param>
        /// <param name="decimalPlace">소수점 자리수</param>
        /// <param name="showMainCurrencyOnlyMark">표시방법 {통화 단가}만 표시 여부</param>
        public static string GetDisplayText(CurrencyData unitPrice, string operationMainCurrencyCode, CurrencyRateData contractCurrencyRateData, int? decimalPlace, bool showMainCurrencyOnlyMark = false)
        {
            // A conversion is only tried when IsBase() is true. Otherwise, or when
            // ConvertToContractCurrency returns null, execution falls through to the unconverted
            // text below.
            if (contractCurrencyRateData.IsBase())
            {
                var exchangeResult = ConvertToContractCurrency(unitPrice, operationMainCurrencyCode, contractCurrencyRateData);

                if (exchangeResult is not null)
                    return exchangeResult.ToDisplayText(contractCurrencyRateData, decimalPlace, isUsePadding: false, showMainCurrencyOnlyMark);
            }

            // If unitPrice.uv is null, the null-conditional chain makes the whole result null.
            return unitPrice.uv?.ToStringGridFormat()?.ToString(unitPrice.ToDisplayText(operationMainCurrencyCode), contractCurrencyRateData.code, decimalPlace, isUsePadding: false);
        }

        public static object GetToolTip(CurrencyData unitPrice, string operationMainCurrencyCode, CurrencyRateData contractCurrencyRateData, int? decimalPlace)
        {
            // Unlike GetDisplayText, the tooltip also requires a non-null uv.value_ before it
            // attempts a conversion.
            if (contractCurrencyRateData.IsBase() && unitPrice.uv?.value_ != null)
            {
                var exchangeResult = ConvertToContractCurrency(unitPrice, operationMainCurrencyCode, contractCurrencyRateData);

                // Produces two lines: the converted, padded price, then the original currency text
                // in parentheses.
                if (exchangeResult is not null)
                    return $"{exchangeResult.ToDisplayText(contractCurrencyRateData, decimalPlace, isUsePadding: true)}\r\n({unitPrice.ToDisplayText(operationMainCurrencyCode)})";
            }

            // Fallback: the unconverted price, padded, with the contract rate passed along for
            // display.
            return unitPrice.ToDisplayText(operationMainCurrencyCode, contractCurrencyRateData, decimalPlace, isUsePadding: true);
        }


        private static CurrencyData ConvertToContractCurrency(CurrencyData unitPrice, string operationMainCurrencyCode, CurrencyRateData contractCurrencyRateData)
        {
            // uv is cast to double? and converted from the currency text of unitPrice, resolved
            // with the main currency code, into the contract rate's currency.
            var exchangeResult = ((double?)unitPrice.uv)
                            .Converting(baseCurrencyCode: unitPrice.ToDisplayText(operationMainCurrencyCode), targetCurrencyCode: contractCurrencyRateData);

            // An invalid exchange result is mapped to null so that both callers can fall back to
            // the unconverted text.
            if (exchangeResult.IsValid())
                return exchangeResult;

            return null;
        }

        /// <summary>
        /// One-way only; any attempt to write back throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning the instance itself lets XAML use the class directly as a markup extension,
        /// creating one converter per use.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
