using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// One category of the account statistics, with the names left out of it.
    /// </summary>
    public class BalancingAccountStatisticsViewItem
    {
        public BalancingType? BalancingType { get; set; }

        public List<string> ExcludedNames { get; } = new List<string>();
    }
}
