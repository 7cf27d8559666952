namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// How the bunkers of a sheet are priced.
    /// </summary>
    public class BunkerCondition
    {
        public string PriceBase { get; set; }

        /// <summary>
        /// Whether the bunkers are an expense of the sheet.
        /// </summary>
        public bool IsSheetExpense { get; set; }
    }
}
