/*
 * Turns currency amounts into display text for WPF multi-bindings, and also offers the same
 * formatting as static helpers. Convert accepts two binding shapes: a currency object with its
 * rate settings, or a raw double with a code and a symbol. It hands either shape to a
 * GetDisplayText overload, and the typed shape goes through the nine-argument overload. That
 * overload either prints a plain grouped number or calls GetSubCurrencyDisplayText.
 * GetSubCurrencyDisplayText uses a cloned culture whose currency symbol is replaced, and for large
 * amounts it can place the symbol by hand from the culture's currency patterns.
 */
using Jaldevo;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Data;
using System.Windows.Markup;

using Jaldevo.Tramper.Globalization;
using Jaldevo.Tramper.Metadata;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.CommonUtilty;
using Jaldevo.Tramper.Ciq.EtsHandling;

namespace Jaldevo.Tramper.Legacy
{
    public partial class LegacyCurrencyDisplayTextConverter : MarkupExtension, IMultiValueConverter
    {
        private const string RLM = "\u200F";

        #region (public) IMultiValueConverter implementations

        /// <summary>
        /// Returns null when the first value is neither a LegacyCurrencyData with rate data nor a
        /// double with a string symbol at index 2. values[0] and values[1] are indexed directly, so
        /// at least two values are required, and the raw-amount shape needs at least three.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] is LegacyCurrencyData currencyData &&
                values[1] is LegacyCurrencyRateData currencyRateData)
            {
                // Trailing values are optional: a missing or wrongly typed entry becomes null. A
                // null decimal place leaves the format specifier without a digit count.
                var decimalPlace = values.ElementAtOrDefault(index: 2) as int?;
                // Null display defaults to true unless a boxed bool is bound, so a missing value
                // shows zero.
                var showNullAsZero = (values.ElementAtOrDefault(index: 3) as bool?) ?? true;
                // Only a boxed true enables the mark; null or any non-bool counts as false.
                var showMainCurrencyOnlyMark = values.ElementAtOrDefault(index: 4) is true;
                return GetDisplayText(
                    currencyData,
                    currencyRateData,
                    decimalPlace,
                    showNullAsZero,
                    showMainCurrencyOnlyMark);
            }
            // In the raw-amount shape the indices shift: the code is at 1, the symbol at 2, the
            // decimal place at 3 and the null flag at 4.
            if (values[0] is not double value ||
                values[2] is not string subCurrencySymbol)
                return null;
            // The code is optional here, while the symbol at index 2 is required by the check
            // above.
            var subCurrencyCode = values.ElementAtOrDefault(index: 1) as string;
            var decimalPlaceValue = values.ElementAtOrDefault(index: 3) as int?;
            var showNullAsZeroValue = (values.ElementAtOrDefault(index: 4) as bool?) ?? true;
            return GetDisplayText(
                value,
                subCurrencyCode,
                subCurrencySymbol,
                decimalPlaceValue,
                showNullAsZeroValue);
        }

        /// <summary>
        /// Resolves the symbol from the predefined currency table by the data's current currency
        /// code. The symbol stays null when the code is not in the table.
        /// </summary>
        public static string? GetDisplayText(
            LegacyCurrencyData currencyData,
            LegacyCurrencyRateData? currencyRateData,
            int? decimalPlace,
            bool showNullAsZero = true,
            bool showMainCurrencyOnlyMark = false)
        {
            var currencyCode = currencyData.CurrentCurrencyType;
            var predefinedCurrency = MetaDataContext.Instance.PredefinedCurrencies.GetByCurrencyCode(code: currencyCode);
            string? subCurrencySymbol = null == predefinedCurrency
                ? null
                : CurrencyResourceUtility.PossiblyGetMainCurrencyCode(predefinedCurrency: predefinedCurrency);
            bool useSubCurrencyAmount = currencyData.UseSubCurrency;
            // A null rate object turns both rate flags off.
            bool showMainCurrencyOnly = currencyRateData?.ShowMainCurrencyOnly is true;
            bool allowSubCurrencyAbbreviatedNumberScale = currencyRateData?.AllowSubCurrencyAbbreviatedNumberScale is true;
            // The sub-currency Value is shown only when the data uses a sub currency and main-only
            // display is off. For example, UseSubCurrency true with ShowMainCurrencyOnly true
            // falls back to MainAmount.
            double? value = useSubCurrencyAmount && !showMainCurrencyOnly ? currencyData.Value : currencyData.MainAmount;
            return GetDisplayText(
                value,
                currencyCode,
                subCurrencySymbol,
                useSubCurrencyAmount,
                showMainCurrencyOnly,
                allowSubCurrencyAbbreviatedNumberScale,
                decimalPlace,
                showNullAsZero,
                showMainCurrencyOnlyMark);
        }

        public static string GetDisplayText(
            double? value,
            string subCurrencyCode,
            string subCurrencySymbol,
            bool useSubCurrencyAmount,
            bool showMainCurrencyOnly,
            bool allowSubCurrencyAbbreviatedNumberScale,
            int? decimalPlace,
            bool showNullAsZero = true,
            bool showMainCurrencyOnlyMark = false)
        {
            // The format is built before the null check so every flag travels to
            // GetSubCurrencyDisplayText in one struct.
            var format = new SubCurrencyFormat
            {
                showMainCurrencyOnly = showMainCurrencyOnly, showMainCurrencyOnlyMark = showMainCurrencyOnlyMark, allowSubCurrencyAbbreviatedNumberScale = allowSubCurrencyAbbreviatedNumberScale,
                subCurrencyCode = subCurrencyCode, subCurrencySymbol = subCurrencySymbol
            };
            // A missing value returns null only when null-as-zero is off; otherwise it is
            // formatted as 0.
            if (!value.HasValue && !showNullAsZero)
                return null;
            var amount = value.GetValueOrDefault();
            // The decimal place is appended to a standard format letter. For example, 2 gives "n2"
            // or "c2", and null gives "n" or "c" with the culture's default digits.
            var decimalPlaceString = decimalPlace?.ToString() ?? string.Empty;
            // Without a sub-currency amount the result is a bare grouped number with no symbol,
            // and the format struct is not used.
            return
                useSubCurrencyAmount
                    ? GetSubCurrencyDisplayText(
                        amount: amount,
                        decimalPlaceString: decimalPlaceString,
                        format: ref format)
                    : GetSubCurrencyAmountString(amount: amount, decimalPlaceString: decimalPlaceString);
        }

        /// <summary>
        /// The binding is one-way; converting back always throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) { throw new NotSupportedException(); }

        /// <summary>
        /// Returns the instance itself so the converter can be declared inline in XAML as a markup
        /// extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) { return this; }

        /// <summary>
        /// Auto layout lets the runtime order these fields; the struct only carries flags and
        /// strings between the helpers.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        internal struct SubCurrencyFormat
        {
            public bool showMainCurrencyOnly;
            public bool showMainCurrencyOnlyMark;
            public bool allowSubCurrencyAbbreviatedNumberScale;
            public string subCurrencyCode;
            public string subCurrencySymbol;
        }

        #endregion (public) IMultiValueConverter implementations

        /// <summary>
        /// Main-only display never adds a symbol. Both of its branches format with the "n"
        /// specifier and the requested decimal places.
        /// </summary>
        internal static string GetSubCurrencyDisplayText(double amount, string decimalPlaceString, ref SubCurrencyFormat format)
        {
            if (format.showMainCurrencyOnly)
            {
                if (format.showMainCurrencyOnlyMark)
                    return string.Format(string.Concat(@"{0:n", decimalPlaceString, @"}"), amount);
                else
                    return GetSubCurrencyAmountString(amount: amount, decimalPlaceString: decimalPlaceString);
            }

            CultureInfo formatProvider;
            // Abbreviation is tried only when the rate settings allow it and the magnitude passes
            // the length check; otherwise the standard "c" path below applies.
            if (format.allowSubCurrencyAbbreviatedNumberScale)
            {
                // The threshold compares the result of AbsoluteValueLength on the magnitude
                // against 6, so the sign of the amount does not affect the choice.
                if (6 <= amount.Abs().AbsoluteValueLength())
                {
                    formatProvider = GetCultureInfo(format.subCurrencyCode, format.subCurrencySymbol);
                    // This path ignores decimalPlaceString: the number is formatted by
                    // GetCultureInfoFormatString with the plain "n" specifier.
                    return GetCultureInfoFormatString(amount, formatProvider);
                }
            }
            formatProvider = GetCultureInfo(format.subCurrencyCode, format.subCurrencySymbol);
            // The "c" specifier places the replaced symbol using the cloned culture's own positive
            // and negative currency patterns.
            return amount.ToString(string.Concat(@"c", decimalPlaceString), formatProvider);
        }

        /// <summary>
        /// Formats with the current culture's number pattern and group separators; an empty decimal
        /// string yields "n".
        /// </summary>
        internal static string GetSubCurrencyAmountString(double amount, string decimalPlaceString)
        {
            return amount.ToString($"n{decimalPlaceString}");
        }

        /// <summary>
        /// The number text comes from "n" formatting in the current thread culture, not from
        /// cultureInfo. Zero counts as positive, so it uses the positive pattern.
        /// </summary>
        internal static string GetCultureInfoFormatString(double amount, CultureInfo cultureInfo)
        {
            var numberString = amount.ToString(@"n");
            return 0 <= amount
                ? GetPositiveAmountString(numberString: numberString, cultureInfo: cultureInfo)
                : GetNegativeAmountString(numberString: numberString, cultureInfo: cultureInfo);
        }

        /// <summary>
        /// Places the symbol according to CurrencyPositivePattern: 0 and 1 are adjacent prefix and
        /// suffix, 2 and 3 are spaced prefix and suffix. A symbol ending in a period is moved after
        /// the number in patterns 0 and 2. For example, pattern 2 with "$" and "1,234.00" gives "$
        /// 1,234.00".
        /// </summary>
        internal static string GetPositiveAmountString(string numberString, CultureInfo cultureInfo)
        {
            var nfi = cultureInfo.NumberFormat;
            var positivePattern = nfi.CurrencyPositivePattern;
            switch (positivePattern)
            {
                // An unrecognised pattern value returns the number with no symbol.
                default:
                    return numberString;

                case 0:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(numberString, nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.CurrencySymbol, numberString);

                case 1:
                    return string.Concat(numberString, nfi.CurrencySymbol);

                case 2:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(numberString, @" ", nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.CurrencySymbol, @" ", numberString);

                case 3:
                    return string.Concat(numberString, @" ", nfi.CurrencySymbol);
            }
        }

        /// <summary>
        /// Builds negative text from the culture's NegativeSign, symbol and parentheses following
        /// CurrencyNegativePattern 0 to 16. In most cases a symbol ending in a period is put after
        /// the number. For example, pattern 1 with sign "-" and symbol "$" gives "-" + "$" +
        /// numberString.
        /// </summary>
        internal static string GetNegativeAmountString(string numberString, CultureInfo cultureInfo)
        {
            var nfi = cultureInfo.NumberFormat;
            var negativePattern = nfi.CurrencyNegativePattern;
            switch (negativePattern)
            {
                // An unrecognised pattern value returns the number text with no symbol or added
                // sign.
                default:
                    return numberString;

                case 0:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(@"(", numberString, nfi.CurrencySymbol, @")");
                    else
                        return string.Concat(@"(", nfi.CurrencySymbol, numberString, @")");

                case 1:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(nfi.NegativeSign, numberString, nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.NegativeSign, nfi.CurrencySymbol, numberString);

                case 2:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(numberString, nfi.NegativeSign, nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.CurrencySymbol, nfi.NegativeSign, numberString);

                case 3:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(nfi.NegativeSign, numberString, nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.CurrencySymbol, numberString, nfi.NegativeSign);

                case 4:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(@"(", nfi.CurrencySymbol, numberString, @")");
                    else
                        return string.Concat(@"(", numberString, nfi.CurrencySymbol, @")");

                // Patterns 5, 6, 8, 13 and 15 always put the symbol after the number, so they have
                // no period check.
                case 5:
                    return string.Concat(nfi.NegativeSign, numberString, nfi.CurrencySymbol);

                case 6:
                    return string.Concat(numberString, nfi.NegativeSign, nfi.CurrencySymbol);

                case 7:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(numberString, nfi.NegativeSign, nfi.CurrencySymbol);
                    else
                        return string.Concat(numberString, nfi.CurrencySymbol, nfi.NegativeSign);

                case 8:
                    return string.Concat(nfi.NegativeSign, numberString, @" ", nfi.CurrencySymbol);

                case 9:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(nfi.NegativeSign, numberString, @" ", nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.NegativeSign, nfi.CurrencySymbol, @" ", numberString);

                case 10:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(numberString, @" ", nfi.NegativeSign, nfi.CurrencySymbol);
                    else
                        return string.Concat(numberString, @" ", nfi.CurrencySymbol, nfi.NegativeSign);

                case 11:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(nfi.NegativeSign, numberString, @" ", nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.CurrencySymbol, @" ", numberString, nfi.NegativeSign);

                case 12:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(numberString, nfi.NegativeSign, @" ", nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.CurrencySymbol, @" ", nfi.NegativeSign, numberString);

                case 13:
                    return string.Concat(numberString, nfi.NegativeSign, @" ", nfi.CurrencySymbol);

                case 14:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(@"(", numberString, @" ", nfi.CurrencySymbol, @")");
                    else
                        return string.Concat(@"(", nfi.CurrencySymbol, @" ", numberString, @")");

                // Pattern 15 marks the negative with parentheses only and adds no NegativeSign.
                case 15:
                    return string.Concat(@"(", numberString, @" ", nfi.CurrencySymbol, @")");

                case 16:
                    if (nfi.CurrencySymbol.EndsWith(@"."))
                        return string.Concat(numberString, @" ", nfi.NegativeSign, nfi.CurrencySymbol);
                    else
                        return string.Concat(nfi.CurrencySymbol, nfi.NegativeSign, @" ", numberString);
            }
        }

        /// <summary>
        /// Clones the shared current culture so that setting CurrencySymbol changes a writable copy
        /// and never the shared instance.
        /// </summary>
        internal static CultureInfo GetCultureInfo(string currencyCode, string currencySymbol)
        {
            var cultureInfo = (CultureInfo)PredefinedCultures.DefaultInstance.CurrentCulture.Clone();
            // The symbol takes priority over the code. When neither HasValue, the culture's own
            // currency symbol is kept.
            if (currencySymbol.HasValue())
            {
                cultureInfo.NumberFormat.CurrencySymbol = currencySymbol;
                return cultureInfo;
            }
            if (currencyCode.HasValue())
                cultureInfo.NumberFormat.CurrencySymbol = currencyCode;
            return cultureInfo;
        }
    }
}
