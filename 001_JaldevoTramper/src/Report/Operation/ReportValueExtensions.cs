using System;
using System.Globalization;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// How the sheet reports read the values their controls hold and turn values, durations and vessel
    /// types into text.
    /// </summary>
    public static class ReportValueExtensions
    {
        /// <summary>
        /// The text as a number when it reads as one, else the text itself.
        /// </summary>
        public static object ParseToObject(this string text)
        {
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out double number))
                return number;
            return text;
        }

        /// <summary>
        /// The text read as <typeparamref name="T" />: a number reads as an amount; anything else that
        /// is not a <typeparamref name="T" /> gives the default.
        /// </summary>
        public static T ParseToObject<T>(this string text)
        {
            object value = text.ParseToObject();
            if (value is T typed)
                return typed;
            if (value is double number && typeof(T) == typeof(CurrencyData))
                return (T)(object)new CurrencyData(number);
            return default(T);
        }

        /// <summary>
        /// The weather factor as a percentage, rounded to <paramref name="decimalPlaces" /> when given.
        /// </summary>
        public static double ToWeatherFactor(this double value, int? decimalPlaces)
        {
            double percentage = value * 100;
            return decimalPlaces.HasValue ? Math.Round(percentage, decimalPlaces.Value) : percentage;
        }

        /// <summary>
        /// The percentage as a fraction.
        /// </summary>
        public static double ConvertFromPercentage(this double value, DateTimeKind kind) => value / 100;

        /// <summary>
        /// The date in <paramref name="dateFormat" />, or month/day/year when no format is set.
        /// </summary>
        public static string GetDateTimeFormattedStringMDY(this DateTime date, string dateFormat) =>
            date.ToString(string.IsNullOrEmpty(dateFormat) ? "MM/dd/yyyy" : dateFormat, CultureInfo.CurrentCulture);

        /// <summary>
        /// The time in the kind the user sees dates in.
        /// </summary>
        public static DateTime? ToUserKind(this DateTime? date)
        {
            if (!date.HasValue)
                return null;
            return Service.Application.Service.UserInfoService.Kind == DateTimeKind.Utc ? date.Value.ToUniversalTime() : date.Value.ToLocalTime();
        }

        /// <summary>
        /// The amount with <paramref name="decimalPlaces" /> decimals (the default format when none is
        /// given) and the rates' currency; no amount shows zero or nothing, as asked.
        /// </summary>
        public static string GetCurrencyDataText(this CurrencyData value, CurrencyRateData rates, int? decimalPlaces, bool showNullAsZero, bool showCurrency, bool usePadding, bool showMainCurrencyOnly)
        {
            double? amount = value?.Value ?? (showNullAsZero ? 0 : (double?)null);
            if (!amount.HasValue)
                return string.Empty;
            string text = amount.Value.ToString("N" + decimalPlaces, CultureInfo.CurrentCulture);
            string currency = value?.CurrencyCode ?? rates?.Currency;
            return showCurrency && !string.IsNullOrEmpty(currency) ? $"{text} {currency}" : text;
        }

        /// <summary>
        /// The amount in the default format; no amount shows zero or nothing, as asked.
        /// </summary>
        public static string ToDisplayText(this CurrencyData value, CurrencyRateData rates, DateTimeKind kind, bool showNullAsZero, bool showCurrency) =>
            value.GetCurrencyDataText(rates, null, showNullAsZero, showCurrency, false, false);

        public static string GetValueAsString(this double? value, string format) => value?.ToString(format) ?? string.Empty;

        public static string ToFriendlyString(this CiiVesselType vesselType) => vesselType.ToString();

        /// <summary>
        /// The unit and the currency a running cost is given in.
        /// </summary>
        public static string GetDurationString(this TimeUnitType unit, string baseCurrency, bool fixedIdlePower) => string.IsNullOrEmpty(baseCurrency) ? unit.ToString() : unit + " / " + baseCurrency;

        public static string GetDurationString(this TimeUnitType unit, TimeZoneData timeZone, TimeCharterOutPortTotal total) => StringsTimeCharterSheet.StringTimeCharterRunningCost(unit, timeZone, total);
    }
}
