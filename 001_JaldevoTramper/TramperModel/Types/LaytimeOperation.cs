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

        private double? despatchRate;
        private double? despatchAmount;
        private LaytimeTermType? cpTerm;
        private int? vizDays;
        private int? vizHours;
        private int? vizMinutes;
        private string remark;
        private bool isNotApplicable;

        /// <summary>
        /// Despatch per day.
        /// </summary>
        public double? DespatchRate { get => despatchRate; set => SetField(ref despatchRate, value); }

        public double? DespatchAmount { get => despatchAmount; set => SetField(ref despatchAmount, value); }

        /// <summary>
        /// The charter party term the laytime is counted under.
        /// </summary>
        public LaytimeTermType? CpTerm { get => cpTerm; set => SetField(ref cpTerm, value); }

        /// <summary>
        /// The laytime allowed as days, hours and minutes ("viz.").
        /// </summary>
        public int? VizDays { get => vizDays; set => SetField(ref vizDays, value); }

        public int? VizHours { get => vizHours; set => SetField(ref vizHours, value); }

        public int? VizMinutes { get => vizMinutes; set => SetField(ref vizMinutes, value); }

        public string Remark { get => remark; set => SetField(ref remark, value); }

        /// <summary>
        /// Whether neither demurrage nor despatch applies to the port call.
        /// </summary>
        public bool IsNotApplicable { get => isNotApplicable; set => SetField(ref isNotApplicable, value); }

        private LaytimeExcludingRule excludingRule;

        /// <summary>
        /// The weekend and holidays the laytime excludes; null when none is set.
        /// </summary>
        public LaytimeExcludingRule ExcludingRule { get => excludingRule; set => SetField(ref excludingRule, value); }
    }
}
