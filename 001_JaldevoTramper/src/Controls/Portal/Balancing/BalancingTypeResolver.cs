/*
 * Reads the balancing type of an outstanding-statistics row; the item itself must not be null.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing;

public static class BalancingTypeResolver
{
    public static BalancingType? Resolve(OutstandingStatisticsViewItem item)
    {
        return item.BalancingType;
    }
}
