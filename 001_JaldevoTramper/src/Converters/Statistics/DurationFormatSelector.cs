/*
 * Reads a summary's DurationFormat as a nullable double, or gives null for a null summary.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class DurationFormatSelector
    {
        public static double? Get(StatisticsSummary summary) => summary?.DurationFormat;
    }
}
