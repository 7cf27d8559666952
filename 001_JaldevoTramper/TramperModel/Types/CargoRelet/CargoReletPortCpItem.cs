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
        /// The cargo loaded or discharged at the port under the charter party; null at a port where
        /// none is.
        /// </summary>
        public CargoReletCargoItem Cargo { get; set; }

        /// <summary>
        /// True when the port has no item under the charter party (no cargo is loaded or discharged
        /// there under it), so its rate, demurrage and despatch are neither taken nor shown.
        /// </summary>
        public bool IsNullOrEmpty() => Cargo == null;
    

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
