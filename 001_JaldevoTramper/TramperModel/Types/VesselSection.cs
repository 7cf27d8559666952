using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The vessel of a sheet: its speed type and consumptions.
    /// </summary>
    public class VesselSection
    {
        public SpeedType SpeedType { get; set; }

        public VesselConsumption VesselConsumption { get; set; } = new VesselConsumption();
    }
}
