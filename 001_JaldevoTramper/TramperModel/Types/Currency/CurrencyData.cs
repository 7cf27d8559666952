namespace Jaldevo.Tramper.Types.Currency
{
    public class CurrencyData
    {
        public double Value { get; set; }

        public bool HasValue { get; set; }

        public bool IsValid { get; set; }
    }
}
