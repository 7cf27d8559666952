using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Brokerage;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Margin;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// The window edits the sheet's own ports: OK works the route out again with their margins.
        /// </summary>
        private void ApplySeaMargin(CargoReletVM cargoReletVM, SeaMarginWindow window)
        {
            cargoReletVM.UpdatePortSection(window.CargoReletPortSection);
            cargoReletVM.ModifyCargoInfo();
        }

        private void ApplyIdleMargin(CargoReletVM cargoReletVM, IdleMarginWindow window) =>
            cargoReletVM.UpdatePortSection(window.CargoReletPortSection);

        private void ApplyWorkMargin(CargoReletVM cargoReletVM, WorkMarginWindow window) =>
            cargoReletVM.UpdatePortSection(window.CargoReletPortSection);

        /// <summary>
        /// The screen point at (x, y) of the element.
        /// </summary>
        private Point GetControlPoint(Visual visual, double x, double y) => visual.PointToScreen(new Point(x, y));

        private WindowPosition GetSubCpBrokeragePosition(TimeCharterControl control) =>
            GetWindowPosition(WindowStartupLocation.CenterOwner);

        private WindowPosition GetHeadCpBallastBonus(TimeCharterControl control) =>
            GetWindowPosition(WindowStartupLocation.CenterOwner);

        private void ShowError(Exception exception) => Jaldevo.App.MessageBox.ShowError(exception);

        /// <summary>
        /// Makes the sheet with the id the active one; an id no sheet has changes nothing.
        /// </summary>
        public void ActivateSheet(int sheetId)
        {
            var sheetVM = viewModel.SheetVMs.FirstOrDefault(item => item.SheetId == sheetId);
            if (sheetVM != null)
                viewModel.ActiveSheet = sheetVM;
        }

        private void ApplyCommission(CargoReletVM cargoReletVM, CommissionWindow window) =>
            new AddCommState { cargoReletVM = cargoReletVM, window = window }.ApplyCommission();

        private VoyageCargoReletBrokerageWindow CreateCargoReletBrokerage(CargoReletVM cargoReletVM, WindowPosition windowPosition) =>
            new BrokerageState2 { cargoReletVM = cargoReletVM, windowPosition = windowPosition }.CreateCargoReletBrokerage();

        private void ApplyCargoReletBrokerage(CargoReletVM cargoReletVM, VoyageCargoReletBrokerageWindow window) =>
            new BrokerageState2 { cargoReletVM = cargoReletVM, window = window }.ApplyCargoReletBrokerage();

        private void ApplyCargoReletPortSection(CargoReletVM cargoReletVM, DemDesDialog dialog) =>
            new CargoReletDemDesBinding { cargoReletVM = cargoReletVM, dialog = dialog }.ApplyCargoReletPortSection();

        private void ApplyCargoReletCargoSection(CargoReletVM cargoReletVM, CommissionWindow window) =>
            new CargoReletCargoBinding { cargoReletVM = cargoReletVM, window = window }.ApplyCargoReletCargoSection();

        private void ApplyCargoReletOtherData(CargoReletVM cargoReletVM, OthersDialog dialog) =>
            new CargoReletOtherDataBinding { cargoReletVM = cargoReletVM, dialog = dialog }.ApplyCargoReletOtherData();

        private void ApplyCargoReletAnalysisSheet(CargoReletVM cargoReletVM, CargoReletAnalysisWindow analyzer) =>
            new AnalyzerState { cargoReletVM = cargoReletVM, analyzer = analyzer }.ApplyCargoReletAnalysisSheet();

        private void OpenRemark() => ShowRemark();

        private void OpenLoadableQuebntity(CargoReletVM cargoReletVM) => ShowLoadableQuantityCalculator(cargoReletVM);

        private bool OpenCpLinerTerm(CargoReletVM cargoReletVM, CharterPartyType cpType, WindowPosition windowPosition, int cargoIndex) =>
            OpenLinerTerm(cargoReletVM, cpType, windowPosition, cargoIndex);

        private void OpenSeaMargin(CargoReletVM cargoReletVM, WindowPosition windowPosition) => ShowSeaMargin(cargoReletVM, windowPosition);

        private void ToDistanceSheetVM() => ToDistance();

        /// <summary>
        /// The position of a dialog opened from a button of the sheet: at the element the button
        /// sits in.
        /// </summary>
        private WindowPosition CreateWindowPosition(FrameworkElement element, string dialogName, string cpName,
            WindowPositionType positionType, bool checkWindowScale) =>
            new WindowPosition(this, element, 0, 0, positionType, checkWindowScale);

        private VesselDialog ShowVesselDialog(VesselData vessel, bool readOnly) =>
            VesselDialog.CreateVesselDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), vessel, readOnly);

        /// <summary>
        /// Shows the notice alarm button as the alarms of the workbook now stand.
        /// </summary>
        private void UpdateAlarmButtonLabel() => ActivateNoticeAlarm();

        private void UpdateAlarmButtonGoTo() => btnNoticeAlarm.InvalidateVisual();

        /// <summary>
        /// The open window of the type that this window owns; null when none is open.
        /// </summary>
        private T FindForm<T>() where T : Window => OwnedWindows.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Opens the workbook; with neither a workbook nor a sheet id, a new workbook with a voyage
        /// sheet is made in the store first and opened.
        /// </summary>
        private static WorkbookWindow OpenWorkbookCore(int? workbookId, int? sheetId, Window pivotWindow, Types.WorkbookOpenType? openType) =>
            CreateWorkbook(workbookId ?? (sheetId == null ? WorkbookVM.CreateNew(null, SheetType.Voyage) : (int?)null), sheetId, pivotWindow, openType);

        /// <summary>
        /// A window on the workbook of the option, opened as the option says and showing its sheet.
        /// </summary>
        internal WorkbookWindow(WorkbookWindowOption option)
            : this(new WorkbookVM { WorkbookId = option.workbookId }, option.windowPosition)
        {
            OpenOperation += (sender, operationId) => viewModel.RequestOpenNewWindow(operationId);
            viewModel.Load(option.workbookOpenType, option.createType ?? (object)option.sheetId);
            if (option.sheetId != null)
                ActivateSheet(option.sheetId.Value);
        }

        /// <summary>
        /// Deletes the selected sheet once the user confirms it.
        /// </summary>
        private void CheckConfirmClosingBeforeDelete() => DeleteSheet();

        /// <summary>
        /// The contracts between contractors the voyage sheet is balanced against; none when it is
        /// not.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<BalanceOption> GetShippingPairContractSets(Types.Voyage.VoyageSheet sheet)
        {
            if (sheet.BalanceOption != null)
                yield return sheet.BalanceOption;
        }

        /// <summary>
        /// Whether the contract is the one the time charter sheet is balanced against.
        /// </summary>
        private static bool IsPairContractMatched(Types.TimeCharter.TimeCharterSheet sheet, Types.Contract.TimeCharterContract contract) =>
            sheet.BalanceOption?.ContractIndex != null && sheet.BalanceOption.ContractIndex == contract.ContractIndex;

        /// <summary>
        /// Loads the contract into the sheet; true when the workbook took it.
        /// </summary>
        private bool LoadContract(Jaldevo.Tramper.ViewModel.ISheetVM sheetVM, Types.Contract.IContract contract, bool isCargoRelet)
        {
            viewModel.LoadContractBy(sheetVM.SheetType, contract);
            return ReferenceEquals(viewModel.LoadedContract, contract);
        }

        /// <summary>
        /// Shows the options, on the page of the type; null shows the first page.
        /// </summary>
        private bool? ShowOptionDialog(OptionDialogType? type) => OptionDialog.ShowDialog(this, type);
    }
}
