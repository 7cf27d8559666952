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
    }
}
