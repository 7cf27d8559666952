using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The laytime of one port call as it happened: the port, the charter party's terms and the
    /// statement of facts.
    /// </summary>
    public class LaytimeOperation : ObservableData
    {
        private Port port;
        private double? laytimeAllowed;
        private TimeUnitType laytimeAllowedTimeUnit = TimeUnitType.Day;
        private double? loadRateInCp;
        private double? cargoQuantity;
        private double? demurrageRate;
        private double? demurrageAmount;
        private string laytimePhrase;

        public Port Port { get => port; set => SetField(ref port, value); }

        public LaytimeOpSof LaytimeOpSof { get; } = new LaytimeOpSof();

        public double? CargoQuantity { get => cargoQuantity; set => SetField(ref cargoQuantity, value); }

        public double? LoadRateInCp { get => loadRateInCp; set => SetField(ref loadRateInCp, value); }

        public double? LaytimeAllowed { get => laytimeAllowed; set => SetField(ref laytimeAllowed, value); }

        public TimeUnitType LaytimeAllowedTimeUnit { get => laytimeAllowedTimeUnit; set => SetField(ref laytimeAllowedTimeUnit, value); }

        /// <summary>
        /// Demurrage per day.
        /// </summary>
        public double? DemurrageRate { get => demurrageRate; set => SetField(ref demurrageRate, value); }

        public double? DemurrageAmount { get => demurrageAmount; set => SetField(ref demurrageAmount, value); }

        public string LaytimePhrase { get => laytimePhrase; set => SetField(ref laytimePhrase, value); }

        private LaytimeExcludingRule excludingRule;

        /// <summary>
        /// The weekend and holidays the laytime excludes; null when none is set.
        /// </summary>
        public LaytimeExcludingRule ExcludingRule { get => excludingRule; set => SetField(ref excludingRule, value); }
    }
}
