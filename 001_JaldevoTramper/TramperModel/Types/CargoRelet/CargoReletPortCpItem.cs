using System;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The port data of a cargo relet port under one charter party.
    /// </summary>
    public class CargoReletPortCpItem
    {
        public CargoReletPortCpValue Value { get; set; } = new CargoReletPortCpValue();

        public string LdRate { get; set; }

        public double? PortIdleRate { get; set; }

        public double? PortWorkRate { get; set; }

        public bool HasLdRate => LdRate.IsNumeric();

        public CargoReletCpLaytime LayTime { get; } = new CargoReletCpLaytime();

        /// <summary>
        /// True while the item holds neither a rate nor any laytime.
        /// </summary>
        public bool IsNullOrEmpty() => string.IsNullOrEmpty(LdRate) && !LayTime.HasPortIdle && !LayTime.HasPortWork;
    

        public PortLaytime Laytime { get; set; } = new PortLaytime();

        public bool AlongsideVessel { get; set; }

        public bool Winter { get; set; }

        public bool SeaEntering { get; set; }

        public bool SeaDeparture { get; set; }

        public bool ExtraPumping { get; set; }

        public DateTime? NoticeTendered { get; set; }

        public DateTime? Commenced { get; set; }

        public DateTime? Completed { get; set; }

        public double? Demurrage { get; set; }

        public double? Despatch { get; set; }

        public double? DailyDemurrageAmount { get; set; }

        public double? DailyDespatchAmount { get; set; }

        public bool IsBlocked { get; set; }

        public bool HasPiracyData { get; set; }
    }
}
