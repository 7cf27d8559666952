/*
 * Reads an item's CountValue, or gives null when the item is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class CountValueSelector
    {
        public static double? Get(StatisticsItem item) => item?.CountValue;
    }
}
