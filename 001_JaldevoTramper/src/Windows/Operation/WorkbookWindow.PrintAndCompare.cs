/*
 * Handles the workbook window's ribbon and button commands: reloading or opening workbooks,
 * portrait and landscape printing, sheet comparison, sheet deletion, backup and the bunker and
 * laytime tools. Nearly every handler branches on the runtime type of viewModel.FocusedSheetable
 * (VoyageVM, CargoReletVM or TimeCharterVM) and picks the matching report, dialog or user control.
 * Printing and comparison call PrintingBarButtonItemStatusService with true before the work and
 * false in a finally block, so that state is reset even when building a report throws. Reloading
 * saves the workbook before the view model reloads.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation {

    /// <summary>
    /// Interaction logic for WorkbookWindow.xaml
    /// </summary>
    public partial class WorkbookWindow : IWorkbookWindow {

        /// <summary>
        /// Sends keyboard focus to the user control that matches the focused sheet's type. When
        /// FocusedSheetable is null, sheetType is null and no case matches, so focus stays where it
        /// is.
        /// </summary>
        private void InitFocus() {
            var sheetType = viewModel.FocusedSheetable?.Type;

            switch (sheetType) {
                case SheetType.Voyage:
                    ucVoyage.Focus();
                    break;
                case SheetType.CargoRelet:
                    ucCargoRelet.Focus();
                    break;
                case SheetType.TimeCharter:
                    ucTimeCharter.Focus();
                    break;
            }
        }

        #region Method

        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e) {
            // Floating documents are closed before the confirmation prompt, so they are closed
            // even if the user then declines the reload.
            this.CloseFloatingDocuments();

            ReloadWorkbook();
        }

        /// <summary>
        /// Nothing is saved or reloaded unless the user confirms. The workbook is saved before
        /// viewModel.Reload so that unsaved edits are written first. Focus is restored afterwards
        /// only while the TaskWindow instance is visible.
        /// </summary>
        private void ReloadWorkbook(string askMessage = "Do you want to reopen workbook?") {
            if(!this.Ask(askMessage)) return;

            Jaldevo.Tramper.Services.Operation.WorkbookSaveService.Save(this);

            viewModel.Reload();

            if(TaskWindow.Instance.IsVisible)
                InitFocus();
        }

        private void StartAutoBackup() {
            // Auto-backup is registered only when the backup setting for the current vessel has
            // IsAutoBackupUse enabled; otherwise the method does nothing.
            if(!WorkbookBackupSetting.GetByVesselId(GetCurrentVesselId()).IsAutoBackupUse) return;

            WorkbookAutoBackup.Register(ViewModelLocator.Instance, viewModel);
        }

        private void BbiLoad_ItemClick(object sender, ItemClickEventArgs e) {
            // Floating documents are closed before the file browser opens, so they are closed
            // whatever the user picks.
            CloseFloatingDocuments();

            Jaldevo.Tramper.Services.Operation.WorkbookOpenService.Open(IO.BrowseFile());
        }

        #endregion

        #region Print

        /// <summary>
        /// The page width is 8.27 inches, the width of A4, multiplied by ScreenDpi; at 96 DPI that
        /// is about 793.9. The three checks are independent ifs rather than else-ifs, so a focused
        /// sheet of any other type prints nothing, and the finally block still resets the status.
        /// </summary>
        private void BbiPrintPortrait_ItemClick(object sender, ItemClickEventArgs e) {
            PrintingBarButtonItemStatusService.PrintingBarButtonItemClickDesc(viewModel, true);
            try {
                if(viewModel.FocusedSheetable is VoyageVM)
                    this.Print(WorkbookReportFactory.Instance.GetCommonReport(viewModel), 8.27 * ScreenDpi);
                if(viewModel.FocusedSheetable is CargoReletVM)
                    this.Print(WorkbookReportFactory.Instance.GetCargoRelReport(viewModel), 8.27 * ScreenDpi);
                if(viewModel.FocusedSheetable is TimeCharterVM)
                    this.Print(WorkbookReportFactory.Instance.GetTcReport(viewModel), 8.27 * ScreenDpi);
            }
            finally {
                PrintingBarButtonItemStatusService.PrintingBarButtonItemClickDesc(viewModel, false);
            }
        }

        /// <summary>
        /// Same dispatch as portrait, but each factory's _Landscape report is used with an
        /// 11.69-inch width, the long side of A4; at 96 DPI that is about 1122.2.
        /// </summary>
        private void BbiPrintLandscape_ItemClick(object sender, ItemClickEventArgs e) {
            PrintingBarButtonItemStatusService.PrintingBarButtonItemClickDesc(viewModel, true);
            try {
                if(viewModel.FocusedSheetable is VoyageVM)
                    this.Print(WorkbookReportFactory.Instance.GetCommonReport_Landscape(viewModel), 11.69 * ScreenDpi);
                if(viewModel.FocusedSheetable is CargoReletVM)
                    this.Print(WorkbookReportFactory.Instance.GetCargoRelReport_Landscape(viewModel), 11.69 * ScreenDpi);
                if(viewModel.FocusedSheetable is TimeCharterVM)
                    this.Print(WorkbookReportFactory.Instance.GetTcReport_Landscape(viewModel), 11.69 * ScreenDpi);
            }
            finally {
                PrintingBarButtonItemStatusService.PrintingBarButtonItemClickDesc(viewModel, false);
            }
        }
        #endregion

        #region Comparison

        private void BbiUpdateComparison_ItemClick(object sender, ItemClickEventArgs e) {
            UpdateRelatedWorkbook();
        }

        /// <summary>
        /// The first and last sheets are preselected in the dialog. With a single sheet the same
        /// object is added twice, and an empty Sheets makes First throw. Comparison runs only when
        /// DialogResult is exactly true, so a cancel or a null result leaves the workbook
        /// untouched.
        /// </summary>
        private void OpenComparison() {
            var mainSheets = new System.Collections.Generic.List<ISheetVM>();

            mainSheets.Add(viewModel.Sheets.First());
            mainSheets.Add(viewModel.Sheets.Last());

            var selectSheetsDialog = new SelectSheetsDialog(viewModel.Sheets, mainSheets, 5, this.OwnerByTop());

            selectSheetsDialog.ShowDialog();

            if(selectSheetsDialog.DialogResult != true) return;

            var sheetList = selectSheetsDialog.GetSelectedSheets();

            CompareSheets(sheetList);
        }

        /// <summary>
        /// Each branch prints a landscape comparison report of the chosen sheets. Only when page 0
        /// of that report can be created does it build a comparison workbook from the report and
        /// open it in EditComparison. Cargo-relet comparison uses its own report factory but the
        /// voyage workbook factory.
        /// </summary>
        private void CompareSheets(System.Collections.Generic.List<ISheetVM> sheets) {
            PrintingBarButtonItemStatusService.PrintingBarButtonItemClickDesc(viewModel, true);

            try {
                if(viewModel.FocusedSheetable is VoyageVM) {
                    var report = new Voyage.VoyageComparisonReportFactory().Create(viewModel, sheets);
                    this.Print(report, 11.69 * ScreenDpi);

                    if(report.QueryCanPageBeCreated(0)) {
                        var workbook = new Voyage.VoyageComparisonWorkbookFactory().Create(report);
                        EditComparison.Open(viewModel, new ComparisonOpenerKey(workbook));
                    }
                }
                else if(viewModel.FocusedSheetable is CargoReletVM) {
                    var report = new Voyage.CargoReletComparisonReportFactory().Create(viewModel, sheets);
                    this.Print(report, 11.69 * ScreenDpi);

                    if(report.QueryCanPageBeCreated(0)) {
                        var workbook = new Voyage.VoyageComparisonWorkbookFactory().Create(report);
                        EditComparison.Open(viewModel, new ComparisonOpenerKey(workbook));
                    }
                }
                else if(viewModel.FocusedSheetable is TimeCharterVM) {
                    var report = new TimeCharter.TimeCharterComparisonReportFactory().Create(viewModel, sheets);
                    this.Print(report, 11.69 * ScreenDpi);

                    if(report.QueryCanPageBeCreated(0)) {
                        var workbook = new TimeCharter.TimeCharterComparisonWorkbookFactory().Create(report);
                        EditComparison.Open(viewModel, new ComparisonOpenerKey(workbook));
                    }
                }
            }
            finally {
                // The comparison count is incremented in finally, so it goes up even when the
                // focused sheet matches no branch or report creation throws.
                UserLog userLog = UserLog.ForUser(LoginUser.Current);
                userLog.ComparisonCount++;

                PrintingBarButtonItemStatusService.PrintingBarButtonItemClickDesc(viewModel, false);
            }
        }
        #endregion

        #region Sheet

        /// <summary>
        /// The focused sheet is tested as VoyageVM, then CargoReletVM, then TimeCharterVM, and the
        /// first match opens the to-do list. If none matches, nothing opens.
        /// </summary>
        private void BtnToDo_Click(object sender, RoutedEventArgs e) {
            var voyVM = viewModel.FocusedSheetable as VoyageVM;

            if(voyVM is not null) {
                ToDoList.Open(this, voyVM);
                return;
            }

            var cargVM = viewModel.FocusedSheetable as CargoReletVM;
            if(cargVM is not null) {
                ToDoList.Open(this, cargVM);
                return;
            }

            var tVM = viewModel.FocusedSheetable as TimeCharterVM;
            if(tVM is not null) {
                ToDoList.Open(this, tVM);
            }
        }

        private void BbiDelete_ItemClick(object sender, ItemClickEventArgs e) {
            DeleteSheet();
        }

        /// <summary>
        /// Every branch asks for confirmation, and any answer other than Res.Ok cancels the
        /// deletion. With two or fewer sheets the last-sheet notice is shown. When the focused
        /// sheet is LastSheet, the notice names the sheet at index Count - 2; with 5 sheets that is
        /// Sheets[3].
        /// </summary>
        private void DeleteSheet() {

            var sheetCount = viewModel.Sheets.Count;

            const int minCount = 2;
            var isOneLeft = sheetCount <= minCount;

            if(isOneLeft) {
                if(this.Ask(Res.WorkbookLastSheetDelNotice, Res.Warning) != Res.Ok)
                    return;
            }
            else if(viewModel.FocusedSheetable == viewModel.LastSheet) {
                if(this.Ask(Res.WorkbookSheetIsAllDelNotice(viewModel.Sheets[viewModel.Sheets.Count - minCount].ToString()), Res.Warning) != Res.Ok)
                    return;
            }
            else {
                if(this.Ask(Res.WorkbookSheetDelNotice(viewModel.FocusedSheetable.ToString()), Res.Warning) != Res.Ok)
                    return;
            }

            // The sheet removed is MstSheetTab.SelectedSheet, while the prompts above are chosen
            // from FocusedSheetable.
            viewModel.RemoveSheet(MstSheetTab.SelectedSheet);
        }

        /// <summary>
        /// If no sheets are deletable, a balloon message is shown and no dialog opens. The notice
        /// depends on the selection. When it includes LastSheet but not every deletable sheet, the
        /// notice names the last unselected sheet in Sheets order; for sheets A, B, C, D with C and
        /// D selected it names B with a count of 2. When every deletable sheet is selected, the
        /// all-deleted notice is shown instead.
        /// </summary>
        private void BbiDeleteSheetList_ItemClick(object sender, ItemClickEventArgs e) {
            bool? dialogResult = null;

            var deletableSheets = viewModel.DeletableSheets;

            if(!deletableSheets.Any()) {
                this.BalloonInfo(Res.ThereIsNoSheetToDelete);
                return;
            }

            var dialog = new SelectSheetsDialog(deletableSheets, this.OwnerByTop());

            dialog.ShowDialog();
            dialogResult = dialog.DialogResult;

            if(dialogResult == true) {
                if(dialog.GetSelectedSheets().Contains(viewModel.LastSheet)) {

                    if(deletableSheets.Count() != dialog.GetSelectedSheets().Count) {
                        if(this.Ask(Res.WorkbookSheetsDelNotice(viewModel.Sheets.Where(x => !dialog.GetSelectedSheets().Contains(x)).Last().ToString(), dialog.GetSelectedSheets().Count), Res.Warning) != Res.Ok)
                            return;
                    }
                    else {
                        if(this.Ask(Res.WorkbookSheetsAllDelNotice(dialog.GetSelectedSheets().Count), Res.Warning) != Res.Ok)
                            return;
                    }
                }
                else {
                    if(this.Ask(Res.WorkbookSelectedSheetsDelNotice(dialog.GetSelectedSheets().Count), Res.Warning) != Res.Ok)
                        return;
                }

                viewModel.RemoveSheets(dialog.GetSelectedSheets());
            }
        }

        /// <summary>
        /// When CanBackup is false, a balloon message explains why and no prompt is shown. The
        /// default input text is built by TextService.Join from each sheet's ToString and the
        /// current time formatted with Res.BackupDateFormat. The user can edit that text before
        /// BackupWorkbook receives it through the dialog's Answer callback.
        /// </summary>
        private void BbiBackup_ItemClick(object sender, ItemClickEventArgs e) {
            if(!viewModel.CanBackup) {
                this.BalloonInfo(Res.WorkbookBackupUnavailable);
                return;
            }

            var voyageNoString = TextService.Join(viewModel.Sheets.Select(item => item.ToString()), string.Format(Res.BackupDateFormat, DateTime.Now));
            var dialog = new PromptDialog(this) {
                Caption = Res.BackupWorkConditions,
                Message = TextResource.Get(Res.BackupPromptMessageKey),
                InputText = voyageNoString
            };

            dialog.Answer(() => BackupWorkbook(dialog.InputText));
        }
        private void BbiBunkerIndex_ItemClick(object sender, ItemClickEventArgs e) {
            ShowBunkerInfo();
        }
        /// <summary>
        /// Only time-charter sheets open the bunker calculator, and every other type throws
        /// InvalidOperationException. FocusedSheetable must be non-null here because its Type is
        /// read directly.
        /// </summary>
        private void BbiTcBunkerConsumption_ItemClick(object sender, ItemClickEventArgs e) {
            switch(viewModel.FocusedSheetable.Type) {
                case SheetType.TimeCharter:
                    OpenBunkerCalculator((TimeCharterVM)viewModel.FocusedSheetable, this.OwnerByTop());
                    break;

                default:
                    throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Voyage and cargo-relet sheets each get their own laytime calculator. Time-charter and
        /// any other type throw InvalidOperationException.
        /// </summary>
        private void BbiLaytimeCalculator_ItemClick(object sender, ItemClickEventArgs e) {

            switch(viewModel.FocusedSheetable.Type) {
                case SheetType.Voyage:
                    ShowVoyageLaytimeCalculator((VoyageVM)viewModel.FocusedSheetable);
                    break;

                case SheetType.CargoRelet:
                    ShowCargoReletLaytimeCalculator((CargoReletVM)viewModel.FocusedSheetable);
                    break;

                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Voyage and time-charter sheets open the bunker simulator, each passing false as the
        /// second argument. Cargo-relet and any other type throw InvalidOperationException.
        /// </summary>
        private void BbiBunkerSimulator_ItemClick(object sender, ItemClickEventArgs e) {
            switch(viewModel.FocusedSheetable.Type) {
                case SheetType.Voyage:
                    ShowBunkerSimulator((VoyageVM)viewModel.FocusedSheetable, false);
                    break;

                case SheetType.TimeCharter:
                    ShowBunkerSimulator((TimeCharterVM)viewModel.FocusedSheetable, false);
                    break;

                default:
                    throw new InvalidOperationException();
            }
        }
        #endregion
    }
}
