namespace Jaldevo.Tramper.Types.Monitor
{
    /// <summary>
    /// One vessel's line of the fleet status: its monitor, name, current port and what it does there.
    /// </summary>
    public class FleetStatusItem
    {
        public int MonitorId { get; set; }

        public string VesselName { get; set; }

        public PortRotationType? Type { get; set; }

        public string PortName { get; set; }
    }
}
