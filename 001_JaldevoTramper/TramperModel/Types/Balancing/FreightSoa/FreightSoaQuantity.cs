namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    /// <summary>
    /// A quantity of a shipment's cargo.
    /// </summary>
    public class FreightSoaQuantity
    {
        public double? Amount { get; set; }

        /// <summary>
        /// True when the quantity is carried by port.
        /// </summary>
        public bool IsPortable { get; set; }
    }
}
