/*
 * Stores a contract port's laytime terms in fields set through SetField, and exposes Unit,
 * UnitTimeType and Value as second names for three of them.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The laytime terms of a contract port: the loading or discharging rate, the terms, the
    /// excluded time and the demurrage and despatch rates.
    /// </summary>
    public class ContractLaytime : ObservableData
    {
        private UnitType? quantityUnitType;
        private LaytimeTermType? termType;
        private double? ldRate;
        private double? demurrageRate;
        private double? despatchRate;
        private bool isDhd;
        /// <summary>
        /// Unlike the others this field is not nullable, so LaytimeUnit starts at the enum's
        /// default value rather than null.
        /// </summary>
        private TimeUnitType laytimeUnit;

        public UnitType? QuantityUnitType { get => quantityUnitType; set => SetField(ref quantityUnitType, value); }

        public LaytimeTermType? TermType { get => termType; set => SetField(ref termType, value); }

        public double? LdRate { get => ldRate; set => SetField(ref ldRate, value); }

        public double? DemurrageRate { get => demurrageRate; set => SetField(ref demurrageRate, value); }

        public double? DespatchRate { get => despatchRate; set => SetField(ref despatchRate, value); }

        /// <summary>
        /// Despatch half demurrage.
        /// </summary>
        public bool IsDhd { get => isDhd; set => SetField(ref isDhd, value); }

        public TimeUnitType LaytimeUnit { get => laytimeUnit; set => SetField(ref laytimeUnit, value); }

        /// <summary>
        /// The rule object is created with the laytime and cannot be replaced, only changed in
        /// place.
        /// </summary>
        public ContractLaytimeExcludingRule ExcludingRule { get; } = new ContractLaytimeExcludingRule();

        private bool isLumpsum;

        public bool IsLumpsum { get => isLumpsum; set => SetField(ref isLumpsum, value); }

        /// <summary>
        /// These aliases read and write the same fields as QuantityUnitType, LaytimeUnit and
        /// LdRate, so a change through either name shows in both.
        /// </summary>
        public UnitType? Unit { get => QuantityUnitType; set => QuantityUnitType = value; }

        public TimeUnitType UnitTimeType { get => LaytimeUnit; set => LaytimeUnit = value; }

        public double? Value { get => LdRate; set => LdRate = value; }
    }
}
