using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow : IWindowWithVoyage
    {
        WorkbookVM IWindowWithVoyage.ViewModel => viewModel;

        /// <summary>
        /// Set once the invalid-information dialog of a voyage sheet was closed.
        /// </summary>
        public static readonly DependencyProperty inChartererProperty = DependencyProperty.Register(nameof(inCharterer), typeof(bool), typeof(WorkbookWindow));

        /// <summary>
        /// Set once the invalid-information dialog of a cargo relet sheet was closed.
        /// </summary>
        public static readonly DependencyProperty inOwnerProperty = DependencyProperty.Register(nameof(inOwner), typeof(bool), typeof(WorkbookWindow));

        /// <summary>
        /// Set once the invalid-information dialog of a time charter sheet was closed.
        /// </summary>
        public static readonly DependencyProperty inEtcProperty = DependencyProperty.Register(nameof(inEtc), typeof(bool), typeof(WorkbookWindow));

        public bool inCharterer { get => (bool)GetValue(inChartererProperty); set => SetValue(inChartererProperty, value); }

        public bool inOwner { get => (bool)GetValue(inOwnerProperty); set => SetValue(inOwnerProperty, value); }

        public bool inEtc { get => (bool)GetValue(inEtcProperty); set => SetValue(inEtcProperty, value); }

        private bool documentViewerNavigationButtonsVisible;

        private bool documentViewerNavigationButtonsVisibleForPrintPreview;

        /// <summary>
        /// Whether the navigation buttons of the window's document views are shown, and whether
        /// also in the print preview.
        /// </summary>
        private void SetDocumentViewerNavigationButtonsVisible(bool isVisible, bool visibleForPrintPreview)
        {
            documentViewerNavigationButtonsVisible = isVisible;
            documentViewerNavigationButtonsVisibleForPrintPreview = visibleForPrintPreview;
        }

        /// <summary>
        /// The window's look once loaded: its size kept for the portal's list of open windows.
        /// </summary>
        private void CaptureImageEvent(object sender, RoutedEventArgs e) => capturedSize = new Size(ActualWidth, ActualHeight);

        private Size capturedSize;

        /// <summary>
        /// Moves the window into the working area of the screen when it lies outside it.
        /// </summary>
        private void SetPosition(System.Windows.Forms.Screen screen)
        {
            var area = screen.WorkingArea;
            if (Left + ActualWidth > area.Right)
                Left = Math.Max(area.Left, area.Right - ActualWidth);
            if (Top + ActualHeight > area.Bottom)
                Top = Math.Max(area.Top, area.Bottom - ActualHeight);
            if (Left < area.Left)
                Left = area.Left;
            if (Top < area.Top)
                Top = area.Top;
        }

        /// <summary>
        /// Lays the sheet tabs out again for the window's new size.
        /// </summary>
        private void SetTabPagesPoint() => stcSheetTab.InvalidateMeasure();

        private void NotifySheetUpdated() => viewModel.NotifySheetUpdated();

        /// <summary>
        /// The checks the sheet failed, one a line.
        /// </summary>
        private string GetValidationSheetStatusMessages(SheetStatus status, SheetStatus originStatus) =>
            string.Join("\n", GetFailedChecks(status).Select(check => check.ToString()));

        /// <summary>
        /// True when the status holds no failed check.
        /// </summary>
        private bool IsValidationSheetStatusValid(SheetStatus status) => !GetFailedChecks(status).Any();

        private static IEnumerable<SheetStatus> GetFailedChecks(SheetStatus status) =>
            Enum.GetValues(typeof(SheetStatus)).Cast<SheetStatus>().Where(check => (long)check >= (long)SheetStatus.VOYAGEUNIT && (status & check) == check);

        private void ShowCanalPortWindow(VoyageVM voyageVM, WindowPosition windowPosition, int portIndex, bool showCanalTollCalculator) =>
            OpenPortCharge(voyageVM, windowPosition, portIndex, showCanalTollCalculator);

        private void ShowOthersWindow(VoyageVM voyageVM, WindowPosition windowPosition) => OpenOthers(voyageVM, windowPosition);

        private void ShowVesselDetailWindow(VoyageVM voyageVM) => OpenContractVessel(voyageVM);

        private void ShowVesselListWindow(VoyageVM voyageVM, WindowPosition windowPosition) => OpenVesselList(voyageVM, windowPosition);

        private void ShowCargoLinerTermWindow(VoyageVM voyageVM, WindowPosition windowPosition, int cargoIndex) => OpenLinerTerm(voyageVM, windowPosition, cargoIndex);

        /// <summary>
        /// Takes the vessel added in the dialog when it was saved.
        /// </summary>
        private void ApplyAddVessel(VoyageVM voyageVM, Jaldevo.Tramper.Dialogs.Vessel.VesselDialog dialog)
        {
            if (dialog.DialogResult == true)
                voyageVM.UpdateVessel(dialog.VesselData);
        }

        private void ApplyVoyageAnalysisSheet(VoyageVM voyageVM, VoyageAnalysisWindow analyzer) =>
            new VoyageAnalysisBinding { voyageVM = voyageVM, analyzer = analyzer }.ApplyVoyageAnalysisSheet();

        private void ApplyLoadableQuantity(VoyageVM voyageVM, LoadableQuantityCalculatorWindow dialog) =>
            new LoadableQuantityBinding { voyageVM = voyageVM, dialog = dialog }.ApplyLoadableQuantity();

        private void ApplyFreightSimulatorCargo(VoyageVM voyageVM, FreightSimulatorWindow freightSimulator) =>
            new FreightSimulatorBinding { voyageVM = voyageVM, freightSimulator = freightSimulator }.ApplyFreightSimulatorCargo();

        private void ApplyPortConsumptionOptions(VoyageVM voyageVM, Jaldevo.App.Dialogs.PortConsumptionOptionDialog dialog) =>
            new PortConsumptionBinding { voyageVM = voyageVM, dialog = dialog }.ApplyPortConsumptionOptions();

        private void ApplySpeedConsumptionOptions(VoyageVM voyageVM, SpeedConsumptionOptionWindow dialog) =>
            new SpeedConsumptionBinding { voyageVM = voyageVM, dialog = dialog }.ApplySpeedConsumptionOptions();

        /// <summary>
        /// Takes the hire edited in the hire window when it was closed with OK.
        /// </summary>
        private void ApplyHireData(VoyageVM voyageVM, Jaldevo.Tramper.Windows.Hire.VoyageHireWindow window)
        {
            if (window.DialogResult == true)
                new HireBinding { voyageVM = voyageVM, window = window }.ApplyHireData();
        }

        private void ApplyEmissions(VoyageVM voyageVM, Jaldevo.Tramper.Dialogs.EmissionsDialog dialog) =>
            new EmissionState { voyageVM = voyageVM, dialog = dialog }.ApplyEmissions();

        private void ShowPortSettingOption(VoyageVM voyageVM, WindowPosition windowPosition) => OpenPortConsumptionOption(voyageVM, windowPosition);

        private void ShowSpeedOption(VoyageVM voyageVM, WindowPosition windowPosition) => OpenSpeedConsumptionOption(voyageVM, windowPosition);

        /// <summary>
        /// The key, under the current user, that keeps the workbook window's settings.
        /// </summary>
        internal string UserSettings => Jaldevo.Tramper.Properties.Settings.WindowsRegistryKey;

        internal void SetSheetStatus(SheetStatus status) => viewModel.ActiveSheet?.SetSheetStatus(status);

        private void UpdateSheetViews() => viewModel.Refresh();

        /// <summary>
        /// Saves the workbook where it was opened from (a workbook opened from a file is written
        /// back to it, any other is kept in the store); tells that it was saved when asked to.
        /// </summary>
        private void Save(bool showStatus)
        {
            if (viewModel.FileName != null)
                viewModel.SaveAs(viewModel.FileName, true, false);
            else
                viewModel.Save();
            if (showStatus)
                ShowSaveStatus();
        }

        /// <summary>
        /// A workbook window for the workbook, opened as the open type says, with the sheet of
        /// the id active when there is one.
        /// </summary>
        internal static WorkbookWindow CreateWorkbookWindow(WindowPosition windowPosition, int? workbookId, int? sheetId, WorkbookOpenType workbookOpenType, SheetType? createType)
        {
            var workbookVM = new WorkbookVM { WorkbookId = workbookId };
            workbookVM.Load(workbookOpenType, createType);
            var window = new WorkbookWindow(workbookVM, windowPosition);
            if (sheetId.HasValue)
                window.ActivateSheet(sheetId.Value);
            return window;
        }

        private void ApplyRoutingPoints(VoyageVM voyageVM, Jaldevo.Tramper.Dialogs.RoutingPointListDialog dialog, Jaldevo.Tramper.Types.Voyage.VoyagePortItem portItem) =>
            new RoutingPointBinding { voyageVM = voyageVM, dialog = dialog, portItem = portItem }.ApplyRoutingPoints();

        /// <summary>
        /// The consumption option of the port selected in the time charter sheet; the sheet takes
        /// it when the dialog is closed.
        /// </summary>
        private bool OpenPortConsumptionOption(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            if (timeCharterVM == null)
                return false;
            var portItem = timeCharterVM.TimeCharterSheet.GetCurrentPortItem(timeCharterVM.SelectedPortIndex);
            var dialog = new Jaldevo.App.Dialogs.PortConsumptionOptionDialog(portItem?.PortConsumptionOption, portItem?.Port?.ToString(), portItem?.RotationType, windowPosition, !timeCharterVM.NoTimeCharter);
            dialog.Closed += (sender, e) => new PortConsumptionContext { timeCharterVM = timeCharterVM, dialog = dialog }.ApplyTcPortConsumption();
            return dialog.ShowDialog() == true;
        }

        /// <summary>
        /// Makes the sheet the context names the active one.
        /// </summary>
        internal void OnSheetChanged(SheetContext e)
        {
            if (e.SheetId.HasValue)
                ActivateSheet(e.SheetId.Value);
        }

        /// <summary>
        /// Opens a workbook window for the workbook, owned by the window given.
        /// </summary>
        internal static WorkbookWindow ShowWorkbook(int? workbookId, int? sheetId, Window owner, WorkbookOpenType workbookOpenType)
        {
            var window = CreateWorkbookWindow(new WindowPosition(owner, WindowStartupLocation.CenterOwner), workbookId, sheetId, workbookOpenType, null);
            window.Owner = owner;
            window.Show();
            return window;
        }

        /// <summary>
        /// Tells of the error under the message.
        /// </summary>
        private void ShowErrorDialog(Exception exception, string message) =>
            Jaldevo.App.Extensions.DependencyObjectExtensions.ShowErrorDialog(this, message + Environment.NewLine + exception.Message);
    }
}
