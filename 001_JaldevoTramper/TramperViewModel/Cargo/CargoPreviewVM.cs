/*
 * Cargo preview; RefreshData shows a cargo by setting the preview's Item.
 */
using Jaldevo.Tramper.Types.Cargo;

namespace Jaldevo.Tramper.ViewModel.Cargo
{
    public class CargoPreviewVM : PreviewVM<CargoItem>
    {
        public void RefreshData(CargoItem cargoItem) => Item = cargoItem;
    }
}
