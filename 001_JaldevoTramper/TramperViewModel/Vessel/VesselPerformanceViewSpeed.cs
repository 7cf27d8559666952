/*
 * Observable view data with two speed items, each created with the instance. Their plain setters
 * raise no change notification.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    public class VesselPerformanceViewSpeed : ObservableData
    {
        public VesselPerformanceViewSpeedItem SpeedItem1 { get; set; } = new VesselPerformanceViewSpeedItem();

        public VesselPerformanceViewSpeedItem SpeedItem2 { get; set; } = new VesselPerformanceViewSpeedItem();
    }
}
