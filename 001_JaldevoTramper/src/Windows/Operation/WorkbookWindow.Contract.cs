using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Opens the liner terms of the charter party side over the cargo relet sheet, left of the
        /// sheet at the height of the port row.
        /// </summary>
        private bool ShowCargoReletfLaytimeAndCommisionSharingBreakdown(Window owner, CargoReletVM cargoReletVM, CharterPartyType cpType, int portIndex)
        {
            WindowPosition windowPosition = TramperWindow.SetLeftWindowPosition(owner, ucCargoRelet.wpLeft, 512 + 45 * portIndex);
            return OpenLinerTerm(cargoReletVM, cpType, windowPosition);
        }

        /// <summary>
        /// Saves the workbook under the name and folder chosen in the save-new dialog, once it was
        /// confirmed.
        /// </summary>
        private void SaveWorkbookAs(bool? saveNew)
        {
            if (saveNew == true)
            {
                viewModel.SaveAs(SaveNewDialog.WorkbookName, SaveNewDialog.FolderId.GetValueOrDefault());
            }
        }
    }
}
