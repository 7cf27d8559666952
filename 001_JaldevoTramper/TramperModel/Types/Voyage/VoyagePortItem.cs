using System;
using ModelModule.TramperModel.Port;

namespace Jaldevo.Tramper.Types.Voyage
{
    public class VoyagePortItem : HirePortItem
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

        public DateTime? PortTime { get; set; }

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
        /// Whether the vessel is laden (true) or in ballast (false) on the leg to this port.
        /// </summary>
        public bool IsLadenCondition { get; set; }

        /// <summary>
        /// Whether the port counts for the vessel's CII.
        /// </summary>
        public bool IsCiiPort { get; set; }
    }
}
