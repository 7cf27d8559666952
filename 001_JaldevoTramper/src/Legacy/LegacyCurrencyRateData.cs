using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The exchange rate of a contract of the old format: the sub currency and its rate to the main currency.
    /// </summary>
    public class LegacyCurrencyRateData : ObservableData
    {
        private string currencyCode;
        private double? rate;
        private int rateType;
        private bool isRef;

        public string CurrencyCode { get => currencyCode; set => SetField(ref currencyCode, value); }

        public double? Rate { get => rate; set => SetField(ref rate, value); }

        public int RateType { get => rateType; set => SetField(ref rateType, value); }

        /// <summary>
        /// Whether the rate is only a reference, so that amounts are shown as entered.
        /// </summary>
        public bool IsRef { get => isRef; set => SetField(ref isRef, value); }
    }
}
