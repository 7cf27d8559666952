using Jaldevo.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// A port of a time charter's route.
    /// </summary>
    public class TimeCharterPortItem
    {
        /// <summary>
        /// The id of the port's stored record; 0 while it has none.
        /// </summary>
        public int IDPortInfo { get; set; }

        /// <summary>
        /// The position of the item among the items of one port call; 0 for the call itself.
        /// </summary>
        public int SubIndex { get; set; }

        /// <summary>
        /// The port's id name.
        /// </summary>
        public string IDPort { get; set; }

        /// <summary>
        /// Whether the arrival at this port is still to be recorded.
        /// </summary>
        public bool IsArrivalPending { get; set; }

        public bool IsArrivalFixed { get; set; }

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

        public Port Port { get; set; }

        public PortRotationType RotationType { get; set; }

        public PortConsumptionOption? PortConsumptionOption { get; set; }

        public bool IsEcaPort { get; set; }

        public double? EcaDistance { get; set; }

        public double? TotalDistance { get; set; }

        public bool IsLinked { get; set; }

        public bool? IsTcInStart { get; set; }

        public bool? IsCancellationStart { get; set; }

        public bool? IsTcInEnd { get; set; }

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

        public static bool ValidUseMargin(TimeCharterPortItem item)
        {
            return item?.UseMargin == true;
        }
    }
}
