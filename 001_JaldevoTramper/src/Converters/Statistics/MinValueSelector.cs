/*
 * Returns the item's MinValue, or null when the item itself is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class MinValueSelector
    {
        public static double? Get(StatisticsItem item) => item?.MinValue;
    }
}
