using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// One diagram (chart type) that a statistics chart can show, with its series.
    /// </summary>
    public class StatisticsChartDiagramViewData
    {
        public ObservableCollection<StatisticsChartSeriesViewItem> SeriesItems { get; } = new ObservableCollection<StatisticsChartSeriesViewItem>();
    }
}
