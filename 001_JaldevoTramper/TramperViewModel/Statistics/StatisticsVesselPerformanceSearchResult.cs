using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The lines a vessel performance search found.
    /// </summary>
    public class StatisticsVesselPerformanceSearchResult
    {
        public IList<StatisticsVesselPerformanceViewItem> ViewItems { get; } = new List<StatisticsVesselPerformanceViewItem>();
    }
}
