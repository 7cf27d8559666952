using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// One series of a statistics chart.
    /// </summary>
    public class StatisticsChartSeriesViewItem
    {
        public ObservableCollection<object> DataPoints { get; } = new ObservableCollection<object>();
    }
}
