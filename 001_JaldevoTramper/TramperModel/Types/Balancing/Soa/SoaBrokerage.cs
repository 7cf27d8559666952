namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A brokerage of a statement of account: the broker's account and its rate.
    /// </summary>
    public class SoaBrokerage : SoaApplyItem
    {
        /// <summary>
        /// The names of the fields that the brokerage grids show.
        /// </summary>
        public static class SoaBrokerageFieldNames
        {
            public const string Account = nameof(SoaBrokerage.Account);
            public const string AccountName = nameof(SoaBrokerage.AccountName);
            public const string RateType = nameof(SoaBrokerage.RateType);
            public const string Rate = nameof(SoaBrokerage.Rate);
        }

        private double? rate;
        private double? ballastBonusRate;
        private CommissionRateType rateType;
        private CommissionRateType commissionRateType;
        private double? commissionRate;
        private double? commissionAmount;
        private bool isLock;
        private bool isSelected;

        public SoaAccount Account { get; set; } = new SoaAccount();

        /// <summary>
        /// The VAT rate (%) on the brokerage.
        /// </summary>
        public double? VatRate { get; set; }

        public string AccountName => Account?.AccountName;

        public double? Rate { get => rate; set => SetField(ref rate, value); }

        public CommissionRateType RateType { get => rateType; set => SetField(ref rateType, value); }

        /// <summary>
        /// The broker's rate (%) on the ballast bonus, beside its rate on the hire.
        /// </summary>
        public double? BallastBonusRate { get => ballastBonusRate; set => SetField(ref ballastBonusRate, value); }

        public CommissionRateType CommissionRateType { get => commissionRateType; set => SetField(ref commissionRateType, value); }

        public double? CommissionRate { get => commissionRate; set => SetField(ref commissionRate, value); }

        public double? CommissionAmount { get => commissionAmount; set => SetField(ref commissionAmount, value); }

        public bool IsLock { get => isLock; set => SetField(ref isLock, value); }

        public bool IsSelected { get => isSelected; set => SetField(ref isSelected, value); }

        public SoaForwarder LaytimeForwarder { get; set; } = new SoaForwarder();

        public string LaytimeForwarderName => LaytimeForwarder?.Name;
    }
}
