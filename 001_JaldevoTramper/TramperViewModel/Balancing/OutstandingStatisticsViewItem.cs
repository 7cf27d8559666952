using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// One row of the outstanding balance statistics.
    /// </summary>
    public class OutstandingStatisticsViewItem
    {
        public BalancingType? BalancingType { get; set; }
        public List<string> ParentCategories { get; } = new List<string>();

        public IEnumerable<string> GetParentCategory() => ParentCategories;
    }
}
