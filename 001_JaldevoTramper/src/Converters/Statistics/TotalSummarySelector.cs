/*
 * Returns the summary's TotalSummary; a null summary, such as one from a null item, gives null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class TotalSummarySelector
    {
        public static double? Get(StatisticsSummary summary) => summary?.TotalSummary;
    }
}
