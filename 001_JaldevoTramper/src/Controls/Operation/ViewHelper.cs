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

        /// <summary>
        /// The window an element lies in.
        /// </summary>
        public static Window GetWindow(DependencyObject element) => Window.GetWindow(element);

        /// <summary>
        /// Whether <paramref name="window" /> is still shown; <paramref name="taskName" /> names
        /// the work that asks.
        /// </summary>
        public static bool IsOpened(Window window, string taskName) => window != null && window.IsLoaded && window.IsVisible;
    }
}
