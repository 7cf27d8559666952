namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A contract as the contract lists show it.
    /// </summary>
    public class ContractItem
    {
        public ContractType ContractType { get; set; }

        public ContractCharterType CharterType { get; set; }

        public ContractType GetContractType() => ContractType;

        public ContractCharterType GetCharterType() => CharterType;
    }
}
