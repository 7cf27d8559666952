using Jaldevo.Types;
using ModelModule.TramperModel.Port;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.Voyage
{
    public class VoyagePortItem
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

        public object PortProceedings { get; set; }

        public bool IsLinked { get; set; }

        /// <summary>
        /// Passing through a port without working cargo there.
        /// </summary>
        public bool IsWaterLogging()
        {
            return Port?.FlowType == PortFlowType.Passthrough;
        }

        public PortRotationType GetRotationType()
        {
            return RotationType;
        }

        public bool IsArriveHasPassTime()
        {
            return RotationType == PortRotationType.ARRIVE && IsWaterLogging();
        }
    }
}
