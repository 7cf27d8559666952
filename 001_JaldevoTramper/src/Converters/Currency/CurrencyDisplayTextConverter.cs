/*
 * Turns currency amounts into display strings for WPF multi-bindings. Convert accepts either a
 * currency data and rate data pair or a raw double with a code and a symbol, reads optional
 * positional settings, and hands off to the GetDisplayText overloads. The full overload picks
 * between main-currency text, formatted with the current culture, and sub-currency text, formatted
 * with a copy of the invariant culture whose currency symbol is the sub-currency's symbol or code.
 * When allowed, sub-currency amounts of magnitude 1000 or more are laid out by hand through the
 * culture's positive or negative currency pattern. The converter holds no instance state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Base;
using Jaldevo.Core;
using Jaldevo.Core.Util.Serialization;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Converters.Currency
{
    public partial class CurrencyDisplayTextConverter : MarkupExtension, IMultiValueConverter
    {
        private const string RLM = "\u200F";

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The binding order decides the shape. Data plus rate data come first, then optional
            // decimal places, null-as-zero and mark flags at positions 2 to 4. Indexing values[1]
            // directly means the array needs at least two items.
            if (values[0] is CurrencyData currencyData && values[1] is CurrencyRateData currencyRateData)
            {
                // A missing or non-int item at position 2 gives null, so no digit count is added
                // to the format.
                int? decimalPlace = values.ElementAtOrDefault(2) as int?;
                // A missing item or a non-bool item falls back to true, so a null amount is shown
                // as zero by default.
                bool showNullAsZero = values.ElementAtOrDefault(3) as bool? ?? true;
                bool showMainCurrencyOnlyMark = values.ElementAtOrDefault(4) as bool? ?? false;
                return GetDisplayText(currencyData, currencyRateData, decimalPlace, showNullAsZero, showMainCurrencyOnlyMark);
            }

            // This is the raw-value shape: a double at 0, an optional code at 1, the symbol at 2,
            // then decimal places and null-as-zero. Because of short-circuiting, values[2] is read
            // only when position 0 holds a double, so this shape needs at least three items.
            if (values[0] is double value && values[2] is string subCurrencySymbol)
            {
                string subCurrencyCode = values.ElementAtOrDefault(1) as string;
                int? decimalPlace = values.ElementAtOrDefault(3) as int?;
                bool showNullAsZero = values.ElementAtOrDefault(4) as bool? ?? true;
                return GetDisplayText(value, subCurrencyCode, subCurrencySymbol, decimalPlace, showNullAsZero);
            }

            // Any other combination, including unset binding values, shows nothing rather than
            // throwing.
            return null;
        }

        /// <summary>
        /// Resolves the sub-currency symbol through the frontier lookup and derives the display
        /// flags from the data and rate. If the lookup finds no currency, the symbol is null and
        /// GetCurrencyCultureInfo falls back to the code.
        /// </summary>
        public static string GetDisplayText(CurrencyData currencyData, CurrencyRateData currencyRateData, int? decimalPlace, bool showNullAsZero = true, bool showMainCurrencyOnlyMark = false)
        {
            string subCurrencyCode = currencyData.SubCurrencyCode;
            var subCurrencyObj = Jaldevo.Tramper.Logic.Manager.Frontier.FrontierTools.Instance.GetCurrency(subCurrencyCode);
            string subCurrencySymbol = subCurrencyObj == null ? null : subCurrencyObj.ResId_Symbol;

            bool isUseSubCurrencyText = currencyData.IsFraction();
            bool isRateReverseRate = currencyRateData.IsRateReverseRate();
            bool allowResolutionInfo = currencyRateData.IsAllowSubResolution();
            // The sub-currency amount is used only for a fraction under a non-reverse rate. For
            // example, with IsFraction true and IsRateReverseRate false, SubCurrencyAmount is
            // shown. With both true, Amount is used, and the reverse-rate flag is passed on as
            // showMainCurrencyOnly, so the sub-currency path routes it to main-currency text.
            double? amount = isUseSubCurrencyText && !isRateReverseRate ? currencyData.SubCurrencyAmount : currencyData.Amount;
            return GetDisplayText(amount, subCurrencyCode, subCurrencySymbol, isUseSubCurrencyText, isRateReverseRate, allowResolutionInfo, decimalPlace, showNullAsZero, showMainCurrencyOnlyMark);
        }

        /// <summary>
        /// Core formatter shared by both Convert shapes. The local function reads the surrounding
        /// parameters (code, symbol, showMainCurrencyOnly, mark and abbreviation flags) directly
        /// instead of taking them as arguments.
        /// </summary>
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
            // A null value becomes null text only when zero display is off. Otherwise the next
            // step turns it into 0.
            if (value == null && showNullAsZero == false)
            {
                return null;
            }

            double actualValue = value.GetValueOrDefault();
            // A digit count such as 2 becomes "2" and is appended to the format. A null count adds
            // nothing.
            var decimalPlaceString = decimalPlace?.ToString() ?? string.Empty;

            if (useSubCurrencyAmount)
            {
                return GetSubCurrencyDisplayText(actualValue, decimalPlaceString);
            }
            else
            {
                return GetMainCurrencyDisplayText(actualValue, decimalPlaceString);
            }

            string GetSubCurrencyDisplayText(double amount, string decimalPlaces)
            {
                // Under a reverse rate, the sub-currency symbol is never applied. The mark flag
                // picks string.Format with the decimal places, and the other branch picks plain
                // main-currency text.
                if (showMainCurrencyOnly)
                {
                    if (showMainCurrencyOnlyMark)
                    {
                        return string.Format("" + decimalPlaces + "", amount);
                    }
                    else
                    {
                        return GetMainCurrencyDisplayText(amount, decimalPlaces);
                    }
                }

                // Abbreviation only applies when the rate allows it and the magnitude reaches
                // 1000. For example, -1500 takes the hand-built pattern path, while 999.5 falls
                // through to the standard format below.
                if (allowSubCurrencyAbbreviatedNumberScale)
                {
                    CultureInfo cultureInfo = GetCurrencyCultureInfo(subCurrencyCode, subCurrencySymbol);

                    if (Math.Abs(amount) >= 1000)
                    {
                        return GetDisplayText(amount, cultureInfo);
                    }
                }

                CultureInfo currencyCultureInfo = GetCurrencyCultureInfo(subCurrencyCode, subCurrencySymbol);
                // Formats with the symbol-bearing culture, so currency specifiers in the format
                // pick up the sub-currency symbol or code instead of the invariant one.
                return amount.ToString("" + decimalPlaces, currencyCultureInfo);
            }
        }

        /// <summary>
        /// The number text is produced with the current culture and no provider. The sign then
        /// selects a pattern from the given culture. Zero counts as positive.
        /// </summary>
        internal static string GetDisplayText(double amount, CultureInfo cultureInfo)
        {
            var amountString = amount.ToString("");

            if (amount >= 0)
            {
                return ApplyCurrencyPositivePattern(amountString, cultureInfo);
            }
            else
            {
                return ApplyCurrencyNegativePattern(amountString, cultureInfo);
            }

        }

        /// <summary>
        /// Places the currency symbol around an already formatted number according to
        /// CurrencyPositivePattern. Values 0 to 3 are handled, and any other value returns the
        /// number unchanged.
        /// </summary>
        internal static string ApplyCurrencyPositivePattern(string numberString, CultureInfo cultureInfo)
        {
            NumberFormatInfo numberFormatInfo = cultureInfo.NumberFormat;

            switch (numberFormatInfo.CurrencyPositivePattern)
            {
                case 0:
                    // In cases 0 and 2, when the symbol matches the literal tested here, the
                    // symbol is written after the number instead of before it.
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberString + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.CurrencySymbol + numberString;
                    }

                case 1:
                    return numberString + numberFormatInfo.CurrencySymbol;

                case 2:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberString + " " + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.CurrencySymbol + " " + numberString;
                    }

                case 3:
                    return numberString + " " + numberFormatInfo.CurrencySymbol;
            }

            return numberString;
        }

        /// <summary>
        /// Builds negative text from CurrencyNegativePattern using the culture's NegativeSign and
        /// symbol. Values 0 to 16 are handled, and anything else returns the number unchanged. In
        /// many cases the symbol test switches to another arrangement.
        /// </summary>
        internal static string ApplyCurrencyNegativePattern(string numberString, CultureInfo cultureInfo)
        {
            NumberFormatInfo numberFormatInfo = cultureInfo.NumberFormat;

            switch (numberFormatInfo.CurrencyNegativePattern)
            {
                case 0:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return "(" + numberString + numberFormatInfo.CurrencySymbol + ")";
                    }
                    else
                    {
                        return "(" + numberFormatInfo.CurrencySymbol + numberString + ")";
                    }

                case 1:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberFormatInfo.NegativeSign + numberString + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.NegativeSign + numberFormatInfo.CurrencySymbol + numberString;
                    }

                case 2:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberString + numberFormatInfo.NegativeSign + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.CurrencySymbol + numberFormatInfo.NegativeSign + numberString;
                    }

                case 3:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberFormatInfo.NegativeSign + numberString + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.CurrencySymbol + numberString + numberFormatInfo.NegativeSign;
                    }

                case 4:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return "(" + numberFormatInfo.CurrencySymbol + numberString + ")";
                    }
                    else
                    {
                        return "(" + numberString + numberFormatInfo.CurrencySymbol + ")";
                    }

                case 5:
                    return numberFormatInfo.NegativeSign + numberString + numberFormatInfo.CurrencySymbol;

                case 6:
                    return numberString + numberFormatInfo.NegativeSign + numberFormatInfo.CurrencySymbol;

                case 7:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberString + numberFormatInfo.NegativeSign + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberString + numberFormatInfo.CurrencySymbol + numberFormatInfo.NegativeSign;
                    }

                case 8:
                    return numberFormatInfo.NegativeSign + numberString + " " + numberFormatInfo.CurrencySymbol;

                // For example, with a symbol of "€", a NegativeSign of "-" and number text "5",
                // the non-matching branch gives "-€ 5".
                case 9:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberFormatInfo.NegativeSign + numberString + " " + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.NegativeSign + numberFormatInfo.CurrencySymbol + " " + numberString;
                    }

                case 10:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberString + " " + numberFormatInfo.NegativeSign + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberString + " " + numberFormatInfo.CurrencySymbol + numberFormatInfo.NegativeSign;
                    }

                case 11:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberFormatInfo.NegativeSign + numberString + " " + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.CurrencySymbol + " " + numberString + numberFormatInfo.NegativeSign;
                    }

                case 12:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberString + numberFormatInfo.NegativeSign + " " + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.CurrencySymbol + " " + numberFormatInfo.NegativeSign + numberString;
                    }

                case 13:
                    return numberString + numberFormatInfo.NegativeSign + " " + numberFormatInfo.CurrencySymbol;

                case 14:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return "(" + numberString + " " + numberFormatInfo.CurrencySymbol + ")";
                    }
                    else
                    {
                        return "(" + numberFormatInfo.CurrencySymbol + " " + numberString + ")";
                    }

                case 15:
                    return "(" + numberString + " " + numberFormatInfo.CurrencySymbol + ")";

                case 16:
                    if (numberFormatInfo.CurrencySymbol == "")
                    {
                        return numberString + " " + numberFormatInfo.NegativeSign + numberFormatInfo.CurrencySymbol;
                    }
                    else
                    {
                        return numberFormatInfo.CurrencySymbol + numberFormatInfo.NegativeSign + " " + numberString;
                    }
            }

            return numberString;
        }

        /// <summary>
        /// Uses the current thread culture because no provider is passed, so the main currency's
        /// look follows the user's regional settings. It is also the fallback for reverse-rate
        /// sub-currency text without the mark.
        /// </summary>
        internal static string GetMainCurrencyDisplayText(double amount, string decimalPlaceString)
        {
            return amount.ToString("" + decimalPlaceString);
        }

        /// <summary>
        /// Builds a culture whose only customization is the currency symbol. The symbol is
        /// preferred over the code. For example, a null symbol and the code "EUR" yield a symbol of
        /// "EUR", and if both are null or empty the invariant symbol stays.
        /// </summary>
        internal static CultureInfo GetCurrencyCultureInfo(string currencyCode, string currencySymbol)
        {
            // InvariantCulture is read-only, so setting its NumberFormat would throw. Cloning
            // gives a writable copy for each call and leaves the shared instance untouched.
            CultureInfo cultureInfo = (CultureInfo)CultureInfo.InvariantCulture.Clone();

            if (!string.IsNullOrEmpty(currencySymbol))
            {
                cultureInfo.NumberFormat.CurrencySymbol = currencySymbol;
            }
            else if (!string.IsNullOrEmpty(currencyCode))
            {
                cultureInfo.NumberFormat.CurrencySymbol = currencyCode;
            }

            return cultureInfo;
        }

        /// <summary>
        /// The converter is one-way. Two-way bindings through it fail on write-back.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning the instance lets XAML use the class directly as a markup extension in a
        /// binding's Converter slot, with no separate resource declaration.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
