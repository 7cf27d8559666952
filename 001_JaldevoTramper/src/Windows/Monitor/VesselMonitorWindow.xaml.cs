/*
 * Hosts the vessel monitoring screen: a map control (mmcMap), a monitor folder tree and search
 * panel, all bound to a MonitorListVM. Ribbon, context-menu and map events mostly read the
 * currently selected MonitorVM from that view model and open detail windows, report lists,
 * previews, weather data or map markers for it. The AIS search dialog and report list window are
 * kept in fields, and CloseOtherWindows closes them together with ReportService's dialogs before
 * most new ones open, so one of each is shown at a time. Window size and state go to the registry.
 * Static OpenMonitor reuses an already open instance or builds one through Load, and SelectMonitor
 * defers the selection until the view model has monitors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;

using Microsoft.Win32;

using Jaldevo.App;
using Jaldevo.App.Diagnostics;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Monitor;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Monitor;
using Jaldevo.Tramper.Enums;
using Jaldevo.Tramper.Enums.Monitor;
using Jaldevo.Tramper.Monitor.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Monitor
{
    /// <summary>
    /// VesselMonitorWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VesselMonitorWindow : BaseWindow
    {
        /// <summary>
        /// The same instance is set as DataContext in the constructor; every handler below reads
        /// selection, options and flags through it.
        /// </summary>
        readonly MonitorListVM ViewModel;

        /// <summary>
        /// Holds the last AIS search dialog opened by ShowAisSearchDialog; CloseOtherWindows closes
        /// it before another one is created.
        /// </summary>
        AisSearchDialog AisSearchDialog;
        /// <summary>
        /// Holds the last list window opened by OpenPositionReportListWindow for either position or
        /// captain reports; CloseOtherWindows closes it.
        /// </summary>
        ReportListWindow ReportListWindow;

        /// <summary>
        /// Registry size and state are applied by LoadWindowPosition before the optional
        /// windowPosition places the window, so a supplied position is applied after the stored
        /// values.
        /// </summary>
        public VesselMonitorWindow(MonitorListVM vm, WindowPosition windowPosition)
        {
            InitializeComponent();

            this.DataContext = vm;
            this.ViewModel = vm;
            this.LoadWindowPosition();

            if (windowPosition != null)
                windowPosition.InitializePosition(this);

            // The map raises these from its own UI and they route to the same methods the ribbon
            // and context menu use, so both paths behave alike.
            mmcMap.MonitorManagerClick += ShowMonitorManager;
            mmcMap.ShowRouteAlwaysMonitorManagerClick += ShowRouteAlwaysMonitorManager;
            mmcMap.MonitorReportClick += ShowMonitorReport;
            mmcMap.PositionReportClick += ShowPositionReportListWindow;
        }

        /// <summary>
        /// Nothing is handled while DialogBusy reports the window unavailable. F5 refreshes,
        /// Ctrl+Enter runs the search panel's search, and F6 opens the view model's editor dialog.
        /// </summary>
        async void WVesselMonitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (await DialogBusy.IsNotAvailable(this))
                return;

            if (e.Key == Key.F5)
                await ViewModel.RefreshMonitor();
            else if (e.Key == Key.Return || e.Key == Key.Enter)
            {
                // Equality with Modifiers means Control must be the only modifier held;
                // Ctrl+Shift+Enter does not search.
                if (Keyboard.Modifiers == ModifierKeys.Control)
                    await mscMonitorSearch.Search();
            }
            else if (e.Key == Key.F6)
            {
                await ViewModel.ShowEditorDialog(this);
            }
        }

        private void WVesselMonitor_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Runs on every size change, so the registry follows the window's latest Width, Height
            // and WindowState rather than only the values at close.
            SaveWindowPosition();
        }

        private void WVesselMonitor_Closing(object sender, CancelEventArgs e)
        {
            // Closes the report dialogs and the tracked AIS and report list windows while this
            // window is closing.
            CloseOtherWindows();
        }

        private void WVesselMonitor_Closed(object sender, EventArgs e)
        {
            // Runs after the window has closed, so the view model is released only once the window
            // is gone.
            ViewModel.Uninitialize();
        }

        private void RcMenu_RibbonPopupMenuShowing(object sender, RibbonPopupMenuShowingEventArgs e)
        {
            BaseRibbonControl.ShowStatusBar(e);
        }

        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The returned task is discarded, so the click returns at once without waiting for the
            // refresh to finish.
            _ = ViewModel.RefreshMonitor();
        }

        private void BbiAisSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowAisSearchDialog();
        }

        private void BbiVoyageManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowVoyageManager();
        }

        private void ShowMonitorManager()
        {
            // Only a MonitorVM selection is accepted; any other IMonitorTreeVM in the tree gets a
            // message and the method returns.
            IMonitorTreeVM selectedTreeVM = this.ViewModel.GetSelectedTreeViewItem();
            MonitorVM monitorVM = selectedTreeVM as MonitorVM;
            if (monitorVM == null)
            {
                Extensions.ShowDialog(this, "선박을 선택하세요.");
                return;
            }

            CloseOtherWindows();

            // The detail window is built inside ShowWaiting with a splash screen centred on its
            // owner and the selected monitor's detail view model.
            MonitorDetailWindow monitorDetailForm = this.ShowWaiting<MonitorDetailWindow>(
                () => new MonitorDetailWindow(this.GetSplashScreen(WindowStartupLocation.CenterOwner), vm: monitorVM.MonitorDetailTabItemVM.MonitorDetailVM));

            // The named handler re-reads the tree selection when a colour change arrives.
            monitorDetailForm.VesselColorChanged += MonitorDetailWindow_VesselColorChanged;

            monitorDetailForm.ShowInTaskbar();
        }

        private void ShowRouteAlwaysMonitorManager()
        {
            // Uses GetSelectedMonitor rather than GetSelectedTreeViewItem, unlike
            // ShowMonitorManager.
            MonitorVM monitorVM = this.ViewModel.GetSelectedMonitor();

            if (monitorVM == null)
            {
                Extensions.ShowDialog(this, "선박을 선택하세요.");
                return;
            }

            CloseOtherWindows();

            MonitorDetailWindow monitorDetailForm = this.ShowWaiting<MonitorDetailWindow>(
                () => new MonitorDetailWindow(this.GetSplashScreen(WindowStartupLocation.CenterOwner), vm: monitorVM.MonitorDetailTabItemVM.MonitorDetailVM));

            // The lambda captures monitorVM, so colour changes always go to the monitor this
            // window was opened for, whatever is selected later.
            monitorDetailForm.VesselColorChanged += (sender, e) =>
            {
                monitorVM.MonitorDetailTabItemVM.ChangeMonitorColor(e);
                // After the colour changes, the map redraws that monitor's route state so the new
                // colour shows.
                this.mmcMap.UpdateMonitorRouteState(monitorVM);
            };

            monitorDetailForm.ShowInTaskbar();
        }

        #region AisSearchDialog ------------------------------------------------------
        private void ShowAisSearchDialog()
        {
            // Closing first keeps a single AIS dialog; a new instance is created on every call.
            this.CloseOtherWindows();

            this.AisSearchDialog = new AisSearchDialog(false, "", false)
            {
                Owner = this,
            };

            // The map's point 24 pixels below its top edge, in screen coordinates, supplies the
            // dialog's vertical position.
            System.Windows.Point mapPoint = this.mmcMap.PointToScreen(new System.Windows.Point(0, 24));
            // The dialog's left-top corner goes 320 units left of the window's right edge; for a
            // window 1600 wide that is x = 1280 relative to the window, converted by
            // GetScreenPoint.
            WindowPosition windowPosition = new WindowPosition(
                this,
                this.GetScreenPoint(this, this.ActualWidth - 320, mapPoint.Y),
                WindowPositionType.LeftTop);
            windowPosition.InitializePosition(this.AisSearchDialog);

            // On each pick, open report dialogs are closed, the map centres on the vessel, and an
            // info window is shown near the map centre.
            this.AisSearchDialog.AisVesselSelected = aisVessel =>
            {
                ReportService.CloseReportDialog();
                ReportService.ClosePositionReportDialog();

                System.Windows.Point mapCenter = new System.Windows.Point(mmcMap.ActualWidth / 2, mmcMap.ActualHeight / 2);
                // The info window's placement is derived from the map centre with the values 6 and
                // 6 passed to GetWindowPosition.
                WindowPosition infoWindowPosition = mmcMap.GetWindowPosition(mapCenter, 6, 6);
                // The ship type's integer value sets the offset: 0 gives 75, 1 gives 53, 2 gives
                // 31, and each further step subtracts 22.
                int markerOffset = 75 - (int)aisVessel.Vessel.ShipType * 22;

                mmcMap.ShowMarker(aisVessel.Position, "", false);
                mmcMap.MoveTo(aisVessel.Position);
                mmcMap.ShowAisVessel(aisVessel.Position, markerOffset, aisVessel.Heading);
                // The close callback removes the AIS vessel drawing and the marker when the info
                // window closes, leaving the map as before the pick.
                ReportService.ShowAisVesselInfo(aisVessel, infoWindowPosition, () =>
                {
                    mmcMap.RemoveAisVessel();
                    mmcMap.ClearMarker();
                });
            };

            this.AisSearchDialog.Show();
        }

        /// <summary>
        /// Called before opening the detail, AIS, position report list and captain report list
        /// windows, and on window closing.
        /// </summary>
        private void CloseOtherWindows()
        {
            ReportService.CloseReportDialog();
            ReportService.ClosePositionReportDialog();

            if (this.AisSearchDialog != null)
                this.AisSearchDialog.Close();

            if (this.ReportListWindow != null)
                this.ReportListWindow.Close();
        }
        /// <summary>
        /// Applies the colour to whichever MonitorVM is selected when the event fires and does
        /// nothing if no monitor is selected.
        /// </summary>
        private void MonitorDetailWindow_VesselColorChanged(object sender, int e)
        {
            MonitorVM monitorVM = this.ViewModel.GetSelectedTreeViewItem() as MonitorVM;
            if (monitorVM != null)
            {
                monitorVM.MonitorDetailTabItemVM.ChangeMonitorColor(e);

                this.mmcMap.UpdateMonitorRouteState(monitorVM);
            }
        }

        private void BbiShowSelectedVoyageOnly_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the view model's SelectedVoyageOnly value to the map, which decides what to
            // show.
            this.mmcMap.RefreshMonitorVisibility(ViewModel.SelectedVoyageOnly);
        }

        private void BbiAutoCaptainReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            MonitorVM monitorVM = ViewModel.GetSelectedTreeViewItem() as MonitorVM;
            if (monitorVM == null)
            {
                Extensions.ShowDialog(this, "보고서를 생성할 선박을 선택하세요.");
                return;
            }

            // Builds the operation monitor without refreshing the workbook and without captain
            // reports, then opens it in a list dialog.
            OperationMonitor operationMonitor = ViewModel.GetCaptainReportOperationMonitorVM(monitorVM, refreshWorkbook: false, containsCaptainReport: false);
            new OperationMonitorListDialog(this, operationMonitor).ShowInTaskbar();
        }

        private void BbiVoyageReport_ItemClik(object sender, ItemClickEventArgs e)
        {
            ShowMonitorReport();
        }

        private void ShowMonitorReport()
        {
            IMonitorTreeVM selectedTreeVM = this.ViewModel.GetSelectedTreeViewItem();
            MonitorVM monitorVM = selectedTreeVM as MonitorVM;
            if (monitorVM != null)
            {
                // Unlike other callers, this asks for a refreshed workbook with captain reports
                // included, built while the waiting indicator shows.
                VoyageReport report = this.ShowWaiting<VoyageReport>(
                    () => new VoyageReport(ViewModel.GetCaptainReportOperationMonitorVM(monitorVM, refreshWorkbook: true, containsCaptainReport: true)));
                // Opens the report in a preview with the value 100.
                this.ShowPreview(report, 100);
            }
            else
            {
                Extensions.ShowDialog(this, "보고서를 생성할 선박을 선택하세요.");
            }
        }

        private void BbiPositionReportList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowPositionReportListWindow();
        }

        private void ShowPositionReportListWindow()
        {
            MonitorVM monitorVM = ViewModel.GetSelectedTreeViewItem() as MonitorVM;
            if (monitorVM == null)
            {
                Extensions.ShowDialog(this, "보고서를 생성할 선박을 선택하세요.");
                return;
            }

            OpenPositionReportListWindow(monitorVM);
        }

        /// <summary>
        /// Shared by position and captain report lists; showCaptainReportList picks which one the
        /// window starts with. Returns silently when no operation monitor is found.
        /// </summary>
        private void OpenPositionReportListWindow(MonitorVM monitorVM, bool showCaptainReportList = false)
        {
            this.CloseOtherWindows();

            OperationMonitor operationMonitor = ViewModel.GetCaptainReportOperationMonitorVM(monitorVM, refreshWorkbook: false, containsCaptainReport: true);
            if (operationMonitor == null)
                return;

            // Offsets are taken from the window and map sizes: a 1600×900 window with a 1300×820
            // map gives (1600-1300+10, 900-820-80) = (310, 0) relative to the window.
            WindowPosition windowPosition = new WindowPosition(
                this,
                this.GetScreenPoint(
                    this,
                    this.ActualWidth - this.mmcMap.ActualWidth + 10,
                    this.ActualHeight - this.mmcMap.ActualHeight - 80),
                WindowPositionType.LeftTop);
            this.ReportListWindow = ReportService.OpenPositionReportListWindow(operationMonitor, monitorVM.Monitor, monitorVM.Vessel,
                windowPosition, showCaptainReportList: showCaptainReportList);
            // A null report or one with no port info clears the marker; otherwise the map moves to
            // the report position and shows a labelled marker.
            this.ReportListWindow.ShowCaptainReportAction = report =>
            {
                ReportService.CloseReportDialog();

                IPort port = report?.GetPortInfo();
                if (port == null)
                {
                    this.mmcMap.ClearMarker();
                    return;
                }

                GeoPoint geoPoint = new GeoPoint(report.Position.Latitude, report.Position.Longitude);
                this.mmcMap.MoveTo(geoPoint);

                // A missing ReportTime becomes DateTime.MinValue before conversion with the
                // report's time zone.
                DateTime reportTime = DateTimeHelper.ToLocalTime(report.ReportTime.GetValueOrDefault(), report.TimeZone);
                // Every "Report" in the type name is removed, so a type named FooReport is
                // labelled [Foo].
                string reportName = report.GetType().Name.Replace("Report", string.Empty);
                // The name is quoted in the format so it is printed as literal text; the en-US
                // culture fixes the digits and separators of the date and time.
                string markerText = reportTime.ToString("'[" + reportName + "]' yyyy-MM-dd HH:mm", CultureInfo.GetCultureInfo("en-US"));
                this.mmcMap.ShowMarker(geoPoint, markerText, true);
            };
            // Closes both report dialogs, then moves to the report, shows an unlabelled marker and
            // opens the position report dialog near the map centre; a null report only clears the
            // marker.
            this.ReportListWindow.ShowPositionReportAction = report =>
            {
                ReportService.CloseReportDialog();
                ReportService.ClosePositionReportDialog();

                if (report == null)
                {
                    this.mmcMap.ClearMarker();
                    return;
                }

                GeoPoint geoPoint = new GeoPoint(report.Position.Latitude, report.Position.Longitude);
                this.mmcMap.MoveTo(geoPoint);
                this.mmcMap.ShowMarker(geoPoint, "", false);

                System.Windows.Point mapCenter = new System.Windows.Point(this.mmcMap.ActualWidth / 2, this.mmcMap.ActualHeight / 2);
                WindowPosition reportWindowPosition = this.mmcMap.GetWindowPosition(mapCenter, 6, 6);
                // The dialog's callbacks let it open the monitor manager and remove the map's
                // target point.
                ReportService.ShowPositionReportDialog(monitorVM, report, false, reportWindowPosition, this.ShowMonitorManager, this.mmcMap.RemoveTargetPoint);
            };
            // The changed reports are stored on the monitor the list was opened for, then the map
            // rebinds that monitor's latest position info.
            this.ReportListWindow.ReportDataChanged = reports =>
            {
                monitorVM.SetLastPositionReports(reports);
                this.mmcMap.BindLatestPositionReportInfo(monitorVM);
            };
            // Any marker left by the list's actions is cleared when the list closes.
            this.ReportListWindow.Closing += (sender, e) => this.mmcMap.ClearMarker();
            this.ReportListWindow.Show();
        }

        private void BbiCaptainReportList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowCaptainReportList();
        }
        private void ShowCaptainReportList()
        {
            MonitorVM monitorVM = ViewModel.GetSelectedTreeViewItem() as MonitorVM;
            if (monitorVM == null)
            {
                Extensions.ShowDialog(this, "보고서를 생성할 선박을 선택하세요.");
                return;
            }

            OpenPositionReportListWindow(monitorVM, showCaptainReportList: true);
        }

        private void BbiWeatherReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWeatherReport();
        }
        private async void BbiFleetStatusReportPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ShowFleetStatusReport();
        }

        private void VoyageInfo_Click(object sender, EventArgs e)
        {
            // Shows voyage info on the map for a selected MonitorVM; any other selection gets a
            // message.
            if (ViewModel.GetSelectedTreeViewItem() is MonitorVM monitorVM)
                Extensions.ShowVoyageInfo(mmcMap, monitorVM);
            else
                Extensions.ShowDialog(this, "보고서를 생성할 선박을 선택하세요.");
        }

        private void VoyageManager_Click(object sender, EventArgs e)
        {
            this.ShowVoyageManager();
        }

        private void PotisionReport_Click(object sender, EventArgs e)
        {
            ShowPositionReportListWindow();
        }

        private async void FleetStatusReport_Click(object sender, EventArgs e)
        {
            await ShowFleetStatusReport();
        }

        private void WeatherReport_Click(object sender, EventArgs e)
        {
            ShowWeatherReport();
        }

        private void VoyageReport_Click(object sender, EventArgs e)
        {
            ShowMonitorReport();
        }

        private void CaptainReport_Click(object sender, EventArgs e)
        {
            ShowCaptainReportList();
        }

        private void ShowRouteAlways_Click(object sender, EventArgs e)
        {
            this.ShowRouteAlways();
        }

        private void Operation_Click(object sender, EventArgs e)
        {
            MonitorVM monitorVM = ViewModel.GetSelectedTreeViewItem() as MonitorVM;

            if (monitorVM == null)
            {
                Extensions.ShowDialog(this, "보고서를 생성할 선박을 선택하세요.");
                return;
            }

            // Opens the workbook for the selected monitor's operation monitor, built without
            // refreshing and without captain reports.
            WorkbookService.OpenWorkbook(
                ReportService.GetWorkbook(ViewModel.GetCaptainReportOperationMonitorVM(monitorVM, refreshWorkbook: false, containsCaptainReport: false)),
                this, null, false);
        }

        private void ShowRouteAlways()
        {
            MonitorVM monitorVM = ViewModel.GetSelectedTreeViewItem() as MonitorVM;

            // Toggles the selected monitor's always-show-route setting in the view model; with no
            // monitor selected nothing happens and no message is shown.
            if (monitorVM != null)
                this.ViewModel.SwitchMonitorRouteAlways(monitorVM);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            MonitorVM monitorVM = ViewModel.GetSelectedTreeViewItem() as MonitorVM;
            // Returns without a message when no monitor is selected, and deletes by MonitorId only
            // after the confirmation dialog returns true.
            if (monitorVM == null)
                return;

            if (!this.ShowDialog("삭제하시겠습니까?", this))
                return;

            this.ViewModel.DeleteMonitor(monitorVM.MonitorId);
        }

        private void BciShowEca_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Whenever ShowEca reads false here, the Mediterranean option is switched off in both
            // the view model and its check item, so it does not stay on alone.
            if (!this.ViewModel.EcaOption.ShowEca)
            {
                if (this.ViewModel.EcaOption.ShowMediterraneanEca)
                {
                    this.ViewModel.EcaOption.ShowMediterraneanEca = false;
                    bciShowMediterraneanEca.IsChecked = false;
                }
            }
        }

        private void BciShowLocalEca_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same rule for local ECA: while ShowLocalEca is false, the China local option and its
            // check item are turned off.
            if (!this.ViewModel.EcaOption.ShowLocalEca)
            {
                if (this.ViewModel.EcaOption.ShowChinaLocalEca)
                {
                    this.ViewModel.EcaOption.ShowChinaLocalEca = false;
                    bciShowChinaLocalEca.IsChecked = false;
                }
            }
        }

        private async void BciFullMap_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RefreshFullMapMode();
        }

        /// <summary>
        /// Every window and layout setting follows the view model's FullMap flag: full map removes
        /// border, title bar, ribbon, status bar, margin and left column; otherwise they return.
        /// Errors are logged, not rethrown, since the caller is async void.
        /// </summary>
        private async Task RefreshFullMapMode()
        {
            try
            {
                this.WindowStyle = this.ViewModel.FullMap ? WindowStyle.None : WindowStyle.SingleBorderWindow;
                this.ResizeMode = this.ViewModel.FullMap ? ResizeMode.NoResize : ResizeMode.CanResize;
                this.WindowState = this.ViewModel.FullMap ? WindowState.Maximized : WindowState.Normal;
                this.ShowTitleBar = !this.ViewModel.FullMap;

                this.rcMenu.Visibility = this.ViewModel.FullMap ? Visibility.Collapsed : Visibility.Visible;
                this.sbcStatusBar.Visibility = this.ViewModel.FullMap ? Visibility.Collapsed : Visibility.Visible;

                this.gMain.Margin = this.ViewModel.FullMap
                    ? new Thickness(0)
                    : new Thickness(2);

                // The left column returns at a fixed 300 pixels.
                this.cdLeftColumn.Width = this.ViewModel.FullMap
                    ? new GridLength(0)
                    : new GridLength(300, GridUnitType.Pixel);

                // Its minimum becomes the left panel's current ActualWidth, so the column cannot
                // be dragged narrower than the panel measured now.
                this.cdLeftColumn.MinWidth = this.ViewModel.FullMap ? 0 : this.dpLeftPanel.ActualWidth;

                if (!this.ViewModel.FullMap)
                {
                    // Leaving full map zooms the map in and straight back out, both with false.
                    await mmcMap.ZoomIn(false);
                    await mmcMap.ZoomOut(false);
                }
            }
            catch (Exception ex)
            {
                AppLog.Default.Error(ex);
            }
        }

        private async void BbiZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ZoomIn();
        }
        private async Task ZoomIn()
        {
            await this.mmcMap.ZoomIn();
        }
        private async void BbiZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ZommOut();
        }
        private async Task ZommOut()
        {
            await this.mmcMap.ZoomOut();
        }
        private async void BbiZoomOutToFullExtend_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ZoomOutToFullExtend();
        }
        /// <summary>
        /// Failures of the full-extent zoom are logged, not rethrown.
        /// </summary>
        private async Task ZoomOutToFullExtend()
        {
            try
            {
                await mmcMap.ZoomOutToFullExtend();
            }
            catch (Exception ex)
            {
                AppLog.Default.Error(ex);
            }
        }

        private void BciFreeRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A checked item starts free route drawing; the callback unchecks the item when the
            // map finishes, and unchecking stops it.
            if (this.bciFreeRoute.IsChecked == true)
                this.mmcMap.StartFreeRoute(callback: () => this.bciFreeRoute.IsChecked = false);
            else
                this.mmcMap.StopFreeRoute();
        }

        private void BbiInsertAis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Inserts an AIS vessel at the current map centre through MapControl's static method.
            MapControl.InsertAisVessel(this.mmcMap.GetMapCenter());
        }

        /// <summary>
        /// Calls to this method are kept only when the DEBUG symbol is defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void ShowInsertDummyAisReportWindow(GeoPoint position)
        {
            // Removing before adding keeps a single subscription however often this runs; the
            // handler then clears the dummy report on the next selection change.
            this.mmcMap.OnSelectedMonitorChanged -= this.MmcMap_OnSelectedMonitorChanged;
            this.mmcMap.OnSelectedMonitorChanged += this.MmcMap_OnSelectedMonitorChanged;
            MonitorVM monitorVM = ViewModel.GetSelectedTreeViewItem() as MonitorVM;
            // Requires a selected MonitorVM and the view model's IsDualAis flag.
            if (monitorVM == null || !ViewModel.IsDualAis)
                return;
            MonitorDetailService.InsertDummyAisReport(monitorVM.MonitorId, monitorVM.MonitorDetailTabItemVM.GetCategoryCode(), position, callBack: (sender, e) =>
            {
                // The callback re-reads the selection, reopens the position report list for it and
                // refreshes map markers.
                if (ViewModel.GetSelectedTreeViewItem() is MonitorVM selectedMonitorVM)
                {
                    OpenPositionReportListWindow(selectedMonitorVM);
                    mmcMap.RefreshMonitorMarkers();
                }
            });
        }

        private void MmcMap_OnSelectedMonitorChanged(object sender, EventArgs e)
        {
            // Clears the dummy AIS report and unsubscribes itself, so it acts once per
            // subscription.
            MonitorDetailService.ClearDummyAisReport();
            this.mmcMap.OnSelectedMonitorChanged -= this.MmcMap_OnSelectedMonitorChanged;
        }

        private async void WpcWeatherPanel_ShowWeatherClick(object sender, EventArgs e)
        {
            await ShowWeather();
        }

        private async Task ShowWeather()
        {
            // The size and zoom check comes first; when it fails, neither the parameters nor the
            // weather change.
            if (!this.CanShowWeather())
                return;

            try
            {
                // Parameters are set from the map before loading so the weather request matches
                // the visible area; the finally block refreshes the map even if loading throws.
                this.UpdateForecastParam();
                await this.ViewModel.LoadWeather();
            }
            finally
            {
                this.mmcMap.RefreshWeather();
            }
        }

        private bool CanShowWeather()
        {
            // Allowed at once when the map is narrower than twice its height or under 1024 wide:
            // 1500×800 passes (1500 < 1600), while 1800×800 must also have ZoomLevel above 1.
            if (mmcMap.ActualWidth < mmcMap.ActualHeight * 2 || mmcMap.ActualWidth < 1024)
                return true;

            if (mmcMap.ZoomLevel > 1)
                return true;

            Extensions.ShowDialog(this, "지도를 확대한 후 다시 시도하세요.");
            return false;
        }

        private void UpdateForecastParam()
        {
            // The view model's ForecastParam object is changed in place, and the offsets are reset
            // to 0 on every call.
            ForecastParam forecastParam = this.ViewModel.ForecastParam;
            forecastParam.Width = mmcMap.ActualWidth;
            forecastParam.Height = mmcMap.ActualHeight;
            forecastParam.Center = mmcMap.GetMapCenter();
            forecastParam.TopLeft = mmcMap.TopLeft;
            forecastParam.BottomRight = mmcMap.BottomRight;
            forecastParam.Scale = mmcMap.Scale;
            forecastParam.OffsetX = 0;
            forecastParam.OffsetY = 0;
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Runs only once the window is initialized and loaded and a new tab is selected; the
            // visibility refresh is queued on the dispatcher so it runs after the selection change
            // has been handled.
            if (this.IsInitialized && e.NewItem != null && this.IsLoaded)
                DispatcherHelper.BeginInvoke(new Action(() => this.ViewModel.RefreshMonitorVisibility()));
        }
        #endregion

        private async Task ShowFleetStatusReport()
        {
            try
            {
                // The report covers the visible tree monitors or the search results, whichever tab
                // is active; an empty list only shows a message.
                IList<MonitorVM> monitors = this.GetTargetMonitors();
                if (monitors.Any())
                {
                    // ShowWaiting runs the call that starts building the dialog and returns its
                    // task; the await finishes it after ShowWaiting returns.
                    PreviewDialog dialog = await this.ShowWaiting<Task<PreviewDialog>>(() => this.GetFleetStatusReportDialog(monitors));
                    dialog.ShowInTaskbar();
                }
                else
                {
                    Extensions.ShowDialog(this, "보고서 생성 대상인 선박이 존재하지 않습니다.");
                }
            }
            catch (Exception ex)
            {
                AppLog.Default.Error(ex);
            }
        }

        private IList<MonitorVM> GetTargetMonitors()
        {
            // Tab 0 takes every non-hidden tree item that is a MonitorVM; any other tab uses the
            // search panel's results.
            if (this.ViewModel.SelectedTabIndex == 0)
            {
                return this.mfcMonitorFolder.GetAllItems()
                    .FindAll(item => !item.IsHidden)
                    .OfType<MonitorVM>()
                    .ToList();
            }

            return this.mscMonitorSearch.SearchedMonitors.ToList();
        }

        private async Task<string> CaptureMapImage()
        {
            // The current filter is saved so the finally block restores it even if zoom or save
            // throws.
            bool selectedVoyageOnly = this.ViewModel.SelectedVoyageOnly;
            try
            {
                // A new GUID in each file name keeps repeated captures from overwriting one
                // another in the temp folder.
                string imagePath = Path.Combine(BaseApp.GetTempPath(true), string.Format("FleetStatus_{0}.png", Guid.NewGuid()));

                // All monitors are shown and the report dialog closed before zooming to full
                // extent, so the image covers the whole fleet; the zoom level is not restored
                // afterwards.
                this.mmcMap.RefreshMonitorVisibility(false);
                ReportService.CloseReportDialog();
                await this.mmcMap.ZoomOutToFullExtend();
                await this.mmcMap.SaveImage(imagePath);

                return imagePath;
            }
            finally
            {
                this.mmcMap.RefreshMonitorVisibility(selectedVoyageOnly);
            }
        }

        /// <summary>
        /// 선사현황보고서 출력
        /// </summary>
        /// <param name="monitors"></param>
        /// <returns></returns>
        private async Task<PreviewDialog> GetFleetStatusReportDialog(IList<MonitorVM> monitors)
        {
            // Report rows are gathered before the map is captured, from the same monitors passed
            // in.
            IList<FleetStatusItem> items = this.ViewModel.GetFleetStatusItems(monitors);

            string mapImagePath = await this.CaptureMapImage();
            FleetStatusReport report = new FleetStatusReport(items, mapImagePath);

            PreviewDialog dialog = this.GetPreviewDialog(report, 100);

            // The preview window is given the ToolWindow style before it is returned.
            dialog.SetWindowStyle(System.Windows.WindowStyle.ToolWindow);

            return dialog;
        }

        private void ShowWeatherReport()
        {
            if (ViewModel.GetSelectedTreeViewItem() is MonitorVM monitorVM)
            {
                new WeatherReportWindow(monitorVM, this.GetSplashScreen(System.Windows.WindowStartupLocation.CenterOwner)).ShowInTaskbar();
            }
            else
                Extensions.ShowDialog(this, "보고서를 생성할 선박을 선택하세요.");
        }

        private void WVesselMonitor_StateChanged(object sender, EventArgs e)
        {
            // Weather is refreshed on each state change, but only while the weather option is
            // visible.
            if (this.ViewModel.WeatherOption.IsVisible)
                this.ViewModel.RefreshWeather();
        }

        public static VesselMonitorWindow OpenMonitor(Window pivotWindow,
            int? monitorId = null,
            MonitorStep? step = null,
            int? reportId = null)
        {
            // Must be called on the UI thread; any other thread gets an InvalidOperationException.
            if (!Application.Current.CheckAccess())
                throw new InvalidOperationException("The monitor window must be opened on the UI thread.");

            VesselMonitorWindow vesselMonitorWindow = GetMonitorWindow();

            if (vesselMonitorWindow != null)
            {
                // An existing instance is activated and has Topmost cleared instead of opening a
                // second window.
                vesselMonitorWindow.Activate();
                vesselMonitorWindow.Topmost = false;

                // A monitor is selected only when both monitorId and step are given; reportId
                // stays optional.
                if (monitorId.HasValue && step.HasValue)
                    vesselMonitorWindow.SelectMonitor((int)monitorId, (MonitorStep)step, reportId);

                return vesselMonitorWindow;
            }

            // With no open instance, a new one is built and shown, then given the same selection.
            vesselMonitorWindow = VesselMonitorWindow.CreateMonitor(pivotWindow);

            if (monitorId != null && step != null)
                vesselMonitorWindow.SelectMonitor((int)monitorId, (MonitorStep)step, reportId);

            return vesselMonitorWindow;
        }

        public static VesselMonitorWindow GetMonitorWindow()
        {
            // Returns the first open VesselMonitorWindow, or null when none is open.
            return BaseApp.GetOpenedWindows().OfType<VesselMonitorWindow>().FirstOrDefault();
        }

        static VesselMonitorWindow CreateMonitor(Window pivotWindow)
        {
            // The window is positioned from the pivot window without being owned by it.
            OwnerlessWindowPosition windowPosition = new OwnerlessWindowPosition(pivotWindow);

            // Loading the view model and building the window happen under the pivot's waiting
            // indicator; Show is called afterwards.
            VesselMonitorWindow vesselMonitorWindow = pivotWindow.ShowWaiting(
                       () => VesselMonitorWindow.Load(windowPosition));

            vesselMonitorWindow.Show();

            return vesselMonitorWindow;
        }

        public static VesselMonitorWindow Load(WindowPosition windowPosition)
        {
            MonitorListVM Vm = new MonitorListVM();
            // Data is loaded before the window is constructed, so the DataContext set in the
            // constructor already holds it.
            Vm.LoadData();
            return new VesselMonitorWindow(Vm, windowPosition);
        }

        private void LoadWindowPosition()
        {
            // CreateSubKey opens the key, creating it if absent. Width and height default to 1280
            // and 800, with 0 and double.MaxValue passed as bounds.
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(BaseApp.RegistryPath))
            {
                this.Width = registry.GetDouble("MonitorWidth", 1280, 0, double.MaxValue);
                this.Height = registry.GetDouble("MonitorHeight", 800, 0, double.MaxValue);
                this.WindowState = GetMonitorMaximizedSavedWindowPosition(registry, "MonitorWindowState");
            }
        }

        internal static WindowState GetMonitorMaximizedSavedWindowPosition(RegistryKey registry, string registryValue)
        {
            // The stored integer is cast straight back to WindowState; Maximized is the default
            // when the value is absent.
            return (WindowState)registry.GetInt(registryValue, (int)System.Windows.WindowState.Maximized);
        }
        private void SaveWindowPosition()
        {
            // Writes the same three values LoadWindowPosition reads, keeping the names matched.
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(BaseApp.RegistryPath))
            {
                registry.SetDouble("MonitorWidth", this.Width);
                registry.SetDouble("MonitorHeight", this.Height);
                registry.SetInt("MonitorWindowState", (int)this.WindowState);
            }
        }

        private void SelectMonitor(int monitorId, MonitorStep step, int? reportId = null)
        {
            // A null reportId compares false, so the report handler is attached only for a
            // positive id.
            if (reportId > 0)
            {
                // A one-shot local handler: it sets Cancel on the map's event args, detaches
                // itself, waits for monitors, then opens the report dialog.
                async void OnSelectedMonitorChanged(object sender, CancelEventArgs e)
                {
                    e.Cancel = true;
                    this.mmcMap.OnSelectedMonitorChanged -= OnSelectedMonitorChanged;

                    try
                    {
                        // Polls once a second until the view model has monitors; there is no
                        // timeout, and errors are logged rather than thrown.
                        while (!this.ViewModel.HasMonitor())
                            await Task.Delay(TimeSpan.FromSeconds(1));

                        this.ShowReportDialog(reportId.Value);
                    }
                    catch (Exception ex)
                    {
                        AppLog.Write(ex, nameof(VesselMonitorWindow), nameof(SelectMonitor));
                    }
                }

                this.mmcMap.OnSelectedMonitorChanged += OnSelectedMonitorChanged;
            }

            // The step is set before selection so the selected monitor opens on it.
            this.ViewModel.SelectedStep = step;

            // With monitors loaded it selects now; otherwise the id is stored in
            // InitialSelectMonitorId for the view model to use once monitors load.
            if (this.ViewModel.HasMonitor())
                this.ViewModel.SelectMonitor(monitorId);
            else
                this.ViewModel.InitialSelectMonitorId = monitorId;
        }

        private void ShowReportDialog(int reportId)
        {
            MonitorVM monitorVM = ViewModel.GetSelectedTreeViewItem() as MonitorVM;
            if (monitorVM == null)
                return;

            OperationMonitor operationMonitor = this.ViewModel.GetCaptainReportOperationMonitorVM(monitorVM, refreshWorkbook: false, containsCaptainReport: false);

            CaptainReport report = this.ViewModel.GetCaptainReport(monitorVM, reportId);
            // A missing report or one whose CaptainReportId is not positive gets a message and no
            // dialog.
            if (report == null || !(report.CaptainReportId > 0))
            {
                Extensions.ShowDialog(this, "보고서 정보를 검색할 수 없습니다.");

                return;
            }

            IPort port = report.GetPortInfo();
            WindowPosition windowPosition;

            // With port info, the dialog goes near the map centre and the map moves to the report
            // position with a labelled marker built as in ShowCaptainReportAction.
            if (port != null)
            {
                GeoPoint geoPoint = new GeoPoint(report.Position.Latitude, report.Position.Longitude);

                System.Windows.Point mapCenter = new System.Windows.Point(mmcMap.ActualWidth / 2, mmcMap.ActualHeight / 2);
                windowPosition = mmcMap.GetWindowPosition(mapCenter, 6, 6);

                mmcMap.MoveTo(geoPoint);

                DateTime reportTime = DateTimeHelper.ToLocalTime(report.ReportTime.GetValueOrDefault(), report.TimeZone);
                string reportName = report.GetType().Name.Replace("Report", string.Empty);
                string markerText = reportTime.ToString("'[" + reportName + "]' yyyy-MM-dd HH:mm", CultureInfo.GetCultureInfo("en-US"));
                mmcMap.ShowMarker(geoPoint, markerText, true);
            }
            else
            {
                mmcMap.ClearMarker();

                // PresentationSource is null when the window has no visual source; then no dialog
                // is shown.
                PresentationSource source = System.Windows.PresentationSource.FromVisual(this);

                // The window point (97, 98) is taken to screen coordinates, then through
                // TransformFromDevice into device-independent units.
                System.Windows.Point? panePoint = source == null
                    ? (System.Windows.Point?)null
                    : source.CompositionTarget.TransformFromDevice.Transform(this.PointToScreen(new System.Windows.Point(97, 98)));

                if (panePoint == null)
                    return;

                // The y value is 90 less when the application's main window is hidden: 300 becomes
                // 210.
                double y = Application.Current.MainWindow.IsVisible ? panePoint.Value.Y : panePoint.Value.Y - 90;

                windowPosition = new WindowPosition(Window.GetWindow(this), new System.Windows.Point(panePoint.Value.X, y), WindowPositionType.LeftTop);
            }

            // The dialog receives report.Clone() instead of the view model's instance, and is
            // owned by the window that contains this one.
            MonitorReportDialog monitorReportDialog = new MonitorReportDialog(operationMonitor, (CaptainReport)report.Clone(), true, windowPosition);
            monitorReportDialog.Owner = Window.GetWindow(this);
            monitorReportDialog.Show();
        }

        #region CloseMonitorReportWindow ---------------------------------------------
        private void CloseChildWindow()
        {
            // Closes every open BaseWindow whose Owner is this window.
            foreach (BaseWindow window in BaseApp.GetOpenedWindows().Where(item => item.Owner == this))
            {
                window.Close();
            }
        }

        #endregion
    }

}
