/*
 * Returns the summary's PercentFormat; a null summary, such as one from a null item, gives null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class PercentFormatSelector
    {
        public static double? Get(StatisticsSummary summary) => summary?.PercentFormat;
    }
}
