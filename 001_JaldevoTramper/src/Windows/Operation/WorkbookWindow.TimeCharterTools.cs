/*
 * Event handlers raised by the time charter control (ucTimeCharter) open dialogs and tool windows
 * for the workbook's current time charter sheet. Most handlers first check that
 * viewModel.CurrentSheetVM is a TimeCharterVM. They then work out a WindowPosition, either
 * anchored on a grid column or row of a child control or centred on this window. Modal openers
 * return true only when the dialog's ShowDialog result is true. The port arrival, departure and
 * bunker simulator paths run their checks in order, and the first one that fails shows a localized
 * message and stops before any window is built.
 */
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Bunker;
using System;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow : Jaldevo.App.Windows.BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Shows the bunker calculator modally for the sheet, with taskbar entry and resizing
        /// turned off. ShowDialog returns a nullable bool, so a null or false result both yield
        /// false.
        /// </summary>
        private bool OpenBunkerCalculator(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            var bunker = new TimeCharterBunkerCalculatorWindow(windowPosition, timeCharterVM.TimeCharterSheet, true);
            bunker.ShowInTaskbar = false;
            bunker.ResizeMode = ResizeMode.NoResize;
            return bunker.ShowDialog() == true;
        }

        private void UcTimeCharter_OthersIncomeButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM timeCharterVM)
            {
                // The income and expense handlers differ only in the grid column named here and in
                // the isIncomeFocus flag passed to OpenOthers, so the same dialog opens anchored
                // on, and focused on, the clicked side.
                string f = nameof(TimeCharterResultControl.gcIncome);
                string s = nameof(TimeCharterResultControl);
                // The position is worked out from the income column inside the result control
                // and placed wide.
                WindowPosition windowPosition = this.Calculate(ucTimeCharter.ResultSection, f, s, WindowPositionType.Wide);
                OpenOthers(timeCharterVM, windowPosition, true);
            }
        }

        private void UcTimeCharter_OthersExpenseButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM timeCharterVM)
            {
                var f = nameof(TimeCharterResultControl.gcExpense);
                var s = nameof(TimeCharterResultControl);
                // The expense dialog is anchored on the expense column, in the same result
                // control.
                WindowPosition windowPosition = this.Calculate(ucTimeCharter.ResultSection, f, s, WindowPositionType.Wide);
                OpenOthers(timeCharterVM, windowPosition, false);
            }
        }

        /// <summary>
        /// Both the income and expense handlers open this dialog on the sheet's OtherData, so a
        /// change to OtherData made in one dialog is seen by the other.
        /// </summary>
        private bool OpenOthers(TimeCharterVM timeCharterVM, WindowPosition windowPosition, bool isIncomeFocus)
        {
            var dialog = new OthersDialog(timeCharterVM.OtherData, windowPosition, isIncomeFocus);

            return dialog.ShowDialog() == true;
        }

        private void UcTimeCharter_BunkerCalculatorClick(object sender, EventArgs e)
        {
            // The cast assumes the current sheet is a TimeCharterVM: any other sheet type throws
            // InvalidCastException here, unlike the handlers that test the type with "is".
            OpenBunkerCalculator((TimeCharterVM)viewModel.CurrentSheetVM, this.GetCenterWindowPosition(WindowStartupLocation.CenterOwner));
        }

        private void UcTimeCharter_BunkerInfoButtonClick(object sender, EventArgs e)
        {
            FormExtension.ShowBunkerInfo(this);
        }

        private void UcTimeCharter_BunkerSimulatorClick(object sender, EventArgs e)
        {
            // Opens the simulator on its default tab; ShowBunkerSimulator shows the emission tab
            // only when showEmission is true.
            ShowBunkerSimulator((TimeCharterVM)viewModel.CurrentSheetVM, false);
        }

        private void ShowBunkerSimulator(TimeCharterVM timeCharterVM, bool showEmission = false)
        {
            // The checks run from coarse to fine: no valid port gives WBK1003, exactly one valid
            // port gives WBK1001, and two or more valid ports go on to the draughts check
            // (WBK1002).
            var portItems = timeCharterVM.TimeCharterSheet.Port;
            if (portItems.Where(item => item.IsValid).Count() == 0)
            {
                Dialogs.DialogExtension.ShowLocalizedMessage(this, ErrorAndMessageHandlingResources.WBK1003);
                return;
            }

            if (portItems.Count(item => item.IsValid) < 2)
            {
                Dialogs.DialogExtension.ShowLocalizedMessage(this, ErrorAndMessageHandlingResources.WBK1001);
                return;
            }

            if (timeCharterVM.DraughtsWFIsEmpty)
            {
                Dialogs.DialogExtension.ShowLocalizedMessage(this, ErrorAndMessageHandlingResources.WBK1002);
                return;
            }

            // Builds the simulator on the whole operation workbook as well as the sheet; the
            // IWorkbookVM cast expects the workbook to be an OperationWorkbook.
            var operationWorkbook = (OperationWorkbook)(this.viewModel as IWorkbookVM).Workbook;
            var timeCharterSheet = timeCharterVM.TimeCharterSheet;
            // ShowWaiting returns the window that the lambda creates. Setting Owner keeps the
            // simulator tied to this window even though Show opens it modelessly, so the user can
            // keep working in the workbook while it is open.
            TimeCharterBunkerSimulatorWindow bunkerSimulator = this.ShowWaiting(() => new TimeCharterBunkerSimulatorWindow(operationWorkbook, timeCharterSheet) { Owner = this });

            if (showEmission)
                bunkerSimulator.ShowEmissionTab();

            bunkerSimulator.Show();
        }

        private void UcTimeCharter_ComparisonButtonClick(object sender, EventArgs e)
        {
            FormExtension.ShowComparisonExtraItems(this);
        }

        private void UcTimeCharter_RemarkButtonClick(object sender, EventArgs e)
        {
            FormExtension.ShowRemark(this);
        }

        private void UcTimeCharter_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM timeCharterVM)
            {
                var pList = nameof(TimeCharterPortControl.gcGridControl);
                var pControl = nameof(TimeCharterPortControl);
                // The vertical offset grows by 45 for each row of the focused port. For example,
                // visible index 0 gives 45 + 45 * 1 = 90, and index 2 gives 45 + 45 * 3 = 180.
                WindowPosition windowPosition = this.Calculate(ucTimeCharter.ucSubCp, pList, pControl, 45 + 45 * (ucTimeCharter.FocusedPortVisibleIndex + 1), WindowPositionType.Left);
                TimeCharterPortItem port = timeCharterVM.TimeCharterSheet.Port[timeCharterVM.PortIndex];
                // The last argument is true only when IsUseSpeedConsumptionBFNotes is exactly
                // false; a null value counts as not false.
                TimeCharterPortConsumptionDialog dialog = new TimeCharterPortConsumptionDialog(port.PortDetail, port.PortDetailMode, port.CargoDelay.PlusOperation, windowPosition, timeCharterVM.TimeCharterSheet.IsUseSpeedConsumptionBFNotes == false);
            }
        }

        private void UcTimeCharter_SpeedConsumptionOptionClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM timeCharter)
            {
                var pList = nameof(TimeCharterPortControl.gcGridControl);
                var pControl = nameof(TimeCharterPortControl);
                WindowPosition windowPosition = this.Calculate(ucTimeCharter.ucSubCp, pList, pControl, 45 + 45 * (ucTimeCharter.FocusedPortVisibleIndex + 1), WindowPositionType.Left);

                TimeCharterPortItem port = (timeCharter.TimeCharterSheet.Port[timeCharter.PortIndex]);
                // The next valid port after the selected one supplies an operation date in UTC.
                // When no later valid port exists, utc stays null.
                TimeCharterPortItem nextPort = timeCharter.TimeCharterSheet.Port.NextValidPort(port, false);
                string utc = nextPort == null ? null : nextPort.OperationDate.DateStringUTCWithTime;

                // Here the flag is the reverse of the port consumption dialog's: it is true only
                // when IsUseSpeedConsumptionBFNotes is exactly true.
                var dialog = new TimeCharterTimeSpeedWindow(port.TimeSpeed, timeCharter.VesselFormula.LaycanStandard,
                    port.Speed, windowPosition, utc, timeCharter.TimeCharterSheet.IsUseSpeedConsumptionBFNotes == true);
            }
        }

        private void UcTimeCharter_PortArrivalClick(object sender, EventArgs e)
        {
            if(viewModel.CurrentSheetVM is TimeCharterVM timeCharterVM)
                OpenArrivalRecord(timeCharterVM, timeCharterVM.PortIndex, this.GetCenterWindowPosition(WindowStartupLocation.CenterOwner));
        }

        /// <summary>
        /// portIndex indexes Port directly, so it must lie within the port list. A port that is not
        /// valid is rejected at once with PortEmpty.
        /// </summary>
        private bool OpenArrivalRecord(TimeCharterVM timeCharterVM, int portIndex, WindowPosition windowPosition)
        {
            TimeCharterPortItem item = timeCharterVM.TimeCharterSheet.Port[portIndex];

            if (item.IsValid == false)
            {
                DialogExtension.ShowLocalizedMessage(this, TimeCharterCommandResources.PortEmpty);
                return false;
            }

            // Empty draughts block the record only when the sheet has at least two valid ports.
            // With fewer than two, the record opens even without draughts.
            if (SpeedAndDistanceHelper.DraughtsWFIsEmpty(timeCharterVM) == true &&
                timeCharterVM.PortValidCountIsLessThan(2) == false)
            {
                DialogExtension.ShowLocalizedMessage(this, TimeCharterCommandResources.DraughtsISWForCalculateSpeedNotExsit);
                return false;
            }

            if (item.IsValid == false)
            {
                if (CanEditPortTime() == false)
                {
                    DialogExtension.ShowLocalizedMessage(this, TimeCharterCommandResources.RecordNotEditableDueToRole);
                    return false;
                }
            }

            // The window is built under the ldDecorator waiting indicator and also receives the
            // workbook from the view model.
            var arrival = DialogExtension.ShowWaiting(ldDecorator, () => new TimeCharterArrivalRecordWindow(timeCharterVM, windowPosition, portIndex, viewModel.Workbook));
            arrival.ShowInTaskbar = false;
            // The list is scrolled before ShowDialog because ShowDialog blocks until the record
            // window closes. Scrolling here keeps the selected port in view while the record is
            // edited.
            ucTimeCharter.ucSubCp.ListBoxPort.ScrollIntoView(ucTimeCharter.ucSubCp.ListBoxPort.SelectedItem);
            return arrival.ShowDialog() == true;
        }

        private void UcTimeCharter_PortDepartureClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM timeCharterVM)
                OpenDepartureRecord(timeCharterVM, timeCharterVM.PortIndex, this.GetCenterWindowPosition(WindowStartupLocation.CenterOwner));
        }

        private bool OpenDepartureRecord(TimeCharterVM timeCharterVM, int portIndex, WindowPosition windowPosition)
        {
            // Runs the same port and draughts checks as OpenArrivalRecord, then adds an order
            // check on earlier ports.
            TimeCharterPortItem item = timeCharterVM.TimeCharterSheet.Port[portIndex];
            if (item.IsValid == false)
            {
                DialogExtension.ShowLocalizedMessage(this, TimeCharterCommandResources.PortEmpty);
                return false;
            }

            if (SpeedAndDistanceHelper.DraughtsWFIsEmpty(timeCharterVM) == true &&
                timeCharterVM.PortValidCountIsLessThan(2) == false)
            {
                DialogExtension.ShowLocalizedMessage(this, TimeCharterCommandResources.DraughtsISWForCalculateSpeedNotExsit);
                return false;
            }

            // The first data-bearing port is exempt from the previous-port check that follows: any
            // other port's departure waits for the departure record of the data-bearing port before it.
            if (timeCharterVM.TimeCharterSheet.Port.IsFirstIncludingOnlyDataItems(item) == false)
            {
                // Only ports before portIndex are searched, and the nearest valid one is checked.
                // For example, with portIndex 3 and only ports 0 and 2 valid, port 2's
                // IsDepartureFixed decides. If no earlier port is valid, the null-conditional
                // gives null, null == false is false, and the departure opens.
                if (timeCharterVM.TimeCharterSheet.Port.Take(portIndex).LastOrDefault(p => p.IsValid)?.IsDepartureFixed == false)
                {
                    DialogExtension.ShowLocalizedMessage(this, TimeCharterCommandResources.PreviousPortDateRecord);
                    return false;
                }
            }

            // Unlike the arrival window, this one receives this window rather than the workbook.
            var departure = DialogExtension.ShowWaiting(ldDecorator, () => new TimeCharterDepartureRecordWindow(timeCharterVM, portIndex, windowPosition, this));
            departure.ShowInTaskbar = false;
            ucTimeCharter.ucSubCp.ListBoxPort.ScrollIntoView(ucTimeCharter.ucSubCp.ListBoxPort.SelectedItem);
            return departure.ShowDialog() == true;
        }

        private void UcTimeCharter_ToDistanceClick(object sender, EventArgs e)
        {
            // The distance tool, like bunker info, comparison and remark, is shown through
            // FormExtension with only this window passed in.
            FormExtension.ShowToDistance(this);
        }
    }
}
