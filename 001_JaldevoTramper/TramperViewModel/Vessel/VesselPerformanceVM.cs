using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// View model of a vessel's performance: the vessel and the figures the performance report prints.
    /// </summary>
    public class VesselPerformanceVM
    {
        public VesselData Vessel { get; set; } = new VesselData();
    }
}
