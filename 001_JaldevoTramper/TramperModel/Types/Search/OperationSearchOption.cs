/*
 * Search conditions for an operation list, created through Create. Step has a private setter, so
 * it changes only through EditByStep.
 */
namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The conditions an operation list is searched with.
    /// </summary>
    public class OperationSearchOption
    {
        public StepType? Step { get; private set; }

        public static OperationSearchOption Create() => new OperationSearchOption();

        public void EditByStep(StepType? step) => Step = step;

        public SheetType? SheetType { get; set; }

        public string VesselName { get; set; }

        public string AccountName { get; set; }

        public Contract.ContractInfo RelatedContract { get; set; }
    

        /// <summary>
        /// Reads and writes RelatedContract, so setting either property changes both.
        /// </summary>
        public Contract.ContractInfo SourceContract { get => RelatedContract; set => RelatedContract = value; }
    }
}
