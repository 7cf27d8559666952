/*
 * Returns the summary's PercentSummary; a null summary, such as one from a null item, gives null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class PercentSummarySelector
    {
        public static double? Get(StatisticsSummary summary) => summary?.PercentSummary;
    }
}
