using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The conditions a balancing list opened from a balancing window searches with.
    /// </summary>
    public class BalancingSearchOption
    {
        public BalancingType? BalancingType { get; set; }

        public string VesselName { get; set; }

        public string AccountName { get; set; }

        public ContractInfo RelatedContract { get; set; }
    }
}
