namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The performance statistics of the vessels.
    /// </summary>
    public class StatisticsVesselPerformanceVM : PortalListVM
    {
    }
}
