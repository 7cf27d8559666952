using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Margin;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        private void ApplySeaMargin(CargoReletVM cargoReletVM, SeaMarginWindow window) =>
            cargoReletVM.UpdatePortSection(window.CargoReletPortSection);

        private void ApplyIdleMargin(CargoReletVM cargoReletVM, IdleMarginWindow window) =>
            cargoReletVM.UpdatePortSection(window.CargoReletPortSection);

        private void ApplyWorkMargin(CargoReletVM cargoReletVM, WorkMarginWindow window) =>
            cargoReletVM.UpdatePortSection(window.CargoReletPortSection);
    }
}
