/*
 * Keeps a voyage summary view model in step with the operation selected in a DevExpress grid. Each
 * change of data context or grid selection passes the selected VesselPerformedOperationInfo to the
 * view model under a wait indicator. With no selection the view model is cleared and a message is
 * shown. If that call fails, the view model is cleared and the innermost exception message appears
 * with a warning icon. The buttons open the workbook for the selected operation or raise
 * ReloadClick for the host.
 */
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Interaction logic for VoyageSummaryListControl.xaml
    /// </summary>
    public partial class VoyageSummaryListControl : UserControl
    {
        /// <summary>
        /// Null when the data context is not a VoyageSummaryListVM, in which case refreshes do
        /// nothing.
        /// </summary>
        private VoyageSummaryListVM? viewModel;

        public event EventHandler? ReloadClick;

        public VoyageSummaryListControl()
        {
            InitializeComponent();
        }

        private async void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            viewModel = e.NewValue as VoyageSummaryListVM;
            // Refresh at once so a new view model reflects the row already selected in the grid.
            await RefreshVoyageSummary();
        }

        private async void OperationList_SelectedItemChanged(object sender, DevExpress.Xpf.Grid.SelectedItemChangedEventArgs e)
            => await RefreshVoyageSummary();

        private async Task RefreshVoyageSummary()
        {
            if (viewModel != null)
                {
                var operationInfo = GetSelectedOperationInfo();
                if (operationInfo != null)
                    {
                    // Removes any earlier failure or no-selection message before loading.
                    ClearMessage();
                    // Wait catches any exception from SetSelectedOperation and shows it, so none
                    // escapes to the async void handlers.
                    await Wait(() => viewModel.SetSelectedOperation(operationInfo));
                    }
                else
                    {
                    ShowNoSelection();
                    }
                }
        }

        private Types.Vessel.VesselPerformedOperationInfo? GetSelectedOperationInfo()
        {
            // The as cast yields null both for no selection and for a row of another type, and
            // either case counts as no selection.
            var operationInfo = operationList.SelectedItem as Types.Vessel.VesselPerformedOperationInfo;
            return operationInfo;
        }

        private void BtnOperation_Click(object sender, RoutedEventArgs e)
        {
            var operationInfo = GetSelectedOperationInfo();
            var operationId = operationInfo?.Id;
            if (operationId.HasValue)
            {
                DevExpressHelper.ShowVesselOperationWorkbook(operationId.Value, Window.GetWindow(this), null, false);
            }
        }

        // ReSharper disable once UnusedParameter.Local
        private void BtnReload_Click(object sender, RoutedEventArgs e) => ReloadClick?.Invoke(this, e);

        private async Task Wait(Action action)
        {
            try
            {
                await waitIndicator.ExecuteDelayed(action);
            }
            catch (Exception exc)
            {
                ShowFailure(exc.GetInnermostException().Message);
            }
        }

        private void ShowFailure(string message)
        {
            // viewModel is non-null here because both callers run only after RefreshVoyageSummary
            // has checked it.
            viewModel!.Clear();
            ShowMessage(message, true);
            waitIndicator.Hide();
        }

        private void ShowNoSelection()
        {
            viewModel!.Clear();
            ShowMessage(viewModel.Operations.Any() ? "" : "", false);
            waitIndicator.Hide();
        }

        private void ClearMessage() => ShowMessage(null);

        private void ShowMessage(string? message)
        {
            ShowMessage(message, false);
        }

        private void ShowMessage(string? message, bool isWarningVisible)
        {
            // A non-null message is passed through Texts.Get before display; a null one empties
            // and collapses the text block.
            tbMessage.Text = message != null ? Texts.Get(message) : null;
            tbMessage.Visibility = (message != null) ? Visibility.Visible : Visibility.Collapsed;
            imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
