using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Adds the sheet as the workbook's last sheet; selects it when asked, and brings the
        /// window to the front when asked.
        /// </summary>
        private void ImportSheetPopup(ISheetVM sheetVM, bool select, bool activate)
        {
            viewModel.SheetVMs.Add(sheetVM);
            viewModel.IsModified = true;
            if (select)
                viewModel.ActiveSheet = sheetVM;
            if (activate)
                Activate();
        }
    }
}
