namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A brokerage of a statement of account: the broker's account and its rate.
    /// </summary>
    public class SoaBrokerage : SoaApplyItem
    {
        private double? rate;
        private CommissionRateType rateType;

        public SoaAccount Account { get; set; } = new SoaAccount();

        public string AccountName => Account?.AccountName;

        public double? Rate { get => rate; set => SetField(ref rate, value); }

        public CommissionRateType RateType { get => rateType; set => SetField(ref rateType, value); }
    }
}
