using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    public class TimeCharterPortItem
    {
        public bool IsInitialPort { get; set; }

        public bool IsTerminatePort { get; set; }

        public bool IsOnHire { get; set; }

        public bool IsOffHire { get; set; }

        public bool IsOwnerSupplyPort { get; set; }

        public bool IsOwnerDeliveryPort { get; set; }

        public PortBunker PortBunker { get; } = new PortBunker();

        public bool IsDeliveryPort { get; set; }

        public bool IsRedeliveryPort { get; set; }

        public bool IsRedelivery { get; set; }

        public bool IsTcOut { get; set; }

        public bool IsTcEnd { get; set; }

        public bool IsInPort { get; set; }

        public bool IsReturnFromDryDock { get; set; }

        public bool IsTcBallast { get; set; }

        public bool IsDepartureFixed { get; set; }

        public bool IsGoToDryDock { get; set; }

        public bool IsDelivery { get; set; }
    }
}
