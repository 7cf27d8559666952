using System.Collections.Generic;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder034
    {
        internal static IEnumerable<VoyagePortItem> GetPortItems(VoyagePortSection portSection) => portSection.Ports;
    }
}
