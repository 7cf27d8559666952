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

        public object Clone() => MemberwiseClone();

        public Jaldevo.Types.Port ToPort() => Port;

        /// <summary>
        /// Whether the port call has actually happened, not only been estimated.
        /// </summary>
        public bool IsActual { get; set; }

        public VoyagePortType PortType { get; set; }
    }
}
