/*
 * Helpers for the workbook window that enable the bunker-index controls, load workbook status,
 * find or create a sheet view model, work out the window title, status message and vessel name,
 * and open the operation notice window. Most of them read the shared viewModel, so they expect it,
 * its Workbook and its LatestSheetVM to be set. Errors while loading status or building the title
 * are shown to the user rather than thrown, and the title then falls back to a fixed key.
 */
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// WorkbookWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Enables all three bunker-info controls together; nothing here disables them again.
        /// </summary>
        private void UpdateBunkerIndexState(object s, EventArgs eventArgs)
        {
            bbiBunkerIndex.IsEnabled = true;
            ucTimeCharter.BunkerInfoButton.IsEnabled = true;
            ucVoyage.BunkerInfoButton.IsEnabled = true;
        }
        private async Task LoadStatusAsync()
        {
            try
            {
                await viewModel.LoadStatusAsync();
            }
            catch (Exception ex)
            {
                DxInfo.Show(ex, "errorWorkbookClosing", "messageWorkbookClosingError");
            }
        }
        private void RefreshWorkbook() => Refresh();
        private ISheetVM FindSheetVM(SheetInfo sheetInfo)
        {
            // Looks up by SheetId first. When the id is missing or no group matches, a sheet named
            // sheetInfo.Name is added and the group at the returned index is used, so an unknown
            // id creates a sheet instead of giving null.
            if (sheetInfo.SheetId.HasValue)
            {
                var result = viewModel.SheetGroups.FirstOrDefault(s => s.SheetId == sheetInfo.SheetId);
                if (result != null)
                    return result;
            }

            var index = viewModel.AddSheet(sheetInfo.Name);
            return viewModel.SheetGroups.ElementAt(index);
        }
        private void ResetView() => ResetLayout();
        private void CloseWorkbookWindow()
        {
            // Clears the busy state before closing.
            IsBusy = false;
            Close();
        }
        private void SetWindowBusy()
        {
            IsBusy = true;
        }
        private string GetWindowTitle()
        {
            var title = Title;
            // Only the untitled placeholder leads to a reload; any other title is returned
            // unchanged.
            if (title != "titleUntitledWorkbook")
                return title;

            try
            {
                // A true result keeps the placeholder title; any other result builds a new title.
                if (LoadWorkbookInfo(false) == true)
                    return title;

                return BuildWindowTitle();
            }
            catch (Exception ex)
            {
                DxInfo.Show(ex, "errorWindowTitle", "messageWindowTitleError");
                ReportError(ex);
                return "titleUnknownWorkbook";
            }
        }
        private string GetStatusMessage()
        {
            // Readonly and expired with the cancel permission gives the cancel message. Readonly
            // but not expired gives the archived message. Every other case, including readonly and
            // expired without the permission, gives the modify-prohibited message.
            if (viewModel.IsWorkbookReadonlyByController && viewModel.IsWorkbookStatusExpire)
            {
                if (HasPermission("permissionCancelProhibitedWorkbook"))
                    return "messageCanCancelProhibitedWorkbookAfterExpiredDate";
            }
            else if (viewModel.IsWorkbookReadonlyByController)
            {
                return "messageArchivedWorkbookNotAllowOperation";
            }

            return "messageModifyProhibitedWorkbook";
        }
        private string GetVesselName()
        {
            var vessel = viewModel.Workbook.Vessel;
            var result = vessel?.Name;

            // Falls back to the vessel spec name on the latest sheet for the three known sheet
            // kinds; any other kind leaves the result unset, and null becomes "".
            if (string.IsNullOrEmpty(result))
            {
                var sheet = viewModel.LatestSheetVM.Sheet;

                if (sheet is VoyageSheet voyageSheet)
                    result = voyageSheet.Vessel?.Spec?.Name;
                else if (sheet is CargoReletSheet cargoReletSheet)
                    result = cargoReletSheet.Vessel?.Spec?.Name;
                else if (sheet is TimeCharterSheet timeCharterSheet)
                    result = timeCharterSheet.Vessel?.Spec?.Name;
            }

            return result ?? "";
        }
        private OperationNoticeWindow CreateOperationNoticeWindow()
        {
            var window = OperationNoticeWindow.Load(this.GetWindowPosition(WindowStartupLocation.CenterOwner), viewModel, viewModel.IsWorkbookReadonlyByController);

            return window;
        }
        private void OnVoyageControlLoaded(object sender, RoutedEventArgs e)
        {
            ucVoyage.IsActive = true;
        }
        private void OnVoyageControlChanged(object sender, EventArgs e)
        {
            ucVoyage.IsActive = false;
        }

        /// <summary>
        /// Any exception, including a failure to resolve the repository, gives null, so callers
        /// must handle null.
        /// </summary>
        internal static string GetWorkbookName(int workbookId)
        {
            try
            {
                var workbookRepo = DependencyService.Get<IOperationWorkbookRepository>();

                return workbookRepo.FindWorkbookNameById(workbookId);
            }

            catch
            {
                return null;
            }
        }
    }
}
