using System;
using System.Linq;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The dates of a route at a glance.
    /// </summary>
    public class VoyageRouteQuickItems
    {
        private readonly VoyagePortSection portSection;

        public VoyageRouteQuickItems(VoyagePortSection portSection)
        {
            this.portSection = portSection;
        }

        /// <summary>
        /// The time at the first port; null when the route has no port or the first has no time.
        /// </summary>
        public DateTime? CommencingDate => portSection.Ports.FirstOrDefault()?.PortTime;
    }
}
