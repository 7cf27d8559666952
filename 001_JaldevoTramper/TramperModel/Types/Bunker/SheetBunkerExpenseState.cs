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
        /// Whether nothing of the expense was entered by hand.
        /// </summary>
        public bool IsEmpty => !IsUnitPriceModified && !IsConsumptionModified;
    }
}
