/*
 * Turns the map control's load, pointer, click and hover events into map setup, dialogs,
 * navigation and layout updates. On load it initializes the web map once with the user folder,
 * user name and API key. When the map reports that it is initialized, the search and display flags
 * are set. A click arrives as a feature id, which is matched in a fixed order against the port,
 * typhoon and vessel objects and then the two route displays, and the first match handles it.
 * Dialogs are placed by converting the clicked item's map location into a pixel position.
 */
using DevExpress.Xpf.LayoutControl;
using Microsoft.Web.WebView2.Wpf;
using Jaldevo.App.Collections;
using Jaldevo.App.Windows;
using Jaldevo.Geo;
using Jaldevo.Geo.Extensions;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper.Controls.Monitor;
using Jaldevo.Tramper.Monitor.Dialogs;
using Jaldevo.Tramper.Monitor.Dialogs.Datas;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.WebMap;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Point = System.Windows.Point;

namespace Jaldevo.Tramper.Controls.Monitor;
/// <summary>
/// MapControl.xaml에 대한 상호 작용 논리
/// </summary>
public partial class MapControl
{
    #region 로드
    /// <summary>
    /// 로드
    /// </summary>
    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        // With no client, nothing is set up: the map is not initialized and no window-move handler
        // is attached.
        if (Jaldevo.Tramper.Common.IsClientNull())
        {
            return;
        }

        // IsPrepared stops the map from being initialized again when the control is loaded a
        // second time.
        if (!webMap.IsPrepared)
        {
            string path = Jaldevo.Tramper.Common.GetUserFolder().Path;

            string user = Jaldevo.Tramper.Common.GetUserName();
            string apiKey = Jaldevo.Tramper.Common.GetApiKey();

            webMap.Init(path, user, apiKey, webview2 => Jaldevo.Tramper.Common.SetVirtualHost(webview2));
        }

        if (Window.GetWindow(this) is { })
        {
            // Each move of the window places the developer and app-name overlays again relative to
            // this control.
            Window.GetWindow(this).LocationChanged += (s, a) =>
            {
                Jaldevo.Tramper.Common.SetDeveloperUIPosition(this);
                Jaldevo.Tramper.Common.SetAppNameUIPosition(this);
            };
        }
    }
    #endregion

    #region 지도 이벤트
    private void WebMap_MouseMoved(object sender, GeoPoint e)
    {
        Longitude.Content = e.Longitude;
        Latitude.Content = e.Latitude;
    }

    /// <summary>
    /// 피처 클릭시
    /// </summary>
    private void WebMap_FeatureClicked(object sender, string featureId)
    {
        // 포트를 클릭한 경우
        if (portsMapObject.Contains(featureId))
        {
            // The order of these checks decides the handler: an id found among the ports never
            // reaches the typhoon or vessel checks, and an id that matches nothing is ignored.
            OnPortPointClicked(featureId);
            return;
        }

        // 태풍 포인트를 클릭한 경우
        if (typhoonMapObjects.Any(x => x.featureId == featureId))
        {
            OnTyphoonPointClicked(featureId);
            return;
        }

        // 선박 포인트를 클릭한 경우
        if (vesselMapObjects.Any(x => x.featureId == featureId))
        {
            OnVesselPointClicked(featureId);
            return;
        }

        // 다중 선박 항로 항상 표시 모드 - 상단 모니터
        if (showRouteAlwaysMonitorMapObject?.PositionReports.Contains(featureId) == true)
        {
            // Route points of the always-shown route are checked before its vessel and before the
            // single selected route, so a shared id opens the always-shown monitor.
            OnShowRouteAlwaysMonitorPointClicked(featureId);
            return;
        }

        // 다중 선박 항로 항상 표시 모드 - 하단 선박
        if (showRouteAlwaysMonitorMapObject?.ContainsVessel(featureId) == true)
        {
            OnShowRouteAlwaysMonitorVesselClick();
            return;
        }

        // 단일 선박 항로 표시 모드 - 모니터
        if (selectedMonitorMapObject?.PositionReports.Contains(featureId) == true)
        {
            OnSelectedMonitorPointClicked(featureId);
            return;
        }
    }

    private void OnPortPointClicked(string featureId)
    {
        // Dispatcher.Invoke runs the work on the control's UI thread and blocks the caller until
        // that work finishes.
        Dispatcher.Invoke(() =>
        {
            // The wait cursor is disposed when the lambda ends, including on the early return when
            // no marker is found.
            using var waitCursor = this.ShowWaitCursor();

            // The tooltip is hidden before the lookup, so it is hidden even when no marker matches
            // the id.
            HidePortMarketTooltip(this);

            var report = portsMapObject.GetPortMarker(featureId);
            if (report is null)
            {
                return;
            }

            // Converting the marker's map location to pixels lets the dialog open next to the
            // clicked port rather than at a fixed place.
            Point screenPosition = webMap.GetPixelPositionFromMap(report.Location);
            WindowPosition windowPosition = new(Window.GetWindow(this), screenPosition, 15, 0);
            ViewModel.ShowPortMarketInfoDialog(report.PortCode, windowPosition);
        });
    }

    /// <summary>
    /// 태풍 포인트 클릭시
    /// </summary>
    private void OnTyphoonPointClicked(string featureId)
    {
        // SingleOrDefault throws if two typhoon objects carry the same id and returns null if none
        // does, in which case the click is ignored.
        var typhoonMapObject = typhoonMapObjects.SingleOrDefault(x => x.featureId == featureId);
        if (typhoonMapObject is null)
        {
            return;
        }

        Dispatcher.Invoke(() =>
        {
            using var waitCursor = this.ShowWaitCursor();

            var report = typhoonMapObject.GetMarkerTyphoon(featureId);

            ViewModel.ShowTyphoonMarketInfoDialog(report);
        });
    }

    private void OnVesselPointClicked(string featureId)
    {
        var vesselMapObject = vesselMapObjects.SingleOrDefault(x => x.featureId == featureId);
        if (vesselMapObject is null)
        {
            return;
        }

        int? shipId = vesselMapObject.ShipId;

        // A vessel without a ship id has no info page to navigate to, so the click does nothing.
        if (!shipId.HasValue)
        {
            return;
        }

        ViewModel.NavigateVesselInfo(shipId.Value);
    }

    /// <summary>
    /// 항상 항로 표시 - 모니터 정보 표시
    /// </summary>
    private void OnShowRouteAlwaysMonitorPointClicked(string featureId)
    {
        var report = showRouteAlwaysMonitorMapObject?.PositionReports.GetPositionReport(featureId);

        // 무시
        if (report is not AisPositionReport aisReport)
        {
            return;
        }

        OpenReportInfoDialog(monitorVM: ViewModel.ShowRouteAlwaysMonitor, report: aisReport, monitorManagerClick: ShowRouteAlwaysMonitorManagerClick);
    }
    /// <summary>
    /// 항상 항로 표시 - 선박 정보 표시
    /// </summary>
    private void OnShowRouteAlwaysMonitorVesselClick()
    {
        int? shipId = showRouteAlwaysMonitorMapObject?.GetVessel()?.ShipId;

        if (!shipId.HasValue)
        {
            return;
        }

        ViewModel.NavigateVesselInfo(shipId.Value);
    }

    /// <summary>
    /// 단일 선박 항로 표시 - 모니터 정보 표시
    /// </summary>
    private void OnSelectedMonitorPointClicked(string featureId)
    {
        var report = selectedMonitorMapObject?.PositionReports.GetPositionReport(featureId);

        // 무시
        if (report is not AisPositionReport aisReport)
        {
            return;
        }

        // This uses the currently selected item's view model, so the dialog belongs to the monitor
        // whose route is drawn.
        OpenReportInfoDialog(monitorVM: ViewModel.SelectedItem as MonitorVM, report: aisReport, monitorManagerClick: MonitorManagerClick);
    }

    private void OpenReportInfoDialog(MonitorVM monitorVM, PositionReport report, Action? monitorManagerClick)
    {
        // Both route dialogs share this placement: the report's map location in pixels, with
        // offsets 11 and 1.
        Point pathElementWindowPosition = webMap.GetPixelPositionFromMap(report.Location);
        WindowPosition windowPosition = new(Window.GetWindow(this), pathElementWindowPosition, 11, 1);

        monitorVM.OpenMonitorInfoDialog(report, true, windowPosition, monitorManagerClick);
    }

    private async void WebMap_MapInitialized(object sender, EventArgs e)
    {
        // A wheel option of -1 is replaced by 3 before any of the other flags are set.
        if (webMap.WheelOption == -1)
        {
            webMap.WheelOption = 3;
        }

        // 검색 권한
        await Task.Delay(1);
        webMap.BasicSearchMode = false;
        webMap.SymbolSearchMode = false;
        webMap.AreaSearchMode = false;
        webMap.PermanentSearchMode = false;
        webMap.CalculationMode = false;
        // Only the tourist and search modes depend on the user; the remaining search modes, the
        // typhoon marks and the slmark load are off, and draw mode is on.
        webMap.TouristMode = Common.IsAndParentTourist();
        webMap.SearchMode = Common.HasUserAuth(Auth.SearchIndex);
        webMap.ShowTyphoonMarked = false;
        webMap.CwMapSlmarkLoad = false;
        webMap.DrawMode = true;
    }

    private async void WebMap_WheelChanged(object sender, int value)
    {
        try
        {
            // Only a value that differs from the stored one is saved and restarts the application;
            // any exception while doing so is swallowed.
            if (value != webMap.WheelOption)
            {
                webMap.WheelOption = value;
                await Task.Delay(1);
                this.RestartApplication();
            }
        }
        catch (Exception)
        {
            return;
        }
    }

    private void WebMap_FreeRouteDistanceChanged(object sender, int value)
    {
        // Distance updates that arrive while no free-route dialog is open are dropped.
        if (freeRouteDialog == null)
        {
            return;
        }
        freeRouteDialog.SetFreeDistance(value);
    }

    private void WebMap_FreeRoutePaused(object sender, EventArgs e)
    {
        if (freeRouteDialog != null)
        {
            freeRouteDialog.IsPaused = true;
        }
    }
    #endregion

    #region 피처 마우스 오버 이벤트

    /// <summary>
    /// 항로 마우스 오버 한 경우
    /// </summary>
    private void WebMap_FeatureHovered(object sender, string id)
    {
        // 단일 선박 항로 표시 모드 - 모니터
        if (selectedMonitorMapObject?.PositionReports.Contains(id) == true)
        {
            // On hover, the single selected route is checked before the always-shown route, which
            // is the reverse of the click order.
            selectedMonitorMapObject.Route.ShowTooltip(id);
            return;
        }

        // 다중 선박 항로 항상 표시 모드 - 상단 모니터
        if (showRouteAlwaysMonitorMapObject?.PositionReports.Contains(id) == true)
        {
            showRouteAlwaysMonitorMapObject.Route.ShowTooltip(id);
            return;
        }
    }
    private void WebMap_FeatureHoveredEnd(object sender, string id)
    {
        // Ending a hover closes the map tooltip whatever the id is.
        if (webMap.Tooltip is ToolTip tooltip)
        {
            tooltip.IsOpen = false;
        }
    }
    #endregion

    private void BAnchor_Loaded(object sender, RoutedEventArgs e)
    {
        var window = Window.GetWindow(this);

        if (window is not null)
        {
            // 사이즈 변경시
            window.StateChanged += (sender2, args) =>
            {
                // A change of window state, such as maximize or restore, resizes the map.
                this.ResizeMap();
            };

            this.SizeChanged += (sender3, e2) =>
            {
                // The map is resized on every size change, before the size check below.
                this.ResizeMap();

                // Example: with mapSize 800x600, a new size of 802x599 is within 3 on both sides
                // and skips the animation, while 810x600 goes on.
                if (Math.Abs(e2.NewSize.Width - mapSize.Width) <= 3 && Math.Abs(e2.NewSize.Height - mapSize.Height) <= 3)
                {
                    return;
                }

                // Even after a real size change, the status animation runs only when ShowMapStatus
                // is on.
                if (!ViewModel.Settings.ShowMapStatus)
                {
                    return;
                }

                ViewModel.MapStatusVisibleAnimation();
            };
        }
    }
}
