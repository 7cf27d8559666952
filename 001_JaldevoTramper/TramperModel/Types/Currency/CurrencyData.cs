using System;
using System.Globalization;
using System.Windows.Controls;
using Jaldevo.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// An amount in its currency, with its value in USD. The amount may be unset.
    /// </summary>
    public class CurrencyData : ObservableData
    {
        private double? value;
        private double valueInUsd;

        public CurrencyData()
        {
        }

        public CurrencyData(CurrencyData other)
        {
            if (other != null)
            {
                value = other.Value;
                valueInUsd = other.ValueInUsd;
            }
        }

        /// <summary>
        /// A new, unset amount.
        /// </summary>
        public static CurrencyData Default => new CurrencyData();

        public double? Value { get { return value; } set { SetField(ref this.value, value); } }

        /// <summary>
        /// The amount as a decimal; null when it is unset.
        /// </summary>
        public decimal? Amount { get { return (decimal?)value; } set { Value = (double?)value; } }

        public bool HasValue => value.HasValue;

        public bool IsValid => value.HasValue;

        public static CurrencyData Create()
        {
            return new CurrencyData();
        }

        public double ValueInUsd { get { return valueInUsd; } set { SetField(ref valueInUsd, value); } }

        public void SetValue(double? newValue)
        {
            Value = newValue;
        }

        public CurrencyData Copy()
        {
            return new CurrencyData(this);
        }

        public CurrencyData Clone()
        {
            return Copy();
        }

        public CurrencyData Subtract(CurrencyData other)
        {
            return this - other;
        }

        /// <summary>
        /// The share of this amount given by <paramref name="rate" />, as <see cref="CalcCurrency" />.
        /// </summary>
        public CurrencyData Multiply(double? rate)
        {
            return CalcCurrency(rate);
        }

        /// <summary>
        /// The amount divided by <paramref name="divisor" />; unset on either side gives null.
        /// </summary>
        public double? Divide(double? divisor)
        {
            return this / divisor;
        }

        /// <summary>
        /// The share of this amount given by <paramref name="rate" />; no rate gives an unset amount.
        /// </summary>
        public CurrencyData CalcCurrency(double? rate)
        {
            var share = Copy();
            share.Value = rate.HasValue ? value * rate : null;
            share.ValueInUsd = valueInUsd * (rate ?? 0);
            return share;
        }

        public static CurrencyData operator -(CurrencyData left, CurrencyData right)
        {
            var difference = left.Copy();
            difference.Value = (left.Value ?? 0) - (right?.Value ?? 0);
            difference.ValueInUsd = left.ValueInUsd - (right?.ValueInUsd ?? 0);
            return difference;
        }

        /// <summary>
        /// The amount divided by <paramref name="divisor" />, e.g. a share over a total.
        /// </summary>
        public static decimal? operator /(CurrencyData data, decimal? divisor)
        {
            return data.Amount / divisor;
        }

        /// <summary>
        /// The amount divided by <paramref name="divisor" />; unset on either side gives null.
        /// </summary>
        public static double? operator /(CurrencyData data, double? divisor)
        {
            return data.Value / divisor;
        }

        public string CurrencyCode { get; set; }

        public double OriginalTotalAmount => Value ?? 0;

        public bool IsAllCurrencyExist()
        {
            return !string.IsNullOrEmpty(CurrencyCode);
        }

        public bool IsForeignCurrency()
        {
            return (Value ?? 0) != ValueInUsd;
        }

        public double ConvertToDollar()
        {
            return ValueInUsd;
        }

        public object GetTooltip(string mainCurrencyCode, string subCurrencyCode, string mainCurrencySymbol, string subCurrencySymbol, int? decimalPlace)
        {
            return GetCurrencyToolTip(mainCurrencyCode, subCurrencyCode, mainCurrencySymbol, subCurrencySymbol, decimalPlace, decimalPlace ?? 2);
        }

        public object GetCurrencyToolTip(string mainCurrencyCode, string subCurrencyCode, string mainCurrencySymbol, string subCurrencySymbol, int? decimalPlace, int rateDecimalPlace)
        {
            string amountFormat = "N" + (decimalPlace ?? 2).ToString(CultureInfo.InvariantCulture);
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = $"{CurrencyCode} {OriginalTotalAmount.ToString(amountFormat)}" });
            panel.Children.Add(new TextBlock { Text = $"{mainCurrencyCode} {ValueInUsd.ToString(amountFormat)}" });
            return panel;
        }

        /// <summary>
        /// The rate per day of this rate per hour, at <paramref name="hoursPerDay" /> hours a day.
        /// </summary>
        public CurrencyData ConvertHourRateToFreeRaeTime(double hoursPerDay)
        {
            return CalcCurrency(hoursPerDay);
        }

        /// <summary>
        /// The amount, for reading only.
        /// </summary>
        public double ReadonlyMoney => Value ?? 0;

        /// <summary>
        /// The amount as a number with the current culture's separators and decimals.
        /// </summary>
        public string ToCurrencyString() => ReadonlyMoney.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
        /// <summary>
        /// The code of the second currency the amount is also kept in; none when the amount has one currency.
        /// </summary>
        public string SubCurrencyCode { get; set; }

        public double? SubCurrencyAmount { get; set; }

        public bool IsMultiCurrency() => !string.IsNullOrEmpty(SubCurrencyCode);

        public double DoubleValue() => value ?? 0;

        public double GetSubCurrencyValue() => SubCurrencyAmount ?? 0;

        /// <summary>
        /// The currencies the amount may be given in.
        /// </summary>
        public List<Currency> Currency { get; set; } = new List<Currency>();

        public CurrencyData(double? value)
        {
            this.value = value;
        }

        public double GetValueOrDefault() => value.GetValueOrDefault();

        /// <summary>
        /// The amount as text with at most <paramref name="decimalPlaces" /> decimal places; empty when unset.
        /// </summary>
        public string GetString(int decimalPlaces)
        {
            return value?.ToString("0." + new string('#', decimalPlaces), CultureInfo.CurrentCulture) ?? string.Empty;
        }

        /// <summary>
        /// The name the amount is shown under: its currency code.
        /// </summary>
        public string Name => CurrencyCode;

        /// <summary>
        /// The amount as a decimal, zero when there is none.
        /// </summary>
        public decimal TotDBAmt => Amount ?? 0;

        /// <summary>
        /// An amount made from a number, so that totals add up as amounts.
        /// </summary>
        public static implicit operator CurrencyData(double? value) => new CurrencyData(value);

        /// <summary>
        /// The amount as the reports print it, with <paramref name="decimalPlace" /> decimal places;
        /// an unset amount prints as zero when <paramref name="showNullAsZero" /> is true, else as nothing.
        /// </summary>
        public string GetDataString(CurrencyRateData currencyRateData, int decimalPlace, bool showNullAsZero)
        {
            if (!value.HasValue && !showNullAsZero)
            {
                return string.Empty;
            }

            return (value ?? 0).ToString("N" + decimalPlace.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The amount as the reports print it, with the culture's decimal places.
        /// </summary>
        public string FormattedCurrency(CurrencyRateData currencyRateData, double? usdExchangeRate, bool showNullAsZero)
        {
            if (!value.HasValue && !showNullAsZero)
            {
                return string.Empty;
            }

            return (value ?? 0).ToString("N", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The sum of two amounts, in the left amount's currency.
        /// </summary>
        public static CurrencyData operator +(CurrencyData left, CurrencyData right)
        {
            var sum = left.Copy();
            sum.Value = (left.Value ?? 0) + (right?.Value ?? 0);
            sum.ValueInUsd = left.ValueInUsd + (right?.ValueInUsd ?? 0);
            return sum;
        }

        public static CurrencyData Add(CurrencyData left, CurrencyData right) => left + right;

        public string GetCurrencyCode() => CurrencyCode;

        public string CurrencyId => CurrencyCode;

        /// <summary>
        /// An amount of 0 that amounts can be added to.
        /// </summary>
        public static CurrencyData CreateCalculable() => new CurrencyData(0d);

        /// <summary>
        /// The amount as a finite number: unset, infinite or not-a-number gives 0.
        /// </summary>
        public double AsFiniteDouble => value is double amount && !double.IsNaN(amount) && !double.IsInfinity(amount) ? amount : 0;

        /// <summary>
        /// The currency the amount is in: its own, or <paramref name="localCurrency" /> when it has none.
        /// </summary>
        public string GetCurrencyCode(string localCurrency) => string.IsNullOrEmpty(CurrencyCode) ? localCurrency : CurrencyCode;

        public double ValueOrDefault => value ?? 0;

        public CurrencyData(double? value, string currencyCode) : this(value)
        {
            CurrencyCode = currencyCode;
        }

        /// <summary>
        /// The one currency a total is given in: its own, or <paramref name="baseCurrency" /> when it has none.
        /// </summary>
        public string GetBaseCurrencyCode(string baseCurrency) => GetCurrencyCode(baseCurrency);

        /// <summary>
        /// The amount in <paramref name="currencyCode" />, by the rates of <paramref name="currencyRateData" />
        /// against its base currency; a currency with no rate counts as the base.
        /// </summary>
        public static CurrencyData Convert(CurrencyData data, string currencyCode, CurrencyRateData currencyRateData)
        {
            var converted = data.Copy();
            converted.CurrencyCode = currencyCode;
            if (data.Value.HasValue && data.CurrencyCode != currencyCode)
                converted.Value = data.Value * GetRate(currencyRateData, data.CurrencyCode) / GetRate(currencyRateData, currencyCode);
            return converted;
        }

        private static double GetRate(CurrencyRateData currencyRateData, string currencyCode)
        {
            var rate = currencyRateData?.Rates.Find(item => item.Currency == currencyCode)?.Rate;
            return rate.HasValue && rate.Value != 0 ? rate.Value : 1;
        }

        /// <summary>
        /// The amount with its currency, followed by the amount in the second currency when it has one.
        /// </summary>
        public string ToDisplayStringWithAmountInAllCurrency()
        {
            var text = string.Join(" ", CurrencyCode, (value ?? 0).ToString("N", CultureInfo.CurrentCulture)).Trim();
            if (IsMultiCurrency())
                text += "\n" + string.Join(" ", SubCurrencyCode, GetSubCurrencyValue().ToString("N", CultureInfo.CurrentCulture));
            return text;
        }

        public static explicit operator double(CurrencyData data) => data?.Value ?? 0;

        /// <summary>
        /// The amount as the local currency compares it: amounts are kept in the sheet's local
        /// currency, so this is the finite amount.
        /// </summary>
        public double ConvertToLocal => AsFiniteDouble;

        /// <summary>
        /// The amount in <paramref name="currencyCode" />, by the rates of <paramref name="currencyRateData" />.
        /// </summary>
        public CurrencyData Convert(string currencyCode, CurrencyRateData currencyRateData) => Convert(this, currencyCode, currencyRateData);

        /// <summary>
        /// The amount with <paramref name="dataDecimalPlace" /> decimal places; the compact format
        /// gives thousands as K and millions as M, and the currency unit follows when asked (the
        /// local currency of <paramref name="currencyRateData" /> when the amount has none).
        /// </summary>
        public string ToCurrencyString(CurrencyRateData currencyRateData, int dataDecimalPlace, bool useCompactFormat, bool showCurrencyUnit)
        {
            var amount = ReadonlyMoney;
            var suffix = string.Empty;
            if (useCompactFormat && Math.Abs(amount) >= 1000000)
            {
                amount /= 1000000;
                suffix = "M";
            }
            else if (useCompactFormat && Math.Abs(amount) >= 1000)
            {
                amount /= 1000;
                suffix = "K";
            }
            var text = amount.ToString("N" + Math.Max(0, dataDecimalPlace), System.Globalization.CultureInfo.CurrentCulture) + suffix;
            return showCurrencyUnit ? text + " " + GetCurrencyCode(currencyRateData?.Currency) : text;
        }

        /// <summary>
        /// The currency a total is given in after exchange: its own, or <paramref name="currencyCode" />
        /// when it has none (as <see cref="GetBaseCurrencyCode" />).
        /// </summary>
        public string ExchangeToCurrency(string currencyCode) => GetBaseCurrencyCode(currencyCode);

        /// <summary>
        /// The amount as the comparison reports print it (as <see cref="ToCurrencyString(CurrencyRateData, int, bool, bool)" />).
        /// </summary>
        public string ToDisplayDataString(CurrencyRateData currencyRateData, int dataDecimalPlace, bool useCompactFormat, bool showCurrencyUnit) =>
            ToCurrencyString(currencyRateData, dataDecimalPlace, useCompactFormat, showCurrencyUnit);
    }
}
