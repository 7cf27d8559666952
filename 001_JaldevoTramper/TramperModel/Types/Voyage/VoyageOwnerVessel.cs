using System;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The vessel a voyage was worked out for, with the time its data was taken at.
    /// </summary>
    public class VoyageOwnerVessel
    {
        public VoyageOwnerVessel(VesselSection vessel)
        {
            Vessel = vessel;
        }

        public VesselSection Vessel { get; }

        public DateTime? DataTimeValue { get; set; }
    }
}
