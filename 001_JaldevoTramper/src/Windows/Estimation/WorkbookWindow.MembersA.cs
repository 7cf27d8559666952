using System.Linq;
using System.Windows;
using System.Windows.Media;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Estimation;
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

        /// <summary>
        /// The screen point at (x, y) of the element.
        /// </summary>
        private Point GetControlPoint(Visual visual, double x, double y) => visual.PointToScreen(new Point(x, y));

        private WindowPosition GetSubCpBrokeragePosition(TimeCharterControl control) =>
            GetWindowPosition(WindowStartupLocation.CenterOwner);

        private WindowPosition GetHeadCpBallastBonus(TimeCharterControl control) =>
            GetWindowPosition(WindowStartupLocation.CenterOwner);

        /// <summary>
        /// Makes the sheet with the id the active one; an id no sheet has changes nothing.
        /// </summary>
        public void ActivateSheet(int sheetId)
        {
            var sheetVM = viewModel.SheetVMs.FirstOrDefault(item => item.SheetId == sheetId);
            if (sheetVM != null)
                viewModel.ActiveSheet = sheetVM;
        }
    }
}
