/*
 * Returns the StatisticsSummary held in an item's Item, or null for a null item.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class ItemWrapper
    {
        public static StatisticsSummary Get(StatisticsItem item) => item?.Item;
    }
}
