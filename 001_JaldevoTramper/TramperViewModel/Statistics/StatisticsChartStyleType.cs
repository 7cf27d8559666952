/*
 * Names the column and line styles a statistics chart can take.
 */
namespace Jaldevo.Tramper.ViewModel.Statistics
{
    public enum StatisticsChartStyleType
    {
        Columns,
        Lines,
        ColumnsStack,
        LinesPoint,
    }
}
