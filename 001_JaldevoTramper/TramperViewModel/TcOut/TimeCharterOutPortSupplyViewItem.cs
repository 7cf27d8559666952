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
    }
}
