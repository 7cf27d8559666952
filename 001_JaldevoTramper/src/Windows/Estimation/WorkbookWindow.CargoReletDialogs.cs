/*
 * Wires the cargo relet sheet's buttons to their dialogs in the workbook window. Each click
 * handler takes the active sheet as a CargoReletVM, builds a WindowPosition, and calls an Open or
 * Show helper. That helper creates a window over parts of the sheet (cargo section, port section,
 * other data or the whole sheet) and passes it to UtilityMethod.ActionInvoke with a callback that
 * calls a matching Apply method with the same view model and window. The Open helpers then show
 * the window modally, while the Show helpers end after ActionInvoke.
 */
using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Common;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Brokerage;
using Jaldevo.Tramper.Windows.Margin;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// 見積シート編集画面
    /// </summary>
    public partial class WorkbookWindow
    {
        // シーマージンクリック
        private void ShowSeaMargin(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            // The sheet and its read-only flag go to the window. ShowDialog is not called here,
            // unlike the Open helpers below.
            var window = new SeaMarginWindow(windowPosition, cargoReletVM.Sheet, cargoReletVM.IsReadOnly);
            UtilityMethod.ActionInvoke(window, () => ApplySeaMargin(cargoReletVM, window));
        }

        private void UcCargoRelet_IdleMarginClick(object sender, EventArgs e)
        {
            // The pattern check returns without any message when the active sheet is null or is
            // another kind of sheet.
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            // Margin windows are centred on this workbook window rather than placed with
            // CreateWindowPosition like the charter party dialogs.
            ShowIdleMargin(cargoReletVM, new WindowPosition(this, WindowStartupLocation.CenterOwner));
        }

        // Idleマージン
        private void ShowIdleMargin(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            var window = new IdleMarginWindow(windowPosition, cargoReletVM.Sheet, cargoReletVM.IsReadOnly);
            UtilityMethod.ActionInvoke(window, () => ApplyIdleMargin(cargoReletVM, window));
        }

        private void UcCargoRelet_WorkMarginClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            ShowWorkMargin(cargoReletVM, new WindowPosition(this, WindowStartupLocation.CenterOwner));
        }

        // Workマージン
        private void ShowWorkMargin(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            var window = new WorkMarginWindow(windowPosition, cargoReletVM.Sheet, cargoReletVM.IsReadOnly);
            UtilityMethod.ActionInvoke(window, () => ApplyWorkMargin(cargoReletVM, window));
        }

        private void UcCargoRelet_HeadCpAddCommClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            // CreateWindowPosition gets the control's NumId, the dialog kind and the charter party
            // side as strings, with WindowPositionType.First.
            OpenAddcomm(cargoReletVM, CharterPartyType.Head,
                CreateWindowPosition(ucCargoRelet.NumId, "AddComm", "Head",
                WindowPositionType.First, false));
        }

        private void UcCargoRelet_SubCpAddCommClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            OpenAddcomm(cargoReletVM, CharterPartyType.Sub,
                CreateWindowPosition(ucCargoRelet.NumId, "AddComm", "Sub",
                WindowPositionType.First, false));
        }

        /// <summary>
        /// Result is true only when ShowDialog returns true; a false or null dialog result both
        /// give false. The click handlers ignore this value.
        /// </summary>
        private bool OpenAddcomm(CargoReletVM cargoReletVM, CharterPartyType cpType, WindowPosition windowPosition)
        {
            // The same CommissionWindow serves AddComm and LinerTerm, chosen by CommissionType.
            // Here the cargo index is always null.
            var window = new CommissionWindow(
                windowPosition, CommissionType.AddComm,
                cargoReletVM.Sheet.CargoSection, cargoReletVM.Sheet.PortSection,
                cpType, null);

            // ActionInvoke is called before ShowDialog, so the callback is registered while the
            // window is still unshown.
            UtilityMethod.ActionInvoke(window, () => ApplyCommission(cargoReletVM, window));

            return window.ShowDialog() == true;
        }

        // Brokerageクリック
        private void UcCargoRelet_HeadCpBrokerageClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            OpenBrokerage(cargoReletVM, CharterPartyType.Head,
                CreateWindowPosition(ucCargoRelet.NumId, "Brokerage", "Head",
                WindowPositionType.First, false));
        }

        private bool OpenBrokerage(CargoReletVM cargoReletVM, CharterPartyType cpType, WindowPosition windowPosition)
        {
            // The brokerage window is not built with new here. ldDecorator.ShowWaiting receives a
            // factory that calls CreateCargoReletBrokerage, and the window it returns is used
            // below.
            var window = ldDecorator.ShowWaiting<VoyageCargoReletBrokerageWindow>(
                () => CreateCargoReletBrokerage(cargoReletVM, windowPosition));
            UtilityMethod.ActionInvoke(window, () => ApplyCargoReletBrokerage(cargoReletVM, window));

            return window.ShowDialog() == true;
        }

        // DemDesクリック
        private void UcCargoRelet_HeadCpDemDesClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            OpenDemDes(cargoReletVM, CharterPartyType.Head,
                CreateWindowPosition(ucCargoRelet.NumId, "DemDes", "Head",
                WindowPositionType.First, false));
        }

        private void UcCargoRelet_SubCpDemDesClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            OpenDemDes(cargoReletVM, CharterPartyType.Sub,
                CreateWindowPosition(ucCargoRelet.NumId, "DemDes", "Sub",
                WindowPositionType.First, false));
        }

        /// <summary>
        /// DemDesDialog takes the position last, unlike CommissionWindow. Its callback calls
        /// ApplyCargoReletPortSection.
        /// </summary>
        private bool OpenDemDes(CargoReletVM cargoReletVM, CharterPartyType cpType, WindowPosition windowPosition)
        {
            var dialog = new DemDesDialog(
                cargoReletVM.Sheet.CargoSection, cargoReletVM.Sheet.PortSection,
                cpType, windowPosition);
            UtilityMethod.ActionInvoke(dialog, () => ApplyCargoReletPortSection(cargoReletVM, dialog));

            return dialog.ShowDialog() == true;
        }

        // LinerTermクリック
        private void UcCargoRelet_HeadCpLinerTermClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            // The trailing null fills the optional cargoIndex explicitly, so the LinerTerm window
            // gets no cargo index.
            OpenLinerTerm(cargoReletVM, CharterPartyType.Head,
                CreateWindowPosition(ucCargoRelet.NumId, "LinerTerm", "Head",
                WindowPositionType.First, false), null);
        }

        private void UcCargoRelet_SubCpLinerTermClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;

            OpenLinerTerm(cargoReletVM, CharterPartyType.Sub,
                CreateWindowPosition(ucCargoRelet.NumId, "LinerTerm", "Sub",
                WindowPositionType.First, false), null);
        }

        private bool OpenLinerTerm(CargoReletVM cargoReletVM, CharterPartyType cpType,
            WindowPosition windowPosition, int? cargoIndex = null)
        {
            var window = new CommissionWindow(
                windowPosition, CommissionType.LinerTerm,
                cargoReletVM.Sheet.CargoSection, cargoReletVM.Sheet.PortSection,
                cpType, cargoIndex);
            // This callback calls ApplyCargoReletCargoSection, while the AddComm callback calls
            // ApplyCommission, even though both use the same window class.
            UtilityMethod.ActionInvoke(window, () => ApplyCargoReletCargoSection(cargoReletVM, window));

            return window.ShowDialog() == true;
        }
        
        // その他
        private void UcCargoRelet_OthersButtonClick(object sender, EventArgs e)
        {
            if (!(viewModel.ActiveSheet is CargoReletVM cargoReletVM)) return;
            // The Others dialog uses the "Head" key with WindowPositionType.Center, and there is
            // only this one entry point for it.
            OpenOthers(cargoReletVM,
                CreateWindowPosition(ucCargoRelet.NumId, "Others", "Head",
                WindowPositionType.Center, false));
        }

        private bool OpenOthers(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            // Only the sheet's OtherData is passed in, together with a true flag.
            var dialog = new OthersDialog(cargoReletVM.Sheet.OtherData, windowPosition, true);
            UtilityMethod.ActionInvoke(dialog, () => ApplyCargoReletOtherData(cargoReletVM, dialog));

            return dialog.ShowDialog() == true;
        }

        private void UcCargoRelet_RemarkButtonClick(object sender, EventArgs e)
        {
            OpenRemark();
        }

        private void UcCargoRelet_AnalyzerClick(object sender, EventArgs e)
        {
            // A direct cast is used here instead of the pattern check, so this handler assumes the
            // active sheet is a CargoReletVM.
            ShowCargoReletAnalyzer((CargoReletVM)viewModel.ActiveSheet);
        }

        private void ShowCargoReletAnalyzer(CargoReletVM cargoReletVM)
        {
            // The check is made on the parent's HasCommission. When it is false, the message keyed
            // "commissionErrorMessage" is shown over this window and no analyzer is opened.
            if (!cargoReletVM.Parent.HasCommission)
            {
                Msg.Show(this, "commissionErrorMessage");
                return;
            }

            // The sheet itself opens the analyzer and receives both the Head and Sub brokerage
            // states from the view model.
            var analyzer = cargoReletVM.Sheet.OpenEstimateAnalyzer(
                cargoReletVM.HeadBrokerageState, cargoReletVM.SubBrokerageState,
                new WindowPosition(this, WindowStartupLocation.CenterOwner));
            // The object returned by OpenEstimateAnalyzer gets the same ActionInvoke registration
            // as the dialogs above.
            UtilityMethod.ActionInvoke(analyzer, () => ApplyCargoReletAnalysisSheet(cargoReletVM, analyzer));
        }

        private void UcCargoRelet_LoadableQuantityClick(object sender, EventArgs e)
        {
            // This handler also uses a direct cast of the active sheet, the same as the analyzer
            // handler.
            OpenLoadableQuebntity((CargoReletVM)viewModel.ActiveSheet);
        }
    }
}
