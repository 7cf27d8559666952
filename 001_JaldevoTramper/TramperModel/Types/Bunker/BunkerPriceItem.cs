using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The price of one bunker type.
    /// </summary>
    public class BunkerPriceItem
    {
        public BunkerType BunkerType { get; set; }
    }
}
