using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class MonitorPortItem
    {
        public Port Port { get; set; }

        public bool IsOperatorOriginated { get; set; }

        public bool IsSeaPort { get; set; }

        public PortConsumptionOption? PortConsumptionOption { get; set; }

        public bool IsEcaPort { get; set; }

        public double? EcaDistance { get; set; }

        public double? TotalDistance { get; set; }
    }
}
