using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The supply rows of one bunker at a port: bunkered, delivered or debunkered.
    /// </summary>
    public class PortSupply
    {
        public List<PortSupplyItem> Items { get; } = new List<PortSupplyItem>();

        public List<PortSupplyItem> SupplyItems => Items;
    }
}
