/*
 * Holds workbook FuelEU figures: GHG intensity and compliance balance stay null until set, while
 * reference, cost and bunker collection start as new objects.
 */
namespace Jaldevo.Tramper.Types.Fuel
{
    /// <summary>
    /// A vessel's FuelEU figures taken from one workbook.
    /// </summary>
    public class VesselFuelEuWorkbookItem
    {
        public WorkbookReference FuelEuWorkbookItem { get; set; } = new WorkbookReference();

        public double? ActualGhgIntensity { get; set; }

        public double? ComplianceBalance { get; set; }

        public WorkbookCost Cost { get; set; } = new WorkbookCost();

        public WorkbookBunkerConsumptionCollection FuelEuBunkers { get; } = new WorkbookBunkerConsumptionCollection();
    }
}
