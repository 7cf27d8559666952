using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Report.Statistics
{
    public partial class StatisticsVesselPerformanceReportViewItem
    {
        /// <summary>
        /// The vessel line that this printed row was made from.
        /// </summary>
        public StatisticsVesselPerformanceViewItem Item { get; }
    }
}
