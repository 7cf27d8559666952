/*
 * Shows a map dialog with a five-day weather outlook along a vessel's track. Once the web map
 * reports it is ready, the dialog sets up the map, loads the vessel and route, draws them, then
 * samples one vessel position per day and asks the weather calculator for a report at each point.
 * When a report is picked in the grid, the dialog centres on that point, marks it, fetches the
 * forecast image for the visible map area once, and overlays it. The target and weather layer ids
 * are kept in fields so each new selection removes the previous overlay first, and IsLoading is
 * true while initialisation or a selection is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Microsoft.Web.WebView2.Wpf;
using Jaldevo.App.Data;
using Jaldevo.App.Utils;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper.Controls.Monitor.MapControl;
using Jaldevo.Tramper.Types.Monitor.Weather;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.TramperModel;
using Jaldevo.TramperModel.Properties;
using Jaldevo.WebMap;
using Jaldevo.WebMap.Types;

namespace Jaldevo.Tramper.Dialogs.Monitor
{
    /// <summary>
    /// WeatherReportDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WeatherReportDialog
    {
        /// <summary>
        /// Id returned by AddDrawLayer for the selected target marker; it is cleared to null once
        /// that layer is removed.
        /// </summary>
        private string targetLayerId;

        /// <summary>
        /// Id returned by AddImage for the forecast overlay, held so the next selection can remove
        /// it.
        /// </summary>
        private string? weatherLayerId;

        private MonitorMapObject monitorMapObject;

        public List<WeatherReportInfo> WeatherReportInfoList { get; private set;}

        public MonitorVM MonitorVM { get; private set;}

        public bool IsLoading { get; private set;}

        #region Internal

        /// <summary>
        /// Loaded can fire more than once, so the map is initialised only while it is not yet set
        /// up, and never in the designer.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            if (webMap.IsMapInitialized)
            {
                return;
            }

            var mapName = GetType().Name;

            var targetDescTemplate = Settings.Default.WeatherTargetTooltipTemplate;

            var weatherDescTemplate = Settings.Default.WeatherTooltipTemplate;

            WebMapControl.SetLanguage(CultureInfo.CurrentUICulture.Name);

            // The callback gives the created WebView2 to the view model so it can set up its own
            // map control.
            webMap.InitMapAsync(mapName, targetDescTemplate, weatherDescTemplate, webview => WebMapViewModel.InitMapCtrlAsync(webview));
        }

        /// <summary>
        /// Map, data, drawn objects and reports are built in this order because each step reads
        /// what the one before it set up; the first report is selected only after loading ends.
        /// </summary>
        private async void WebMap_MapInitialized(object sender, EventArgs e)
        {
            IsLoading = true;

            try
            {
                InitMap();

                LoadMonitorData();

                InitMonitorMapObject();

                await CalcWeatherReport();
            }
            finally
            {
                IsLoading = false;
            }

            await SelectReport(WeatherReportInfoList[0]);
        }

        private void InitMap()
        {
            webMap.SetMapSkin(MapSkin.Dark);

            webMap.TrackingFixChanged(false);

            webMap.TrackingCenterChanged(false);

            webMap.AutoSwipChanged(false);

            webMap.AutoSwipChanged(false);

            webMap.AutoSwipChanged(false);

            webMap.AutoSwipChanged(false);

            webMap.AutoSwipChanged(false);
        }

        /// <summary>
        /// Vessel and route are loaded only when they are not already loaded; positions are always
        /// recalculated so VesselFromMap in CalcWeatherReport has current data.
        /// </summary>
        private void LoadMonitorData()
        {
            if (!MonitorVM.IsVesselLoaded)
            {
                MonitorVM.LoadVessel(false, false);
            }

            if (!MonitorVM.IsRouteLoaded)
            {
                MonitorVM.LoadRoute();
            }

            MonitorVM.CalcVesselPositions();
        }

        private void InitMonitorMapObject()
        {
            monitorMapObject = new MonitorMapObject(webMap, MonitorVM);

            monitorMapObject.LayerInfo.LayerId = webMap.AddDrawLayer(2, 0, true, true, false);

            monitorMapObject.Draw();
        }

        /// <summary>
        /// Takes five sample points, one per day starting at the base time, using where the vessel
        /// is expected to be at each time, and turns them into the report list shown in the grid.
        /// </summary>
        private async Task CalcWeatherReport()
        {
            var baseTime = GetBaseTime();

            var geoPointList = new List<GeoPoint>();

            for (var i = 0; i < 5; i++)
            {
                var forecastTime = baseTime.AddDays(i);

                var vesselPositionInfo = MonitorVM.VesselFromMap(forecastTime);

                geoPointList.Add(vesselPositionInfo.ToGeoPoint());
            }

            var weatherReportInfoList2 = new CalculateWind().CalcWeatherReport(geoPointList);

            WeatherReportInfoList = await weatherReportInfoList2;

            // The grid is refreshed because the list property was replaced without a change
            // notification.
            gcWeatherReport.RefreshData();
        }

        private async void GcWeatherReport_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            var weatherReport = e.NewItem as WeatherReportInfo;

            await SelectReport(weatherReport);
        }

        /// <summary>
        /// Setting DialogResult closes a window shown with ShowDialog; false marks the dialog as
        /// cancelled.
        /// </summary>
        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Escape)
            {
                DialogResult = false;
            }
        }

        public void RemoveTargetPoint()
        {
            webMap.RemoveLayer(targetLayerId!);

            targetLayerId = null;
        }

        /// <summary>
        /// Always draws a yellow circle at the position; when hasReportPoint is set, it also draws
        /// an orange-red circle there with the title. A new layer is added on each call, so callers
        /// remove the old one first.
        /// </summary>
        public void DrawTargetPoint(GeoPoint position, string title = "", bool hasReportPoint = false)
        {
            var pointList = new List<(GeoPoint Position, PointOption Option)>();

            pointList.Add((position, new PointOption(0, null, null, IconType.YellowCircle, "", TitleAlignment.Bottom, null, null, false, true, 0, true, true)));

            if (hasReportPoint)
            {
                var color = Color.OrangeRed;

                pointList.Add((position, new PointOption(5, color, Color.Transparent, IconType.Circle, title, TitleAlignment.Bottom, Color.Transparent, null, false, true, 0, true, true)));
            }

            this.targetLayerId = webMap.AddDrawLayer(4, 0, true, true, false);

            webMap.DrawPoints(targetLayerId, pointList);
        }

        private void DrawWeather(byte[] imageBuffer)
        {
            this.weatherLayerId = webMap.AddImage(imageBuffer, 0);
        }

        private void RemoveWeather()
        {
            webMap.RemoveLayer(weatherLayerId!);

            weatherLayerId = null;
        }

        /// <summary>
        /// Old layers are removed before the null check, so clearing the selection also clears the
        /// map. RawData is stored on the report, so choosing the same report again redraws it
        /// without another fetch.
        /// </summary>
        private async Task SelectReport(WeatherReportInfo weatherReport)
        {
            IsLoading = true;

            try
            {
                RemoveTargetPoint();

                RemoveWeather();

                if (weatherReport is null)
                {
                    return;
                }

                webMap.SetCenter(weatherReport.TargetPosition);

                DrawTargetPoint(weatherReport.TargetPosition);

                if (weatherReport.RawData is null)
                {
                    // The request uses the map extent as it stands after the SetCenter call above.
                    weatherReport.RawData = await GetForecast(weatherReport.ForecastTime);
                }

                DrawWeather(weatherReport.RawData);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// When the grid gets a non-empty source, the first report is selected, which in turn goes
        /// through the selection handler.
        /// </summary>
        private void GcWeatherReport_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            var items = (List<WeatherReportInfo>)e.NewItemsSource;

            if (items is null || items.Count <= 0)
            {
                return;
            }

            gcWeatherReport.SelectedItem = WeatherReportInfoList[0];
        }

        /// <summary>
        /// Moves to the next whole hour and then forward to a later hour that is a multiple of
        /// three. For example, 14:20 becomes 15:00; 15 % 3 is 0, so three hours are added and the
        /// result is 18:00. At 13:00 the hour stays 13, 13 % 3 is 1, and the result is 15:00.
        /// AddHours takes care of day and month rollover.
        /// </summary>
        internal static DateTime GetBaseTime()
        {
            var now = DateTime.Now;

            if (now.Minute > 0)
            {
                now = now.AddHours(1);
            }

            var newDay = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0);

            var hour = 3 - now.Hour % 3;

            return newDay.AddHours(hour);
        }

        private async Task<byte[]> GetForecast(DateTime baseTime)
        {
            var forecastParam = CreateForecastParam(baseTime);

            return await new CalculateWind().GetWind(forecastParam, MapType.WebMap);
        }

        /// <summary>
        /// The forecast image is sized and bounded to the map's current corner points and pixel
        /// size, so it lines up with the visible view.
        /// </summary>
        private ForecastParam CreateForecastParam(DateTime baseTime)
        {
            var param = new ForecastParam
            {
                LeftPoint = webMap.LeftPoint,
                Width = webMap.ActualWidth, 
                Height = webMap.ActualHeight, 
                RightPoint = webMap.RightPoint,
                TopPoint = webMap.TopPoint,
                OffsetX = 0,
                OffsetY = 0,
                BottomPoint = webMap.BottomPoint, 
                BaseTime = baseTime, 
                ShowMarker = true, 
                ShowCircle = true, 
                ShowDescription = true,
            };

            return param;
        }

        #endregion
    }
}
