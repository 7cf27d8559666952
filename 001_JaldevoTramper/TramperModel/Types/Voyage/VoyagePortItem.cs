using System;
using ModelModule.TramperModel.Port;

namespace Jaldevo.Tramper.Types.Voyage
{
    public class VoyagePortItem : HirePortItem, ILinkablePortItem
    {
        public bool IsArrivalSupplyHidden { get; set; }

        public bool IsDepartureSupplyHidden { get; set; }

        public bool IsArrivalSupplyCalculated { get; set; }

        public bool IsDepartureSupplyCalculated { get; set; }

        public bool IsWeatherFactorDisabled { get; set; }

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

        public bool IsArrivalPending { get; set; }

        public bool IsCompleted { get; set; }

        public string VoyageNo { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// The id of the port call within its sheet.
        /// </summary>
        public string Index { get; set; }

        /// <summary>
        /// Whether cargo is worked at the port, which it is unless the port is passed through.
        /// </summary>
        public bool IsFullyPort()
        {
            return !IsWaterLogging();
        }

        public bool HasLumpsumLaytime { get; set; }

        public bool IsLumpsumLaytime()
        {
            return HasLumpsumLaytime;
        }

        /// <summary>
        /// The port's time: the vessel's arrival there (the first port's is the voyage's commencing date).
        /// </summary>
        public DateTime? PortTime { get => Arrival; set => Arrival = value; }

        public string PortName_DisplayText => Port?.Name;

        public bool IsChecked { get; set; }

        public bool HasPort => Port != null;

        public bool IsCanalPort { get; set; }

        /// <summary>
        /// A port row that stands for no real call (a canal passage or a turning point).
        /// </summary>
        public bool IsFictitiousPort { get; set; }

        public bool IsFictitious() => IsFictitiousPort;

        public double? Speed { get; set; }

        /// <summary>
        /// The days at sea to the port, as the sheet's result works them out (<see cref="VoyageSheet.GetSeaDays" />).
        /// </summary>
        public double SeaDays { get; set; }

        /// <summary>
        /// The port's L/D rate: the quantity a day of its laytime's charter party term.
        /// </summary>
        public double? LdRate => Laytime?.Estimation?.CPAmount1;

        public double? GetSpeed() => Speed;

        public double? Distance { get; set; }

        public double? GetDistance() => Distance;

        public double? GetEcaDistance() => EcaDistance;

        public Jaldevo.Types.Port GetDataPort() => Port;

        public PortRotationType GetPortType() => RotationType;

        public PortRotationType GetPortRotationType() => RotationType;

        public PortRotationType? GetValidPortRotationType() => Port == null ? (PortRotationType?)null : RotationType;

        public double? PortChargeLumpSum { get; set; }

        public double? TotalLumpSum15K { get; set; }

        public double? TotalLumpSum20K { get; set; }

        public double TotalPortCharge15K { get; set; }

        public double TotalPortCharge20K { get; set; }

        public double TotalPortChargeToCollect15K { get; set; }

        public double TotalPortChargeToCollect20K { get; set; }

        public double TotalPortChargeAmount { get; set; }

        public double TotalCargoOption15K { get; set; }

        public double TotalCargoOption20K { get; set; }

        public double? CargoOptionValue { get; set; }

        public object Clone() => MemberwiseClone();

        public Jaldevo.Types.Port ToPort() => Port;

        public bool Enabled { get; set; } = true;

        public bool IsWaypoint { get; set; }

        public bool HasDistanceInformation { get; set; }

        public bool HasIdleInformation { get; set; }

        public bool HasWfInformation { get; set; }

        /// <summary>
        /// The number of the port call within its sheet.
        /// </summary>
        public int Serial { get; set; }

        /// <summary>
        /// The sequence number of the cargo worked at the port.
        /// </summary>
        public int CargoSerial { get; set; }

        public double? DailyDemurrageAmount { get; set; }

        public double? DailyDespatchAmount { get; set; }

        public bool IsBlocked { get; set; }

        public bool IsBetweenDestinationPorts { get; set; }

        public bool IsRetenderingOnly { get; set; }

        public bool IsUsSpeed { get; set; }

        public bool NoonPortEnabled { get; set; }

        public bool NoSailing { get; set; }

        public bool IsPortStay { get; set; }

        /// <summary>
        /// Whether the port call has actually happened, not only been estimated.
        /// </summary>
        public bool IsActual { get; set; }

        public VoyagePortType PortType { get; set; }

        /// <summary>
        /// The laytime at the port.
        /// </summary>
        public PortLaytime Laytime { get; set; } = new PortLaytime();

        /// <summary>
        /// Whether the vessel is laden (true) or in ballast (false) on the leg to this port.
        /// </summary>
        public bool IsLadenCondition { get; set; }

        /// <summary>
        /// Whether the port counts for the vessel's CII.
        /// </summary>
        public bool IsCiiPort { get; set; }

        /// <summary>
        /// The state of the port row in the port table.
        /// </summary>
        public enum EState
        {
            Unchanged,
            New,
            Modified,
            Deleted,
        }

        public EState RowState { get; set; }

        /// <summary>
        /// Whether the idle time was entered by hand and saved over the calculated one.
        /// </summary>
        public bool IsIdleSaved { get; set; }

        public bool GetIsIdleSaved() => IsIdleSaved;

        /// <summary>
        /// Whether the working time was entered by hand and saved over the calculated one.
        /// </summary>
        public bool IsWorkSaved { get; set; }

        public bool GetIsWorkSaved() => IsWorkSaved;

        /// <summary>
        /// Whether the demurrage or despatch was entered by hand and saved over the calculated one.
        /// </summary>
        public bool HasSavedLaytime { get; set; }

        public bool IsLaytimeSaved() => HasSavedLaytime;

        public bool HasDeliveryClaim { get; set; }

        public bool IsDeliveryClaimApplied() => HasDeliveryClaim;

        /// <summary>
        /// Whether the port belongs to a pair of ports that may be swapped.
        /// </summary>
        public bool IsReversible { get; set; }

        public bool IsPartOfReversible() => IsReversible;

        /// <summary>
        /// The demurrage or despatch amount of the port.
        /// </summary>
        public double? DemDes { get; set; }

        public double? GetDemDes() => DemDes;

        /// <summary>
        /// The laden consumption at the port's speed.
        /// </summary>
        public double? LadenConsumption { get; set; }

        public double? GetLCFromSpeed() => LadenConsumption;

        public LaytimeTermItem LaytimeTermItem { get; set; } = new LaytimeTermItem();

        public double? Demurrage { get; set; }

        public double? IdleDuration { get; set; }

        public double? WorkDuration { get; set; }

        /// <summary>
        /// The sea distance the route gives for the leg, against which an entered distance is compared.
        /// </summary>
        public double? SailDistance { get; set; }

        public double? EcaSailDistance { get; set; }

        public PortRotationType Rotation => RotationType;

        public VoyagePortCharge PortCharge { get; set; } = new VoyagePortCharge();

        public VoyagePortCharge PortChargeItem => PortCharge;

        /// <summary>
        /// The statement of facts of the port call.
        /// </summary>
        public PortSof.PortSofData PortSof { get; set; }

        public bool IsInactive { get; set; }

        public bool IsActualDeparture { get; set; }

        public bool HasOriginalArrival { get; set; }

        public bool HasOriginalDeparture { get; set; }

        /// <summary>
        /// Whether the last port change moved the ETA of the port.
        /// </summary>
        public bool WasEtaChanged { get; set; }

        public bool IsArrivalUpdated { get; set; }

        public bool IsDepartureUpdated { get; set; }

        public bool IsRoutingPoint { get; set; }

        public bool IsFree { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsHidden { get; set; }

        public bool IsStartPort { get; set; }

        public bool IsLinkShow { get; set; }

        public bool AtSea { get; set; }

        /// <summary>
        /// Whether the vessel arrives at the port with cargo on board.
        /// </summary>
        public bool Laden { get; set; }

        public static bool IsLaden(VoyagePortItem item) => item != null && item.Laden;

        public double? LoadQuantity { get; set; }

        public double? DischargeQuantity { get; set; }

        public double? StevedoreLoadQuantity { get; set; }

        public double? StevedoreDischargeQuantity { get; set; }

        public double? IntDistance { get; set; }

        /// <summary>
        /// The hours of bad weather on the leg.
        /// </summary>
        public double? JdyHour { get; set; }

        public double? Duration { get; set; }

        public double? ReserveDuration { get; set; }

        public double? PortDelay { get; set; }

        public double? PortRisk { get; set; }

        public double? AdditionalHour { get; set; }

        public bool IgnoreSupply { get; set; }

        public bool IgnoreDebunker { get; set; }

        private string vesselName;

        private string cargoName;

        public string VesselName
        {
            get => vesselName;
            set
            {
                vesselName = value;
                OnPropertyChanged(nameof(VesselName));
            }
        }

        public string CargoName
        {
            get => cargoName;
            set
            {
                cargoName = value;
                OnPropertyChanged(nameof(CargoName));
            }
        }
    

        public bool AlongsideVessel { get; set; }

        public bool Winter { get; set; }

        public bool SeaEntering { get; set; }

        public bool SeaDeparture { get; set; }

        public bool ExtraPumping { get; set; }

        public DateTime? NoticeTendered { get; set; }

        public DateTime? Commenced { get; set; }

        public DateTime? Completed { get; set; }

        public double? Despatch { get; set; }
        public Jaldevo.Types.Port PortInfo => Port;

        /// <summary>
        /// The speed type the vessel sails at on the leg to this port.
        /// </summary>
        public Jaldevo.Types.SpeedType? SpeedType { get; set; }

        public Jaldevo.Types.SpeedType? GetSpeedType() => SpeedType;

        /// <summary>
        /// Whether a port charge is held for the port.
        /// </summary>
        public bool IsPortChargeAvailable() => PortCharge != null && (PortChargeLumpSum.HasValue || TotalPortChargeAmount > 0);

        public double? GetBestSeaDistance() => SailDistance;

        public double? GetBestEcaDistance() => EcaSailDistance;

        public double? GetIdle() => IdleDuration;

        /// <summary>
        /// The idle time saved as the port's default.
        /// </summary>
        public double? SavedIdleDuration { get; set; }

        public double? GetIdle2() => SavedIdleDuration;

        public double? GetWork() => WorkDuration;

        /// <summary>
        /// The working time saved as the port's default.
        /// </summary>
        public double? SavedWorkDuration { get; set; }

        public double? GetWork2() => SavedWorkDuration;

        /// <summary>
        /// Whether the port's laytime ends in despatch rather than demurrage.
        /// </summary>
        public bool IsDespatch() => Despatch.HasValue && !Demurrage.HasValue;

        /// <summary>
        /// The sync id of the port this port is linked under; null when it is not linked.
        /// </summary>
        public string LinkedSyncId { get; set; }

        /// <summary>
        /// Whether the port leads a link: a linked port that another visible port stands for.
        /// </summary>
        public bool GuideLinking() => IsLinked && !string.IsNullOrEmpty(LinkedSyncId);

        public bool IsLinkedWith(VoyagePortItem other) =>
            other != null && other != this && !string.IsNullOrEmpty(other.LinkedSyncId) && other.LinkedSyncId == SyncId;

        /// <summary>
        /// The speed the leg to this port is consumed at.
        /// </summary>
        public Jaldevo.Types.SpeedType? ToConsumption { get; set; }

        public PortWorkDays WorkDays { get; } = new PortWorkDays();

        /// <summary>
        /// How the port's bunker consumption is worked out, when it is chosen.
        /// </summary>
        public Jaldevo.Types.PortConsumptionOption? ConsumptionOption { get; set; }

        /// <summary>
        /// The speed type the leg into the port is sailed at, when it is chosen.
        /// </summary>
        public Jaldevo.Types.SpeedType? SpeedConsumptionOption { get; set; }

        /// <summary>
        /// The port the local services of the call are bought at: the port itself.
        /// </summary>
        public Jaldevo.Types.Port LocalServicePort => Port;

        /// <summary>
        /// The speeds and fuel oil consumptions sailed to the port; null when none are set.
        /// </summary>
        public System.Collections.Generic.List<VesselSpeedConsumptionItem> SpeedDataFOCList { get; set; }

        /// <summary>
        /// How the consumption is counted at the port the leg goes to.
        /// </summary>
        public Jaldevo.Types.PortConsumptionOption ToPortConsumptionOption { get; set; }

        /// <summary>
        /// How the consumption is counted at the port the leg goes to when its condition is mixed.
        /// </summary>
        public Jaldevo.Types.PortConsumptionOption ToPortConsumptionOptionMix { get; set; }

        /// <summary>
        /// Whether the port exceeds its charter party minimum: no record holds such a minimum, so
        /// none does, and the Dem/Des dialog closes the port's rates only when it is blocked
        /// (<see cref="IsBlocked" />).
        /// </summary>
        public bool IsCpExceedMin(VoyagePortSection portSection, CharterPartyType? cpType) => false;

        /// <summary>
        /// When the vessel arrived at the port; null until it is recorded.
        /// </summary>
        public DateTime? Arrival { get; set; }

        /// <summary>
        /// When the vessel left the port; null until it is recorded.
        /// </summary>
        public DateTime? Departure { get; set; }

        public PortRotationType PortRotationType => RotationType;

        /// <summary>
        /// The port of the row, and the second port a row of two ports has; null when it has one.
        /// </summary>
        public Jaldevo.Types.Port UpperPort => Port;

        public Jaldevo.Types.Port LowerPort { get; set; }

        /// <summary>
        /// The cargo id of the cargo the port is for.
        /// </summary>
        public string CargoItemKey { get; set; }

        public Jaldevo.Tramper.Types.Ets.PortAllowanceOption EuAllowanceOption { get; set; }

        public DateTime? DepartureDateTime { get => Departure; set => Departure = value; }

        public Jaldevo.Types.Port PortData => Port;

        /// <summary>
        /// Whether the stay at the port used the overstay allowance.
        /// </summary>
        public bool IsUsedOverstayAllowance { get; set; }

        /// <summary>
        /// What the ship calls at the port for: its rotation type.
        /// </summary>
        public PortRotationType Purpose => RotationType;

        /// <summary>
        /// Whether the port is removed from the voyage, as <see cref="IsDeleted" />.
        /// </summary>
        public bool IsRemoved => IsDeleted;

        /// <summary>
        /// The sequence number of the cargo the port is called for.
        /// </summary>
        public int CargoId => CargoSerial;

        /// <summary>
        /// The vessel has arrived at the port.
        /// </summary>
        public bool IsStayed => Arrival.HasValue;

        public bool IsDeparted => Departure.HasValue;

        public Jaldevo.Tramper.Types.Bunker.PortBunker Bunkers => PortBunker;
        public PortDetail PortDetail { get; set; } = new PortDetail();

        /// <summary>
        /// Whether the port's stay can go back a step: its arrival is recorded and the vessel has
        /// not departed.
        /// </summary>
        public bool CanGoToPrevious => Arrival.HasValue && !IsActualDeparture;

        /// <summary>
        /// Whether the port's stay can go on a step: the vessel has not departed.
        /// </summary>
        public bool CanGoToNext => !IsActualDeparture;

        /// <summary>
        /// The name of the port of the row.
        /// </summary>
        public string Name => Port?.Name;

        /// <summary>
        /// The port item's id, as <see cref="HirePortItem.SyncId" />.
        /// </summary>
        public string Id => SyncId;

        public string PortItemId => SyncId;

        /// <summary>
        /// Whether cargo is loaded or discharged at the port item.
        /// </summary>
        public PortItemKind ItemKind =>
            RotationType == PortRotationType.Load ? PortItemKind.Load :
            RotationType == PortRotationType.Discharge ? PortItemKind.Discharge : PortItemKind.Other;

        /// <summary>
        /// Whether the port item has its port filled in.
        /// </summary>
        public bool IsPopulated => HasPort;

        /// <summary>
        /// The hours the vessel works at the port: its duration; null when it has none.
        /// </summary>
        public double? OnPortOperationHour() => Duration;

        public bool IsReadOnly { get; set; }
    }
}
