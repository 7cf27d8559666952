namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The bunker price sheet of a voyage sheet: whether it gives unit prices and quantities.
    /// </summary>
    public class PriceSheet
    {
        public bool HasUnitPrice { get; set; }

        public bool HasQuantity { get; set; }

        /// <summary>
        /// Whether the simulated bunker prices, and their EU ETS figures, are applied to the sheet.
        /// </summary>
        public bool IsApply { get; set; }

        public bool IsApplyEuEts { get; set; }
    }
}
