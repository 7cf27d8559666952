/*
 * Reads an item's AverageValue, or gives null when the item itself is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class AverageValueSelector
    {
        public static double? Get(StatisticsItem item) => item?.AverageValue;
    }
}
