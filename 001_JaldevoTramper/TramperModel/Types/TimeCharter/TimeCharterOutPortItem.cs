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

        public bool UseMargin { get; set; }

        public double SeaMargin { get; set; }

        public double IdleMargin { get; set; }

        public double WorkMargin { get; set; }

        /// <summary>
        /// Whether the port's minimum sea margin is worked out from the margin, which it is when the
        /// port uses the margin.
        /// </summary>
        public bool VariableCalculateMinimumSeaMargin()
        {
            return UseMargin;
        }

        public static bool ValidUseMargin(TimeCharterOutPortItem item)
        {
            return item?.UseMargin == true;
        }
    }
}
