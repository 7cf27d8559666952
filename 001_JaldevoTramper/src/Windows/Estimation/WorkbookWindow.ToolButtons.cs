/*
 * Handles the workbook window's ribbon and tab buttons, mostly by reading the current sheet's type
 * from the view model and opening the matching calculator, simulator or option dialog.
 * Sheet-specific tools cast viewModel.Sheet to VoyageVM, CargoReletVM or TimeCharterVM after a
 * switch on GetSheetType, and throw InvalidOperationException for sheet types a tool does not
 * accept. The bunker-index and weather browsers disable their own buttons once shown and hook a
 * handler to BrowserClosed. The workbook control dialog is reused per owner window, and starting
 * an operation takes one of two dialog paths before bumping a user counter and raising the
 * open-operation handler.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Scheduling;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Helpers;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Estimation;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using Jaldevo.Types;
using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// WorkbookWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        #region EventHandlers

        private void BbiRemark_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ShowRemark();
        }

        private void ShowRemark()
        {
            // The remark view is bound to the current sheet and wrapped in a sheet dialog placed
            // from this window's position; the callback passed to Show closes that same dialog.
            var view = new RemarkControl { Sheet = viewModel.Sheet };
            var dialog = view.ToSheetDialog(this.GetWindowPosition());
            dialog.Show(() => dialog.Close());
        }

        private void BbiReload_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // CheckConfirmChanges runs before the reopen, so it always comes ahead of
            // OpenEstimation with the ReopenSheet state.
            this.CheckConfirmChanges();
            this.OpenEstimation(SheetStateNames.ReopenSheet);
        }

        private void BbiLoad_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.CheckConfirmChanges();
            // Same order as reload: the changes check runs first, then the file picker opens from
            // the last directory path.
            EstimationFileHub.OpenFile(AppEnvironment.LastDirectoryPath);
        }

        private void BbiCalculator_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            SystemUtility.StartProcess("calc.exe");
        }

        private void BbiLaytimeCalculator_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Voyage and cargo-relet sheets each get their own laytime calculator; a time-charter
            // sheet throws, and any other enum value falls through and does nothing.
            switch (viewModel.Sheet.GetSheetType())
            {
                case SheetType.Voyage:
                    ShowVoyageLaytimeCalculator((VoyageVM)viewModel.Sheet);
                    break;
                case SheetType.CargoRelet:
                    ShowCargoReletLaytimeCalculator((CargoReletVM)viewModel.Sheet);
                    break;
                case SheetType.TimeCharter:
                    throw new InvalidOperationException();
            }
        }

        private void BbiLoadableQuantity_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Like the laytime button: the cargo-relet case calls a different method from the
            // voyage case, and time-charter sheets throw.
            switch (viewModel.Sheet.GetSheetType())
            {
                case SheetType.Voyage:
                    ShowVoyageLoadableQuantityCalculator((VoyageVM)viewModel.Sheet);
                    break;
                case SheetType.CargoRelet:
                    ShowLoadableQuantityCalculator((CargoReletVM)viewModel.Sheet);
                    break;
                case SheetType.TimeCharter:
                    throw new InvalidOperationException();
            }
        }

        private void BbiFreightSimulator_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Only voyage sheets have a freight simulator; cargo-relet and time-charter sheets
            // both throw.
            switch (viewModel.Sheet.GetSheetType())
            {
                case SheetType.Voyage:
                    ShowFreightSimulator((VoyageVM)viewModel.Sheet);
                    break;
                case SheetType.CargoRelet:
                case SheetType.TimeCharter:
                    throw new InvalidOperationException();
            }
        }

        private void BbiTcBunkerConsumption_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The reverse of the freight simulator: only time-charter sheets are accepted, and
            // every other type, including ones not listed, throws.
            switch (viewModel.Sheet.GetSheetType())
            {
                case SheetType.TimeCharter:
                    OpenBunkerCalculator((TimeCharterVM)viewModel.Sheet, this.GetWindowPosition());
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        private void BbiBunkerSimulator_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // ShowBunkerSimulator is called with false here; the emission button calls the same
            // method with true. Cargo-relet sheets throw in both.
            switch (viewModel.Sheet.GetSheetType())
            {
                case SheetType.Voyage:
                    ShowBunkerSimulator((VoyageVM)viewModel.Sheet, false);
                    break;
                case SheetType.CargoRelet:
                    throw new InvalidOperationException();
                case SheetType.TimeCharter:
                    ShowBunkerSimulator((TimeCharterVM)viewModel.Sheet, false);
                    break;
            }
        }

        private void BbiEmission_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            switch (viewModel.Sheet.GetSheetType())
            {
                // Same dispatch as the bunker simulator, but with the flag set to true.
                case SheetType.Voyage:
                    ShowBunkerSimulator((VoyageVM)viewModel.Sheet, true);
                    break;
                case SheetType.CargoRelet:
                    throw new InvalidOperationException();
                case SheetType.TimeCharter:
                    ShowBunkerSimulator((TimeCharterVM)viewModel.Sheet, true);
                    break;
            }
        }

        private void BbiAntiPiracy_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ShowAntiPiracy(viewModel.Sheet, this.GetWindowPosition());
        }

        /// <summary>
        /// 인자로 받은 해사 보안 대책을 세팅한다. 팝업창을 띄워 사용자가 직접 설정할 수 있도록 한다.
        /// </summary>
        private void ShowAntiPiracy(ISheetVM sheetVM, WindowPosition windowPosition)
        {
            // The dialog starts from the sheet's current anti-piracy types and is modal, owned by
            // the window behind the given position.
            var dialog = new AntiPiracyOptionDialog();
            dialog.SetOwner((Window)windowPosition);
            dialog.AntiPiracyTypes = sheetVM.GetAntiPiracyTypes();
            dialog.ShowDialog();
            // DialogResult is a nullable bool, so both cancel (false) and closing without a result
            // (null) leave the sheet unchanged.
            if (dialog.DialogResult != true) return;

            // The chosen types are always applied to the passed sheet first; with IsApplyAll they
            // are also handed to the workbook view model.
            sheetVM.ApplyAntiPiracyType(dialog.AntiPiracyTypes.Value);
            if (dialog.IsApplyAll)
            {
                viewModel.ApplyAntiPiracyType(dialog.AntiPiracyTypes.Value);
            }
        }

        private void BbiBunkerIndex_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ShowBunkerInfo();
        }

        private void ShowBunkerInfo()
        {
            // The browser is sized 1018 by 760, not refreshable, and owned by this window.
            var browser = BrowserDialogCreater.Show(UrlHelper.ToUri(WebAddresses.BunkerIndex), null, isRefreshable: false)
                .SetOwner(this)
                .SetWidth(1018)
                .SetHeight(760)
                ;
            // OnSheetSelectionChanged is hooked to the browser's close event, so it runs once the
            // bunker index browser is closed.
            browser.BrowserClosed += OnSheetSelectionChanged;
            browser.Show();
            // After showing, all three bunker-index buttons (ribbon, time-charter and voyage
            // controls) are disabled, so a second browser cannot be opened from them.
            bbiBunkerIndex.IsEnabled = false;
            ucTimeCharter.BunkerInfoButton.IsEnabled = false;
            ucVoyage.BunkerInfoButton.IsEnabled = false;
        }

        private void BbiWeather_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var browser = BrowserDialogCreater.Show(UrlHelper.ToUri(WebAddresses.Weather), "Forecast", isRefreshable: false)
                .SetOwner(this)
                .SetWidth(1_280)
                .SetHeight(900);
            // UpdateWeatherItemVisibility runs when this browser closes; only the ribbon weather
            // button is disabled here.
            browser.BrowserClosed += UpdateWeatherItemVisibility;
            browser.Show();
            bbiWeather.IsEnabled = false;
        }

        private void BbiWorkbookControl_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // At most one workbook control dialog is kept per workbook: an open one owned by this
            // window is brought forward instead of creating another.
            var dialog = GetOpenedWorkbookControlDialog();
            if (dialog == null)
            {
                // The dialog is built inside ShowWaiting, and the constructed dialog is returned
                // for Show.
                dialog = this.ldDecorator.ShowWaiting(() => new WorkbookControlDialog(viewModel, this.GetWindowPosition()));
                dialog.Show();
            }
            else
            {
                dialog.Activate();
            }
        }

        private WorkbookControlDialog GetOpenedWorkbookControlDialog()
        {
            WorkbookControlDialog openedDialog = null;
            // Scans every application window and returns the first WorkbookControlDialog whose
            // Owner is this window, or null when there is none.
            foreach (var item in Application.Current.Windows)
            {
                if (!(item is WorkbookControlDialog dialog)) continue;

                if (dialog.Owner == this)
                {
                    openedDialog = dialog;
                    break;
                }
            }
            return openedDialog;
        }

        private void ToOperation(SheetInfo sheetInfo, ISheet sheet, VesselData sectionVessel, VesselData caontractVessel)
        {
            // The option counts as on only when it holds a boxed bool true; a missing option or a
            // value of another type gives false.
            var saveExisting = AppEnvironment.Current.Options.GetOption("ASK_SAVE_AS_WHEN_EDITED_TEMPLATE") is bool asked && asked;
            int operationId;

            if (saveExisting)
            {
                // Save-as path: the user picks a file name and revision in the sheet's folder, and
                // StartOperation is called with them directly.
                var view = new SaveNewAsFileWindow(sheetInfo.GetFolder(), null, this.GetWindowPosition());

                if (view.ShowDialog() != true)
                {
                    // Cancelling either dialog returns before the operation counter changes or the
                    // handler is raised.
                    return;
                }

                operationId = sheetInfo.StartOperation(
                        sheet,
                        sectionVessel,
                        caontractVessel,
                        view.GetFileName(),
                        view.GetRevision().Value);
            }
            else
            {
                // Otherwise StartOperationWindow is built under the waiting indicator and supplies
                // the new operation id itself.
                var view = this.ldDecorator.ShowWaiting(() => new StartOperationWindow(this, sheetInfo, sheet, sectionVessel, caontractVessel));

                if (view.ShowDialog() != true)
                {
                    return;
                }

                operationId = view.OperationId;
            }

            var userOption = AppEnvironment.UserOption;
            // The stored count goes up by one for each started operation, e.g. 4 becomes 5.
            var operationCount = userOption.GetOperationCount();
            userOption.SetOperationCount(operationCount + 1);

            // The handler is optional; when it is null the operation is created but nothing is
            // opened.
            this.openOperationHandler?.Invoke(this, operationId);
        }

        private VesselDialog CreateVesselDialog(VesselData vessel)
        {
            // A null vessel or one with Id 0 opens the dialog on the passed data with no save
            // callback.
            if ((vessel?.Id ?? 0) == 0)
                return new VesselDialog(this, vessel, false);

            // Otherwise the vessel is reloaded by id, and saving from the dialog is routed through
            // SaveVessel.
            var response = viewModel.LoadVessel(vessel.Id);
            return new VesselDialog(this, response, (id, data) => { SaveVessel(id, data); }, false);
        }

        private void SaveVessel(int? vesselId, VesselData vessel)
        {
            // A null id creates a new vessel on the sheet, and any id replaces the current one.
            // Voyage and cargo-relet sheets set their section vessel, time charters set the vessel
            // itself, and other sheet types are ignored.
            if (viewModel.Sheet is VoyageVM voyage)
            {
                if (vesselId == null)
                    voyage.NewSectionVessel(vessel);
                else
                    voyage.SetSectionVessel(vessel);
            }
            else if (viewModel.Sheet is CargoReletVM cargoRelet)
            {
                if (vesselId == null)
                    cargoRelet.NewSectionVessel(vessel);
                else
                    cargoRelet.SetSectionVessel(vessel);
            }
            else if (viewModel.Sheet is TimeCharterVM timeCharter)
            {
                if (vesselId == null)
                    timeCharter.NewVessel(vessel);
                else
                    timeCharter.SetVessel(vessel);
            }
        }

        private async void BbiHelp_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The handler is async void so the help file opens without blocking the click.
            await this.OpenVegaHelpFile();
        }

        private void BbiFeedback_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ShowFeedback();
        }

        private void ShowFeedback()
        {
            // The feedback window is modal and gets this window as its argument.
            new Feedback(this).ShowDialog();
        }


        private void StcSheetTab_DeleteSelectedSheetClick(object sender, EventArgs e)
        {
            this.CheckConfirmClosingBeforeDelete();
        }

        #endregion //EventHandlers

        #region RibbonPageGroup-Opening

        private void BsiNavigationFormula_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The navigation formula is built from both the sheet type and its sailing status.
            nfcNavigationFormula.CreateNavigationFormula(viewModel.Sheet.GetSheetType(), viewModel.Sheet.SailingStatus);
        }

        private void BsiAntiPiracy_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Uses the same dialog and apply-all logic as the ribbon anti-piracy button.
            ShowAntiPiracy(viewModel.Sheet, this.GetWindowPosition());
        }
        #endregion //RibbonPageGroup-Opening
    }
}
