/*
 * Handles the time charter sheet's buttons in the workbook window by opening modal dialogs and
 * passing their results back into the active TimeCharterVM. It also covers the update alarm and
 * sheet validation. Each time charter handler first checks that the active sheet is a
 * TimeCharterVM and returns silently if it is not. The sea and idle margin windows edit a clone of
 * the sheet, so their changes reach the view model only through the close action registered before
 * ShowDialog. Validation records the sheet status before validating, then queues the status report
 * and window refresh on the Dispatcher.
 */
namespace Jaldevo.Tramper.Windows.Estimation;

#region Using directives
using System;
using System.Collections.Generic;
using System.Windows;

using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Converters.Balancing;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Estimation;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Margin;
#endregion

/// <summary>
/// Workbook sheet window
/// </summary>
public partial class WorkbookWindow {

    #region Public events

    /// <summary>
    /// <inheritdoc cref="TimeCharterControl.SpeedConsumptionOptionClick" />
    /// </summary>
    private void UcTimeCharter_SpeedConsumptionOptionClick(object sender, EventArgs e) {

        if(viewModel.ActiveSheet is not TimeCharterVM timeCharter) {
            return;
        }

        // The dialog is placed 400 wide and 30 per routing point row plus one high; for example, a
        // row span of 3 gives a height of 120.
        var windowPosition = this.GetWindowPosition(ucTimeCharter, 400, 30 * (ucTimeCharter.RoutingPointRowSpan + 1));
        var portItem = timeCharter.TimeCharterSheet.GetCurrentPortItem(timeCharter.SelectedRoutePointIndex);
        // GetCurrentPortItem may return null, and then the port code passed to the dialog is null
        // as well.
        var portCode = portItem == null ? null : portItem.Port?.Code;
        // The last argument is true unless the sheet is flagged NoTimeCharter.
        var dialog = new SpeedConsumptionOptionWindow(portItem?.SpeedConsumption, timeCharter.TimeCharterSheet.VesselSection, windowPosition, null, portCode, !timeCharter.NoTimeCharter);
        // The callback captures the same portItem, which may be null, and reads the option the
        // dialog holds when it runs. It is added before the blocking ShowDialog call.
        dialog.AddCloseAction(() => timeCharter.UpdateSpeedConsumption(portItem, dialog.SpeedConsumptionOption));
        dialog.ShowDialog();
    }

    /// <summary>
    /// <inheritdoc cref="TimeCharterControl.CharterBaseButtonClick" />
    /// </summary>
    private void UcTimeCharter_CharterBaseButtonClick(object sender, EventArgs e) {
        if(viewModel.ActiveSheet is not TimeCharterVM timeCharterVM) {
            return;
        }

        // Sheets that are not time charter get a warning, and the calculator is not opened.
        if(timeCharterVM.TimeCharterSheet.IsTimeCharter() == false) {
            Warning("Only Time Charter vessel is allowed!");
            return;
        }

        var windowPosition = this.GetWindowPosition(ucTimeCharter, ucTimeCharter.ActualWidth, ucTimeCharter.CharterBaseButton.ActualHeight, WindowPositionType.Default);
        OpenCBaseCalculator(timeCharterVM, windowPosition);
    }

    /// <summary>
    /// Open C-BASE calculator window
    /// </summary>
    /// <param name="timeCharterVM">Time Charter</param>
    /// <param name="windowPosition"><see cref="BaseWindow.WindowPosition" /></param>
    /// <returns><see cref="bool" /></returns>
    private bool OpenCBaseCalculator(TimeCharterVM timeCharterVM, WindowPosition windowPosition) {
        var calculatorWindow = new CBaseCalculatorWindow(timeCharterVM.TimeCharterSheet, timeCharterVM.VesselData == null ? null : timeCharterVM.VesselData, windowPosition);
        var nullable = calculatorWindow.ShowDialog();
        // This is true only when ShowDialog returns true; false or null (cancelled or closed) both
        // give false.
        bool isOk = nullable.GetValueOrDefault() == true && nullable.HasValue;
        return isOk;
    }

    /// <summary>
    /// <inheritdoc cref="TimeCharterControl.PortRoutingPointClick" />
    /// </summary>
    private void UcTimeCharter_PortRoutingPointClick(object sender, EventArgs e) {

        if(viewModel.ActiveSheet is not TimeCharterVM timeCharterVM) {
            return;
        }

        var windowPosition = this.GetWindowPosition(ucTimeCharter, 400, 30 * (ucTimeCharter.RoutingPointRowSpan + 1));
        OpenRoutingPointList(timeCharterVM, windowPosition);
    }

    /// <summary>
    /// Open routing point list
    /// </summary>
    /// <param name="timeCharterVM">Time Charter VM</param>
    /// <param name="windowPosition"><see cref="BaseWindow.WindowPosition" /></param>
    /// <returns><see cref="bool" /></returns>
    private bool OpenRoutingPointList(TimeCharterVM timeCharterVM, WindowPosition windowPosition) {
        // GetCurrentPortItem can return null (the speed consumption handler checks for it), so
        // portItem is checked before portItem.Guid and portItem.Idx are read.
        var portItem = timeCharterVM.TimeCharterSheet.GetCurrentPortItem(timeCharterVM.SelectedRoutePointIndex);
        // With no current port item, no dialog opens and the method reports false.
        if(portItem == null) {
            return false;
        }

        // The dialog identifies the selected port by its SyncId, not by its index.
        var dialog = new RoutingPointListDialog(timeCharterVM.TimeCharterSheet, portItem.SyncId, windowPosition, timeCharterVM.NoTimeCharter);
        // After the dialog closes, the selection is set from the port item's position in the
        // sheet's Port collection as it stands then, not the index it had before.
        dialog.AddCloseAction(() => timeCharterVM.SelectedRoutePointIndex = timeCharterVM.TimeCharterSheet.Port.IndexOf(portItem));

        var nullable = dialog.ShowDialog();
        bool isOk = nullable.GetValueOrDefault() == true && nullable.HasValue;
        return isOk;
    }

    /// <summary>
    /// <inheritdoc cref="TimeCharterControl.SeaMarginClick" />
    /// </summary>
    private void UcTimeCharter_SeaMarginClick(object sender, EventArgs e) {
        if(viewModel.ActiveSheet is not TimeCharterVM timeCharterVM) {
            return;
        }

        ShowSeaMargin(timeCharterVM, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
    }

    /// <summary>
    /// Show sea margin
    /// </summary>
    /// <param name="timeCharterVM">Time Charter VM</param>
    /// <param name="windowPosition"><see cref="BaseWindow.WindowPosition" /></param>
    private void ShowSeaMargin(TimeCharterVM timeCharterVM, WindowPosition windowPosition) {
        // The window works on a clone, so edits leave the live sheet untouched until
        // ApplySeaMargin receives the window's copy.
        var window = new SeaMarginWindow(windowPosition, (TimeCharterSheet)timeCharterVM.TimeCharterSheet.Clone(), timeCharterVM.NoTimeCharter);
        window.AddCloseAction(() => timeCharterVM.ApplySeaMargin(window.TimeCharterSheet));
        window.ShowDialog();
    }

    /// <summary>
    /// <inheritdoc cref="TimeCharterControl.IdleMarginClick" />
    /// </summary>
    private void UcTimeCharter_IdleMarginClick(object sender, EventArgs e) {
        if(viewModel.ActiveSheet is not TimeCharterVM timeCharterVM) {
            return;
        }

        ShowIdleMargin(timeCharterVM, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
    }

    /// <summary>
    /// Show idle margin
    /// </summary>
    /// <param name="timeCharterVM">Time Charter VM</param>
    /// <param name="windowPosition"><see cref="BaseWindow.WindowPosition" /></param>
    private void ShowIdleMargin(TimeCharterVM timeCharterVM, WindowPosition windowPosition) {
        // As with the sea margin, the idle margin window edits a clone, and ApplyIdleMargin takes
        // the result from the window's TimeCharterSheet.
        var window = new IdleMarginWindow(windowPosition, (TimeCharterSheet)timeCharterVM.TimeCharterSheet.Clone(), timeCharterVM.NoTimeCharter);
        window.AddCloseAction(() => timeCharterVM.ApplyIdleMargin(window.TimeCharterSheet));
        window.ShowDialog();
    }

    /// <summary>
    /// <inheritdoc cref="TimeCharterControl.EditOutSummaryClick" />
    /// </summary>
    private void UcTimeCharter_EditOutSummaryClick(object sender, EventArgs e) {
        if(viewModel.ActiveSheet is not TimeCharterVM timeCharterVM) {
            return;
        }

        // The lumpsum window opens only for sheets where stowage is activated; other sheets get a
        // warning.
        if(timeCharterVM.TimeCharterSheet.IsStowageActivated() == false) {
            Warning("Only stowage activated vessel is allowed!");
            return;
        }

        // Unlike the margin windows, this one receives the live sheet rather than a clone, and
        // ApplyOutPortLumpsum reads the window's Sheet back on close.
        var window = new Jaldevo.Tramper.Windows.TcOut.TimeCharterOutPortLumpsumWindow(timeCharterVM.TimeCharterSheet, timeCharterVM.VesselData == null ? null : timeCharterVM.VesselData, timeCharterVM.NoTimeCharter, this.GetWindowPosition());
        window.AddCloseAction(() => timeCharterVM.ApplyOutPortLumpsum(window.Sheet));
        window.ShowDialog();
    }

    /// <summary>
    /// Initialize update alarm
    /// </summary>
    private void InitializeUpdateAlarm() {
        // The update check runs only when the application does not report being the newest
        // version. Its task is not awaited, so the caller continues immediately.
        if(ApplicationInfo.IsApplicationNewestVersion() == false) {
            TramperGithubApi.CheckUpdateVersionAsync(this);
        }
    }

    /// <summary>
    /// Activate the update alarm
    /// </summary>
    public void ActivateUpdateAlarm() {
        // Makes the update alarm button visible so that the user can start the installer download.
        this.btnUpdateAlarm.Visibility = System.Windows.Visibility.Visible;
    }

    /// <summary>
    /// BtnUpdateAlarm_Click
    /// </summary>
    private async void BtnUpdateAlarm_Click(object sender, System.Windows.RoutedEventArgs e) {
        // As an async void event handler, it hands control back to the UI while the installer
        // download is awaited.
        await TramperGithubApi.DownloadInstallerAsync(this);
    }

    private void BtnValidateSheet_Click(object sender, RoutedEventArgs e) {
        ValidateSheet();
    }

    private void ValidateSheet() {
        // The status is taken before validation so the report can compare the old status with the
        // new one.
        var originSheetStatus = viewModel.ActiveSheet.SheetStatus;

        viewModel.ActiveSheet.ValidateSheet();

        // BeginInvoke queues the refresh on the UI dispatcher, so it runs after this click handler
        // has returned.
        Dispatcher.BeginInvoke(new Action(() => RefreshValidationSheet(originSheetStatus)));
    }

    private void RefreshValidationSheet(SheetStatus originSheetStatus) {
        // The status is shown first, and then the window is refreshed and listeners are told that
        // the sheet changed.
        ShowValidationSheetStatus(viewModel.ActiveSheet.SheetStatus, originSheetStatus);
        RefreshWindow();
        NotifySheetUpdated();
    }
    #endregion

    private void ShowValidationSheetStatus(SheetStatus status, SheetStatus originStatus) {
        var messages = new List<string>();

        // The message is built from both the new and the original status, even though it is used
        // only in the second branch.
        var validationMessage = GetValidationSheetStatusMessages(status, originStatus);

        // When the status counts as valid here, the invalid info dialog opens unless one is
        // already active; no text is added to messages in that case.
        if(IsValidationSheetStatusValid(status)) {
            if(GetActiveInvalidInfoDialog() == null) {
                ShowInvalidInfoDialog();
            }
        } else if(!String.IsNullOrWhiteSpace(validationMessage)) {
            // The header text is looked up in the Strings resources using this literal as the key.
            messages.Add(Strings.ResourceManager.GetString("=== ERROR MESSAGES === "));
            messages.Add(validationMessage);
        }

        // An information box appears only when the error branch added lines, which are joined with
        // newlines.
        if(messages.Count > 0) {
            ShowInformation(String.Join("\n", messages));
        }
    }
}
