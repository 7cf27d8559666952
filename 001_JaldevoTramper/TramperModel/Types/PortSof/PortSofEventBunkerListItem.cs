using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// The bunker remaining on board at a port SOF event, for one bunker type.
    /// </summary>
    public class PortSofEventBunkerListItem
    {
        public BunkerType BunkerTypeId { get; set; }

        public double? ReceivedBunkerRob { get; set; }

        public double? RemainingBunkerRob { get; set; }
    }
}
