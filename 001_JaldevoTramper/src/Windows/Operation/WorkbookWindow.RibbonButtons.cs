/*
 * Ribbon, toolbar and tab handlers for the workbook window, each forwarding a user action to the
 * workbook view model (`viewModel`) or to its currently selected sheet. Several handlers open
 * dialogs or popups and write the result back to the sheet only when the user confirms. Export
 * switches `ExportMode` on for the whole export and back off afterwards. Zoom can come from
 * Ctrl+wheel, the scale track bar or the reset button, and all of them write the shared
 * `WindowScale`. `RestoreWorkbook` rebuilds sheets from a backup file. Most handlers read
 * `SelectedSheet` without a null check, so they rely on a sheet being selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using Microsoft.Win32;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Utils;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using Jaldevo.App.Dialogs;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.ViewModel.Portal;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Helpers;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// WorkbookWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Only Voyage and TimeCharter sheets have an emission view; for any other sheet type the
        /// switch matches no case and the click does nothing.
        /// </summary>
        private void BbiEmission_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (viewModel.SelectedSheet.SheetType)
            {
                case SheetType.Voyage:
                    ShowEmission(viewModel.SelectedSheet as VoyageVM, true);
                    break;

                case SheetType.TimeCharter:
                    ShowEmission(viewModel.SelectedSheet as TimeCharterVM, true);
                    break;
            }
        }

        #region Weather
        private void BbiWeather_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWeather();
        }
        #endregion

        #region AntiPiracy Area

        private void BbiAntiPiracy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the anti-piracy dialog for the current sheet, centred on this window.
            ShowAntiPiracy(viewModel.SelectedSheet, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
        }

        /// <summary>
        /// Pre-fills the dialog with the sheet's current anti-piracy type. On confirmation it
        /// writes the choice to this sheet, and also to the whole workbook if requested; cancelling
        /// or closing the dialog leaves every sheet unchanged.
        /// </summary>
        private void ShowAntiPiracy(ISheetVM sheetVM, WindowPosition windowPosition)
        {
            var dialog = new Jaldevo.Tramper.Dialogs.AntiPiracyOptionDialog();
            dialog.InitWindow(windowPosition);
            dialog.AntiPiracyType = sheetVM.GetAntiPiracyType();

            dialog.ShowDialog();

            if (dialog.DialogResult != true)
            {
                return;
            }

            // `.Value` throws `InvalidOperationException` if the dialog returns with no type, so a
            // confirmed dialog must carry a selection.
            sheetVM.SetAntiPiracy(dialog.AntiPiracyType.Value);

            if (dialog.ApplyToAllSheets)
            {
                // The option is applied to the given sheet first and then passed to the workbook
                // view model for all sheets.
                viewModel.SetAntiPiracy(dialog.AntiPiracyType.Value);
            }
        }

        private void BbiCalculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            Jaldevo.App.Calculator.ShowCalculator(AppMessageKeys.APP_CALCULATOR);
        }
        #endregion

        #region Bunker Area
        /// <summary>
        /// Bunker Consumption Index Page를 보여준다.
        /// </summary>
        private void ShowBunkerInfo()
        {
            // The bunker index page opens in a modeless browser dialog, so `Show` returns at once
            // and the window stays usable.
            var browserVM = new BrowserVM(LayoutManagerGenerator.GenerateBunkerIndex());
            var dialog = new BrowserDialog(browserVM)
            {
                Owner = this
            };

            dialog.SetHeader(AppMessageKeys.APP_BUNKER_CONSUMPTION_INDEX);
            dialog.SetResultKey(AppMessageKeys.BUNKER_CONTAINER_RESULT);
            // `UpdateBunkerIndexState` is hooked to `Closed` and runs when the user closes the
            // index dialog.
            dialog.Closed += UpdateBunkerIndexState;

            dialog.Show();

            // The three controls that open this page are disabled after it is shown, so a second
            // index dialog cannot be opened from them while this one is still open.
            ucVoyage.BunkerInfoButton.IsEnabled = false;
            ucTimeCharter.BunkerInfoButton.IsEnabled = false;
            bbiBunkerIndex.IsEnabled = false;
        }
        #endregion

        #region Ribbon Button Click Area
        private void BbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moves keyboard focus to the window, away from any focused editor, before any sheet
            // state is changed or saved.
            Keyboard.Focus(this);
            // Every sheet is taken out of read-only mode here, even when the plan check below
            // prevents the actual save.
            this.SetAllSheetReadOnly(false);

            if (AccessManager.IsUserPlan())
            {
                this.Save();
            }

        }

        private void BbiUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Keyboard.Focus(this);
            // Undo has nothing to act on when no sheet is selected.
            if (viewModel.SelectedSheet == null)
            {
                return;
            }
            viewModel.SelectedSheet.Undo();
        }

        private void BbiRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Keyboard.Focus(this);

            // Same guard as undo: with no selected sheet the click is ignored.
            if (viewModel.SelectedSheet == null)
            {
                return;
            }
            viewModel.SelectedSheet.Redo();
        }

        /// <summary>
        /// Port에 대한 UpdateData를 체크한다.
        /// </summary>
        private void BbiPortUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts the port tariff update check, then tells the user that a check for new ports
            // was made.
            viewModel.CheckPortTariffUpdateDate();
            this.ShowInformationDialog(AppMessageKeys.INFO_CHECK_NEW_PORT);
        }
        #endregion

        #region Drawing Pad Area

        private void BtnEditSheet_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the selected sheet between read-only and edit mode, based on the workbook's
            // current `IsEditMode`.
            if (viewModel.IsEditMode)
            {
                viewModel.SelectedSheet.SetSheetReadOnly(true);
            }
            else
            {
                viewModel.SelectedSheet.SetSheetEdit(true);
            }

            // The window is reopened through `Dispatcher.BeginInvoke`, so the reopen runs after
            // this click handler has returned rather than inside it.
            this.Dispatcher.BeginInvoke(new Action(() => { this.ReopenWindow(); }));
        }
        #endregion

        private void BsiNavigationFormula_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Fills the navigation formula popup with the sheet's current type and field;
            // `NfcNavigationFormula_Closed` writes the values back.
            var sheet = viewModel.SelectedSheet.Sheet;
            nfcNavigationFormula.Initialize(sheet.NavigationFormulaType, sheet.NavigationFormulaField);
        }

        private void BsiAntiPiracy_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowAntiPiracy(viewModel.SelectedSheet, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
        }

        private void BsiEcaOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Fills the ECA popup with the sheet's current settings; `EocEcaOption_Closed` decides
            // whether they are written back.
            var sheet = viewModel.SelectedSheet.Sheet;
            eocEcaOption.Initialize(sheet.IsEcaApplied, sheet.EcaWaterConsumptionCO2, sheet.EcaWaterConsumptionSO2);
        }

        private void NfcNavigationFormula_Closed(object sender, EventArgs e)
        {
            // Values are sent to the sheet only when the popup reports `IsApplied == true`, so a
            // null or false result discards the edits.
            if (nfcNavigationFormula.IsApplied == true)
            {
                // `GetValueOrDefault` passes the type's default value, such as 0 or the first enum
                // member, when the popup left a field unset.
                viewModel.SelectedSheet.UpdateNavigationFormulaType(nfcNavigationFormula.NavigationFormulaType.GetValueOrDefault(), nfcNavigationFormula.NavigationFormulaField.GetValueOrDefault());
            }
        }

        private void EocEcaOption_EcaListInfoClick(object sender, EventArgs e)
        {
            // The ECA list opens in a modeless browser dialog; unlike the bunker index, no buttons
            // are disabled, so several can be open at once.
            BrowserVM browserVM = new BrowserVM(LayoutManagerGenerator.GenerateEcaList());
            BrowserDialog dialog = new BrowserDialog(browserVM) { Owner = this };
            dialog.SetHeader(AppMessageKeys.APP_ECA_LIST);
            dialog.SetResultKey(AppMessageKeys.ECA_LIST_RESULT);
            dialog.Show();
        }

        private void EocEcaOption_Closed(object sender, EventArgs e)
        {
            // Same pattern as the navigation formula: the sheet changes only when the popup was
            // applied.
            if (eocEcaOption.IsApplied == true)
            {
                viewModel.SelectedSheet.UpdateEcaOption(eocEcaOption.IsEcaApplied, eocEcaOption.EcaWaterConsumptionCO2, eocEcaOption.EcaWaterConsumptionSO2);
            }
        }


        private async void BbiHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Awaits the queued dispatcher operation, so the help URL is built and opened on the
            // UI thread after pending work already in the queue.
            await this.Dispatcher.BeginInvoke(new Action(() =>
            {
                var url = viewModel.ViewModelContext.GetHelpUrl();
                this.OpenFirefox(url);
            }));
        }

        private void BbiFeedback_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFeedback();
        }

        private void ShowFeedback()
        {
            new FeedbackDialog(this).ShowDialog();
        }

        private void BsiInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The general info, contract and attachment buttons all open the same info window,
            // each starting on a different tab.
            this.ShowOperationInfo(WorkbookInfoWindow.StartupTab.General);
        }
        private void BbiRelatedContract_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowOperationInfo(WorkbookInfoWindow.StartupTab.Contract);
        }


        private void BbiAttachment_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowOperationInfo(WorkbookInfoWindow.StartupTab.Attachment);
        }

        private void ShowOperationInfo(WorkbookInfoWindow.StartupTab startupTab = WorkbookInfoWindow.StartupTab.General)
        {
            // The info window is created inside `ldDecorator.ShowWaiting`, so a waiting indicator
            // covers the time it takes to build it for the workbook.
            var workbookInfo = ldDecorator.ShowWaiting(() => WorkbookInfoWindow.Create(viewModel.Workbook, this.GetWindowPosition(WindowStartupLocation.CenterOwner), startupTab));
            // The callback passed to `ShowWindow` hooks `Closed`, to return focus to this window,
            // and makes this window the owner.
            workbookInfo.ShowWindow(() =>
            {
                workbookInfo.Closed += (sender, e) =>
                {
                    this.Focus();
                };
                workbookInfo.Owner = this;
            });
        }

        /// <summary>
        /// Ctrl + Wheel를 이용하여 Scale을 조절한다.
        /// Mouse wheel 조작으로 Zoom in, out.
        /// </summary>
        private void WWorkbook_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Only Ctrl alone counts, since the comparison is exact; Ctrl+Shift+wheel, or a wheel
            // without Ctrl, passes through as normal scrolling.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                //Handle Zoom
                if (e.Delta > 0)
                {
                    // Each wheel notch changes the scale by exactly 0.01, whatever the size of
                    // `Delta`. Rounding to two decimals stops floating-point drift, so 1.00 steps
                    // to 1.01 rather than 1.0100000000000002.
                    viewModel.WindowScale = Math.Round(viewModel.WindowScale + 0.01, 2);
                }
                else if (e.Delta < 0)
                {
                    viewModel.WindowScale = Math.Round(viewModel.WindowScale - 0.01, 2);
                }
                // Marking the event handled stops the grid or page underneath from also scrolling
                // on the same wheel notch.
                e.Handled = true;
            }
        }

        private void TbeWindowScale_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = sender as TrackBarEdit;
            // Changes raised before the track bar has finished initializing are ignored, so its
            // startup value does not overwrite the current scale.
            if (editor == null || !editor.IsInitialized)
            {
                return;
            }

            var value = e.NewValue;
            if (!(value is double))
            {
                return;
            }

            // The track bar works in percent and the view model in a factor; for example 125
            // becomes 1.25, rounded to two decimals.
            var newValue = (double)value / 100.0;
            var scale = Math.Round(newValue, 2);

            // If the rounded value already equals `WindowScale`, it is not assigned again, so
            // unchanged values cause no extra property change.
            if (scale == viewModel.WindowScale)
            {
                return;
            }

            viewModel.WindowScale = scale;
        }



        private void RcMenu_RibbonPopupMenuShowing(object sender, RibbonPopupMenuShowingEventArgs e)
        {
            // Marking the event handled stops the ribbon's built-in popup menu from appearing.
            e.Handled = true;
        }

        private void RcMenu_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            Keyboard.Focus(this);
        }

        private void MstSheetTab_SelectedSheetChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            // With no current sheet there is nothing to switch away from, so the tab change is not
            // sent to the view model.
            if (viewModel.SelectedSheet == null)
            {
                return;
            }
            Keyboard.Focus(this);
            // The view model receives the index of the target tab and performs the sheet switch.
            viewModel.ChangeSheet(e.NewSelectedIndex);
        }

        private void MstSheetTab_DeleteSelectedSheetClick(object sender, EventArgs e)
        {
            this.ShowDeleteSheetDialog();
        }
        #region Ribbon Publish Excel & PDF
        private void BbiExcelLandscape_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportLandscape(ExportFormat.Xlsx);
        }

        private void BbiExcelPortrait_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportPortrait(ExportFormat.Xlsx);
        }

        private void BbiPdfLandscape_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportLandscape(ExportFormat.Pdf);
        }

        private void BbiPdfPortrait_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportPortrait(ExportFormat.Pdf);
        }

        private void ExportPortrait(ExportFormat format)
        {
            // `ExportMode` stays on for the whole export; the `finally` block turns it off even if
            // the exporter throws.
            viewModel.ExportMode = true;
            try
            {
                // Portrait output uses each sheet's `PrintableVM`; sheet types not listed here
                // export nothing, though `ExportMode` is still toggled.
                switch (viewModel.SelectedSheetType)
                {
                    case SheetType.Voyage:
                        var sheetVM = viewModel.SelectedSheet as VoyageVM;
                        ExcelExporter.Export(this, sheetVM.PrintableVM, format, true);
                        break;

                    case SheetType.CargoRelet:
                        var cargoSheetVM = viewModel.SelectedSheet as CargoReletVM;
                        ExcelExporter.Export(this, cargoSheetVM.PrintableVM, format, true);
                        break;

                    case SheetType.TimeCharter:
                        var tcSheetVM = viewModel.SelectedSheet as TimeCharterVM;
                        ExcelExporter.Export(this, tcSheetVM.PrintableVM, format, true);
                        break;
                }

            }
            finally
            {
                viewModel.ExportMode = false;
            }
        }

        private void ExportLandscape(ExportFormat format)
        {
            viewModel.ExportMode = true;
            try
            {
                // Landscape output follows the same steps as portrait but exports `LandscapeVM`.
                switch (viewModel.SelectedSheetType)
                {
                    case SheetType.Voyage:
                        var sheetVM = viewModel.SelectedSheet as VoyageVM;
                        ExcelExporter.Export(this, sheetVM.LandscapeVM, format, true);
                        break;

                    case SheetType.CargoRelet:
                        var cargoSheetVM = viewModel.SelectedSheet as CargoReletVM;
                        ExcelExporter.Export(this, cargoSheetVM.LandscapeVM, format, true);
                        break;

                    case SheetType.TimeCharter:
                        var tcSheetVM = viewModel.SelectedSheet as TimeCharterVM;
                        ExcelExporter.Export(this, tcSheetVM.LandscapeVM, format, true);
                        break;
                }
            }
            finally
            {
                viewModel.ExportMode = false;
            }
        }
        #endregion

        private void Btn_ResetScaleClick(object sender, RoutedEventArgs e)
        {
            // A scale of 1 is 100%, which the track bar shows as 100.
            viewModel.WindowScale = 1;
        }

        /// <summary>
        /// Backup 파일에서 Sheet 정보를 가져와 Sheet를 Editor 영역에 1개씩 추가한다.
        /// </summary>
        public void RestoreWorkbook(string backupFilePath)
        {
            // Reads the backup contents. `SheetInfos[i]` and `Sheets[i]` are paired by index, so
            // both lists must be in the same order.
            ISheetVM sheetVM = null;
            var contents = OpdHelper.LoadContents(backupFilePath);

            for (int i = 0; i < contents.Workbook.SheetInfos.Count; i++)
            {
                var sheetInfo = contents.Workbook.SheetInfos[i];
                // Each entry adds a sheet, loads and restores its data, and locks it read-only;
                // with three entries, sheets 0, 1 and 2 are added in that order.
                sheetVM = this.AddSheetFromBackup(sheetInfo);
                ISheet toRestore = contents.Sheets[i];
                sheetVM.LoadSheet(toRestore);
                sheetVM.RestoreSheetData(toRestore);
                sheetVM.SetSheetReadOnly(true);
            }
            // After the loop `sheetVM` holds the last sheet added, so that sheet becomes the
            // selected one.
            viewModel.ChangeSheet(viewModel.Sheets.IndexOf(sheetVM));
        }

        private void BbiPortSof_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Port SOF is available only on Voyage sheets; every other sheet type throws a
            // not-supported exception with the type in its message.
            switch (viewModel.SelectedSheet.SheetType)
            {
                case SheetType.Voyage:
                    ShowPortSof(viewModel.SelectedSheet as VoyageVM, this.GetWindowPosition(WindowStartupLocation.CenterOwner), null);
                    break;

                case SheetType.CargoRelet:
                case SheetType.TimeCharter:
                    throw CommonExceptions.NotSupport("This is currently not available. sheet type " + viewModel.SelectedSheet.SheetType);
                default:
                    throw CommonExceptions.NotSupport("This is currently not available. sheet type " + viewModel.SelectedSheet.SheetType);
            }
        }

        private void BtnReadOnlyWorkbook_Click(object sender, RoutedEventArgs e)
        {
            // When no sheet is in edit mode, every sheet is set read-only directly; otherwise
            // `ShowAllSheetReadOnly` is called instead.
            if (viewModel.EditModeCount == 0)
            {
                SetAllSheetReadOnly(true);
            }
            else
            {
                ShowAllSheetReadOnly();
            }
        }
    }
}
