using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The fuels of a vessel's yearly carbon-intensity figures.
    /// </summary>
    public class VesselCiiBunkerItemCollection : List<VesselCiiBunkerItem>
    {
        public VesselCiiBunkerItem FindBunkerItem(string bunkerName) => this.FirstOrDefault(item => item.BunkerName == bunkerName);
    }
}
