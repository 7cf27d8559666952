namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A voyage charter contract.
    /// </summary>
    public class VoyageContract : IContract
    {
        public int? ContractId { get; set; }
    }
}
