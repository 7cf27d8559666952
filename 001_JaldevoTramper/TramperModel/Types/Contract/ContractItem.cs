namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A contract as the contract list shows it.
    /// </summary>
    public class ContractItem
    {
        public int? Id { get; set; }

        public ContractType ContractType { get; set; }

        public ContractCharterType CharterType { get; set; }

        public ContractType GetContractType() => ContractType;

        public ContractCharterType GetCharterType() => CharterType;
    
    }
}
