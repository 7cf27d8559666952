/*
 * A row of the outstanding balance statistics. It adds a group company id and two caller-filled
 * lists to its base item: parent category names, which GetParentCategory returns as they are, and
 * account names.
 */
using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// One row of the outstanding balance statistics.
    /// </summary>
    public class OutstandingStatisticsViewItem : BalancingItem
    {
        public List<string> ParentCategories { get; } = new List<string>();

        public IEnumerable<string> GetParentCategory() => ParentCategories;

        public string GroupCompanyID { get; set; }

        public List<string> AccountNames { get; } = new List<string>();
    }
}
