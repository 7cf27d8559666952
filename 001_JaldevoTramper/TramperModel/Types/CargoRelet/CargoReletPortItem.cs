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
        /// The id that ties the port to the same port of the voyage it is synchronised with.
        /// </summary>
        public string SyncId { get; set; }
        public bool IsReadOnly { get; set; }

        public double? Distance { get; set; }

        public double? SyncDistance { get; set; }

        public double? SyncEcaDistance { get; set; }

        public double? Speed { get; set; }

        public int? PortOperationId { get; set; }

        public bool IsPointType { get; set; }

        public bool IsPort { get; set; }

        public bool IsLoadPort { get; set; }

        public bool IsReletPort { get; set; }

        public bool IsKnownPort { get; set; }

        public bool IsChecked { get; set; }

        public bool HasPort => Port != null;

        public bool EcaArea { get; set; }

        public bool HasEcaArea => EcaArea;

        public PortRotationType PortRotationType => RotationType;

        public bool IsEditable { get; set; } = true;

        public bool IsEnabled { get; set; } = true;

        public bool IsSailingPort { get; set; }

        public bool IsCargoRelet { get; set; }

        public bool IsFirstPort { get; set; }

        public bool IsFromSyncPort { get; set; }

        public bool IsArrivalTime { get; set; }

        public LaytimeActivityType PortActivityType { get; set; }
    }
}
