using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// An amount of a contract of the old format: its value in the currency it was entered in and,
    /// for an amount in the main currency, the value converted to the sub currency.
    /// </summary>
    public class LegacyCurrencyData : ObservableData
    {
        private double? value;
        private double? convertedValue;
        private bool isMain;

        public double? Value { get => value; set => SetField(ref this.value, value); }

        public double? ConvertedValue { get => convertedValue; set => SetField(ref convertedValue, value); }

        public bool IsMain { get => isMain; set => SetField(ref isMain, value); }

        public string CurrencyCode { get; set; }

        public static LegacyCurrencyData Empty() => new LegacyCurrencyData();

        public LegacyCurrencyData Clone() => (LegacyCurrencyData)MemberwiseClone();

        /// <summary>
        /// The amount as text, with the given decimal places, followed by its currency code when asked.
        /// </summary>
        public string ToDisplayText(LegacyCurrencyRateData rateData, int decimalPlaces, bool currencyCode)
        {
            var value = !IsMain || rateData?.IsRef == true ? Value : ConvertedValue;
            if (value == null)
                return string.Empty;
            var text = value.Value.ToString("N" + decimalPlaces);
            return currencyCode && !string.IsNullOrEmpty(CurrencyCode) ? text + " " + CurrencyCode : text;
        }
    }
}
