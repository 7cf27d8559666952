namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The total line of the vessel performance statistics.
    /// </summary>
    public class StatisticsVesselPerformanceViewTotal
    {
        public int Count { get; set; }

        public VesselPerformanceEuEtsTotal AddInfo { get; set; }
    }
}
