namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A brokerage commission: the account paid, and a rate or an amount.
    /// </summary>
    public class Commission
    {
        public int? AccountId { get; set; }

        public string AccountName { get; set; }

        public CommissionRateType RateType { get; set; }

        public double? Rate { get; set; }

        public double? Amount { get; set; }
    }
}
