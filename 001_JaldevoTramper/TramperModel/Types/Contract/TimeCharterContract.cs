using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A time charter contract.
    /// </summary>
    public class TimeCharterContract : ObservableData, IContract
    {
        private ContractCharterType contractCharterType;

        public ContractCharterType ContractCharterType { get => contractCharterType; set => SetField(ref contractCharterType, value); }

        public int? ContractId { get; set; }

        private string title;

        public string Title { get => title; set => SetField(ref title, value); }
    }
}
