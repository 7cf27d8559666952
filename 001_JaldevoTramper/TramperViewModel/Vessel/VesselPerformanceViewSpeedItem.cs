/*
 * An empty observable data class that adds nothing to ObservableData.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    public class VesselPerformanceViewSpeedItem : ObservableData
    {
    }
}
