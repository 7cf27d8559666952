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
        /// The speeds at the given speed type; a new, empty item, kept in the collection, when the
        /// vessel has none for it yet.
        /// </summary>
        public VesselSpeedItem GetSpeedData(SpeedType speedType)
        {
            var item = this.FirstOrDefault(speed => speed.SpeedType == speedType);
            if (item == null)
                Add(item = new VesselSpeedItem { SpeedType = speedType });
            return item;
        }
    }
}
