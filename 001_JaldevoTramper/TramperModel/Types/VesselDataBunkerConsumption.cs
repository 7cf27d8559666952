/*
 * Vessel bunker consumption as two main and two sub consumption sets. Each set is created with the
 * object, so none is null until a caller replaces it.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    public class VesselDataBunkerConsumption : ObservableData
    {

        public VesselDataMainConsumption VesselMainConsumption1 { get; set; } = new VesselDataMainConsumption();

        public VesselDataMainConsumption VesselMainConsumption2 { get; set; } = new VesselDataMainConsumption();

        public VesselDataSubConsumption VesselSubConsumption1 { get; set; } = new VesselDataSubConsumption();

        public VesselDataSubConsumption VesselSubConsumption2 { get; set; } = new VesselDataSubConsumption();
    }
}
