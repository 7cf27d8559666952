using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The ports of a laytime.
    /// </summary>
    public class FreightSoaPortsMinMaxCountItem
    {
        public List<IPortDescriptor> Ports { get; } = new List<IPortDescriptor>();
    }
}
