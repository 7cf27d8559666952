namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// An amount given in another currency: the input amount, its rate and the amount in the main currency.
    /// </summary>
    public class FullCurrencyData : CurrencyData
    {
        public FullCurrencyData(double? inputAmount, double? rate, double? outputAmount)
            : base(outputAmount)
        {
            InputAmount = inputAmount;
            Rate = rate;
        }

        public double? InputAmount { get; }

        public double? Rate { get; }
    }
}
