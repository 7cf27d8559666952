namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A contract as the contract list shows it.
    /// </summary>
    public class ContractItem
    {
        public int? Id { get; set; }
    }
}
