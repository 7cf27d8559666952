using System.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class ViewHelper
    {
        /// <summary>
        /// The sheet shown by the workbook an element belongs to: the selected sheet of the
        /// workbook view model it takes as DataContext.
        /// </summary>
        public static ISheetVM GetSheetVM(FrameworkElement element) => (element.DataContext as WorkbookVM)?.SelectedSheet;
    }
}
