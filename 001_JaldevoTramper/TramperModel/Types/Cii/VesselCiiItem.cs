using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Cii
{
    public class VesselCiiItem : ObservableData
    {

        public VesselCiiConsumption Cii { get; set; } = new VesselCiiConsumption();

        public double MassGhgEmit { get; set; }
    }
}
