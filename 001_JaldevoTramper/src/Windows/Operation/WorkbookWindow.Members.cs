using System;
using System.Linq;
using System.Windows;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Windows.Margin;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Brokerage;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Members of the operation workbook window that its pieces call and none of them declares.
    /// </summary>
    public partial class WorkbookWindow
    {
        private bool IsBusy { get; set; }

        private void CommitEditing() => CloseEditor();

        private void ResetLayout()
        {
            Refresh();
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            InitializeNoticeAlarm();
            StartAutoBackup();
        }

        /// <summary>
        /// A workbook opened read-only shows its sheets read-only.
        /// </summary>
        private void InitializeRibbon()
        {
            if (!viewModel.IsEditable)
                SetAllSheetReadOnly(true);
        }

        private void InitializeSheetControls()
        {
            Refresh();
        }

        private void LoadStatus()
        {
            IsBusy = false;
            SetLoadingDecoratorVisible(false);
        }

        private bool? LoadWorkbookInfo(bool isReload)
        {
            return viewModel.Workbook != null;
        }

        private string BuildWindowTitle() => viewModel.Workbook?.ToString() ?? Title;

        private bool HasPermission(string permission) => false;

        private void ReportError(Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex);
        }

        private bool? ConfirmClose(bool isForce)
        {
            return isForce || !viewModel.isDirty;
        }

        private string ShowClosingMessage(string caption, string message)
        {
            return AskYesNo(message) ? string.Empty : "DONTCLOSE";
        }

        private void SetMouseCursor(Window window, bool isWait, bool updatable)
        {
            window.Cursor = isWait ? System.Windows.Input.Cursors.Wait : null;
        }

        public bool Ask(string message) => AskYesNo(message);

        /// <summary>
        /// Asks the question under the caption; the answer is <see cref="Res.Ok" /> when the user
        /// agrees, an empty text otherwise.
        /// </summary>
        public string Ask(string message, string caption)
        {
            return MessageDialog.Show(message, this, MessageDialogType.Question) == MessageBoxResult.Yes ? Res.Ok : string.Empty;
        }

        public void BalloonInfo(string message) => ShowInformation(message);

        public void ShowInformationDialog(string message) => ShowInformation(message);

        private void CloseFloatingDocuments()
        {
            foreach (var window in OwnedWindows.Cast<Window>().ToList())
                window.Close();
        }

        private WindowStartupLocation GetDialogStartUpLocation() => WindowStartupLocation.CenterOwner;

        private void BestFitColumns()
        {
            Refresh();
        }

        private void ReloadSheet()
        {
            viewModel.Reload();
            Refresh();
        }

        private void ReopenWindow()
        {
            viewModel.Reload();
            Refresh();
        }

        private void Save()
        {
            Jaldevo.Tramper.Services.Operation.WorkbookSaveService.Save(this);
        }

        /// <summary>
        /// What the last check of the selected sheet found; cleared before each check.
        /// </summary>
        private Jaldevo.Tramper.Types.SheetStatus validationStatus;

        private void ClearValidation()
        {
            validationStatus = Jaldevo.Tramper.Types.SheetStatus.NONE;
        }

        private void UpdateValidationMarks()
        {
            Refresh();
        }

        /// <summary>
        /// Tells what the check of the selected sheet found missing, if anything.
        /// </summary>
        private void UpdateValidationDialog()
        {
            validationStatus = viewModel.SelectedSheet?.Sheet?.SheetStatus ?? Jaldevo.Tramper.Types.SheetStatus.NONE;
            if (Jaldevo.Tramper.Types.SheetStatusChecks.IsValid(validationStatus))
                return;

            var missing = Enum.GetValues(typeof(Jaldevo.Tramper.Types.SheetStatus)).Cast<Jaldevo.Tramper.Types.SheetStatus>()
                .Where(flag => (long)flag >= 1L << 8 && (validationStatus & flag) == flag)
                .Select(flag => flag.ToString());
            ShowInformation(string.Join(Environment.NewLine, missing));
        }

        private void ShowAllSheetReadOnly() => SetAllSheetReadOnly(true);

        private int GetActiveCargoIndex(VoyageVM voyageVM) => voyageVM.Sheet.ActiveCargoIndex;

        private bool ShowEmission(VoyageVM voyageVM, WindowPosition windowPosition) => OpenEmission(voyageVM, windowPosition);

        private bool ShowEmission(VoyageVM voyageVM, bool centerOwner)
        {
            return OpenEmission(voyageVM, GetWindowPosition(centerOwner ? WindowStartupLocation.CenterOwner : WindowStartupLocation.Manual));
        }

        /// <summary>
        /// Shows the emissions dialog for the time charter; true only when it is applied.
        /// </summary>
        private bool ShowEmission(TimeCharterVM timeCharterVM, bool centerOwner)
        {
            var dialog = Jaldevo.Tramper.Dialogs.EmissionsDialog.CreateInstance(EmissionVM.CreateInstance(timeCharterVM.Type), GetWindowPosition(centerOwner ? WindowStartupLocation.CenterOwner : WindowStartupLocation.Manual));
            dialog.Applied += () => timeCharterVM.Emission = dialog.Emission;
            return dialog.ShowDialog() == true;
        }

        private sealed partial class VoyageEmissionsHandler
        {
            public void ApplyEmissions()
            {
                voyageVM.Emission = dialog.Emission;
                voyageVM.ApplyEdit();
            }
        }

        /// <summary>
        /// Prints the report through its print preview, its pages laid out for the given width in
        /// pixels.
        /// </summary>
        private void Print(DevExpress.XtraReports.UI.XtraReport report, double pageWidth)
        {
            report.CreateDocument();
            report.ShowPreview();
        }

        private bool CanEditPortTime() => viewModel.IsEditable;

        /// <summary>
        /// Where a dialog opens beside <paramref name="control" />: at its top-left corner.
        /// </summary>
        private WindowPosition Calculate(FrameworkElement control, string elementName, string controlName, WindowPositionType positionType)
        {
            return this.CalcWindowPosition(control.PointToScreen(new Point(0, 0)), positionType);
        }

        /// <summary>
        /// Where a dialog opens beside <paramref name="control" />: <paramref name="offsetY" /> pixels
        /// below its top-left corner.
        /// </summary>
        private WindowPosition Calculate(FrameworkElement control, string elementName, string controlName, double offsetY, WindowPositionType positionType)
        {
            return this.CalcWindowPosition(control.PointToScreen(new Point(0, offsetY)), positionType);
        }

        private void ShowRemarkWindow() => ShowRemarkDialog();

        private void RemarkButtonClick() => ShowRemarkDialog();

        private void ComparisonClick() => OpenComparison();

        /// <summary>
        /// The sheet controls' buttons reach the window's own dialogs through these.
        /// </summary>
        private static class FormExtension
        {
            public static void ShowBunkerInfo(WorkbookWindow window) => window.ShowBunkerInfo();

            public static void ShowComparisonExtraItems(WorkbookWindow window) => window.OpenComparison();

            public static void ShowRemark(WorkbookWindow window) => window.ShowRemarkDialog();

            public static void ShowToDistance(WorkbookWindow window) => window.ToDistance();
        }

        private void ShowPlusResultDialog(VoyageVM voyageVM) => ShowResultPlus(voyageVM);

        /// <summary>
        /// Shows the result summary of the selected voyage sheet; other sheets have none.
        /// </summary>
        private void ShowPlusResultDialog(string resultKind)
        {
            if (viewModel.SelectedSheet is VoyageVM voyageVM)
                ShowResultPlus(voyageVM);
        }

        private bool ShowPortSof(VoyageVM voyageVM, WindowPosition windowPosition, string portItemId) => OpenPortSof(voyageVM, windowPosition, portItemId);

        private void OpenPortDistance() => ToDistance();

        private void ShowPortBunkerInfo() => ShowBunkerInfo();

        private void ShowSheetComparison() => OpenComparison();

        private void UpdateAlarm() => InitializeUpdateAlarm();

        private void LoadOperationNoticeStatusInBackground() => ActivateNoticeAlarm();

        private int? GetCurrentVesselId() => viewModel.VesselData?.VesselId;

        private void SaveRdml() => Save();

        private void ShowDeleteSheetDialog() => DeleteSheet();

        /// <summary>
        /// Sizes the window as it was last left.
        /// </summary>
        private void SyncWindowSize() => LoadWindowPosition();
    
        private IdleMarginWindow CreateIdleMarginWindow(WindowPosition windowPosition, CargoReletSheet cargoReletSheet, bool isReadOnly)
            => new IdleMarginWindow(windowPosition, cargoReletSheet, isReadOnly);

        private WorkMarginWindow CreateWorkMarginWindow(WindowPosition windowPosition, CargoReletSheet cargoReletSheet, bool isReadOnly)
            => new WorkMarginWindow(windowPosition, cargoReletSheet, isReadOnly);

        /// <summary>
        /// The idle margin window edits the sheet's own port section; the sheet is loaded again with it.
        /// </summary>
        private void ApplyIdleMargin(CargoReletVM cargoReletVM, IdleMarginWindow window) => ApplySheetEdit(cargoReletVM);

        /// <summary>
        /// The work margin window edits the sheet's own port section; the sheet is loaded again with it.
        /// </summary>
        private void ApplyWorkMargin(CargoReletVM cargoReletVM, WorkMarginWindow window) => ApplySheetEdit(cargoReletVM);
    
        private CommissionWindow CreateCommissionWindow(WindowPosition windowPosition, CommissionType commissionType,
            CargoReletCargoSection cargoSection, CargoReletPortSection portSection, CharterPartyType charterPartyType, int? cargoIndex)
            => new CommissionWindow(windowPosition, commissionType, cargoSection, portSection, charterPartyType, cargoIndex);

        private DemDesDialog CreateDemdesDialog(CargoReletCargoSection cargoSection, CargoReletPortSection portSection,
            CharterPartyType charterPartyType, WindowPosition windowPosition)
            => new DemDesDialog(cargoSection, portSection, charterPartyType, windowPosition);

        /// <summary>
        /// The commission window edits the sheet's own cargo and port sections; the sheet is loaded again with them.
        /// </summary>
        private void ApplyCommission(CargoReletVM cargoReletVM, CommissionWindow window) => ApplySheetEdit(cargoReletVM);

        /// <summary>
        /// The liner terms are edited in the sheet's own cargo section; the sheet is loaded again with it.
        /// </summary>
        private void ApplyCargoSection(CargoReletVM cargoReletVM, CommissionWindow window) => ApplySheetEdit(cargoReletVM);

        /// <summary>
        /// The dialog writes the demurrage and despatch back to the sheet's port section on OK; the sheet is loaded again with it.
        /// </summary>
        private void ApplyDemDes(CargoReletVM cargoReletVM, DemDesDialog dialog) => ApplySheetEdit(cargoReletVM);
    
        private VoyageCargoReletBrokerageWindow CreateBrokerageWindow(CargoReletVM cargoReletVM, WindowPosition windowPosition)
            => new VoyageCargoReletBrokerageWindow(windowPosition, cargoReletVM.CargoReletSheet.Cargo, cargoReletVM.CargoReletSheet.Port);

        /// <summary>
        /// The brokerage window works on copies: its cargo and port sections become the sheet's.
        /// </summary>
        private void ApplyCommission(CargoReletVM cargoReletVM, VoyageCargoReletBrokerageWindow window)
        {
            cargoReletVM.CargoReletSheet.CargoSection = window.CargoReletCargoSection;
            cargoReletVM.CargoReletSheet.PortSection = window.CargoReletPortSection;
            ApplySheetEdit(cargoReletVM);
        }

        /// <summary>
        /// An edit window closed with OK has changed the cargo relet sheet: it is loaded again (its port
        /// rows take their cargoes), and the workbook works it out and has changes to save, unless the
        /// sheet is read-only (the margin and routing point windows then only show it).
        /// </summary>
        private static void ApplySheetEdit(CargoReletVM cargoReletVM)
        {
            cargoReletVM.LoadSheet(cargoReletVM.CargoReletSheet);
            if (!cargoReletVM.IsReadOnly)
                cargoReletVM.RaiseSheetUpdated();
        }
    
        /// <summary>
        /// The others dialog edits the sheet's own other incomes and expenses; the sheet is loaded again with them.
        /// </summary>
        private void ApplyOthers(CargoReletVM cargoReletVM, OthersDialog dialog) => ApplySheetEdit(cargoReletVM);
    
        /// <summary>
        /// The commission window edits copies: its cargo and port sections become the voyage sheet's.
        /// The voyage's apply steps below each end in <see cref="VoyageVM.ApplyEdit" />: the workbook
        /// works the sheet out and has changes to save, unless the sheet is read-only.
        /// </summary>
        private void ApplyCommission(VoyageVM voyageVM, CommissionWindow window) => voyageVM.ApplyEdit(window.VoyageCargoSection, window.VoyagePortSection);

        /// <summary>
        /// The freight tax and liner term windows edit copies: the cargo section becomes the voyage sheet's.
        /// </summary>
        private void ApplyCargoSection(VoyageVM voyageVM, CommissionWindow window) => voyageVM.ApplyEdit(window.VoyageCargoSection);
    
        /// <summary>
        /// The CEV edited in the window becomes the voyage sheet's.
        /// </summary>
        private void ApplyCev(VoyageVM voyageVM, CevWindow window)
        {
            voyageVM.Sheet.Cev = window.Data;
            voyageVM.ApplyEdit();
        }

        /// <summary>
        /// The dialog edits the active cargo's own ballast bonus (the sheet's when the voyage has no
        /// cargo); it is set on it again, in place of any the sheet still keeps, so it counts once.
        /// </summary>
        private void ApplyBallastBonus(VoyageVM voyageVM, BallastBonusDialog dialog)
        {
            if (voyageVM.Sheet.ActiveCargo != null)
                (voyageVM.Sheet.ActiveCargo.BallastBonus, voyageVM.Sheet.BallastBonus) = (dialog.Data, new Types.BallastBonus());
            else
                voyageVM.Sheet.BallastBonus = dialog.Data;
            voyageVM.ApplyEdit();
        }
    
        /// <summary>
        /// The dialog writes the demurrage and despatch back to the voyage sheet's port section on OK; it is set on the sheet again.
        /// </summary>
        private void ApplyDemDes(VoyageVM voyageVM, DemDesDialog dialog) => voyageVM.ApplyEdit(portSection: dialog.VoyageData);

        /// <summary>
        /// The laytime calculator edits the voyage's port section; it becomes the sheet's.
        /// </summary>
        private void ApplyLaytime(VoyageVM voyageVM, LaytimeWindow window) => voyageVM.ApplyEdit(portSection: window.KeepLaytimes());

        /// <summary>
        /// The ILOHC amount entered in the dialog becomes the active cargo's (the sheet's when the
        /// voyage has no cargo), in place of any the sheet still keeps, so it counts once.
        /// </summary>
        private void ApplyIlohc(VoyageVM voyageVM, IlohcDialog dialog)
        {
            if (voyageVM.Sheet.ActiveCargo != null)
                (voyageVM.Sheet.ActiveCargo.VoyageIlohc, voyageVM.Sheet.Ilohc) = (dialog.Amount, null);
            else
                voyageVM.Sheet.Ilohc = dialog.Amount;
            voyageVM.ApplyEdit();
        }

        /// <summary>
        /// The program's option dialog, over this window.
        /// </summary>
        private bool? ShowOptionDialog() => OptionDialog.ShowDialog(this);

        /// <summary>
        /// The margin windows edit a copy of the voyage sheet: its port section becomes the sheet's,
        /// and the port grid shows it.
        /// </summary>
        private void ApplySeaMargin(VoyageVM voyageVM, SeaMarginWindow window) => voyageVM.ApplyEdit(portSection: window.VoyagePortSection);

        private void ApplyIdleMargin(VoyageVM voyageVM, IdleMarginWindow window) => voyageVM.ApplyEdit(portSection: window.VoyagePortSection);

        private void ApplyWorkMargin(VoyageVM voyageVM, WorkMarginWindow window) => voyageVM.ApplyEdit(portSection: window.VoyagePortSection);

        /// <summary>
        /// Brokerage can change both sections: the window's cargo and port sections become the voyage sheet's.
        /// </summary>
        private void ApplyCargoAndPortSections(VoyageVM voyageVM, VoyageCargoReletBrokerageWindow window) => voyageVM.ApplyEdit(window.VoyageCargoSection, window.VoyagePortSection);

        /// <summary>
        /// The port charges edited in the window become the voyage sheet's port section.
        /// </summary>
        private void ApplyPortCharge(VoyageVM voyageVM, PortChargeWindow window) => voyageVM.ApplyEdit(portSection: window.PortSection);

        /// <summary>
        /// The others dialog edits a copy of the voyage sheet's other incomes and expenses: it becomes the sheet's.
        /// </summary>
        private void ApplyOthers(VoyageVM voyageVM, OthersDialog dialog)
        {
            voyageVM.Sheet.Others = dialog.OtherData;
            voyageVM.ApplyEdit();
        }

        /// <summary>
        /// The hire window edits a copy of the voyage sheet: its hire items, daily hire and port
        /// section become the sheet's, as the estimation voyage takes them.
        /// </summary>
        private void ApplyHire(VoyageVM voyageVM, Hire.VoyageHireWindow window)
        {
            voyageVM.Sheet.SetHireData(window.Data);
            SheetResult.SetHire(voyageVM.Sheet, window.Hire);
            voyageVM.ApplyEdit(portSection: window.PortSection);
        }

        /// <summary>
        /// The dialog edits the routing points of the sheet's own port item; the sheet is loaded again.
        /// </summary>
        private void ApplyRoutingPoint(CargoReletVM cargoReletVM, CargoReletPortItem portItem, RoutingPointListDialog dialog) => ApplySheetEdit(cargoReletVM);

        /// <summary>
        /// Opens the weather forecast page; the weather button stays off while it is open.
        /// </summary>
        private void ShowWeather()
        {
            var dialog = new BrowserDialog(new BrowserVM(LayoutManagerGenerator.GenerateWeather())) { Owner = this };
            dialog.Closed += (sender, e) => bbiWeather.IsEnabled = true;
            bbiWeather.IsEnabled = false;
            dialog.Show();
        }

        /// <summary>
        /// The sheet of a backup's sheet entry: the open sheet of its id, else a sheet added under its name.
        /// </summary>
        private ISheetVM AddSheetFromBackup(SheetInfo sheetInfo) => FindSheetVM(sheetInfo);

        /// <summary>
        /// The window of the balancing chosen in the list: a new hire statement when the list
        /// created one, else the open window of the chosen balancing or a new one on it.
        /// </summary>
        private BaseWindow CreateHireSoaWindow(Jaldevo.Tramper.Windows.Balancing.BalancingListWindow listWindow, CharterPartyType? charterPartyType)
        {
            if (listWindow.IsCreatedBalaincing)
            {
                var soa = Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaVM.NewFromWorkbook(viewModel.WorkbookId, viewModel.Workbook, viewModel.GetContract(BalancingType.HireSoa, charterPartyType), charterPartyType);
                var soaWindow = Jaldevo.Tramper.Windows.Balancing.Soa.HireSoaWindow.Load(soa, soa.Invoices.ToList(), this.GetWindowPosition(WindowStartupLocation.CenterOwner), soa.Invoice.Workbooks.FirstOrDefault());
                soaWindow.Owner = Window.GetWindow(this);
                // Once saved, the workbook keeps the statement's id, so the next click opens it.
                soaWindow.SoaChanged += (sender, e) => viewModel.SetBalancingId(BalancingType.HireSoa, charterPartyType, soaWindow.SoaId);
                return soaWindow;
            }

            var balancingId = listWindow.SelectedBalancingId;
            viewModel.SetBalancingId(listWindow.SelectedBalancingType, charterPartyType, balancingId);
            return DialogExtension.FindBalancingWindow(balancingId, false)
                ?? DialogExtension.CreateBalancingWindow(PortalWindow.GetWindow(), Window.GetWindow(this), listWindow.SelectedBalancingType, balancingId);
        }
    }
}
