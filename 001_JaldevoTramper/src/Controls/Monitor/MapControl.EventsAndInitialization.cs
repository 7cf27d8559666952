/*
 * Connects the map control to its view model and parent window, and reacts to their change
 * notifications by redrawing monitors, routes, weather, typhoon and ice-line layers. InitEvents
 * and ReleaseEvents attach and detach the same handlers, so they are meant to be called in pairs.
 * The selection handlers get a monitor's controller running and initialized before they move the
 * view and show its route. InitializeMap sets the base tile, registers skins, applies options and
 * opens the monitor dialogs while area-select mode is on, then tells the view model the map is
 * ready.
 */
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Geo;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Dialogs.Common;
using Jaldevo.Tramper.Dialogs.Monitor;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.WebMap;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Monitor
{
    /// <summary>
    /// MapControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MapControl : UserControl
    {
        /// <summary>
        /// The window activation handlers attach only if parentWindow is already set, and
        /// InitializeMap is what sets it. If this runs before InitializeMap, popup visibility will
        /// not follow window activation.
        /// </summary>
        public void InitEvents()
        {
            ViewModel.TreeItemsChanged += OnTreeItemsChanged;
            ViewModel.SelectedTreeItemChanged += OnSelectedTreeItemChanged;
            ViewModel.ShowRouteAlwaysChanged += OnShowRouteAlwaysTreeItemChanged;
            ViewModel.GlobeOption.PropertyChanged += OnGlobeOptionChanged;
            ViewModel.NetworkOption.PropertyChanged += OnNetworkOptionChanged;
            ViewModel.TyphoonChanged += OnTyphoonChanged;
            ViewModel.IceLineChanged += OnIceLineChanged;
            ViewModel.WeatherChanged += OnWeatherChanged;
            ViewModel.NavigationOption.PropertyChanged += OnNavigationOptionChanged;
            if (parentWindow != null)
            {
                parentWindow.Activated += OnParentWindowActivationChanged;
                parentWindow.Deactivated += OnParentWindowActivationChanged;
            }
        }

        /// <summary>
        /// Detaches exactly the handlers InitEvents attached, using the same null check on
        /// parentWindow.
        /// </summary>
        public void ReleaseEvents()
        {
            ViewModel.TreeItemsChanged -= OnTreeItemsChanged;
            ViewModel.SelectedTreeItemChanged -= OnSelectedTreeItemChanged;
            ViewModel.ShowRouteAlwaysChanged -= OnShowRouteAlwaysTreeItemChanged;
            ViewModel.GlobeOption.PropertyChanged -= OnGlobeOptionChanged;
            ViewModel.NetworkOption.PropertyChanged -= OnNetworkOptionChanged;
            ViewModel.TyphoonChanged -= OnTyphoonChanged;
            ViewModel.IceLineChanged -= OnIceLineChanged;
            ViewModel.WeatherChanged -= OnWeatherChanged;
            ViewModel.NavigationOption.PropertyChanged -= OnNavigationOptionChanged;
            if (parentWindow != null)
            {
                parentWindow.Activated -= OnParentWindowActivationChanged;
                parentWindow.Deactivated -= OnParentWindowActivationChanged;
            }
        }

        /// <summary>
        /// Rebuilds from scratch: existing monitors are cleared first, so SetController gets only
        /// the MonitorVM items currently yielded from the tree and no stale ones remain.
        /// </summary>
        private void OnTreeItemsChanged(object sender, EventArgs e)
        {
            ClearMonitors();

            var monitors = ViewModel.MonitorTreeItems.TraceOfType<MonitorVM>().ToList();

            SetController(monitors);
        }

        private void OnSelectedTreeItemChanged(object sender, EventArgs e)
        {
            // The selected tree node may be something other than a monitor; the as-cast then gives
            // null and only the route info panel is cleared.
            var params_ = ViewModel.SelectedTreeItem as MonitorVM;

            if (params_ == null)
            {
                ClearRouteInfoPanel();
                return;
            }

            SetVesselPosition(params_.Position.Geo);

            // Preparation happens in two steps. A controller that is not running gets
            // Initialize(false, false), and one that is still not initialized afterwards gets the
            // parameterless Initialize, before the view model wires it up.
            if (params_.Controller.IsRunning() == false)
            {
                params_.Controller.Initialize(false, false);
            }

            if (params_.Controller.IsInitialized() == false)
            {
                params_.Controller.Initialize();
            }

            params_.InitializeController();

            // Subscribers can set Cancel to stop the camera from moving to the vessel. The route
            // info panel below is filled either way.
            var cancelEventArgs = new CancelEventArgs();

            OnSelectedMonitorChanged?.Invoke(this, cancelEventArgs);

            if (cancelEventArgs.Cancel == false)
            {
                SetViewPointToVessel(this, params_);

                // The external map window is not moved in design mode.
                if (NetFramework.IsDesignMode == false)
                {
                    MapWindowManager.MoveViewPoint(this, params_.Position.Geo, "", false);
                }
            }

            SetRouteInfoPanel(this, params_);

            // The route is drawn here only when the selection is the current SelectedMonitor and
            // routes are not shown for all monitors. In that all-routes case,
            // OnShowRouteAlwaysTreeItemChanged refreshes every route instead.
            if (params_ == ViewModel.SelectedMonitor)
            {
                if (ViewModel.IsShowRouteAlways == false)
                {
                    ShowMonitor(params_);
                }
            }
        }


        /// <summary>
        /// With no selected monitor, or with show-route-always on, every route is refreshed.
        /// Otherwise the selected controller is prepared as in OnSelectedTreeItemChanged and only
        /// its route is shown.
        /// </summary>
        private void OnShowRouteAlwaysTreeItemChanged(object sender, EventArgs e)
        {
            var params_ = ViewModel.SelectedMonitor as MonitorVM;

            if (params_ == null)
            {
                UpdateMonitorRoutes();
                return;
            }

            if (ViewModel.IsShowRouteAlways == true)
            {
                UpdateMonitorRoutes();
                return;
            }

            if (params_.Controller.IsRunning() == false)
            {
                params_.Controller.Initialize(false, false);
            }

            if (params_.Controller.IsInitialized() == false)
            {
                params_.Controller.Initialize();
            }

            params_.InitializeController();

            ShowMonitor(params_);
        }

        private void OnTyphoonChanged(object sender, EventArgs e)
        {
            UpdateTyphoon();
        }

        private void OnIceLineChanged(object sender, EventArgs e)
        {
            UpdateIceLine();
        }

        private void OnWeatherChanged(object sender, EventArgs e)
        {
            // Existing weather is cleared first, so turning IsShowWeather off removes layers that
            // are already drawn.
            ClearWeather();

            if (ViewModel.WeatherOption.IsShowWeather)
            {
                UpdateWeather();
            }
        }

        private void OnNavigationOptionChanged(object sender, PropertyChangedEventArgs e)
        {
            // The flag is raised while the map updates, and the finally block lowers it even if
            // UpdateNavigationOption throws. Only the four listed property names trigger an
            // update.
            ViewModel.IsSelectionModeChanging = true;

            try
            {
                if (e.PropertyName == "LevelThreshold"
                    || e.PropertyName == "MagForecastTimestamp"
                    || e.PropertyName == "VangForecastTimestamp"
                    || e.PropertyName == "ForecastTimestamp")
                {
                    UpdateNavigationOption();
                }
            }
            finally
            {
                ViewModel.IsSelectionModeChanging = false;
            }
        }

        private void OnNetworkOptionChanged(object sender, PropertyChangedEventArgs e)
        {
            ViewModel.IsSelectionModeChanging = true;

            try
            {
                // Only this property triggers the servlet update, which reads the current
                // UseGeoServer value.
                if (e.PropertyName == "IsWithinRestrictedCommunicationArea")
                {
                    webMap.UpdateNetworkServlet(ViewModel.NetworkOption.UseGeoServer);
                }
            }
            finally
            {
                ViewModel.IsSelectionModeChanging = false;
            }
        }

        private void OnParentWindowActivationChanged(object sender, EventArgs e)
        {
            // Assigning IsOpen a local value replaces any existing one-way binding on it, so a
            // fresh binding has to be created each time the window becomes active.
            var PositionBinding = new Binding(nameof(Window.IsActive))
            {
                Mode = BindingMode.OneWay,
            };

            Binding binding = PositionBinding;

            if (parentWindow == null || parentWindow.IsActive == false)
            {
                puForecastTime.IsOpen = false;
            }
            else
            {
                BindingOperations.SetBinding(
                    puForecastTime,
                    Popup.IsOpenProperty,
                    binding);
            }
        }

        public void ShowMonitorInfoDialog(Jaldevo.Tramper.ViewModel.Monitor.MonitorVM monitorVM)
        {
            // Starts from the control's centre, moved by GetVisualPoint. Example: an 800×600
            // control placed at the screen origin gives (360, 260). A left-to-right layout then
            // gives left 463 and top 874. Note that the top offset follows the parent window's
            // FlowDirection, not the control's.
            Point? position = GetVisualPoint(this.ActualWidth / 2, this.ActualHeight / 2);

            if (position != null)
            {
                double dialogLeft;
                double dialogTop;
                if (this.FlowDirection == FlowDirection.LeftToRight)
                {
                    dialogLeft = position.Value.X + 103;
                }
                else
                {
                    dialogLeft = position.Value.X;
                }
                if (parentWindow.FlowDirection == FlowDirection.LeftToRight)
                {
                    dialogTop = position.Value.Y + 614;
                }
                else
                    dialogTop = position.Value.Y + 3;

                // The computed point is passed to Commands.GetPosition with a TopLeft anchor.
                var windowPosition = Commands.GetPosition(
                    Window.GetWindow(this),
                    new Point(dialogLeft, dialogTop),
                    WindowPositionType.TopLeft
                    );

                // A null monitorVM shows nothing, even though the position has already been
                // computed.
                if (monitorVM != null)
                {
                    MonitorInfoDialog.Show(
                        monitorVM,
                        true,
                        windowPosition,
                        this.ShowRouteAlwaysClick,
                        this.PositionReportClick,
                        this.MonitorManagerClick,
                        this.MonitorReportClick,
                        this.PositionReportLoadMoreClick,
                        this.PositionReportLoadRecentClick,
                        this.RemoveTargetPoint);
                }
            }
        }

        /// <summary>
        /// The point is converted to screen coordinates, which are already in device pixels.
        /// </summary>
        private Point? GetVisualPoint(double relativeX, double relativeY)
        {
            // PointToScreen throws when the visual is not connected to a PresentationSource, so in
            // that case this returns null and no dialog opens.
            var presentationSource = PresentationSource.FromVisual(this);

            if (presentationSource == null)
                return null;

            // Both coordinates are moved 40 units up and left before being converted to screen
            // coordinates.
            return this.PointToScreen(new Point(relativeX - 40, relativeY - 40));
        }

        /// <summary>
        /// The base tile is applied before parentWindow is assigned. Area-select mode is switched
        /// off and zoom enabled in the finally block even if a step throws, but OnMapInitialized is
        /// reached only when every step succeeds.
        /// </summary>
        private void InitializeMap()
        {
            HideStatusPanel();
            InitializeMapBaseTile();
            parentWindow = Window.GetWindow(this);
            UpdateAreaSelectMode(true);

            try
            {
                RegisterOceanSkin();
                RegisterEarthSkin();
                RegisterTemperatureSkin();
                InitializeOption();
                ManagePgnObjects();
            }
            finally
            {
                UpdateAreaSelectMode(false);
                isZoomEnabled = true;
            }

            ViewModel.OnMapInitialized();
        }

        private void InitializeMapBaseTile()
        {
            // Any skin other than LoadLineZone removes the previously added load-line layers,
            // applies the skin directly and forgets the layer ids.
            var mapSkin = ViewModel.GlobeOption.MapSkin;

            if (mapSkin != MapSkin.LoadLineZone)
            {
                webMap.RemoveLayers(loadLineZoneLayerIds);
                this.webMap.MapSkin = ViewModel.GlobeOption.MapSkin;
                loadLineZoneLayerIds.Clear();
                return;
            }

            // LoadLineZone uses the Ocean skin as its base. The zone data is built once from the
            // gear data and selected ton mileage, then reused from loadLineZone.
            this.webMap.MapSkin = MapSkin.Ocean;

            if (loadLineZone == null)
            {
                loadLineZone = SimulatingUtility.CreateLoadLineZone(Gear.GetGearDatas(), Gear.SelectedTonMileage);
            }

            UpdateLoadLineZone(loadLineZone);
        }

        private void InitializeOption()
        {
            // Applies navigation, network, monitor, globe and typhoon settings, then the monitor
            // info and position report info actions.
            UpdateNavigationOption();
            UpdateNetworkOption();
            UpdateMonitorOption();
            UpdateGlobeOption();
            UpdateTyphoon();
            ShowMonitorInfoClick();

            ShowPositionReportInfoClick();
        }

        private void ManagePgnObjects()
        {
            // Opens the monitor manager, monitor report and integrated monitor dialogs, in that
            // order.
            ShowMonitorManagerDialog();
            ShowMonitorReportDialog();
            ShowMonitorIntegratedDialog();
        }

    }
}
