namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The conditions an estimation list is searched with.
    /// </summary>
    public class EstimationSearchOption
    {
        public Contract.ContractInfo RelatedContract { get; set; }

        public Contract.ContractInfo SourceContract { get => RelatedContract; set => RelatedContract = value; }

        /// <summary>
        /// The kind of sheet searched for; null for every kind.
        /// </summary>
        public SheetType? SheetType { get; set; }

        public Contract.ContractInfo RelatedContractInfo { get => RelatedContract; set => RelatedContract = value; }
    }
}
