/*
 * Runs the workbook window's edit-mode retry, view-model notifications, distance and ECA-bypass
 * dialogs, sheet hand-off for distance data, vessel monitors, the notice alarm button, and opening
 * or reusing workbook windows. View-model events are handled by showing dialogs and writing the
 * user's choices back onto the event args for the raiser to read. ToDistance stores the sheet in
 * toDistanceSheet, and FromDistance later consumes and clears it, so that order is required. The
 * static OpenWorkbook reuses an already open window for the same workbook id before creating a new
 * one.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Dialogs.Monitor;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Balancing;
using Jaldevo.Tramper.Windows.Bunker;
using Jaldevo.Tramper.Windows.Monitor;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    using ViewModel = Jaldevo.Tramper.ViewModel.ISheetVM;

    public partial class WorkbookWindow : IWorkbookWindow
    {
        /// <summary>
        /// Asks the view model to reopen the workbook for editing and only reacts when the result
        /// is ReadOnlyFromAnother. Any other open type returns silently. The error code then picks
        /// one of three paths: offer a forced edit, show the message with extra text, or show the
        /// bare message.
        /// </summary>
        private void TryEditMode()
        {
            // Stops the twinkle that WorkbookVM_WorkbookUnlocked starts, since the user has now
            // acted on it.
            btnReadOnlyWorkbook.IsTwinkling = false;
            viewModel.ReopenWorkbook(WorkbookOpenType.New);
            if (viewModel.OpenResult.WorkbookOpenType is not WorkbookOpenType.ReadOnlyFromAnother)
            {
                return;
            }
            var message = viewModel.OpenResult.Message;
            // For this code the prompt names the user who holds the workbook, and edit mode is
            // forced only if the user confirms.
            if (viewModel.OpenResult.ErrorCode == ConstantProvider.IntConstantProvider(54))
            {
                var question = string.Format(StringTable2.StringResolver(54341), viewModel.OpenResult.WorkbookOpenedUser, viewModel.Workbook.GetDisplayName());
                if (MessageBoxX.Confirm(this, message + StringTable2.StringResolver(54363) + question) is false)
                {
                    return;
                }
                viewModel.ForceEditMode();
                return;
            }
            if (viewModel.OpenResult.ErrorCode == ConstantProvider.IntConstantProvider(14))
            {
                MessageBoxX.Show(this, message + StringTable2.StringResolver(54363) + LanguageManager.GetString(StringTable2.StringResolver(54423)));
                return;
            }
            MessageBoxX.Show(this, message);
        }

        /// <summary>
        /// Makes the read-only button twinkle so the user knows a retry via TryEditMode can now
        /// succeed. The notification's action brings this window to the front.
        /// </summary>
        private void WorkbookVM_WorkbookUnlocked(object sender, System.EventArgs e)
        {
            btnReadOnlyWorkbook.IsTwinkling = true;
            var content = string.Format(StringTable2.StringResolver(54435), viewModel.Workbook.GetDisplayName());
            var caption = LanguageManager.GetString(StringTable2.StringResolver(55171));
            NotificationWindow.Show(content, caption, new Action(() => this.BringToFront()));
        }

        /// <summary>
        /// The notification's action is SetWindowBusy, run when the user responds to another user's
        /// closing request.
        /// </summary>
        private void WorkbookVM_WorkbookClosingRequestReceived(string sendUserName)
        {
            var content = string.Format(StringTable2.StringResolver(55241), sendUserName, viewModel.Workbook.GetDisplayName());
            NotificationWindow.Show(content, null, SetWindowBusy);
        }

        /// <summary>
        /// Only Voyage and RdmlVoyage sheets have a summary, and any other sheet type throws
        /// InvalidOperationException.
        /// </summary>
        private void BbiVoyageSummary_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            switch (viewModel.ViewModel.SheetType)
            {
                case SheetType.Voyage:
                case SheetType.RdmlVoyage:
                    ShowVoyageSummary();
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        private void ShowVoyageSummary()
        {
            VoyageSummaryWindow.ShowWindow(WindowPosition.Calculate(this, WindowStartupLocation.CenterOwner), viewModel);
        }

        /// <summary>
        /// On error only a message is shown. Otherwise, if a port range came back, no voyage period
        /// window is open and the sheet is a VoyageVM, the user is asked whether to open one.
        /// </summary>
        private void WorkbookVM_GetDistanceEnd(object sender, GetDistanceEndEventArgs e)
        {
            if (e.HasError)
            {
                MessageBoxX.Show(this, StringTable2.StringResolver(54795));
                return;
            }
            if (e.HasPortRange && WorkbookContext.VoyagePeriodWindow.IsNullOrClosed() && viewModel.ViewModel is VoyageVM)
            {
                if (this.AskYesNo(StringTable2.StringResolver(55004)))
                {
                    WorkbookContext.ShowVoyagePeriodWindow(false);
                }
            }
        }

        /// <summary>
        /// Results are written onto the event args, so the code that raised the event reads the
        /// chosen option and distance after this handler returns.
        /// </summary>
        private void WorkbookVM_GetBypassEcaDistance(object sender, GetBypassEcaDistanceEventArgs e)
        {
            var openBypassEcaOptionResult = OpenBypassEcaOption(viewModel.ViewModel, e, WindowPosition.Calculate(this, WindowStartupLocation.CenterOwner));
            e.Option = openBypassEcaOptionResult.Option;
            e.OptimizedDistance = openBypassEcaOptionResult.OptimizedDistance;
        }

        /// <summary>
        /// The dialog is seeded from the event args and the workbook config. On cancel, or any
        /// result other than true, it returns Unknown and the incoming optimized distance
        /// unchanged, so a cancelled dialog leaves the distance as it was.
        /// </summary>
        private (BypassEcaOptions Option, double? OptimizedDistance) OpenBypassEcaOption(ViewModel sheetVM, GetBypassEcaDistanceEventArgs e, WindowPosition windowPosition)
        {
            var dialog = new BypassEcaOptionDialog()
            {
                Location = windowPosition.ToPoint(),
                EcaDistance = e.EcaDistance,
                IsTruncationOnBypassEca = WorkbookContext.Config.IsTruncationOnBypassEca,
                IsLowRange = e.IsBypassEcaDistanceLowRange,
                HourlyConsumption = e.HourlyConsumption,
                OptimizedDistance = e.OptimizedDistance
            };
            // The lambda captures the dialog itself, so applying reads the dialog's current
            // selections rather than the initial values.
            dialog.SetApplyAction(() => ApplyBypassEcaOption(sheetVM, dialog));
            var result = dialog.ShowDialog();
            if (result is not true)
            {
                return (BypassEcaOptions.Unknown, e.OptimizedDistance);
            }
            return (dialog.SelectedOption, dialog.OptimizedDistance);
        }

        private void WorkbookVM_GetOptimizedBypassEcaDistance(object sender, GetOptimizedBypassEcaDistanceEventArg e)
        {
            var openOptimizedBypassEcaOptionResult = OpenOptimizedBypassEcaOption(viewModel.ViewModel, WindowPosition.Calculate(this, WindowStartupLocation.CenterOwner), e.DistanceResult);
            e.Option = openOptimizedBypassEcaOptionResult;
        }

        /// <summary>
        /// The sheet is cast to ISheet, which throws InvalidCastException if it is anything else.
        /// Initialize must run before ShowDialog, and a cancelled dialog yields Unknown.
        /// </summary>
        private BypassEcaOptions OpenOptimizedBypassEcaOption(ViewModel voyageVM, WindowPosition windowPosition, GetOptimizedBypassEcaDistanceResult getDistanceResult)
        {
            var dialog = new OptimizedBypassEcaWindow((ISheet)voyageVM.SheetContext.Sheet, windowPosition, WorkbookType.Dual, getDistanceResult);
            dialog.Initialize();
            if (dialog.ShowDialog() is not true)
            {
                return BypassEcaOptions.Unknown;
            }
            return dialog.SelectedOption;
        }

        /// <summary>
        /// A missing view model makes this a no-op.
        /// </summary>
        private void GetDistance()
        {
            var voyageVM = viewModel.ViewModel;
            if (voyageVM is null)
            {
                return;
            }
            voyageVM.GetDistance();
        }

        /// <summary>
        /// Only validates the sheet, remembers it in toDistanceSheet and tells the user.
        /// FromDistance later uses that stored sheet.
        /// </summary>
        private void ToDistance()
        {
            var voyageVM = viewModel.ViewModel;
            if (voyageVM is null)
            {
                return;
            }
            if (voyageVM.Validator.TryValidate(this) is false)
            {
                return;
            }
            toDistanceSheet = viewModel.ViewModel;
            MessageBoxX.Show(MessageBoxIcon.Info, StringTable2.StringResolver(51557), this);
        }

        /// <summary>
        /// The file is read and deleted before the sheet lookup, so it is consumed even when the
        /// stored sheet is no longer in Rdmls. In that case an error is shown and toDistanceSheet
        /// is left as is.
        /// </summary>
        public void FromDistance(string filePath)
        {
            var rdmlData = GetRdmlData(filePath);
            var index = viewModel.Rdmls.IndexOf(toDistanceSheet);
            if (index < 0)
            {
                MessageBoxX.Show(this, StringTable2.StringResolver(51662));
                return;
            }
            // Copies the sheet and clears the field before applying, so a repeated call cannot
            // apply data to the same sheet twice.
            var sheet = toDistanceSheet;
            toDistanceSheet = null;
            // The entry at index is converted to an RDML voyage first. The held sheet then
            // receives the data and the workbook is saved.
            viewModel.ChangeToRdmlVoyage(index);
            sheet.FromDistance(rdmlData);
            this.SaveRdml();
            MessageBoxX.Show(this, StringTable2.StringResolver(51607));
        }

        /// <summary>
        /// A failure while reading propagates to the caller and leaves the file in place. A failure
        /// while deleting is reported as non-critical and the data is still returned.
        /// </summary>
        private RdmlData GetRdmlData(string filePath)
        {
            var rdmlData = RdmlReader.Read(filePath, true);
            try
            {
                FileSystem.DeleteFile(filePath);
            }
            catch (Exception ex)
            {
                ThrowHelper.HandleNonCriticalException(ex, StringTable2.StringResolver(51200), StringTable2.StringResolver(51984));
            }
            return rdmlData;
        }

        /// <summary>
        /// An existing monitor id opens that monitor directly. Otherwise the user is asked whether
        /// to create one.
        /// </summary>
        private void BbiVesselMonitor_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var monitorId = viewModel.MonitorId;
            if (monitorId != null)
            {
                PortalWindow.GetWindow().OpenMonitor(this, viewModel.MonitorId, viewModel.MonitorStep, null);
                return;
            }
            TryCreateMonitor();
        }

        /// <summary>
        /// A monitor is created only when the dialog returns one of the two accepted result
        /// strings. Any other result does nothing.
        /// </summary>
        private void OpenNewMonitor()
        {
            string a = this.ShowNewMonitorDialog();
            if (a == StringTable2.StringResolver(81018) || a == StringTable2.StringResolver(81497))
            {
                CreateMonitor();
            }
        }

        private void TryCreateMonitor()
        {
            if (MessageBoxX.Confirm(this, StringTable2.StringResolver(81652)) is false)
            {
                return;
            }
            CreateMonitor();
        }

        /// <summary>
        /// Refreshes the AIS candidates before the search dialog opens. If the dialog is not
        /// confirmed, nothing is created. After creation the monitor opens with the view model's
        /// new MonitorId and MonitorStep.
        /// </summary>
        private void CreateMonitor()
        {
            viewModel.RefreshAisCandidateMonitors();
            if (!(new AisSearchDialog(PortalWindow.GetWindow(), this, true, this.MonitorNameList, true) is { } aisSearchDialog && aisSearchDialog.ShowDialog() is true))
            {
                return;
            }
            viewModel.CreateMonitor(aisSearchDialog.ToMonitorData());
            PortalWindow.GetWindow().OpenMonitor(this, viewModel.MonitorId, viewModel.MonitorStep, null);
        }

        private void InitializeNoticeAlarm()
        {
            ActivateNoticeAlarm();
        }

        /// <summary>
        /// Shows the alarm button only while the current login user has unread notices. It is
        /// public so other code can refresh it after notices change.
        /// </summary>
        public void ActivateNoticeAlarm()
        {
            if (NoticeAlarm.HasUnread(LoginUser.Current))
            {
                btnNoticeAlarm.Visibility = Visibility.Visible;
                return;
            }
            btnNoticeAlarm.Visibility = Visibility.Collapsed;
        }

        private void BtnNoticeAlarm_Click(object sender, RoutedEventArgs e)
        {
            PortalWindow.GetWindow().OpenReceivedMessageUi(this);
        }

        /// <summary>
        /// If a window for this workbook id is already open, it is activated and returned, and
        /// openType and IsStartOperation are ignored. Otherwise a new window is created, which
        /// either returns a window or throws.
        /// </summary>
        public static WorkbookWindow? OpenWorkbook(int workbookId, Window pivotWindow, WorkbookOpenType? openType = null, bool IsStartOperation = false)
        {
            WorkbookWindow workbookWindow = GetOpenedWorkbook(workbookId);
            if (workbookWindow is not null)
            {
                workbookWindow.ActivateWindow(false);
            }
            else
            {
                workbookWindow = CreateWorkbook(workbookId, pivotWindow, openType, IsStartOperation);
            }
            return workbookWindow;
        }

        /// <summary>
        /// Refuses to open during portal shutdown, and a null openType defaults to New. The window
        /// is constructed and sized inside ShowWaiting on the pivot window, and then shown.
        /// </summary>
        private static WorkbookWindow CreateWorkbook(int workbookId, Window pivotWindow, WorkbookOpenType? openType, bool isStartOperation)
        {
            if (PortalWindow.GetWindow().IsShuttingDown)
            {
                throw new InvalidOperationException(StringTable2.StringResolver(81640));
            }
            var param = new WorkbookWindowParameter()
            {
                isStartOperation = isStartOperation,
                workbookId = workbookId,
                windowPosition = WindowPosition.Calculate(null, WindowStartupLocation.CenterOwner),
                workbookOpenType = openType ?? WorkbookOpenType.New
            };
            try
            {
                WorkbookWindow workbookWindow = ((Window)pivotWindow).ShowWaiting<WorkbookWindow>(() =>
                {
                    WorkbookWindow window = new(param);
                    window.SyncWindowSize();
                    return window;
                });
                workbookWindow.Show();
                return workbookWindow;
            }
            catch (Exception ex)
            {
                // Any failure is handled as critical against the pivot window and then rethrown as
                // DbInteractionErrorException without the original exception attached.
                ex.HandleCriticalException(pivotWindow);
                throw new DbInteractionErrorException(StringTable2.StringResolver(76426));
            }
        }

        /// <summary>
        /// Scans all application windows and returns the first WorkbookWindow whose WorkbookId
        /// matches, or null if none does.
        /// </summary>
        public static WorkbookWindow GetOpenedWorkbook(int workbookId)
        {
            foreach (var window in Application.Current.Windows)
            {
                var workbookWindow = window as WorkbookWindow;
                if (workbookWindow is null)
                {
                    continue;
                }
                if (workbookWindow.WorkbookId == workbookId)
                {
                    return workbookWindow;
                }
            }
            return null;
        }
    }
}
