using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    /// <summary>
    /// A brokerage row of a voyage or cargo relet.
    /// </summary>
    public class VoyageCargoReletBrokerageViewItem
    {
        private readonly Commission commission;

        public VoyageCargoReletBrokerageViewItem(string name, Commission commission)
        {
            Name = name;
            this.commission = commission;
        }

        public CommissionRateType BrokerageType { get; set; }

        public string Name { get; }

        public bool UseMultiple { get; set; }

        public string Account { get => commission.AccountName; set => commission.AccountName = value; }

        public int? AccountId { get => commission.AccountId; set => commission.AccountId = value; }

        public CommissionRateType RateType { get => commission.RateType; set => commission.RateType = value; }

        public double? Rate { get => commission.Rate; set => commission.Rate = value; }

        public double? Amount { get => commission.Amount; set => commission.Amount = value; }

        public MultiCommission MultiCommission { get; } = new MultiCommission();

        /// <summary>
        /// The cargo the row's brokerage is paid on.
        /// </summary>
        public object Cargo { get; set; }

        /// <summary>
        /// The port of the cargo the row's brokerage is paid at; null on a cargo row.
        /// </summary>
        public string PortSyncId { get => commission.PortSyncId; set => commission.PortSyncId = value; }

        /// <summary>
        /// The freight the brokerage rate applies to: the cargo's quantity times its freight rate.
        /// </summary>
        public double? Base { get; set; }

        public Commission ToCommission() => commission;

        /// <summary>
        /// The row's commission, by which the window finds the row's node.
        /// </summary>
        public Commission Commission => commission;
    }
}
