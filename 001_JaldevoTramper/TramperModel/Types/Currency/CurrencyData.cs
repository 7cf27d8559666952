using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// An amount in its currency, with its value in USD.
    /// </summary>
    public class CurrencyData : ObservableData
    {
        private double value;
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

        public double Value { get { return value; } set { SetField(ref this.value, value); } }

        public double ValueInUsd { get { return valueInUsd; } set { SetField(ref valueInUsd, value); } }
    }
}
