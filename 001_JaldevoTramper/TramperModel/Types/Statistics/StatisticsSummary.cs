namespace Jaldevo.Tramper.Types.Statistics
{
    /// <summary>
    /// One set of summary figures of a statistics item, as the summary columns show them.
    /// </summary>
    public class StatisticsSummary
    {
        public double? PercentFormat { get; set; }
        public double? DecimalFormat { get; set; }
        public double? CurrencyFormat { get; set; }
        public double? IntegerFormat { get; set; }
        public double? RateFormat { get; set; }
        public double? DurationFormat { get; set; }
        public double? TotalSummary { get; set; }
        public double? AverageSummary { get; set; }
        public double? PercentSummary { get; set; }

        /// <summary>
        /// How long the vessel lay at anchor and how long it unloaded.
        /// </summary>
        public System.TimeSpan? AnchorageTime { get; set; }
        public System.TimeSpan? UnloadingTime { get; set; }
    }
}
