namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The kind of contract a contract list searches for.
    /// </summary>
    public class ContractSearchOption
    {
        public ContractType? ContractType { get; set; }

        public ContractCharterType? CharterType { get; set; }
    }
}
