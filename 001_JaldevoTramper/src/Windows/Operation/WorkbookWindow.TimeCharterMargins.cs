/*
 * Handles the time-charter and voyage parts of the workbook window. Click handlers first check
 * that viewModel.Sheet is the expected view-model type, then work out a dialog position and open a
 * window. Most of these windows get the object returned by Sheet.Clone(), a flag that makes them
 * read-only when the view model is not editable, and a method of a small state object passed to
 * ShowDialog. The two update dialogs are modeless and are wired with delegates, so they can open
 * this window's sub-dialogs. The validation part shows the update-alarm button and re-marks the
 * sheet after a validation run.
 */
#region

using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Margin;

#endregion

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// WorkbookWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookWindow : IWorkbookWindow
    {
        #region 화면 이벤트

        #region UpdateDialog

        /// <summary>
        /// The position is computed once, at x = (ActualWidth - 36) / 4 and y = 37 relative to this
        /// window; for example, ActualWidth 1236 gives x = 300. Because it goes through
        /// GetWindowPosition, a zoom above 1 centres the dialog instead. Show() is modeless, so
        /// this method returns at once and later work flows through the delegates assigned below.
        /// </summary>
        private void OpenUpdateDialog(TimeCharterVM sheet)
        {
            var genDialogPositionFunc = new Func<WindowPosition>(
                () => GetWindowPosition(this, (ActualWidth - 36) / 4, 37));

            var dialog = new TimeCharterUpdateDialog(sheet, viewModel, genDialogPositionFunc());

            dialog.OpenBrokerage = OpenBrokerage;
            dialog.OpenOffHire = OpenOffHire;
            dialog.OpenBallastBonus = OpenBallastBonus;
            dialog.OpenILOHC = OpenILOHC;
            dialog.OpenCev = OpenCev;
            dialog.OpenBunkerConsumption = OpenBunkerConsumption;
            dialog.OpenOthers = OpenOthers;
            dialog.OpenArrivalRecord = OpenArrivalRecord;
            dialog.OpenDepartureRecord = OpenDepartureRecord;

            dialog.Show();
        }
        /// <summary>
        /// The same dialog entry leads to a different window for each charter party type.
        /// TimeCharter opens the ballast bonus list and BareBoat opens the bare-boat addendum. Any
        /// other type opens nothing and returns false. Otherwise the result is whatever the chosen
        /// opener returns.
        /// </summary>
        private bool OpenBallastBonus(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType, WindowPosition windowPosition)
        {
            switch (charterPartyType)
            {
                case CharterPartyType.TimeCharter:
                    return OpenBallastBonusListDialog(timeCharterVM, windowPosition);
                case CharterPartyType.BareBoat:
                    return OpenBareBoatAddendum(timeCharterVM, windowPosition);
                default:
                    return false;
            }
        }
        /// <summary>
        /// TimeCharter opens the converted bunker consumption and BareBoat opens the bunker
        /// additive. Any other type returns false without opening a window.
        /// </summary>
        private bool OpenBunkerConsumption(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType, WindowPosition windowPosition)
        {
            switch (charterPartyType)
            {
                case CharterPartyType.TimeCharter:
                    return OpenCovertedBunkerConsumption(timeCharterVM, windowPosition);
                case CharterPartyType.BareBoat:
                    return OpenBunkerAdditive(timeCharterVM, windowPosition);
                default:
                    return false;
            }
        }
        #endregion

        #region PortRouting

        /// <summary>
        /// The requested height grows with the routing list: 45 + 45 × (count + 1), so three
        /// entries give 225. The fixed 63 and this height are passed as the relative offsets from
        /// the routing button. checkWindowScale is false, so the dialog stays anchored at the
        /// button even when the window is zoomed.
        /// </summary>
        private void UcTimeCharter_PortRoutingPointClick(object sender, EventArgs e)
        {
            if (!(viewModel.Sheet is TimeCharterVM timeCharterVM))
                return;

            var minHeight = 63;
            var height = 45 + 45 * (ucTimeCharter.PortRouting.Count + 1);
            var position = GetWindowPosition(ucTimeCharter.PortRoutingPointButton, minHeight, height, WindowPositionType.Fix, false);

            OpenRoutingPointList(timeCharterVM, position);
        }

        /// <summary>
        /// The port is taken from the port calls at SelectedPortIndex, and its master information
        /// is handed to the routing window. The window is read-only when the view model is not
        /// editable. A DialogResult of null or false both yield false.
        /// </summary>
        private bool OpenRoutingPointList(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            bool? dialogResult = null;

            var routingPoint = new RoutingPointListState();
            routingPoint.timeCharterVM = timeCharterVM;
            routingPoint.portItem = routingPoint.timeCharterVM.Sheet.PortCalls.Items.GetAt(routingPoint.timeCharterVM.SelectedPortIndex);
            routingPoint.dialog = new TimeCharterPortRoutingWindow(routingPoint.timeCharterVM.Sheet, PortItem.MasterInformation(routingPoint.portItem), windowPosition, !routingPoint.timeCharterVM.IsEditable);

            routingPoint.dialog.ShowDialog(routingPoint.ApplyRoutingPoint);

            dialogResult = routingPoint.dialog.DialogResult;

            return dialogResult == true;
        }
        #endregion

        #region Margin

        private void UcTimeCharter_SeaMarginClick(object sender, EventArgs e)
        {
            if (!(viewModel.Sheet is TimeCharterVM timeCharterVM))
                return;

            ShowSeaMargin(timeCharterVM, this.GetDialogPosition(WindowStartupLocation.CenterOwner));
        }

        /// <summary>
        /// The window receives the Clone() result cast to TimeCharterSheet, not the live sheet. The
        /// state object keeps the view model, and its ApplySeaMargin is the method passed to
        /// ShowDialog.
        /// </summary>
        private void ShowSeaMargin(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            var seaMargin = new SeaMarginState();
            seaMargin.timeCharterVM = timeCharterVM;
            seaMargin.window = new SeaMarginWindow(windowPosition,
                (TimeCharterSheet)seaMargin.timeCharterVM.Sheet.Clone(), !seaMargin.timeCharterVM.IsEditable);

            seaMargin.window.ShowDialog(seaMargin.ApplySeaMargin);
        }

        private void UcTimeCharter_IdleMarginClick(object sender, EventArgs e)
        {
            if (!(viewModel.Sheet is TimeCharterVM timeCharterVM))
                return;

            ShowIdleMargin(timeCharterVM, this.GetDialogPosition(WindowStartupLocation.CenterOwner));
        }

        /// <summary>
        /// Same pattern as the sea margin: a cloned sheet, read-only when not editable, with
        /// ApplyIdleMargin passed to ShowDialog.
        /// </summary>
        private void ShowIdleMargin(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            var idleMargin = new IdleMarginState();
            idleMargin.timeCharterVM = timeCharterVM;
            idleMargin.window = new IdleMarginWindow(windowPosition,
                (TimeCharterSheet)idleMargin.timeCharterVM.Sheet.Clone(), !idleMargin.timeCharterVM.IsEditable);

            idleMargin.window.ShowDialog(idleMargin.ApplyIdleMargin);
        }
        #endregion

        #region Edit Head/Sub CP Date

        /// <summary>
        /// Head and sub CP date clicks differ only in the date type read from the port calls. Both
        /// open the same edit dialog, centred on the owner.
        /// </summary>
        private void UcTimeCharter_HeadCpStartDateClick(object sender, EventArgs e)
        {
            if (!(viewModel.Sheet is TimeCharterVM timeCharterVM))
                return;

            int cpDateType = timeCharterVM.Sheet.PortCalls.Items.GetHeadCpDateType();
            var position = this.GetDialogPosition(WindowStartupLocation.CenterOwner);

            OpenEditCPDateDialog(timeCharterVM, cpDateType, position);
        }

        private void UcTimeCharter_SubCpStartDateClick(object sender, EventArgs e)
        {
            if (!(viewModel.Sheet is TimeCharterVM timeCharterVM))
                return;

            int cpDateType = timeCharterVM.Sheet.PortCalls.Items.GetSubCpDateType();
            var position = this.GetDialogPosition(WindowStartupLocation.CenterOwner);

            OpenEditCPDateDialog(timeCharterVM, cpDateType, position);
        }

        #endregion

        /// <summary>
        /// Uses an `as` cast, so any sheet that is not a TimeCharterVM returns silently. Besides
        /// the cloned sheet, the window also receives the whole workbook.
        /// </summary>
        private void UcTimeCharter_EditOutSummaryClick(object sender, EventArgs e)
        {
            ISheetVM sheetVM = viewModel.Sheet;

            var outSummary = new OutSummaryState();
            outSummary.timeCharterVM = sheetVM as TimeCharterVM;
            if (outSummary.timeCharterVM == null)
                return;

            outSummary.window = new OutstandingSummaryWindow_TC((TimeCharterSheet)outSummary.timeCharterVM.Sheet.Clone(), viewModel.Workbook,
                !outSummary.timeCharterVM.IsEditable, this.GetDialogPosition(WindowStartupLocation.CenterOwner));

            outSummary.window.ShowDialog(outSummary.ApplyOutPort);
        }

        #endregion

        #region Validation
        /// <summary>
        /// Users who fail IsCalcChartAuthed never reach the view model's alarm initialisation.
        /// </summary>
        private void InitializeUpdateAlarm()
        {
            if (!SecurityHelper.IsCalcChartAuthed(SecurityService.CurrentUser))
                return;

            viewModel.InitializeUpdateAlarm();
        }

        /// <summary>
        /// Only makes the alarm button visible.
        /// </summary>
        public void ActivateUpdateAlarm()
        {
            btnUpdateAlarm.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Nothing is refreshed unless the user confirms. The waiting window stays up across the
        /// awaited refresh and the re-marking of the sheet, and closes after both.
        /// </summary>
        private async void BtnUpdateAlarm_Click(object sender, RoutedEventArgs e)
        {
            var confirm = DXEx.ShowConfirm(SR.Message.ValidationActivateRefreshConfirm);
            if (confirm == false)
                return;

            WaitingWindow.Show(this);
            await viewModel.RefreshValidationClally();
            RefreshValidationSheet();
            WaitingWindow.Close(this);
        }

        /// <summary>
        /// Validation runs synchronously first. The click arrives on the UI thread, where
        /// Dispatcher.Invoke runs the delegate directly, so the marks are refreshed before the
        /// handler returns.
        /// </summary>
        private void BtnValidateSheet_Click(object sender, RoutedEventArgs e)
        {
            viewModel.Sheet.Validate();
            Dispatcher.Invoke(new Action(() =>
            {
                RefreshValidationSheet();
            }));
        }

        /// <summary>
        /// Old marks are cleared before new ones are drawn, so issues that were fixed do not stay
        /// marked. The validation dialog is updated last, after the marks.
        /// </summary>
        private void RefreshValidationSheet()
        {
            ClearValidation();
            UpdateValidationMarks();
            UpdateValidationDialog();
        }
        #endregion

        #region Voyage 전용

        /// <summary>
        /// Unlike the time-charter version, this dialog gets no view model, only the selected
        /// sheet. It also wires more openers, such as freight tax, port charge, liner term and
        /// emission.
        /// </summary>
        private void OpenUpdateDialog(VoyageVM selectedSheet)
        {
            var genDialogPositionFunc = new Func<WindowPosition>(
                () => GetWindowPosition(this, (ActualWidth - 36) / 4, 37));

            var dialog = new VoyageUpdateDialog(selectedSheet, genDialogPositionFunc());

            dialog.OpenAddcomm = OpenAddcomm;
            dialog.OpenBallastBonus = OpenBallastBonus;
            dialog.OpenBrokerage = OpenBrokerage;
            dialog.OpenBunkerExpense = OpenBunkerExpense;
            dialog.OpenCev = OpenCev;
            dialog.OpenDemDes = OpenDemDes;
            dialog.OpenFreightTax = OpenFreightTax;
            dialog.OpenILOHC = OpenILOHC;
            dialog.OpenLinerTerm = OpenLinerTerm;
            dialog.OpenOthers = OpenOthers;
            dialog.OpenPortCharge = OpenPortCharge;
            dialog.OpenArrivalRecord = OpenArrivalRecord;
            dialog.OpenDepartureRecord = OpenDepartureRecord;
            dialog.OpenOffHire = OpenOffHire;
            dialog.OpenEmission = OpenEmission;

            dialog.Show();
        }

        /// <summary>
        /// Arrival opens at the voyage's CurrentPortIndex, centred on the owner.
        /// </summary>
        private void UcVoyage_PortArrivalClick(object sender, EventArgs e)
        {
            if (!(viewModel.Sheet is VoyageVM voyageVM))
                return;

            var position = this.GetDialogPosition(WindowStartupLocation.CenterOwner);

            OpenArrivalRecord(voyageVM, voyageVM.CurrentPortIndex, position);
        }

        /// <summary>
        /// Without the zoom override, the offset is turned into a point relative to visual, and the
        /// dialog is placed there using positionType.
        /// </summary>
        private Jaldevo.App.Windows.WindowPosition GetWindowPosition(System.Windows.Media.Visual visual, double relativePointX, double relativePointY, Jaldevo.App.Windows.WindowPositionType positionType = Jaldevo.App.Windows.WindowPositionType.Fix, bool checkWindowScale = true)
        {
            if (checkWindowScale)
            {
                // Zoomed above the default scale of 1 (100 %), the relative anchor is ignored and
                // the dialog is centred on the owner.
                if (viewModel.WindowScale > 1)
                    return this.GetDialogPosition(System.Windows.WindowStartupLocation.CenterOwner);
            }
            return this.GetDialogPosition(this.GetRelativePoint(visual, relativePointX, relativePointY), positionType);
        }
        /// <summary>
        /// The first port skips both checks below. For any later port, a gap in the port calls or a
        /// missing arrival draft shows a message and returns false without opening a window.
        /// </summary>
        private bool OpenArrivalRecord(VoyageVM voyageVM, int portIndex, WindowPosition windowPosition)
        {
            var arrivalRecord = new ArrivalRecordState2();
            arrivalRecord.Workbook = this;
            arrivalRecord.voyageVM = voyageVM;
            arrivalRecord.portIndex = portIndex;
            arrivalRecord.windowPosition = windowPosition;

            // Looked up by the given index rather than the sheet's current index, so the update
            // dialog can open a specific port.
            VoyagePortItem portItem = arrivalRecord.voyageVM.Sheet.PortCalls.Items.GetAt(arrivalRecord.portIndex);

            if (!PortItemExtension.IsFirstPort(portItem))
            {
                if (arrivalRecord.voyageVM.HasPortCallGap())
                {
                    this.ShowInformation(SR.Message.PortInformationIsMissing_CanCaculate);
                    return false;
                }
            }
            if (!(PortItemExtension.IsFirstPort(portItem)))
            {
                if (arrivalRecord.IsArrivalDraftMissing())
                {
                    this.ShowInformation(SR.Message.ArrivalDraftDataIsMissing_CanCaculate);
                    return false;
                }
            }

            // The state fields are filled before ShowWaiting calls CreateArrivalWindow, a method
            // of the same state object.
            arrivalRecord.arrival = ldDecorator.ShowWaiting<VoyageArrivalRecordWindow>(arrivalRecord.CreateArrivalWindow);

            arrivalRecord.arrival.ShowDialog(arrivalRecord.ApplyArrivalRecord);

            // Returns true only when the dialog closed with DialogResult true.
            return arrivalRecord.arrival.DialogResult == true;
        }

        /// <summary>
        /// Uses the same current-port index and centred position as the arrival click. Any checks
        /// before the departure window opens are left to OpenDepartureRecord.
        /// </summary>
        private void UcVoyage_PortDepartureClick(object sender, EventArgs e)
        {
            if (!(viewModel.Sheet is VoyageVM voyageVM))
                return;

            OpenDepartureRecord(voyageVM, voyageVM.CurrentPortIndex, this.GetDialogPosition(WindowStartupLocation.CenterOwner));
        }

        #endregion
    }
}
