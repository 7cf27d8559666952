using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The quantity, kind, price and account of a bunker supply.
    /// </summary>
    public class TimeCharterOutPortSupply
    {
        public double? Quantity { get; set; }

        public PortSupplyViewType Type { get; set; }

        public double? UnitPrice { get; set; }

        public object Account { get; set; }

        /// <summary>
        /// True when the owner pays the supply.
        /// </summary>
        public bool IsOwnerAccount { get; set; }

        public bool Sold { get; set; }

        public bool Free { get; set; }
    }
}
