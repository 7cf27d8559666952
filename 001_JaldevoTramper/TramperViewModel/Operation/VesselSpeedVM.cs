using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The vessel of a sheet, as its speed and consumption parts show it.
    /// </summary>
    public class VesselSpeedVM
    {
        public VesselSpeedVM(VesselData vessel)
        {
            Vessel = vessel;
        }

        public VesselData Vessel { get; }

        /// <summary>
        /// The vessel the view model was made from, as the vessel lists know it.
        /// </summary>
        public VesselInfo SourceData => new VesselInfo(Vessel);
    }
}
