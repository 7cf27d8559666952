using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// A statistics chart: its groups and the diagrams chosen for it.
    /// </summary>
    public class StatisticsChartViewData
    {
        public StatisticsChartDiagramViewData SelectedChartType { get; set; }
        public StatisticsChartDiagramViewData SelectedSimpleChartType { get; set; }
        public StatisticsChartDiagramViewData PrimaryViewData { get; set; }
        public StatisticsChartDiagramViewData Secondary1ViewData { get; set; }
        public ObservableCollection<StatisticsChartViewGroup> Groups { get; } = new ObservableCollection<StatisticsChartViewGroup>();
    }
}
