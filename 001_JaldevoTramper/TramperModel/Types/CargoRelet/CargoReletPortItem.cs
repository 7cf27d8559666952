using System;
using Jaldevo.Types;
using ModelModule.TramperModel.Port;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// A port of a cargo relet's route.
    /// </summary>
    public class CargoReletPortItem : RoutePortItem
    {
        public IPort Port { get; set; }

        public bool? HasEta { get; set; }

        /// <summary>
        /// Whether the port's actual times have been entered.
        /// </summary>
        public bool? IsUpdated { get; set; }

        public bool IsNorChecked { get; set; }

        public object PortProceedings { get; set; }

        public bool IsLinked { get; set; }

        /// <summary>
        /// Passing through a port without working cargo there.
        /// </summary>
        public bool IsWaterLogging()
        {
            return Port?.FlowType == PortFlowType.Passthrough;
        }

        public bool IsArriveHasPassTime()
        {
            return RotationType == PortRotationType.ARRIVE && IsWaterLogging();
        }

        public PortMargin IdleMargin { get; } = new PortMargin();

        /// <summary>
        /// The port item whose margin is checked: the cargo relet port item itself.
        /// </summary>
        public CargoReletPortItem PortItem => this;

        /// <summary>
        /// Whether cargo is worked at the port, which it is unless the port is passed through.
        /// </summary>
        public bool IsFullyPort()
        {
            return !IsWaterLogging();
        }

        public bool HasLaydaysOverride { get; set; }

        public bool IsLaydaysOverride()
        {
            return HasLaydaysOverride;
        }

        public DateTime? Date { get; set; }

        /// <summary>
        /// Whether the port call's times can no longer be changed.
        /// </summary>
        public bool IsReadOnly { get; set; }

        public LaytimeActivityType PortActivityType { get; set; }
    }
}
