using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// Reads a vessel's performance and CII. The vessel information service is not rebuilt:
    /// nothing is merged from it, and the view models start empty but for the operations the
    /// vessel has performed, its stored operation workbooks.
    /// </summary>
    public static class VesselInformationHelper
    {
        public static void Merge(VesselData vessel, string imoNo)
        {
        }

        public static VesselPerformanceVM ReadVesselPerformance(VesselData vessel) => new VesselPerformanceVM { Vessel = vessel }.ReadPerformedOperations();

        public static VesselCiiVM ReadVesselCii() => new VesselCiiVM();
    }
}
