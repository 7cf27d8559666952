/*
 * Helpers for the departure record window: a rectangle of a given size centred on it, error
 * display for a failed result, and its view model under a second name.
 */
using System.Windows;
using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class CargoReletDepartureRecordWindow
    {
        /// <summary>
        /// A window of the given size, centred on this window.
        /// </summary>
        private Rect GetAlignCenterWindowRect(double width, double height) =>
            new Rect(Left + (ActualWidth - width) / 2, Top + (ActualHeight - height) / 2, width, height);

        /// <summary>
        /// The error is owned by this window, so it opens over the record window.
        /// </summary>
        private void ShowValidationMessageBox(Result result) => result.ShowErrorMessage(this);

        /// <summary>
        /// Returns ViewModel itself.
        /// </summary>
        private CargoReletDepartureRecordVM MainViewModel => ViewModel;
    }
}
