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

        /// <summary>
        /// The L/D rate a day when it is a number; null for a term or none.
        /// </summary>
        public double? Rate => HasLdRate ? double.Parse(LdRate, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture) : (double?)null;

        /// <summary>
        /// The port's rate terms under the charter party, as the operation port grid and its port
        /// link read them: the numeric rate, demurrage and despatch.
        /// </summary>
        public CargoReletLdRate LdRateTerms => new CargoReletLdRate { Rate = Rate, Demurrage = Demurrage, Despatch = Despatch };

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

        /// <summary>
        /// Works the port's demurrage and despatch out from the laytime used (days): the laytime
        /// allowed is the quantity over the L/D rate a day; demurrage is the daily demurrage times
        /// the time used beyond it, despatch the daily despatch times the time left. Returns the
        /// laytime allowed; without a numeric rate or a quantity, null and no figures.
        /// </summary>
        public double? CalculateDemDes(double? quantity, double laytimeUsed)
        {
            double? allowed = quantity > 0 && Rate > 0 ? quantity / Rate : null;
            if (allowed == null)
                return null;
            Demurrage = DailyDemurrageAmount * Math.Max(0, laytimeUsed - allowed.Value);
            Despatch = DailyDespatchAmount * Math.Max(0, allowed.Value - laytimeUsed);
            return allowed;
        }

        public bool IsBlocked { get; set; }

        public bool HasPiracyData { get; set; }
    }
}
