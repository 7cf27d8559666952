using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The liner term of a contract: a lumpsum, or a rate per quantity unit.
    /// </summary>
    public class ContractLinerTerm : ObservableData
    {
        private UnitType? unitType;
        private bool isLumpsum;

        public UnitType? UnitType { get => unitType; set => SetField(ref unitType, value); }

        public bool IsLumpsum { get => isLumpsum; set => SetField(ref isLumpsum, value); }

        public object Clone() => MemberwiseClone();

        private double? value;
        private double? amount;

        public double? Value { get => value; set => SetField(ref this.value, value); }

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        public UnitType? Unit { get => UnitType; set => UnitType = value; }

        /// <summary>
        /// Whether the liner term is given as a rate rather than a lump sum.
        /// </summary>
        public bool HasValue() => !IsLumpsum;
    }
}
