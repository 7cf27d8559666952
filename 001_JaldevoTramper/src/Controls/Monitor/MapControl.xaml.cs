/*
 * Wraps a web map control for the monitor screen: map movement and zoom requests go to `webMap`,
 * and each zoom first passes the `OperationLog.AllowsRun` check. After a zoom finishes, the
 * `MonitorManagerClick` and `ShowRouteAlwaysMonitorManagerClick` callbacks run on the parent
 * window's dispatcher. Methods for position reports, colours and display mode take a `MonitorVM`
 * from `ViewModel` and make sure its path and map object are loaded and updated. They then
 * activate up to three map objects: the current vessel, the selected monitor's route, and its
 * show-route-always route. `parentWindow` and those callback fields must be assigned before any
 * zoom or capture call. Only one free-route dialog is kept open at a time.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Microsoft.WindowsAPICodePack.Shell;
using Jaldevo.App.Data;
using Jaldevo.App.Diagnostics;
using Jaldevo.App.Windows;
using Jaldevo.Geo;
using Jaldevo.Geo.Algorithm;
using Jaldevo.Geo.GeojsonObject;
using Jaldevo.Geo.Types;
using Jaldevo.JsonExtension;
using Jaldevo.Report.ReportPrinter;
using Jaldevo.Tramper.Global;
using Jaldevo.Tramper.Monitor.Dialogs;
using Jaldevo.Tramper.Report.PositionReport;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Dialogs.Monitor;
using Jaldevo.Tramper.ViewModel.Monitor;
using JaldevoWebMap.Enums;
using JaldevoWebMap.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Web;
using System.Windows.Threading;
using Jaldevo.Tramper.ViewModel.Monitor.Icon;
using System.Windows.Media.Animation;
using Jaldevo.Tramper.ViewModel.Monitor.Person;
using Jaldevo.Tramper.ViewData.Monitor;
using Jaldevo.Ship.Types.Calculate.CII;
using Jaldevo.Tramper.ViewModel.Dialogs.Common;
using Jaldevo.Model;

namespace Jaldevo.Tramper.Controls.Monitor
{
    /// <summary>
    /// Interaction logic for MapControl.xaml
    /// </summary>
    public partial class MapControl : UserControl
    {
        #region Fields
        // Font Family
        private static readonly string defaultFontFamily = "굴림";

        // Layer Ids
        private string jwlPointLayerId;
        private string weatherLayerId;
        private string oceanDepthLayerId;
        private string monitorVesselsLayerId;
        private string targetLayerId;
        /// <summary>
        /// Map features that are shown as several layers keep a list of layer ids instead of a
        /// single id.
        /// </summary>
        private List<string> selectedMonitorRouteLayerIds = new List<string>();
        private List<string> showRouteAlwaysLayerIds = new List<string>();
        private List<string> loadLineZoneLayerIds = new List<string>();
        private List<string> typhoonLayerIds = new List<string>();
        private List<string> seaIceLayerIds = new List<string>();
        private List<string> countryNameLayerIds = new List<string>();
        private List<string> seaNameLayerIds = new List<string>();
        private PortsMapObject portsMapObject;
        private PgnMapObject piracyMapObject;
        private PgnMapObject inlMapObject;
        private PgnMapObject iwlMapObject;
        private PgnMapObject hraMapObject;
        private PgnMapObject erzMapObject;
        private PgnMapObject woaMapObject;
        private PgnMapObject ecaMapObject;
        private PgnMapObject mediterraneanEcaMapObject;
        private PgnMapObject localEcaMapObject;
        private PgnMapObject chinaLocalEcaMapObject;
        private PgnMapObject jwlMapObject;
        private PgnMapObject jwlSafeMapObject;
        private PgnMapObject inlInUsaMapObject;
        private PgnMapObject iwlInUsaMapObject;
        private PgnMapObject polarCodeMapObject;


        // Monitor Map Objects
        private MonitorMapObject selectedMonitorMapObject;
        private MonitorMapObject showRouteAlwaysMonitorMapObject;

        // Typhoon Map Objects
        private List<TyphoonMapObject> typhoonMapObjects = new List<TyphoonMapObject>();
        // Vessel Map Objects
        private List<VesselMapObject> vesselMapObjects = new List<VesselMapObject>();
        private VesselMapObject aisVesselMapObject;
        private DispatcherTimer reloadTyphoonTimer;
        private DispatcherTimer reloadIcelineTimer;
        private DispatcherTimer calculateTyphoonPositionTimer;
        private FreeRouteDialog freeRouteDialog;

        private LoadLineZone loadLineZone;

        // Window
        private Window parentWindow;

        // Map
        private Size mapSize = new Size(0, 0);
        /// <summary>
        /// Feeds the zoom gate in `ZoomIn` and `ZoomOut`: while it is true, only anchored zooms
        /// run.
        /// </summary>
        private bool isZoomEnabled;
        private bool isWaitingInput;

        // Mouse
        public Action PositionReportClick;
        public Action MonitorManagerClick;
        public Action ShowRouteAlwaysMonitorManagerClick;
        public Action MonitorReportClick;
        #endregion

        #region Event
        public EventHandler<CancelEventArgs> OnSelectedMonitorChanged;
        #endregion

        #region Properties

        /// <summary>
        /// These properties are registered without metadata, so their defaults are 0.0 for the
        /// coordinates and false for `IsLoading`.
        /// </summary>
        public static readonly DependencyProperty MousePositionLonProperty =
            DependencyProperty.Register(
                nameof(MousePositionLon),
                typeof(double),
                typeof(MapControl));
        public static readonly DependencyProperty MousePositionLatProperty =
            DependencyProperty.Register(
                nameof(MousePositionLat),
                typeof(double),
                typeof(MapControl));
        public static readonly DependencyProperty IsLoadingProperty =
            DependencyProperty.Register(
                nameof(IsLoading),
                typeof(bool),
                typeof(MapControl));
        #endregion

        public MapControl()
        {
            InitializeComponent();
        }

        #region Public Methods
        public void MoveTo(GeoPoint point)
        {
            webMap.MoveTo(point);
        }

        public int GetZoomLevel()
        {
            return webMap.GetZoomLevel();
        }

        public void SaveMapSize()
        {
            // Before layout has run, `ActualWidth` and `ActualHeight` are 0, so the stored size is
            // only meaningful once the control is measured.
            this.mapSize = new Size(this.ActualWidth, this.ActualHeight);
        }

        public void ChangeShowSelectedMonitorOnly(bool showSelectedMonitorOnly)
        {
            // The web map filters the monitor vessels layer itself. The code below only fixes
            // which vessel and route objects are active.
            webMap.ChangeShowSelectedMonitorOnly(monitorVesselsLayerId, showSelectedMonitorOnly);

            if (showSelectedMonitorOnly)
            {
                // Turning the mode on removes the current vessel highlight.
                DeactivateCurrentVessel();
            }
            else
            {
                // Turning the mode off restores the selected monitor: it loads the path if there
                // is none, loads the map object if it isn't ready, then updates and activates the
                // route.
                var selectedMonitor = ViewModel.GetSelectedItem();
                
                if (selectedMonitor != null)
                { 
                    if (selectedMonitor.HasPath() == false)
                    {
                        selectedMonitor.SetAndLoadPath(true, true);
                    }

                    if (selectedMonitor.IsReadyToLoad == false)
                    {
                        selectedMonitor.LoadMonitorMapObject();
                    }
                    selectedMonitor.UpdateMapObject();
                    ActivateMonitorMapObject(selectedMonitor);
                }
            }
        }

        public async Task ZoomIn(bool useAnchor = false)
        {
            // The body runs when zoom is disabled or an anchor is used. With `isZoomEnabled` true
            // and `useAnchor` false, the call does nothing. With `isZoomEnabled` false, or
            // `useAnchor` true, it zooms.
            if ((isZoomEnabled && !useAnchor) == false)
            {
                if (!OperationLog.AllowsRun(OperationId.Monitor.Map.ZoomIn))
                    return;

                // The near-point setting is read on every call, so config changes apply at the
                // next zoom.
                var useNearPointMode = Global.TramperModelService.ConfigService.UseNearPointModeInMap;

                await webMap.ZoomIn(useAnchor, useNearPointMode);

                // `Invoke` runs the callbacks synchronously on the UI thread after the zoom has
                // completed, so they see the new zoom level.
                parentWindow.Dispatcher.Invoke(() =>
                {
                    MonitorManagerClick();
                    ShowRouteAlwaysMonitorManagerClick();
                });

                // The level is read after the await, so the log shows the level the zoom produced.
                LogService.Instance.Debug<MapControl>($"Zoom level changed to {GetZoomLevel()}({useAnchor})");


            }
        }

        public async Task ZoomOut(bool useAnchor = false)
        {
            // Uses the same gate as `ZoomIn`: it is skipped only when zoom is enabled and no
            // anchor is requested.
            if ((isZoomEnabled && !useAnchor) == false)
            {
                if (!OperationLog.AllowsRun(OperationId.Monitor.Map.ZoomOut))
                    return;

                var useNearPointMode = Global.TramperModelService.ConfigService.UseNearPointModeInMap;
                await webMap.ZoomOut(useAnchor, useNearPointMode);

                parentWindow.Dispatcher.Invoke(() =>
                {
                    MonitorManagerClick();
                    ShowRouteAlwaysMonitorManagerClick();
                });

                LogService.Instance.Debug<MapControl>($"Zoom level changed to {GetZoomLevel()}({useAnchor})");
            }
        }

        public async Task ZoomOutToFullExtend()
        {
            Trace.WriteLine(nameof(ZoomOutToFullExtend));
            // The full-extent zoom has no `isZoomEnabled` gate; only the operation log check can
            // stop it.
            if (!OperationLog.AllowsRun(OperationId.Monitor.Map.ZoomOutToFullExtend))
                return;

            await this.webMap.ZoomOutToFullExtent();

            parentWindow.Dispatcher.Invoke(() =>
            {
                MonitorManagerClick();
                ShowRouteAlwaysMonitorManagerClick();
            });

            LogService.Instance.Debug<MapControl>($"Show full Zoom");
        }

        public async Task<bool> CanZoom()
        {
            return await webMap.CanZoom();
        }

        public void OpenFreeRouteDialog(Action finalizeDialog = null)
        {
            // If a dialog is already showing, it is kept as it is. A dialog that exists but is not
            // loaded is closed below and replaced.
            if (this.freeRouteDialog?.IsLoaded == true)
                return;

            CloseFreeRouteDialog();

            this.freeRouteDialog = new FreeRouteDialog();
            this.freeRouteDialog.Owner = Window.GetWindow(this);

            // The finalize handler clears the field, so the next `OpenFreeRouteDialog` call builds
            // a new dialog. It then runs the caller's callback.
            this.freeRouteDialog.OnFinalizeDialog += (s, e) =>
            {
                this.freeRouteDialog = null;
                finalizeDialog?.Invoke();
            };

            this.freeRouteDialog.PropertyChanged += FreeRouteDialog_PropertyChanged;

            // The dialog is placed at the screen point returned by `GetScreenPosition` for the
            // offset 27, 27.
            var position = GetScreenPosition(27, 27);
            this.freeRouteDialog.Left = position.X;
            this.freeRouteDialog.Top = position.Y;
            this.freeRouteDialog.Show();

            // The web map enters free-route mode only after the dialog is shown.
            webMap.SetFreeRouteMode(true);
        }

        public void CloseFreeRouteDialog()
        {
            if (this.freeRouteDialog == null)
                return;

            // The field is cleared after `Close` as well, so a repeated call returns at the null
            // check.
            this.freeRouteDialog.Close();

            this.freeRouteDialog = null;
        }

        /// <summary>
        /// 항상 항로 표시를 클릭했을 때
        /// </summary>
        private void ShowRouteAlwaysClick()
        {
            // Does nothing when the selection is null or not a `MonitorVM`.
            if (ViewModel.SelectedItem is MonitorVM monitorVM)
            {
                ViewModel.ToggleShowRouteAlways(monitorVM);
            }
        }

        public void PositionReportLoadMoreClick()
        {
            // A null selection or a non-`MonitorVM` selection ends the call here.
            if (!(ViewModel.SelectedItem is MonitorVM monitor)) return;

            // The path is built only when missing. The monitor map object is then reloaded and
            // updated before the vessel is activated, so the highlight uses the new data.
            if (monitor.HasPath() == false)
            {
                monitor.SetAndLoadPath();
            }
            monitor.LoadMonitorMapObject();
            monitor.UpdateMapObject();
            ActivateCurrentVessel(monitor);

            // The route object is activated only when this monitor is still the selected item and
            // the view model is not showing a route.
            if (monitor == this.ViewModel.GetSelectedItem() &&
                !this.ViewModel.IsShowingRoute)
            {
                ActivateMonitorMapObject(monitor);
            }
        }

        public void PositionReportLoadRecentClick()
        {
            if (!(ViewModel.SelectedItem is MonitorVM monitor)) return;

            if (monitor.HasPath() == false)
            {
                monitor.SetAndLoadPath();
            }

            // Unlike `PositionReportLoadMoreClick`, this loads only the recent map object.
            monitor.LoadRecentMonitorMapObject();
            monitor.UpdateMapObject();

            if (AppConfig.IsTargetEnabled)
            {
                // Reads `LastPositionReport.Position`, so the monitor needs a last report when the
                // target feature is enabled.
                ShowTarget(monitor.LastPositionReport.Position, "", true);
            }

            ActivateCurrentVessel(monitor);

            if (monitor == this.ViewModel.GetSelectedItem() &&
                !this.ViewModel.IsShowingRoute)
            {
                ActivateMonitorMapObject(monitor);
            }

            // The show-route-always object is refreshed only when this vessel's `VesselIdx` is
            // found in `ShowRouteAlwaysMonitors`.
            if (this.ViewModel.ShowRouteAlwaysMonitors.GetByVesselIdx(monitor.VesselInfo.VesselIdx) != null)
            {
                ActivateShowRouteAlwaysMonitorMapObject(monitor);
            }
        }
        #endregion

        #region Private Methods
        public async Task SaveCaptureImage(string filePath)
        {
            // `Invoke` with an async lambda returns the lambda's task, and awaiting it waits for
            // the capture and move to finish.
            await parentWindow.Dispatcher.Invoke(async () =>
            {
                var captureImageFilePath = await webMap.SaveCapture(false, AppConfig.RootPath);
                // The capture is first saved under `AppConfig.RootPath` and then moved to
                // `filePath`. `File.Move` throws if `filePath` already exists.
                File.Move(captureImageFilePath, filePath);

            });
        }

        public WindowPosition GetMapWindowPosition(Point point, int leftMargin, int topMargin)
        {
            // When `GetScreenPoint` returns null, `GetValueOrDefault` gives (0, 0), and the
            // margins are added to that.
            Point? screenPoint = GetScreenPoint(point.X, point.Y);
            Point left = screenPoint.GetValueOrDefault();

            // For example, a screen point of (100, 200) with margins 10 and 20 becomes (110, 220)
            // before it is handed to `CommonDialog`.
            left.X = left.X + leftMargin;
            left.Y = left.Y + topMargin;

            return CommonDialog.GetWindowPosition(Window.GetWindow(this), left, WindowPositionType.Screen);
        }

        public void ChangeVesselColor(MonitorVM monitorVM)
        {
            // A colour change redraws each map object that can show this monitor: the current
            // vessel only when it is the `SelectedItem`, the route under the same selection rule
            // as the load methods, and the show-route-always route when the vessel is in that
            // list.
            if (monitorVM == ViewModel.SelectedItem)
            {
                ActivateCurrentVessel(monitorVM);
            }

            if (monitorVM == this.ViewModel.GetSelectedItem() && !this.ViewModel.IsShowingRoute)
                ActivateMonitorMapObject(monitorVM);

            if (this.ViewModel.ShowRouteAlwaysMonitors.GetByVesselIdx(monitorVM.VesselInfo.VesselIdx) != null)
            {
                ActivateShowRouteAlwaysMonitorMapObject(monitorVM);
            }
        }

        public void ChangePositionReports(MonitorVM monitorVM)
        {
            // The map object is updated first, so every activation below draws the new reports.
            monitorVM.UpdateMapObject();

            if (monitorVM == ViewModel.SelectedItem)
            {
                if (AppConfig.IsTargetEnabled)
                {
                    // As in `PositionReportLoadRecentClick`, the target uses the last report's
                    // position and needs `LastPositionReport` to be set.
                    ShowTarget(monitorVM.LastPositionReport.Position, "", true);
                }

                ActivateCurrentVessel(monitorVM);
            }

            if (monitorVM == this.ViewModel.GetSelectedItem() && !this.ViewModel.IsShowingRoute)
                ActivateMonitorMapObject(monitorVM);

            if (this.ViewModel.ShowRouteAlwaysMonitors.GetByVesselIdx(monitorVM.VesselInfo.VesselIdx) != null)
            {
                ActivateShowRouteAlwaysMonitorMapObject(monitorVM);
            }
        }
        #endregion
    }
}
