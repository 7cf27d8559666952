using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    /// <summary>
    /// A brokerage row of a time charter.
    /// </summary>
    public class TimeCharterBrokerageViewItem
    {
        private readonly Commission commission;

        public TimeCharterBrokerageViewItem(Commission commission)
        {
            this.commission = commission;
        }

        public CommissionRateType CommissionRateType { get; set; }

        public bool CommissionInRate { get; set; }

        public TimeCharterBrokerageViewItemType ViewItemType { get; set; }

        public int Index { get; set; }

        public string DisplayText => (Index + 1).ToString();

        public bool IsChildRow { get; set; }

        public bool IsMultiRow { get; set; }

        /// <summary>
        /// A total typed in is kept as the commission's lump sum mark, so the charter party keeps it.
        /// </summary>
        public TimeCharterBrokerageRateType ManualRateType
        {
            get => commission.IsLumpSum ? TimeCharterBrokerageRateType.ManualTotal : TimeCharterBrokerageRateType.Rate;
            set => commission.IsLumpSum = value == TimeCharterBrokerageRateType.ManualTotal;
        }

        /// <summary>
        /// The days of the charter party the brokerage is paid over.
        /// </summary>
        public double? Duration { get; set; }

        /// <summary>
        /// The hire the brokerage rate applies to: the daily hire times the duration.
        /// </summary>
        public double? GrossHire { get; set; }

        public string Account { get => commission.AccountName; set => commission.AccountName = value; }

        public int? AccountId { get => commission.AccountId; set => commission.AccountId = value; }

        public double? Rate { get => commission.Rate; set => commission.Rate = value; }

        public double? ManualAmount { get => commission.Amount; set => commission.Amount = value; }

        public double? Amount => commission.Amount;

        public Commission ToCommission() => commission;
    }
}
