using System.Collections.Generic;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A vessel's speeds, one item per speed type.
    /// </summary>
    public class VesselSpeedCollection : List<VesselSpeedItem>
    {
        /// <summary>
        /// The speeds at the given speed type; an empty item when the vessel has none for it.
        /// </summary>
        public VesselSpeedItem GetSpeedData(SpeedType speedType) =>
            this.FirstOrDefault(item => item.SpeedType == speedType) ?? new VesselSpeedItem { SpeedType = speedType };
    }
}
