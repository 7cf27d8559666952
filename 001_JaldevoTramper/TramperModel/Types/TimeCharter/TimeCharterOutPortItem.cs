using System;
using System.ComponentModel;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    public class TimeCharterOutPortItem : HirePortItem, INotifyPropertyChanged
    {
        public bool? IsCp { get; set; }

        public bool? IsTcOutStart { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsFirstPort { get; set; }

        public bool IsLastPort { get; set; }

        public bool CanRemove { get; set; } = true;

        public bool IsLocked { get; set; }

        public bool IsEmpty { get; set; }

        public bool IsArrBlocked { get; set; }

        public bool IsDynamicFixApply { get; set; }

        public bool IsReferenceSpeedMode { get; set; }

        public bool IsUseReferenceSpeedCalc { get; set; }

        public bool IsSpeedCalculated { get; set; }

        public bool IsTimeCalculated { get; set; }

        public bool IsShoreCrane { get; set; }

        public bool ShoreCrane { get => IsShoreCrane; set => IsShoreCrane = value; }

        public void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public bool IsEditable { get; set; } = true;

        public int? Portcode { get; set; }

        /// <summary>
        /// Whether the port is still an estimate rather than the port agreed on.
        /// </summary>
        public bool IsEstimated { get; set; }

        /// <summary>
        /// The number of the port in its rotation.
        /// </summary>
        public int Sequence { get; set; }

        public DateTime? DepartureTime { get; set; }

        /// <summary>
        /// True once the stay at the port was reset.
        /// </summary>
        public bool HasStayResetted { get; set; }

        public Bunker.PortBunker Bunkers => PortBunker;

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// The speed the vessel sails to the port at; null for the vessel's default.
        /// </summary>
        public Jaldevo.Types.SpeedType? Option { get; set; }

        /// <summary>
        /// True for the first and the last of the ports between the rotation's ends.
        /// </summary>
        public bool IsFirstMidPort { get; set; }

        public bool IsLastMidPort { get; set; }

        /// <summary>
        /// True when the port's EU allowance is marked with a remark.
        /// </summary>
        public bool IsAsterisked { get; set; }

        /// <summary>
        /// Whether the vessel leaves the port laden.
        /// </summary>
        public bool IsLoaded { get; set; }

        /// <summary>
        /// Whether the vessel is redelivered at the port.
        /// </summary>
        public bool IsRedelivery { get; set; }

        public string PortName => Port?.Name;

        /// <summary>
        /// The routing points of the leg to the port as the user set them.
        /// </summary>
        public System.Collections.Generic.List<object> RoutingPoints { get; set; }

        /// <summary>
        /// The routing points of the leg to the port as the master route gives them.
        /// </summary>
        public System.Collections.Generic.List<object> MasterRouting { get; set; }

        /// <summary>
        /// The speed option of the leg to the port (the same value as <see cref="Option" />).
        /// </summary>
        public Jaldevo.Types.SpeedType? ConsumptionOption
        {
            get => Option;
            set => Option = value;
        }

        public Jaldevo.Types.SpeedType? SpeedConsumptionOption { get => Option; set => Option = value; }

        /// <summary>
        /// What the vessel does at the port (works, idles, sails); null when it is not set.
        /// </summary>
        public Jaldevo.Types.PortConsumptionOption? PortEvent => PortConsumptionOption;

        /// <summary>
        /// What the vessel does on the leg that follows the port; null when it is not set.
        /// </summary>
        public Jaldevo.Types.PortConsumptionOption? Segment { get; set; }

        /// <summary>
        /// How the port's EU allowances are counted from its consumption.
        /// </summary>
        public Jaldevo.Types.PortConsumptionOption? EuAllowanceConsumptionOption { get; set; }

        public string AsteriskedRemark { get; set; }

        /// <summary>
        /// When the vessel arrived at the port; null until it is recorded.
        /// </summary>
        public DateTime? ArrivalTime { get; set; }

        public DateTime? Arrival { get => ArrivalTime; set => ArrivalTime = value; }

        public DateTime? Departure { get => DepartureTime; set => DepartureTime = value; }

        /// <summary>
        /// True when the record is of the arrival at the port; false when of the anchoring off it.
        /// </summary>
        public bool IsArrival { get; set; }

        /// <summary>
        /// True for a lumpsum TC-out port.
        /// </summary>
        public bool IsLumpsum { get; set; }

        public bool IsValid => Port != null;

        public bool HasPort => Port != null;

        /// <summary>
        /// Whether the port call is optional, a business call, a bunkering call.
        /// </summary>
        public bool IsOptional { get; set; }

        public bool IsBusiness { get; set; }

        public bool IsBunkering { get; set; }

        public bool IsArrived => ArrivalTime.HasValue;

        public bool IsDeparted => DepartureTime.HasValue;

        public bool IsCompleted => IsDeparted;

        /// <summary>
        /// The time from arrival to departure; zero without both.
        /// </summary>
        public TimeSpan GetTimeSummaryChartTime() => ArrivalTime.HasValue && DepartureTime.HasValue ? DepartureTime.Value - ArrivalTime.Value : TimeSpan.Zero;

        /// <summary>
        /// Whether the voyage time to the port is shown: once the vessel has arrived.
        /// </summary>
        public bool GetShowVoyageTime() => IsArrived;

        /// <summary>
        /// The bunkers of the port call.
        /// </summary>
        public Bunker.PortBunker GetBunkers() => PortBunker;

        public System.Collections.Generic.IEnumerable<Bunker.PortBunkerItem> Items => PortBunker.Items;
    }
}
