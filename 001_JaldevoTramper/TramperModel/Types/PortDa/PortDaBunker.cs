using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// A bunker grade a port DA prices.
    /// </summary>
    public class PortDaBunker
    {
        public BunkerType Code { get; set; }
    }
}
