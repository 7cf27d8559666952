/*
 * Returns the item's SumValue, or null when the item itself is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class SumValueSelector
    {
        public static double? Get(StatisticsItem item) => item?.SumValue;
    }
}
