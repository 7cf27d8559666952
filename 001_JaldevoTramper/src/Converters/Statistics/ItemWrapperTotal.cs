/*
 * Reads the item's ItemTotal summary, giving null when the item itself is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class ItemWrapperTotal
    {
        public static StatisticsSummary Get(StatisticsItem item) => item?.ItemTotal;
    }
}
