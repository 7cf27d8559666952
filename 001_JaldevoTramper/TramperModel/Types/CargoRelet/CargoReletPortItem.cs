using Jaldevo.Types;
using ModelModule.TramperModel.Port;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// A port of a cargo relet's route.
    /// </summary>
    public class CargoReletPortItem
    {
        public IPort Port { get; set; }

        public bool? HasEta { get; set; }

        /// <summary>
        /// Whether the port's actual times have been entered.
        /// </summary>
        public bool? IsUpdated { get; set; }

        public bool IsNorChecked { get; set; }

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

        public double SeaMargin { get; set; }

        public PortMargin IdleMargin { get; } = new PortMargin();

        public double WorkMargin { get; set; }

        /// <summary>
        /// The port item whose margin is checked: the cargo relet port item itself.
        /// </summary>
        public CargoReletPortItem PortItem => this;

        /// <summary>
        /// Whether the port's minimum sea margin is worked out from the margin, which it is when the
        /// port uses the margin.
        /// </summary>
        public bool VariableCalculateMinimumSeaMargin()
        {
            return UseMargin;
        }

        public static bool ValidUseMargin(CargoReletPortItem item)
        {
            return item?.UseMargin == true;
        }
    }
}
