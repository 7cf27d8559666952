using Jaldevo.Tramper.Types.Balancing;
using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// A balancing as the daily statistics list it.
    /// </summary>
    public class DailyStatisticsViewItem : BalancingItem
    {
        public List<string> AccountNames { get; } = new List<string>();

        public string InvoicedStatusText { get; set; }

        public List<string> InvoiceStatuses { get; } = new List<string>();

        /// <summary>
        /// The statuses of the invoices grouped in this item.
        /// </summary>
        public IEnumerable<string> GetGroupedInvoiceStatuses()
        {
            return InvoiceStatuses;
        }

        /// <summary>
        /// The accounts of the balancing, as <see cref="AccountNames" />.
        /// </summary>
        public List<string> Accounts => AccountNames;

        public List<string> Workbooks { get; } = new List<string>();

        public List<string> Datafiles { get; } = new List<string>();
    }
}
