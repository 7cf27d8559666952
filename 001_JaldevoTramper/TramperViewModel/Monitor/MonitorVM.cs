namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public class MonitorVM
    {
        private readonly MonitorVesselHandler vesselHandler = new MonitorVesselHandler();

        public MonitorVesselHandler GetVesselHandler() => vesselHandler;
    }
}
