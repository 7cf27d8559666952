using System.Linq;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The distances of a voyage sheet's route.
    /// </summary>
    public class VoyageDistances
    {
        private readonly VoyagePortSection portSection;

        public VoyageDistances(VoyagePortSection portSection)
        {
            this.portSection = portSection;
        }

        /// <summary>
        /// The sum of the distances between the ports.
        /// </summary>
        public double PortsDistance => portSection.Ports.Sum(port => port.Distance ?? 0);
    }
}
