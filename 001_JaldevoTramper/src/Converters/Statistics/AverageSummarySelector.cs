/*
 * Null-safe read of a summary's AverageSummary, giving null when the summary is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class AverageSummarySelector
    {
        public static double? Get(StatisticsSummary summary) => summary?.AverageSummary;
    }
}
