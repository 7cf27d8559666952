namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// One supply or delivery line of a port's bunker item.
    /// </summary>
    public class PortSupplyItem
    {
        public Jaldevo.Types.BunkerType BunkerType { get; set; }

        /// <summary>
        /// The index of the port the bunker is supplied at.
        /// </summary>
        public int PortIndex { get; set; }

        public double? Quantity { get; set; }

        public double? UnitPrice { get; set; }

        /// <summary>
        /// The account the bunker is bought on, and whether it is the owner's bunker.
        /// </summary>
        public int? Account { get; set; }

        public string AccountCode { get; set; }

        public bool IsOwnerBunker { get; set; }

        /// <summary>
        /// The price of the supply: quantity times unit price.
        /// </summary>
        public double? Price => Quantity * UnitPrice;
    }
}
