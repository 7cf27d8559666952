namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The contract a sheet is balanced against between contractors: its index and name.
    /// </summary>
    public class BalanceOption
    {
        public int? ContractIndex { get; set; }

        public string ContractName { get; set; }
    }
}
