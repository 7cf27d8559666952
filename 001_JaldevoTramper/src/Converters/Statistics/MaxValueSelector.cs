/*
 * Returns the item's MaxValue, or null when the item itself is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class MaxValueSelector
    {
        public static double? Get(StatisticsItem item) => item?.MaxValue;
    }
}
