using Jaldevo.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    public class TimeCharterOutPortItem
    {
        public bool IsInitialPort { get; set; }

        public bool IsTerminatePort { get; set; }

        public bool IsOnHire { get; set; }

        public bool IsOffHire { get; set; }

        public bool IsOwnerSupplyPort { get; set; }

        public bool IsOwnerDeliveryPort { get; set; }

        public PortBunker PortBunker { get; } = new PortBunker();

        public Port Port { get; set; }

        public PortRotationType RotationType { get; set; }

        public PortConsumptionOption? PortConsumptionOption { get; set; }

        public bool IsEcaPort { get; set; }

        public double? EcaDistance { get; set; }

        public double? TotalDistance { get; set; }

        public bool? IsCp { get; set; }

        public bool? IsTcOutStart { get; set; }
    }
}
