using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A contract as other sheets refer to it: its id, number and name.
    /// </summary>
    public class ContractInfo : ObservableData
    {
        private int? contractId;
        private string contractNo;
        private string contractName;

        public int? ContractId { get => contractId; set => SetField(ref contractId, value); }

        public int? Id { get => ContractId; set => ContractId = value; }

        public string ContractNo { get => contractNo; set => SetField(ref contractNo, value); }

        public string ContractName { get => contractName; set => SetField(ref contractName, value); }

        public string Name { get => ContractName; set => ContractName = value; }

        public void SetName(string name) => Name = name;

        /// <summary>
        /// The name the contract is listed under.
        /// </summary>
        public string GetContractHeaderName() => ContractName;

        public int? GetContractId() => ContractId;

        /// <summary>
        /// A contract information naming no contract.
        /// </summary>
        public static ContractInfo Empty => new ContractInfo();

        /// <summary>
        /// The parties of the contract's cargo.
        /// </summary>
        public ContractCargoRelated CargoRelated { get; } = new ContractCargoRelated();

        public ContractInfo()
        {
        }

        /// <summary>
        /// The information of the contract: its id and title, which is also the number the contract
        /// lists show it by (a new contract is saved under it).
        /// </summary>
        public ContractInfo(IContract contract)
        {
            ContractId = contract.ContractId;
            ContractName = contract.Title;
            ContractNo = contract.Title;
        }

        /// <summary>
        /// The code the contract editors know the contract by: its id.
        /// </summary>
        public int? ContractCode { get => ContractId; set => ContractId = value; }
    }
}
