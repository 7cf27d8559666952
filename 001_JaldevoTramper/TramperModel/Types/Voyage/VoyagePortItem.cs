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

        public bool IsArrivalSupplyHidden { get; set; }

        public bool IsDepartureSupplyHidden { get; set; }

        public bool IsArrivalSupplyCalculated { get; set; }

        public bool IsDepartureSupplyCalculated { get; set; }

        public bool IsWeatherFactorDisabled { get; set; }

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

        public bool UseMargin { get; set; }

        public bool IsArrivalPending { get; set; }

        public bool IsCompleted { get; set; }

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

        public static bool ValidUseMargin(VoyagePortItem item)
        {
            return item?.UseMargin == true;
        }

        public string VoyageNo { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// The id of the port call within its sheet.
        /// </summary>
        public string Index { get; set; }
    }
}
