/*
 * Reads the item's ItemExtra summary, giving null when the item itself is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class ItemWrapperExtra
    {
        public static StatisticsSummary Get(StatisticsItem item) => item?.ItemExtra;
    }
}
