namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The exchange rate of a contract of the old format.
    /// </summary>
    public class LegacyCurrencyRateData
    {
        public bool IsRef { get; set; }

        public double? Rate { get; set; }

        public int RateType { get; set; }
    }
}
