/*
 * Works out which required sheet sections have gone missing and describes the sheet's invalid
 * state, then opens the tools for the workbook's voyage sheets. Validation compares two status
 * flag sets. The invalid-info dialog is non-modal and opened at most once. The operation window,
 * laytime calculator, result-plus dialog, ILOHC dialog and dem/des tool each act on the active
 * VoyageVM. The laytime and ILOHC results are written back to the sheet only when their modal
 * window closes with OK.
 */
using DevExpress.Mvvm.UI;
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;
using System;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Constants = Jaldevo.Tramper.Resources.Constants;
using LanguageManager = Jaldevo.Tramper.Windows.Bunker.LanguageManager;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Interaction logic for WorkbookWindow.xaml
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Builds a comma-separated list of labels, in this fixed order, for each flag that was set
        /// in originStatus but is cleared in status. For example, if origin has ROUTE|PORTCOST and
        /// status has only PORTCOST, the result holds just the distance label. If nothing is
        /// missing, the result is an empty string.
        /// </summary>
        private string GetValidatedStatusMessage(SheetStatus status, SheetStatus originStatus)
        {
            var messages = new System.Collections.Generic.List<string>();

            if (IsMissing(SheetStatus.VOYAGEUNIT))
                messages.Add(LocalProvider.Text("접안비 단위코드"));

            if (IsMissing(SheetStatus.CALCINFO))
                messages.Add(LocalProvider.Text("계산정보(예선, 도선, 운하, 접안, 정박, 이송료 등)"));

            if (IsMissing(SheetStatus.CHARTERAGECOST))
                messages.Add(LocalProvider.Text("용선료"));

            if (IsMissing(SheetStatus.FREIGHTINFO))
                messages.Add(LocalProvider.Text("화물선적정보"));

            if (IsMissing(SheetStatus.ROUTE))
                messages.Add(LocalProvider.Text("거리"));

            if (IsMissing(SheetStatus.PORTCOST))
                messages.Add(LocalProvider.Text("항비"));

            if (IsMissing(SheetStatus.BUNKERITEM))
                messages.Add(LocalProvider.Text("벙커"));

            if (IsMissing(SheetStatus.OWNERSEXTRACOST))
                messages.Add(LocalProvider.Text("선주추가비용"));

            if (IsMissing(SheetStatus.CARGOPLANNER))
                messages.Add(LocalProvider.Text("적하계획"));

            // The label for a missing CARGOUNIT depends on the sheet type. Voyage and CargoRelet
            // get the cargo-handling text, TimeCharter gets the owners' extra-cost text, and any
            // other type adds nothing.
            if (IsMissing(SheetStatus.CARGOUNIT))
            {
                switch (viewModel.ActiveSheet.Type)
                {
                    case SheetType.Voyage:
                    case SheetType.CargoRelet:
                        messages.Add(LocalProvider.Text("하역정보"));
                        break;
                    case SheetType.TimeCharter:
                        messages.Add(LocalProvider.Text("선주추가비용"));
                        break;
                }
            }

            if (IsMissing(SheetStatus.ITEM_EXISTS))
                messages.Add(LocalProvider.Text("선주추가비용 탭의 세부항목"));

            if (IsMissing(SheetStatus.LOADABLEQUANTITY))
                messages.Add(LocalProvider.Text("적재물량"));

            if (IsMissing(SheetStatus.BESTBERTH))
                messages.Add(LocalProvider.Text("접안계획"));

            if (IsMissing(SheetStatus.FREIGHTCALCOMPLETED))
                messages.Add(LocalProvider.Text("운임계산 및 결과처리"));

            return string.Join(", ", messages);

            // A flag that is set in status but not in originStatus never counts, so newly added
            // flags are ignored.
            bool IsMissing(SheetStatus flag) => originStatus.HasFlag(flag) && !status.HasFlag(flag);
        }

        /// <summary>
        /// Returns true if any one of these ten flags is set. Other flags, such as ROUTE or
        /// BUNKERITEM, do not make a status invalid here.
        /// </summary>
        private bool IsInvalidStatus(SheetStatus status)
        {
            return status.HasFlag(SheetStatus.CHARTERAGECOST) ||
                status.HasFlag(SheetStatus.BALLASTBONUS) ||
                status.HasFlag(SheetStatus.DEMDES) ||
                status.HasFlag(SheetStatus.PROVISIONADVANCED) ||
                status.HasFlag(SheetStatus.COMMISSIONDISCOUNT) ||
                status.HasFlag(SheetStatus.CARGOCOST) ||
                status.HasFlag(SheetStatus.BASICPORTCOST) ||
                status.HasFlag(SheetStatus.OWNERSEXTRACOST) ||
                status.HasFlag(SheetStatus.FREIGHTCALCCARGOINFO) ||
                status.HasFlag(SheetStatus.ETC);
        }

        /// <summary>
        /// Brings an existing invalid-info dialog to the front instead of opening a second one,
        /// since ShowInvalidInfoDialog opens it non-modally.
        /// </summary>
        private void BtnInvalidInfo_Click(object sender, RoutedEventArgs e)
        {
            var window = GetActiveInvalidInfoDialog();
            if (window != null)
            {
                window.Activate();
                return;
            }
            ShowInvalidInfoDialog();
        }

        private void ShowInvalidInfoDialog()
        {
            // Places the dialog 9 units to the right of the information bar's left edge and level
            // with the bar's bottom edge.
            var windowPosition = this.ToWindowPosition(this.GetScreenPoint(this.bSheetInformationBar, 9, this.bSheetInformationBar.ActualHeight), WindowPositionType.Default);

            var sheetType = viewModel.ActiveSheet.Type;
            // ValidateSheet is handed to the dialog as a callback so that it can run validation
            // against the active sheet.
            var invalidInfoDialog = new InvalidSheetInfoDialog(viewModel.ActiveSheet, windowPosition, ValidateSheet);

            // Closing the dialog sets exactly one dependency property to true, chosen by sheet
            // type. Any other sheet type gets no Closed handler.
            switch (sheetType)
            {
                case SheetType.Voyage:
                    invalidInfoDialog.Closed += (sender, args) => this.SetValue(WorkbookWindow.inChartererProperty, true);
                    break;
                case SheetType.CargoRelet:
                    invalidInfoDialog.Closed += (sender, args) => this.SetValue(WorkbookWindow.inOwnerProperty, true);
                    break;
                case SheetType.TimeCharter:
                    invalidInfoDialog.Closed += (sender, args) => this.SetValue(WorkbookWindow.inEtcProperty, true);
                    break;
            }
            invalidInfoDialog.Show();            
        }

        private Window GetActiveInvalidInfoDialog()
        {
            // Returns the first owned window that is an InvalidSheetInfoDialog. Dialogs not owned
            // by this window are not found.
            foreach (var item in this.OwnedWindows)
            {
                var window = item as InvalidSheetInfoDialog;
                if (window != null)
                    return window;
            }
            return null;
        }

        /// <summary>
        /// Checks its preconditions in order and stops at the first one that fails, after showing
        /// that check's message. The order is laytime follow-up allowed, commencing date present,
        /// and a positive port distance.
        /// </summary>
        private void ToOperation(VoyageVM voyageVM)
        {
            var laytime = voyageVM.Laytime;
            var sheet = voyageVM.Sheet;
            if (!laytime.AllowFollow)
            {
                this.ShowMessage("용선 정보 또는 노선 정보가 없습니다.\r\n");
                return;
            }
            var commencingDate = sheet.Route.QuickItems.CommencingDate;
            if (!commencingDate.HasValue)
            {
                this.ShowMessage("일정표가 작성되지 않았거나 입력된 일정표에서 예정일을 찾을 수 없습니다. 일정표를 먼저 작성해 주시기 바랍니다.\r\n(작성된 일정표가 있다면, 타입이 선주이고 기간만족 상태의 일정 중 체리픽을 확인 후 예정일을 확인).");
                return;
            }
            var distances = sheet.Distances;
            // A null distances object and a port distance of zero or less are rejected the same
            // way.
            if (distances == null || distances.PortsDistance <= 0)
            {
                this.ShowMessage("정상적인 노선 정보를 찾지 못하였습니다.\r\n먼저 노선 작성용 배로 가서 거리 계산을 수행하시기 바랍니다.");
                return;
            }
            // The laytime is refreshed before the vessel and cargo check so the operation window
            // receives up-to-date values.
            voyageVM.UpdateLaytime();
            // Cargoes being null makes the ?. comparison false, so only a null vessel or an empty
            // list triggers the prompt. Declining the prompt skips the cargo window.
            if (voyageVM.Vessel == null || voyageVM.Cargoes?.Count == 0)
            {
                if (this.Confirm("화물적하정보 값이 일치하지 않습니다. 그래도 진행하시겠습니까?"))
                    this.ShowCargoOperationWindow(voyageVM);
            }

            // Re-checked after the optional cargo window. If the vessel or cargo is still missing,
            // the operation window does not open.
            if (voyageVM.Vessel == null || voyageVM.Cargoes?.Count == 0)
                return;

            // A clone of the sheet is passed rather than the workbook's own sheet instance.
            this.ShowOperationWindow(
                voyageVM.ScheduletemplateName,
                (VoyageSheet)sheet.Clone(),
                voyageVM.Weather,
                voyageVM.Cargoes);
        }

        private void UcVoyage_PortLdRateClick(object sender, EventArgs e)
        {
            // Uses GetDefaultPortIndex for the starting port, so the search in
            // OpenLaytimeCalculator is skipped.
            if (viewModel.ActiveSheet is VoyageVM voyageVM)
                this.OpenLaytimeCalculator(this.ToWindowPosition(WindowStartupLocation.CenterOwner), voyageVM, GetDefaultPortIndex(voyageVM));
        }

        private void ShowVoyageLaytimeCalculator(VoyageVM voyageVM)
        {
            // No port index is given here, so OpenLaytimeCalculator looks for the first port with
            // both loading and discharging.
            this.OpenLaytimeCalculator(this.ToWindowPosition(WindowStartupLocation.CenterOwner), voyageVM);
        }

        private bool OpenLaytimeCalculator(WindowPosition windowPosition, VoyageVM voyageVM, int? portIndex = null)
        {
            // Without an explicit port, the first port where cargo is both loaded and discharged
            // is used; if none exists the user is told no port was found and nothing opens.
            if (!portIndex.HasValue)
            {
                var foundPort = voyageVM.Sheet.PortSection.PortList.FirstOrDefault(i => i.RotationType == PortRotationType.LoadingDischarging);
                if (foundPort != null)
                    portIndex = voyageVM.Sheet.PortSection.PortList.IndexOf(foundPort);
                else
                {
                    this.ShowMessage(LanguageManager.GetString(Constants.Controls.Estimation.LaytimeCalculatorControl.NoPortFound));
                    return false;
                }
            }
            // portIndex is a position in PortList, either found above or passed in by the caller.
            var layTimeWindow = LaytimeWindow.Load(viewModel.WorkbookId, voyageVM.Sheet, portIndex.Value, null, windowPosition, voyageVM.Name, null, false, false);
            // The laytime reaches the sheet only when the window is closed with OK.
            layTimeWindow.Closed += (sender, e) =>
            {
                if (layTimeWindow.DialogResult == true)
                    new LaytimeCalculatorState { voyageVM = voyageVM, laytime = layTimeWindow }.ApplyLaytimePortSection();
            };
            // ShowDialog is modal. The Closed handler above runs before it returns, so on OK the
            // port section has already been updated when true comes back.
            return layTimeWindow.ShowDialog() == true;
        }

        private void UcVoyage_ResultPlusClick(object sender, EventArgs e)
        {
            this.ShowResultPlus((VoyageVM)viewModel.ActiveSheet);
        }

        private void ShowResultPlus(VoyageVM voyageVM)
        {
            // Closes any earlier result-plus dialog first so that only one is open.
            this.CloseResultPlus();
            // Forces a layout pass so that the ActualWidth and ActualHeight values read below are
            // current.
            this.sbSheet.UpdateLayout();

            // The anchor sits 439 left of the button's right edge and 60 above its bottom edge,
            // and the dialog is aligned by its bottom-right corner.
            var windowPosition = this.ToWindowPosition(this.GetScreenPoint(this.ucVoyage.ResultPlusButton, this.ucVoyage.ResultPlusButton.ActualWidth - 439, this.ucVoyage.ResultPlusButton.ActualHeight - 60), WindowPositionType.BottomRight);
            this.resultPlusDialog = new VoyageResultPlusDialog(voyageVM.Sheet.VoyageResultSection.ResultPlus, windowPosition);
            this.resultPlusDialog.Loaded += this.OnVoyageRoutedClick;
            // Scrolls the sheet to the grid's size scaled by zoom. For example, a width of 1000 at
            // zoom 1.5 gives a horizontal offset of 1500.
            this.sbSheet.SetOffset(new Point((this.gSheet.ActualWidth * viewModel.ZoomFactor), (this.gSheet.ActualHeight * viewModel.ZoomFactor)));
            this.resultPlusDialog.Closed += this.OnVoyageClick;
            this.resultPlusDialog.Show();
        }

        /// <summary>
        /// Clears the field even when it held no dialog, so the next ShowResultPlus starts clean.
        /// </summary>
        private void CloseResultPlus()
        {
            if (this.resultPlusDialog is VoyageResultPlusDialog window)
            {
                window.Close();
            }
            this.resultPlusDialog = null;
        }

        private void UcVoyage_IlohcClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is VoyageVM voyageVM)
                this.OpenILOHC(voyageVM, this.ucVoyage.GetWindowPosition());
        }

        /// <summary>
        /// Modal like the laytime calculator. The selection is applied only on OK, and the return
        /// value tells the caller whether that happened.
        /// </summary>
        private bool OpenILOHC(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            var window = new IlohcDialog(voyageVM.Sheet.IlohcAccount, voyageVM.Sheet.Ilohc, windowPosition);
            // The ILOHC reaches the sheet only when the window is closed with OK.
            window.Closed += (sender, e) =>
            {
                if (window.DialogResult == true)
                    new IlohcDialogState { voyageVM = voyageVM, dialog = window }.ApplyIlohcSelection();
            };
            return window.ShowDialog() == true;
        }

        private void UcVoyage_DemDesClick(object sender, EventArgs e)
        {
            // Does nothing unless the active sheet is a VoyageVM. The dialog is placed using the
            // voyage control's own window position.
            if (viewModel.ActiveSheet is VoyageVM voyageVM)
                this.OpenDemDes(voyageVM, this.ucVoyage.GetWindowPosition());
        }
    }

}
