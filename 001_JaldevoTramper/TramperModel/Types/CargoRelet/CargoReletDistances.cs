using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The distances of a cargo relet sheet's route.
    /// </summary>
    public class CargoReletDistances
    {
        private readonly CargoReletPortSection portSection;

        public CargoReletDistances(CargoReletPortSection portSection)
        {
            this.portSection = portSection;
        }

        /// <summary>
        /// The ports whose distance from the port before is known.
        /// </summary>
        public List<CargoReletPortItem> List => portSection.Ports.Where(port => port.Distance > 0).ToList();
    }
}
