using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The totals of one bunker type at a port of a time charter out.
    /// </summary>
    public class TimeCharterOutPortTotalBunkerItem
    {
        public BunkerType BunkerType { get; set; }

        public TimeCharterOutPortBunkerQuantity Total { get; } = new TimeCharterOutPortBunkerQuantity();

        public TimeCharterOutPortBunkerQuantity LumpSum { get; } = new TimeCharterOutPortBunkerQuantity();
    }
}
