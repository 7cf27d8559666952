/*
 * Returns the StatisticsSummary held in an item's ItemAlt, or null for a null item.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class ItemWrapperAlt
    {
        public static StatisticsSummary Get(StatisticsItem item) => item?.ItemAlt;
    }
}
