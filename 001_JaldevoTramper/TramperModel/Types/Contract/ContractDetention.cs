/*
 * Holds a contract's detention terms: percent or not, rate, amount, unit and a fixed-commission
 * flag, each set through SetField.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The detention of a contract: a lumpsum or a rate.
    /// </summary>
    public class ContractDetention : ObservableData
    {
        private bool isFixedCommission;

        public bool IsFixedCommission { get => isFixedCommission; set => SetField(ref isFixedCommission, value); }

        /// <summary>
        /// Returns a memberwise copy as object; the fields here are value types, so setting the
        /// copy's properties leaves this object unchanged.
        /// </summary>
        public object DeepClone() => MemberwiseClone();

        private bool isPercent;
        private double? rate;
        private double? amount;
        private UnitType? unit;

        public bool IsPercent { get => isPercent; set => SetField(ref isPercent, value); }

        public double? Rate { get => rate; set => SetField(ref rate, value); }

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        public UnitType? Unit { get => unit; set => SetField(ref unit, value); }
    }
}
