namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The conditions an estimation list is searched with.
    /// </summary>
    public class EstimationSearchOption
    {
        public Contract.ContractInfo RelatedContract { get; set; }

        public Contract.ContractInfo SourceContract { get => RelatedContract; set => RelatedContract = value; }
    }
}
