namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The CII statistics of one vessel.
    /// </summary>
    public class StatisticsVesselCiiVM : PortalListVM
    {
    }
}
