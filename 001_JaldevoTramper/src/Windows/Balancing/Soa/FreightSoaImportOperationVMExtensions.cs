using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public static class FreightSoaImportOperationVMExtensions
    {
        /// <summary>
        /// Opens the import window on the view model as a dialog; the window tells what was chosen.
        /// </summary>
        public static FreightSoaImportOperationWindow ShowDialog(this FreightSoaImportOperationVM viewModel, WindowPosition windowPosition)
        {
            var window = new FreightSoaImportOperationWindow(viewModel, windowPosition);
            window.ShowDialog();
            return window;
        }
    }
}
