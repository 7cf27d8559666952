namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// A bunker consumed during an off-hire.
    /// </summary>
    public class HireSoaOffHireBunker
    {
        public string BunkerType { get; set; }

        public double? Quantity { get; set; }

        public double? UnitPrice { get; set; }

        public double? Price => Quantity * UnitPrice;

        /// <summary>
        /// Whether the claim counts in the hire statement.
        /// </summary>
        public bool IsApply { get; set; } = true;
    }
}
