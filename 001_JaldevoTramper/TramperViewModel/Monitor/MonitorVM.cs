/*
 * Monitor view model that owns one vessel handler for its whole life, plus an optional sheet type.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public class MonitorVM
    {
        private readonly MonitorVesselHandler vesselHandler = new MonitorVesselHandler();

        public MonitorVesselHandler GetVesselHandler() => vesselHandler;

        public SheetType? SheetType { get; set; }
    }
}
