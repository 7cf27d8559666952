using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// An amount in its currency, with its value in USD.
    /// </summary>
    public class CurrencyData : ObservableData
    {
        private decimal amount;
        private double valueInUsd;

        public CurrencyData()
        {
        }

        public CurrencyData(CurrencyData other)
        {
            if (other != null)
            {
                amount = other.Amount;
                valueInUsd = other.ValueInUsd;
            }
        }

        public decimal Amount { get { return amount; } set { SetField(ref amount, value); } }

        public double ValueInUsd { get { return valueInUsd; } set { SetField(ref valueInUsd, value); } }

        /// <summary>
        /// The amount divided by <paramref name="divisor" />, e.g. a share over a total.
        /// </summary>
        public static decimal operator /(CurrencyData data, decimal divisor)
        {
            return data.Amount / divisor;
        }
    }
}
