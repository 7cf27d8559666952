/*
 * Vessel preview view model; Load only assigns the given item to Item.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    public class VesselPreviewVM : PreviewVM<VesselItem>
    {
        public void Load(VesselItem vesselItem) => Item = vesselItem;
    }
}
