using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A loading or discharging port of a voyage contract, with its rate, tax, detention and liner term.
    /// </summary>
    public class ContractPort : ObservableData
    {
        private IPort port;

        public IPort Port { get => port; set => SetField(ref port, value); }

        public ContractLaytime Freight { get; set; } = new ContractLaytime();

        public Commission FreightTax { get; set; } = new Commission();

        public ContractDetention Detention { get; set; } = new ContractDetention();

        public ContractLinerTerm LinerTerm { get; set; } = new ContractLinerTerm();
    }
}
