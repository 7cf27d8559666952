/*
 * Adds a workbook reference, cost and get-only bunker collection to EuEtsItem; reference and cost
 * are replaceable.
 */
namespace Jaldevo.Tramper.Types.Ets
{
    public class VesselEuEtsWorkbookItem : EuEtsItem
    {
        public WorkbookReference EuEtsWorkbookItem { get; set; } = new WorkbookReference();

        public WorkbookCost Cost { get; set; } = new WorkbookCost();

        public WorkbookBunkerConsumptionCollection EuEtsBunkers { get; } = new WorkbookBunkerConsumptionCollection();
    }
}
