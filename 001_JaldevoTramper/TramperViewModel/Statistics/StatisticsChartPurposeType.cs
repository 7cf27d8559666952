/*
 * Names the three purposes a statistics chart can be drawn for.
 */
namespace Jaldevo.Tramper.ViewModel.Statistics
{
    public enum StatisticsChartPurposeType
    {
        YearOnYear,
        ActualVsPlanned,
        ByVoyage,
    }
}
