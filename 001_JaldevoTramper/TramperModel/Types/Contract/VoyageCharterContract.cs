using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A voyage charter contract.
    /// </summary>
    public class VoyageCharterContract : ObservableData, IContract
    {
        private ContractCharterType contractCharterType;

        public ContractCharterType ContractCharterType { get => contractCharterType; set => SetField(ref contractCharterType, value); }
    }
}
