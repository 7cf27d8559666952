/*
 * Reorders the settlement's items in place by action date, ascending or descending.
 */
using System.Linq;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.Controls.Balancing.Settlement
{
    public partial class SettlementControl
    {
        /// <summary>
        /// Orders the settled amounts by their date.
        /// </summary>
        void ApplySortingForDate(OrderDirection direction)
        {
            var items = Data.Settlement.Items;
            // Materialized with ToList before Clear, because the deferred query would otherwise
            // read the emptied collection; OrderBy keeps lines with equal dates in their order.
            var sorted = direction == OrderDirection.Ascending
                ? items.OrderBy(item => item.ActionDate).ToList()
                : items.OrderByDescending(item => item.ActionDate).ToList();
            // Clearing and refilling keeps the same collection instance, so anything bound to it
            // sees the new order.
            items.Clear();
            foreach (var item in sorted)
            {
                items.Add(item);
            }
        }
    }
}
