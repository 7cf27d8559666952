using System;
using Jaldevo.Types;
using ModelModule.TramperModel.Port;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// A port of a cargo relet's route.
    /// </summary>
    public class CargoReletPortItem : RoutePortItem, System.ComponentModel.INotifyPropertyChanged, IPortItem, ILinkablePortItem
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

        /// <summary>
        /// The days at sea to the port, as the sheet works them out (<see cref="CargoReletSheet.GetSeaDays" />).
        /// </summary>
        public double SeaDays { get; set; }

        public int? PortOperationId { get; set; }

        /// <summary>
        /// Whether the row is an editable port row: every row that is not read-only.
        /// </summary>
        public bool IsPointType => !IsReadOnly;

        public bool IsPort { get; set; }

        /// <summary>
        /// Whether a cargo is loaded or discharged at the port: its items under the charter parties
        /// belong to a cargo.
        /// </summary>
        public bool IsLoadPort => HeadCpItem.Cargo != null;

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

        /// <summary>
        /// The number of the port within its sheet.
        /// </summary>
        public int SequenceNumber { get; set; }

        private int cargoSerial;

        /// <summary>
        /// The sequence number of the cargo worked at the port: that of the cargo its head item
        /// belongs to (in an operation, its cargo mark), so it follows the cargoes' order; the
        /// number it was given or saved with while it has neither.
        /// </summary>
        public int CargoSerial { get => (HeadCpItem.Cargo ?? CgoBOM)?.SequenceNumber ?? cargoSerial; set => cargoSerial = value; }

        /// <summary>
        /// The sequence number of the cargo the port is called for.
        /// </summary>
        public int OrderCargoId => CargoSerial;

        public bool IsBetweenDestinationPorts { get; set; }

        public bool IsRetenderingOnly { get; set; }

        public LaytimeActivityType PortActivityType { get; set; }

        public CargoReletPortCpItem HeadCpItem { get; set; } = new CargoReletPortCpItem();

        public CargoReletPortCpItem SubCpItem { get; set; } = new CargoReletPortCpItem();

        /// <summary>
        /// The port's laytime against the head charter party.
        /// </summary>
        public CargoReletLaytimeBalancingData HeadLayTimeBalancingData { get; set; } = new CargoReletLaytimeBalancingData();

        /// <summary>
        /// The port's laytime against the charter party the port works under.
        /// </summary>
        public CargoReletLaytimeBalancingData PortLayTimeBalancingData { get; set; } = new CargoReletLaytimeBalancingData();

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        private double? performanceNotCount;

        private double? fuelReservePerDay;

        public double? performance_NotCount
        {
            get => performanceNotCount;
            set
            {
                performanceNotCount = value;
                OnPropertyChanged(nameof(performance_NotCount));
            }
        }

        public double? fuelRsvPerDay
        {
            get => fuelReservePerDay;
            set
            {
                fuelReservePerDay = value;
                OnPropertyChanged(nameof(fuelRsvPerDay));
            }
        }

        public bool IsNew { get; set; }

        public bool IsLastCourse { get; set; }

        public bool IsLastPort { get; set; }

        public bool IsPassingSECA { get; set; }

        public bool IsBunkeringPort { get; set; }

        /// <summary>
        /// Whether the row stands for its linked port under another name.
        /// </summary>
        public bool IsAliasPort { get; set; }

        public IPort LinkedPort { get; set; }

        public bool IsLinkedPort => LinkedPort != null;

        public string LinkedSyncId { get; set; }

        public bool HasLinked => LinkedSyncId != null;

        /// <summary>
        /// Whether the row is linked under another row, which the operation port grid hides.
        /// </summary>
        public bool HasLinkedFlag => HasLinked;

        public object LinkedOperation { get; set; }

        public double? LinkedDistance { get; set; }

        public double? LinkedEcaDistance { get; set; }

        public double? RequireDistance { get; set; }

        public double? RequireEcaDistance { get; set; }

        public double? Mbm { get; set; }

        /// <summary>
        /// The speed on the leg into the port, as the operation port grid checks its speed cell: the
        /// row's <see cref="Speed" />.
        /// </summary>
        public double? LpSpeed => Speed;

        public bool IsDeparted { get; set; }

        public bool IsReletContainer { get; set; }

        public bool? DataOnly { get; set; }

        public double? OpenedDays { get; set; }

        public double? AllowFreightInDays2 { get; set; }

        public bool IsFocusedPort { get; set; }

        public bool IsArrivalInvalid { get; set; }

        public bool IsDepartureInvalid { get; set; }

        /// <summary>
        /// The port's rate terms under the head and the sub charter party: those of its items there.
        /// </summary>
        public CargoReletLdRate HeadCpLdRate => HeadCpItem.LdRateTerms;

        public CargoReletLdRate SubCpLdRate => SubCpItem.LdRateTerms;

        public CargoReletPortCpItem HdPortCpData { get; set; } = new CargoReletPortCpItem();

        public CargoReletPortCpItem SubPortCpData { get; set; } = new CargoReletPortCpItem();

        public bool IsSeaDay() => IsSailingPort;

        public bool HasWeatherFactor { get; set; }

        public bool IsWeatherFactor() => HasWeatherFactor;

        public bool IsPortIdle() => RotationType == PortRotationType.Idle || RotationType == PortRotationType.FixedIdle;

        /// <summary>
        /// The key of the rotation the port belongs to: its sync id.
        /// </summary>
        public string GetRotationKey() => SyncId;
    

        /// <summary>
        /// The port's data under the head (hire-in) charter party.
        /// </summary>
        public CargoReletPortCpItem HireIn => HeadCpItem;

        /// <summary>
        /// The port's data under the sub (hire-out) charter party.
        /// </summary>
        public CargoReletPortCpItem HireOut => SubCpItem;

        /// <summary>
        /// The port's data under the charter party: the sub's for Sub, SubCp and HireOut, the
        /// head's for the others (Head, Own, HeadCp, HireIn).
        /// </summary>
        public CargoReletPortCpItem Cp(CharterPartyType charterPartyType) =>
            charterPartyType is CharterPartyType.Sub or CharterPartyType.SubCp or CharterPartyType.HireOut ? HireOut : HireIn;

        /// <summary>
        /// The cargo worked at the port under the head charter party.
        /// </summary>
        public CargoReletCargoItem CgoBOM { get; set; }

        /// <summary>
        /// The cargo worked at the port under the sub charter party.
        /// </summary>
        public CargoReletCargoItem CgoOther { get; set; }

        /// <summary>
        /// The cargo quantity worked at the port.
        /// </summary>
        public double? Quantity { get; set; }

        public bool IsFocusedLoadPort => IsFocusedPort && IsLoadPort;

        /// <summary>
        /// The code of the port; null while the row has no port.
        /// </summary>
        public string PortCode => Port?.PortId.ToString();

        public string PortName => Port?.PortName;

        public LaytimeActivityType Activity => PortActivityType;

        public PortConsumption PortConsumption => new PortConsumption(this);

        public IPort GetPortItem() => Port;

        /// <summary>
        /// The amount the row stands for, when it is an amount row rather than a port.
        /// </summary>
        public double? Amount { get; set; }

        public bool IsAmount() => Amount.HasValue;

        public double? GetPortDistance() => Distance;

        public double? GetLinkedPortDistance() => LinkedDistance;

        public double? GetEcaDistance() => EcaDistance;

        public double? GetLinkedEcaDistance() => LinkedEcaDistance;

        /// <summary>
        /// Whether the row marks a port type rather than a port.
        /// </summary>
        public bool IsPortType { get; set; }

        /// <summary>
        /// The first and the last port of the rotation stay.
        /// </summary>
        public bool IsRemovable() => !IsFirstPort && !IsLastPort;
        public DateTime? Arrival { get; set; }

        public DateTime? Departure { get; set; }

        /// <summary>
        /// The days from the arrival to the departure; 0 while either is missing.
        /// </summary>
        public double GetDayDifference() => Arrival.HasValue && Departure.HasValue ? (Departure.Value - Arrival.Value).TotalDays : 0;
        /// <summary>
        /// The port above this one in its section; null for the first.
        /// </summary>
        public CargoReletPortItem PreviousPortItem { get; set; }

        /// <summary>
        /// The port above this one; an empty row for the first, so nothing is read from it.
        /// </summary>
        public CargoReletPortItem GetPreviousPort() => PreviousPortItem ?? new CargoReletPortItem();

        public CargoReletPortItem GetCurrentPort() => this;

        public double? GetQuantity() => Quantity;

        public DateTime? GetArrivalValue() => Arrival;

        public DateTime? GetDepartureValue() => Departure;

        /// <summary>
        /// The days from the port's date to its arrival; 0 while either is missing.
        /// </summary>
        public double GetArrivalDays() => Date.HasValue && Arrival.HasValue ? (Arrival.Value - Date.Value).TotalDays : 0;

        public double GetDepartureDays() => GetDayDifference();
        /// When the vessel arrived at the port; null until it is recorded.
        /// </summary>
        public DateTime? ArrivalTime { get => Arrival; set => Arrival = value; }

        /// <summary>
        /// When the vessel left the port; null until it is recorded.
        /// </summary>
        public DateTime? DepartureTime { get => Departure; set => Departure = value; }

        /// <summary>
        /// The days the vessel lay idle at the port: the port's idle time, which the port grids show
        /// and the estimation's route counts. Stored under both names; a null under this one (a
        /// record kept before the two were one) is not read, so it leaves the idle time stored.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? IdleDays { get => PortLayTimeBalancingData.CurrentPortIdleTime; set => PortLayTimeBalancingData.CurrentPortIdleTime = value; }

        /// <summary>
        /// The days the vessel worked cargo at the port: the port's work time, as the idle days.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? WorkDays { get => PortLayTimeBalancingData.CurrentPortWorkTime; set => PortLayTimeBalancingData.CurrentPortWorkTime = value; }

        public IPort PortOfCall => Port;

        /// <summary>
        /// Whether the port times come from AIS data rather than from editing.
        /// </summary>
        public bool PortTimeIsUseAisData { get; set; }

        int IPortItem.Index => SequenceNumber;

        /// <summary>
        /// The number of the port within its sheet, as the record windows title it.
        /// </summary>
        public int IntermediateOrderNumber => SequenceNumber;

        /// <summary>
        /// Whether the vessel's arrival at the port is recorded.
        /// </summary>
        public bool IsArrived => IsArrivalTime;

        /// <summary>
        /// Whether the port lies in an emission control area.
        /// </summary>
        public bool IsEca => EcaArea;

        public bool IsNotNormalPortItem() => EcaArea;

        /// <summary>
        /// Whether the port's handling charge is an extra one.
        /// </summary>
        public bool IsExtraHandle { get; set; }

        /// <summary>
        /// The handling charge paid at the port.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData LifteHandleCharge { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyData();

        /// <summary>
        /// The port row's id: its sync id.
        /// </summary>
        public string CargoReletPortItemId => SyncId;

        public string Id() => SyncId;

        /// <summary>
        /// Whether the port is removed from the sheet.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// The port's rotation type; null while no port is chosen.
        /// </summary>
        public PortRotationType? PortType => Port == null ? (PortRotationType?)null : RotationType;

        public bool IsDraft { get; set; }
    }
}
