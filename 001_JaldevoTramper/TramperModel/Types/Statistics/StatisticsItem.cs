/*
 * Statistics for one folder: raw, average, min, max, sum, count and distinct values. They are
 * nullable, so a missing aggregate is null rather than zero. Four StatisticsSummary slots complete
 * the item.
 */
namespace Jaldevo.Tramper.Types.Statistics
{
    public class StatisticsItem
    {
        public int FolderId { get; set; }

        public double? RawValue { get; set; }
        public double? AverageValue { get; set; }
        public double? MinValue { get; set; }
        public double? MaxValue { get; set; }
        public double? SumValue { get; set; }
        public double? CountValue { get; set; }
        public double? DistinctValue { get; set; }

        public StatisticsSummary Item { get; set; }
        public StatisticsSummary ItemTotal { get; set; }
        public StatisticsSummary ItemAlt { get; set; }
        public StatisticsSummary ItemExtra { get; set; }
    }
}
