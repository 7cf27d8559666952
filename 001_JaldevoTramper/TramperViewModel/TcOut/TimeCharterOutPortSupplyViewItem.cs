using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// A bunker supply at a port, as the departure record lists it.
    /// </summary>
    public class TimeCharterOutPortSupplyViewItem
    {
        public TimeCharterOutPortSupplyViewItem(BunkerType bunkerType)
        {
            BunkerType = bunkerType;
        }

        public BunkerType BunkerType { get; }

        public TimeCharterOutPortSupply Supply { get; } = new TimeCharterOutPortSupply();

        /// <summary>
        /// The group the supply is listed in: its bunker type.
        /// </summary>
        public BunkerType Category => BunkerType;

        /// <summary>
        /// The port the supply is taken at.
        /// </summary>
        public Port Port { get; set; }

        /// <summary>
        /// The kind of the supply (sold, free or neither) and its account.
        /// </summary>
        public TimeCharterOutPortSupply SupplyType => Supply;

        public string BunkerName { get; set; }

        public TcOutCostingType TcOutCostingType { get; set; }
    }
}
