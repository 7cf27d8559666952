/*
 * Reads a summary's CurrencyFormat as a nullable double, or gives null when the summary is null.
 */
using Jaldevo.Tramper.Types.Statistics;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public static class CurrencyFormatSelector
    {
        public static double? Get(StatisticsSummary summary) => summary?.CurrencyFormat;
    }
}
