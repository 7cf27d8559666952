using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The portal's statistics.
    /// </summary>
    public class StatisticsVM : PortalListVM
    {
        public StatisticsOperationVM dcOperation { get; } = new StatisticsOperationVM();

        public StatisticsVesselCiiVM dcVesselCii { get; } = new StatisticsVesselCiiVM();

        public StatisticsVesselPerformanceVM dcVesselPerformance { get; } = new StatisticsVesselPerformanceVM();

        /// <summary>
        /// Refreshes every part of the statistics.
        /// </summary>
        public void InitializeAll()
        {
            RefreshFolderOption();
            dcOperation.Refresh();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Reloads the folders that the statistics can be limited to.
        /// </summary>
        public void RefreshFolderOption()
        {
            dcOperation.RefreshFolders();
        }

        /// <summary>
        /// The period that the chart's dates stand for.
        /// </summary>
        public StatisticsPeriodType PeriodFormat { get; set; }
    }
}
