using System.Windows;
using Jaldevo.App.Utility;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// The prefix of the registry values that keep the window's place.
        /// </summary>
        private string GetWindowName() => GetType().Name;

        private WindowPosition GetDialogOwner(WindowStartupLocation startupLocation) => new WindowPosition(this, startupLocation);

        /// <summary>
        /// Asks the question; true when it is answered yes.
        /// </summary>
        private bool ShowMessageBox(string message) =>
            MessageBox.Show(this, message, Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        private void ShowInformation(string message) => MessageBoxUtil.Information(this, message);

        private void Warning(string message) => MessageBox.Show(this, message, Title, MessageBoxButton.OK, MessageBoxImage.Warning);

        /// <summary>
        /// The port the laytime calculator opens on: the port selected in the sheet.
        /// </summary>
        private int GetDefaultPortIndex(VoyageVM voyageVM) => voyageVM.SelectedPortIndex;

        /// <summary>
        /// Lays the window's contents out again after the sheet changed.
        /// </summary>
        private void RefreshWindow() => UpdateLayout();
    }
}
