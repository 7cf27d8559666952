/*
 * Reads an item's DistinctValue, or gives null when the item is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class DistinctValueSelector
    {
        public static double? Get(StatisticsItem item) => item?.DistinctValue;
    }
}
