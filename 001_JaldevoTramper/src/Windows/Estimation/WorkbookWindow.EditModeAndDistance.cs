/*
 * Partial window code that handles workbook export, backup restore, the switch between read-only
 * and edit mode under workbook locks, distance lookups with ECA bypass dialogs, MAMD import and
 * opening or reusing workbook windows. Most methods hand work to the view model (viewModel) and
 * react to its events by showing dialogs and writing the user's choice back into the event args.
 * The sheet that distance work applies to is always read from viewModel.GetDistanceSheet.
 * RestoreWorkbook must finish restoring sheets before it asks for a distance and releases the init
 * lock.
 */
using DevExpress.Xpf.Bars;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow
    {
        private void ExportPortrait(List<ISheetVM> sheets, DevExpress.XtraPrinting.ExportFormat format)
        {
            // The busy flag is cleared in finally, so an export that throws does not leave the
            // window stuck in the busy state.
            viewModel.IsBusy = true;
            try
            {
                WorkbookExporter.ExportPortrait(this, viewModel.GetAvailableSheets(sheets), format, true);
            }
            finally
            {
                viewModel.IsBusy = false;
            }
        }

        private void BbiNewWorkbook_ItemClick(object sender, ItemClickEventArgs e)
        {
            newWorkbookClickHandler?.Invoke(this, e);
        }

        private void Btn_ResetScaleClick(object sender, RoutedEventArgs e)
        {
            viewModel.ResetScale();
        }

        public void RestoreWorkbook(string backupFilePath)
        {
            Esd5Contents contents = TramperFileHub.Esd5.Archive.Esd5ArchiveWriter.LoadContents(backupFilePath);
            // Takes a snapshot of the sheet view models so the same list is used for matching and
            // then passed to ReleaseInitLock.
            List<ISheetVM> sheetVMs = viewModel.SheetVMs.ToList();
            foreach (ISheet sheet in contents.Sheets)
            {
                // Backup sheets are matched to open sheets by ItemId; a backup sheet with no
                // matching open sheet is skipped without error.
                ISheetVM? sheetVM = sheetVMs.FirstOrDefault(item => item.ItemId == sheet.ItemId);
                if (null != sheetVM)
                {
                    TramperFileHub.Esd5.EsdUtilities.Esd5Utilities.RestoreSheet(sheetVM, sheet);
                }
            }
            // A pending distance request is replayed only after every sheet is restored, so it
            // works on the restored data; the init lock is released last.
            var toDistanceId = viewModel.ToDistanceId;
            if (null != toDistanceId)
            {
                viewModel.GetDistanceFromWorkbook(toDistanceId.Value);
            }
            viewModel.ReleaseInitLock(sheetVMs);
        }

        private void BtnReadOnlyWorkbook_Click(object sender, RoutedEventArgs e)
        {
            // A read-only workbook cancels the alarm, and any other open type starts it.
            if (viewModel.OpenType == WorkbookOpenType.ReadOnly)
                AlarmController.CancelAlarm(this, true);
            else
                AlarmController.DoAlarm(this);
        }

        private void TryEditMode()
        {
            try
            {
                // The button is disabled before the attempt and is re-enabled here only when the
                // user keeps the current state after a user lock; the other failure paths end with
                // ReleaseAndStop.
                btnReadOnlyWorkbook.IsEnabled = false;

                viewModel.SetReadWrite(viewModel.OpenType);
            }
            catch (WorkbookLockingException ex)
            {
                // For a Closed lock or any other lock type, lockUser is shown as the error text
                // and the workbook is released and stopped.
                WorkbookLockType lockType = ex.LockType;
                string? lockUser = ex.LockUser;
                if (lockType == WorkbookLockType.LockedByUser)
                {
                    if (this.Confirm(string.Format("{0}\r\n이 사용자가 로그아웃 후 다시 원하는 모드로 여십시오.\r\n현재 상태를 유지하시겠습니까?", lockUser)))
                        btnReadOnlyWorkbook.IsEnabled = true;
                    else
                        viewModel.ReleaseAndStop();
                }
                else if (lockType == WorkbookLockType.Closed)
                {
                    this.ShowError(lockUser);
                    viewModel.ReleaseAndStop();
                }
                else
                {
                    this.ShowError(lockUser);
                    viewModel.ReleaseAndStop();
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
                viewModel.ReleaseAndStop();
            }
        }

        private void WorkbookVM_WorkbookUnlocked(object? sender, EventArgs e)
        {
            // Raised when the lock is freed, so the read-only button is enabled again and
            // confirming the prompt cancels the alarm.
            btnReadOnlyWorkbook.IsEnabled = true;
            WindowExt.ConfirmSynced(string.Format("{0}\r\n다시 편집기능을 사용할 수 있습니다.\r\n편집모드로 변환하시겠습니까?", Title), "DEBUG", () => AlarmController.CancelAlarm(this, true));
        }

        private void WorkbookVM_WorkbookClosingRequestReceived(string sendUserName)
        {
            // Confirming the prompt runs SaveWorkbook.
            WindowExt.ConfirmSynced(string.Format("{0}\r\nUser:{1} 님이 잠금대상 워크북을 닫아 주시길 요청하였습니다.\r\n워크북폐쇄 후에 화면을 닫아 주십시오.\r\n지금 닫으시겠습니까?", sendUserName, Title), null, SaveWorkbook);
        }

        private void WorkbookVM_GetDistanceEnd(object sender, GetDistanceEndEventArgs e)
        {
            if (!e.Success)
            {
                this.ShowError("Get Distance가 실패하였습니다.");
                return;
            }
            // The port prompt appears only for a successful manual-input lookup on a voyage sheet,
            // outside developer mode, when an environment port is set.
            if (e.IsManualInput && !Properties.Settings.DeveloperMode && !string.IsNullOrWhiteSpace(TramperCore.Environment.Port) && viewModel.GetDistanceSheet is VoyageVM)
            {
                var ret = this.Confirm("선택한 대지(Port) 정상화 포트로 변경제출 하시겠습니까?");
                if (ret)
                {
                    // The employee data is saved and then loaded again, so App.Employee holds the
                    // stored state after the port change.
                    TramperCore.Environment.Port = "";
                    App.Employee.Save();
                    App.Employee = Jaldevo.App.Data.AppData.Employee.Load();
                }
            }
        }

        private void WorkbookVM_GetBypassEcaDistance(object sender, GetBypassEcaDistanceEventArgs e)
        {
            (BypassEcaOptions BypassEcaOption, double? OptimizedDistance) = OpenBypassEcaOption(viewModel.GetDistanceSheet!, e, GetDialogOwner(WindowStartupLocation.CenterOwner));
            // The tuple results are copied back into the event args, which is how the view model
            // receives the user's choice.
            e.BypassEcaOption = BypassEcaOption;
            e.OptimizedDistance = OptimizedDistance;
        }

        private (BypassEcaOptions, double?) OpenBypassEcaOption(ISheetVM sheetVM, GetBypassEcaDistanceEventArgs e, WindowPosition windowPosition)
        {
            BypassEcaOptionDialog dialog = new BypassEcaOptionDialog
            {
                Owner = this,
                Position = windowPosition,
                SheetType = sheetVM.Sheet.SheetType,
                NeedOptimized = App.GetCurrentEmployee().IsEcaBypassRouteOptimization(),
                EcaControlAreaDistance = e.EcaControlAreaDistance,
                DefaultEcaBypassDistance = e.DefaultEcaBypassDistance,
                LongerThanDecaDistance = e.LongerThanDecaDistance,
                OptimizedDistance = e.OptimizedDistance,
            };
            // Only an explicit false from ShowDialog counts as cancel, and the optimized distance
            // from the event is returned unchanged.
            if (false == dialog.ShowDialog())
                return (BypassEcaOptions.None, e.OptimizedDistance);
            // The dialog's distance is used only when an option is chosen and a distance is
            // present; for example, an option with a null dialog distance returns that option with
            // the distance from the event args.
            if (dialog.BypassEcaOption != BypassEcaOptions.None && dialog.OptimizedDistance != null)
            {
                return (dialog.BypassEcaOption, dialog.OptimizedDistance);
            }
            else
            {
                return (dialog.BypassEcaOption, e.OptimizedDistance);
            }
        }

        private void WorkbookVM_GetOptimizedBypassEcaDistance(object sender, GetOptimizedBypassEcaDistanceEventArg e)
        {
            e.BypassEcaOption = OpenOptimizedBypassEcaOption(viewModel.GetDistanceSheet!, GetDialogOwner(WindowStartupLocation.CenterOwner), e.ListItemDistance);
        }

        private BypassEcaOptions OpenOptimizedBypassEcaOption(ISheetVM sheetVM, WindowPosition windowPosition, AsyncGetDistanceResult getDistanceResult)
        {
            // The dialog is always opened with WorkbookType.SDE1 and the lookup result from the
            // event.
            OptimizedBypassEcaWindow dialog = new(sheetVM.Sheet, windowPosition, WorkbookType.SDE1, getDistanceResult);
            if (false == dialog.ShowDialog())
                return BypassEcaOptions.None;

            // Accepting the dialog without an optimized distance still yields None, so a bypass
            // option is returned only together with a distance.
            if (dialog.OptimizedDistance == null)
            {
                return BypassEcaOptions.None;
            }
            else
            {
                return dialog.BypassEcaOption;
            }
        }

        private void GetDistance()
        {
            var sheetVM = viewModel.GetDistanceSheet;
            // With no distance sheet there is nothing to request, so the method returns quietly.
            if (sheetVM == null) return;

            sheetVM.RequestDistanceUsingPort();
        }

        private void ToDistance()
        {
            var curVM = viewModel.GetDistanceSheet;
            if (curVM == null) return;
            // Stops when CheckIsEcaMamd returns false for the current sheet.
            if (!curVM.CheckIsEcaMamd(this)) return;

            // The sheet is stored in toDistanceSheet before the message goes out, so whoever
            // handles the selection can find the sheet this request came from.
            toDistanceSheet = viewModel.GetDistanceSheet;

            ArrowMessage.SendArrowMessage(MessengerExt.TaskbarGroupSubject, WorkbookMessages.ToDistanceSelect, this);
        }

        public void FromDistance(string filePath)
        {
            viewModel.AddDistanceFile(filePath);
        }

        public void ApplyMamd(Jaldevo.App.Data.MamdData mamdData)
        {
            try
            {
                // The sheet view model is built from the MAMD data before the UI-thread work; if
                // either step throws, the catch shows the error instead of crashing.
                ISheetVM sheetVM = WorkbookVMExtension.GetMamdSheetVM(mamdData);
                // Vessel changes on sheets run through UIDispatcherExt.Invoke on this window,
                // because sheet view models are bound to the UI.
                UIDispatcherExt.Invoke(this, new EventHandler((s, e) =>
                {
                    if (viewModel.GetDistanceSheet is VoyageVM voyageVM)
                    {
                        // The current employee's vessel is applied only when CheckICadVessel
                        // returns false; the getter and setter pair lets the sheet read and
                        // replace that vessel.
                        if (App.GetCurrentEmployee().Vessel is VesselItem vessel && !vessel.CheckICadVessel(this))
                        {
                            voyageVM.VesselItemChange(vessel, new(() => App.GetCurrentEmployee().Vessel, xvalue => App.GetCurrentEmployee().Vessel = xvalue));
                        }
                    }
                    else if (viewModel.GetDistanceSheet is TimeCharterVM timeChaterVM)
                    {
                        if (App.GetCurrentEmployee().Vessel is VesselItem vessel && !vessel.CheckICadVessel(this))
                        {
                            timeChaterVM.VesselItemChange(vessel, new(() => App.GetCurrentEmployee().Vessel, xvalue => App.GetCurrentEmployee().Vessel = xvalue));
                        }
                    }
                }));
                // The imported sheet is then shown in the import popup for this window.
                this.ImportSheetPopup(sheetVM, true, false);
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
        }

        private void InitializeNoticeAlarm()
        {
            Jaldevo.App.Windows.AlarmController.Initialize(this);
        }

        public void ActivateNoticeAlarm()
        {
            // The notice alarm button is hidden, not collapsed, when there is no alarm, so it
            // keeps its space in the layout.
            if (DbProxySettings.Instance.HasNoticeAlarm(App.Session))
            {
                this.btnNoticeAlarm.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnNoticeAlarm.Visibility = Visibility.Hidden;
            }
        }

        private void BtnNoticeAlarm_Click(object sender, RoutedEventArgs e)
        {
            AlarmController.OpenWindow(App.Current.MainWindow, this);
        }

        public static WorkbookWindow OpenWorkbook(int? workbookId, int? sheetId, System.Windows.Window pivotWindow, WorkbookOpenType? openType = null)
        {
            if (workbookId != null)
            {
                // An already open window for the same workbook is brought to the front and
                // returned instead of opening a second copy.
                var existsWindow = GetOpenedWorkbook(workbookId!.Value);
                if (existsWindow != null)
                {
                    ActivateWorkbook(existsWindow, sheetId);
                    return existsWindow;
                }
                else
                {
                    return OpenWorkbookCore(workbookId, sheetId, pivotWindow, openType);
                }
            }
            else
            {
                // A null workbookId never matches an open window, so it always opens a new one
                // through OpenWorkbookCore.
                return OpenWorkbookCore(workbookId, sheetId, pivotWindow, openType);
            }
        }

        public static WorkbookWindow OpenNewWorkbook(Window pivotWindow)
        {
            // New workbooks are always opened in ReadWrite mode.
            return OpenWorkbookCore(null, null, pivotWindow, WorkbookOpenType.ReadWrite);
        }

        private static void ActivateWorkbook(WorkbookWindow window, int? sheetId)
        {
            WindowExt.BringFront(window, "Sheet 화면이 최상위로 전환 됩니다.");
            if (sheetId != null)
            {
                // A sheet is activated only when a sheet id was given; otherwise the window is
                // just brought to the front.
                window.ActivateSheet(sheetId!.Value);
            }
        }
    }
}
