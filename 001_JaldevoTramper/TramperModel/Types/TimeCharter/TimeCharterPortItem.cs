using System;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// A port of a time charter's route.
    /// </summary>
    public class TimeCharterPortItem : HirePortItem, ILinkablePortItem
    {
        public string SynchronizationId => SyncId;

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

        public bool IsLinked { get; set; }

        /// <summary>
        /// The sync id of the port this port is linked under; null when it is not linked.
        /// </summary>
        public string LinkedSyncId { get; set; }

        public bool? IsTcInStart { get; set; }

        public bool? IsCancellationStart { get; set; }

        public bool? IsTcInEnd { get; set; }

        public TimeCharterPortTimeStatus Status { get; set; }

        /// <summary>
        /// The id of the port in the port master; null while the row names no port.
        /// </summary>
        public int? PortFk { get; set; }

        public bool IsFixedPort { get; set; }

        public bool IsSpeedConsumption { get; set; }

        public bool IsPortNeeded { get; set; }

        public bool IsBlockDelete { get; set; }

        public bool IsBlockCalculate { get; set; }

        public bool IsEcaDiffAvailable { get; set; }

        public bool AllowDelete() => !IsBlockDelete;

        public double PortIdle { get; set; }

        public DateTime? ArrivalDate { get; set; }

        public DateTime? DepartureDate { get; set; }

        /// <summary>
        /// The arrival as it was before the row was edited.
        /// </summary>
        public DateTime? OriginalArrivalDate { get; set; }

        /// <summary>
        /// The departure as it was before the row was edited.
        /// </summary>
        public DateTime? OriginalDepartureDate { get; set; }

        /// <summary>
        /// A port row counts once it names a port.
        /// </summary>
        public bool IsValid => Port != null;

        public bool IsLocked { get; set; }

        public double? PortDays { get; set; }

        public double? IdleDays { get; set; }

        public bool IsScheduled { get; set; }

        public bool IsLocalOrder { get; set; }

        public bool IsRobFixed { get; set; }

        public bool IsBunkerExcluded { get; set; }

        public bool IsIdleIncluded { get; set; }

        private double? selfemploymentDays;

        public double? SelfemploymentDays
        {
            get => selfemploymentDays;
            set
            {
                selfemploymentDays = value;
                OnPropertyChanged(nameof(SelfemploymentDays));
            }
        }

        public bool IsEditing { get; set; }

        public bool IsEditingModifier { get; set; }

        public PortRotationType Rotation => RotationType;

        public double? Longitude { get; set; }

        public double? Latitude { get; set; }

        public double? LinkedLongitude { get; set; }

        public double? LinkedLatitude { get; set; }
        /// <summary>
        /// The share of the port's emissions that the EU ETS counts.
        /// </summary>
        public double? EuEtsRate { get; set; }

        /// <summary>
        /// Whether the arrival is worked out from the voyage rather than entered.
        /// </summary>
        public bool IsArrivalCalculated { get; set; }
        public Jaldevo.Types.SpeedType? SpeedConsumption { get; set; }

        /// <summary>
        /// Whether the departure is worked out from the voyage rather than entered.
        /// </summary>
        public bool IsDepartureCalculated { get; set; }

        public bool IsArrivalCalculateType() => IsArrivalCalculated;

        public bool IsDepartureCalculateType() => IsDepartureCalculated;

        /// <summary>
        /// The first port of a time charter is its delivery port.
        /// </summary>
        public bool IsFirst() => IsDeliveryPort;

        /// <summary>
        /// The last port of a time charter is its redelivery port.
        /// </summary>
        public bool IsLast() => IsRedeliveryPort;

        /// <summary>
        /// Whether the row is the row for adding a port, not a port.
        /// </summary>
        public bool IsAddPort { get; set; }

        public bool IsAddPortItem() => IsAddPort;

        /// <summary>
        /// Whether the row is an idle port added to the rotation.
        /// </summary>
        public bool IsIdleAdditional { get; set; }

        public bool IsIdleAdditionalPort() => IsIdleAdditional;
        public DateTime? Arrival
        {
            get => ArrivalDate;
            set => ArrivalDate = value;
        }

        public DateTime? Departure
        {
            get => DepartureDate;
            set => DepartureDate = value;
        }
        public Jaldevo.Types.Port DeparturePort => Port;

        /// <summary>
        /// Whether the port's values come from the CII controller rather than from the sheet.
        /// </summary>
        public bool IsFromCIIController { get; set; }

        public bool EcaSailing { get; set; }

        public bool IsECASailing() => EcaSailing;

        public bool EcaSpeedControl { get; set; }

        public bool IsEcaSpeedControl() => EcaSpeedControl;

        /// <summary>
        /// Whether the row is the port the time charter starts from.
        /// </summary>
        public bool IsOrigin { get; set; }

        /// <summary>
        /// The rotation and options of a port may change while it is neither locked nor the row for adding a port.
        /// </summary>
        public bool CanRotate() => !IsLocked && !IsAddPortItem();
        /// <summary>
        /// Whether the row holds no port.
        /// </summary>
        public bool IsEmpty => Port == null;

        public bool HasArrival => ArrivalDate.HasValue;
        public bool IsDelivered { get; set; }

        public bool HasDeparture => DepartureDate.HasValue;

        public bool IsRecorded => HasArrival;

        public bool IsDeparted => HasDeparture;
        public bool IsRedelivered { get; set; }

        /// <summary>
        /// Whether the row stands in for a port not fixed yet.
        /// </summary>
        public bool IsTemporary => !IsFixedPort;
        public bool HasActualArrival { get; set; }

        public bool HasActualDeparture { get; set; }

        public bool IsEmptyPort() => Port == null;

        /// <summary>
        /// A port that is set and is no canal.
        /// </summary>
        public bool IsOrdinaryPort => Port != null && !Port.IsCanal;

        /// <summary>
        /// The date the port counts for the charter: the departure from the delivery port, the
        /// arrival at every other port.
        /// </summary>
        public DateTime? Date => IsDeliveryPort ? DepartureDate : ArrivalDate;

        /// <summary>
        /// Where the port lies: the port itself, which holds its offset from UTC.
        /// </summary>
        public Jaldevo.Types.Port Location => Port;

        public DateTime? ArrivalTime { get => ArrivalDate; set => ArrivalDate = value; }

        /// <summary>
        /// Whether the ship leaves the port laden: the opposite of a TC ballast leg.
        /// </summary>
        public bool IsLaden => !IsTcBallast;

        /// <summary>
        /// The routing points sailed to the port; null while none were chosen.
        /// </summary>
        public System.Collections.Generic.List<object> RoutingPoints { get; set; }
        public double? IdleConsumption { get; set; }

        /// <summary>
        /// The consumption a day while the vessel works in the port.
        /// </summary>
        public double? WorkingConsumption { get; set; }

        public Jaldevo.Tramper.Types.Ets.PortAllowanceOption EuEtsOption { get; set; }

        /// <summary>
        /// The port's working and idle days and consumptions, as the port consumption dialog edits them.
        /// </summary>
        public TimeCharterPortDetail PortDetail { get; set; } = new TimeCharterPortDetail();

        public PortDetailMode PortDetailMode { get; set; }

        public CargoDelay CargoDelay { get; set; } = new CargoDelay();

        /// <summary>
        /// The speed and sea time of the leg to the next port.
        /// </summary>
        public TimeSpeed TimeSpeed { get; set; } = new TimeSpeed();

        public double? Speed { get; set; }

        /// <summary>
        /// The date the port counts for the charter, with the port's offset from UTC.
        /// </summary>
        public PortOperationDate OperationDate => new PortOperationDate(Date, Port?.UtcOffset);

        public DateTime? DepartureTime { get => DepartureDate; set => DepartureDate = value; }

        /// <summary>
        /// The number of the port within its sheet.
        /// </summary>
        public int Sequence { get; set; }

        /// <summary>
        /// Whether the arrival at the port is fixed, so the stay can be taken back.
        /// </summary>
        public bool IsEntryLocked => IsArrivalFixed;

        /// <summary>
        /// Whether the departure from the port is fixed.
        /// </summary>
        public bool IsExitLocked => IsDepartureFixed;

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// The port's own offset from UTC.
        /// </summary>
        public TimeSpan TimeZone => Port?.UtcOffset ?? TimeSpan.Zero;

        /// <summary>
        /// The date of the port call (departure at the delivery port, else arrival).
        /// </summary>
        public DateTime? LocalDate => Date;

        /// <summary>
        /// The distance sailed to the port and the speed it is sailed at.
        /// </summary>
        public PortSeaDistance SeaDistance => new PortSeaDistance(TotalDistance, Speed);

        private double? seaDays;

        /// <summary>
        /// The days at sea to the port: the time its distance takes at its speed
        /// (<see cref="SeaDistance" />) with the port's sea margin, or those typed for a port the CII
        /// controller gives, the only one whose sea days the port grid edits.
        /// </summary>
        public double? SeaDays
        {
            get => IsFromCIIController ? seaDays : WithSeaMargin(SeaDistance.SeaTime().TotalDays);
            set => seaDays = value;
        }

        public bool IsDraft { get; set; }

        public bool IsDelete { get; set; }
    }
}
