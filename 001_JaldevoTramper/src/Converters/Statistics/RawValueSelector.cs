/*
 * Returns the item's RawValue, or null when the item itself is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class RawValueSelector
    {
        public static double? Get(StatisticsItem item) => item?.RawValue;
    }
}
