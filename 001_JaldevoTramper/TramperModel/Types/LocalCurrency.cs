using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A local currency: its name and its exchange rate, also shown the other way round.
    /// </summary>
    public class LocalCurrency : ObservableData
    {
        private string name;
        private double? exchangeRate;

        public string Name { get => name; set => SetField(ref name, value); }

        public double? ExchangeRate
        {
            get => exchangeRate;
            set
            {
                SetField(ref exchangeRate, value);
                OnPropertyChanged(nameof(LocalExchangeRate));
            }
        }

        /// <summary>
        /// The inverse of <see cref="ExchangeRate" />; unset when the rate is unset or not positive.
        /// </summary>
        public double? LocalExchangeRate => exchangeRate > 0 ? 1 / exchangeRate : null;
    }
}
