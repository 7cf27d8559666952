namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The figures shown beside a vessel's performance.
    /// </summary>
    public class VesselPerformanceAddInfo
    {
        public VesselPerformanceEuEts EuEts { get; set; } = new VesselPerformanceEuEts();
    }
}
