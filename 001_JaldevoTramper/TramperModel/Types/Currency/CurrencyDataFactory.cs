namespace Jaldevo.Tramper.Types.Currency
{
    public static class CurrencyDataFactory
    {
        /// <summary>
        /// The share of <paramref name="amount" /> in a USD total; no amount gives null.
        /// </summary>
        public static double? getAmountRate(CurrencyData amount, double totalInUsd)
        {
            return amount == null ? (double?)null : amount.ValueInUsd / totalInUsd;
        }
    }
}
