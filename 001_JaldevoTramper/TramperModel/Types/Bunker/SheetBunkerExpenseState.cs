namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// Whether the bunker unit prices or consumptions of a sheet were changed by hand.
    /// </summary>
    public class SheetBunkerExpenseState
    {
        public bool IsUnitPriceModified { get; set; }

        public bool IsConsumptionModified { get; set; }

        /// <summary>
        /// The bunker prices the sheet's expense is priced with.
        /// </summary>
        public MultiBunkerPrice BunkerPrices { get; set; } = new MultiBunkerPrice();

        /// <summary>
        /// Whether the sheet holds its own bunker expense rather than the price list's.
        /// </summary>
        public bool HasSheetExpense { get; set; }

        public bool IsLumpsumConsumption { get; set; }

        /// <summary>
        /// Whether nothing of the expense was entered by hand.
        /// </summary>
        public bool IsEmpty => !IsUnitPriceModified && !IsConsumptionModified;
    }
}
