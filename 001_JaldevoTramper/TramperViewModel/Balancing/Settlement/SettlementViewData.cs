using Jaldevo.Tramper.Types.Balancing.Settlement;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Settlement
{
    /// <summary>
    /// What the settlement control shows: the settlement, the claim amount and the sums made of them.
    /// </summary>
    public class SettlementViewData : ObservableData
    {
        private double claimConvertedAmount;
        private double settlementAmount;
        private double difference;
        private double balance;

        public SettlementInfo Settlement { get; set; } = new SettlementInfo();

        public double ClaimConvertedAmount { get => claimConvertedAmount; set => SetField(ref claimConvertedAmount, value); }

        public double SettlementAmount { get => settlementAmount; set => SetField(ref settlementAmount, value); }

        public double Difference { get => difference; set => SetField(ref difference, value); }

        public double Balance { get => balance; set => SetField(ref balance, value); }
    }
}
