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

        public object DeepClone() => MemberwiseClone();
    }
}
