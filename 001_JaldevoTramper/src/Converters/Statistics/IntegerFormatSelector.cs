/*
 * Reads a summary's IntegerFormat as a nullable double, or gives null when the summary is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class IntegerFormatSelector
    {
        public static double? Get(StatisticsSummary summary) => summary?.IntegerFormat;
    }
}
