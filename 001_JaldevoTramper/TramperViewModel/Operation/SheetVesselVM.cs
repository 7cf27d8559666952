using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The vessel of an operation sheet, as its vessel buttons edit it.
    /// </summary>
    public class SheetVesselVM
    {
        public VesselData VesselData { get; set; }

        /// <summary>
        /// A copy of the vessel to search by; an empty vessel when the sheet has none.
        /// </summary>
        public VesselData CopyToVesselSearchModel() => VesselData?.Clone() ?? new VesselData();
    }
}
