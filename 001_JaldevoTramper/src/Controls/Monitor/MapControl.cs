/*
 * Builds and draws the map layers for a monitored vessel, for sets of named polygons and for
 * ports, as helpers nested in MapControl. MonitorMapObject.Initialize turns the view model's
 * reports and planned points into four routes plus vessel, report and service-area objects.
 * DrawMonitorRoute then draws each of them and returns every layer id it touched. PgnMapObject
 * draws a polygon layer and a label layer from one PolyDataList and keeps their ids for Clear.
 * PortsMapObject draws one layer per zoom level and keeps its layer ids and a point-id-to-port map
 * for visibility toggles, hit tests and the port info dialog.
 */
using DevExpress.Mvvm.Native;
using Jaldevo.Geo.Types;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.Types;
using Jaldevo.WebMap;
using Jaldevo.WebMap.Types;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Utils.Monitor;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public partial class MapControl : UserControl
    {
        internal partial class MonitorMapObject
        {
            /// <summary>
            /// Creates the map objects but draws nothing. DrawMonitorRoute, the point-id checks and
            /// ModifyMonitorVessel all work on the objects assigned here.
            /// </summary>
            public void Initialize(MonitorVM monitorVM)
            {
                MonitorItem monitorItem = monitorVM.MonitorItem;
                int    routeColor                = monitorItem.RouteColor;
                bool   isHideRouteBefore3Days    = monitorItem.IsHideRouteBefore3Days;

                // ToList materializes each converted sequence, so every route object receives a
                // finished list of GeoPoint values rather than a deferred query.
                List<GeoPoint> routePositionReports = monitorVM.PositionReports.Select(w => GeoPointUtils.ConvertGeoPoint(w)).ToList();
                List<GeoPoint> forecastPositionReports = monitorVM.ForecastPositionReports.Select(w => GeoPointUtils.ConvertGeoPoint(w)).ToList();
                List<GeoPoint> plannedRoutePoints = monitorVM.PlannedRoutePoints.Select(w => GeoPointUtils.ConvertGeoPoint(w)).ToList();
                List<GeoPoint> plannedForecastPoints = monitorVM.PlannedForecastPoints.Select(w => GeoPointUtils.ConvertGeoPoint(w)).ToList();

                // The third argument is true only for the two forecast lists. All four routes
                // share the item's route color and its hide-before-3-days flag.
                PositionReportRoute  = new RouteMapObject(webMapControl, routePositionReports, false, routeColor, isHideRouteBefore3Days);
                ForecastRoute        = new RouteMapObject(webMapControl, forecastPositionReports, true, routeColor, isHideRouteBefore3Days);
                PlannedRoute         = new RouteMapObject(webMapControl, plannedRoutePoints, false, routeColor, isHideRouteBefore3Days);
                PlannedForecastRoute = new RouteMapObject(webMapControl, plannedForecastPoints, true, routeColor, isHideRouteBefore3Days);

                MonitorVessel = new VesselMapObject(webMapControl, monitorItem, monitorVM.AisVessel);
                PositionReports = new PositionReportsMapObject(webMapControl, monitorVM.PositionReportItems);
                // The service area is built from the vessel's center and radius, not from any
                // report.
                ServiceArea = new ServiceAreaMapObject(webMapControl, monitorVM.Vessel.ServiceAreaCenter, monitorVM.Vessel.ServiceAreaRadius);
            }

            /// <summary>
            /// Draws the routes first, then the position reports, the service area and finally the
            /// vessel. It returns the layer ids in that order so the caller can track or clear
            /// them.
            /// </summary>
            public List<string> DrawMonitorRoute()
            {
                List<string> result = new List<string>();

                // Each route gets the same four ECA flags, and its LayerId is collected right
                // after its Draw call.
                PositionReportRoute.Draw(useEca, useMediterraneanEca, useLocalEca, useChinaLocalEca);
                result.Add(PositionReportRoute.LayerId);
                ForecastRoute.Draw(useEca, useMediterraneanEca, useLocalEca, useChinaLocalEca);
                result.Add(ForecastRoute.LayerId);
                PlannedRoute.Draw(useEca, useMediterraneanEca, useLocalEca, useChinaLocalEca);
                result.Add(PlannedRoute.LayerId);
                PlannedForecastRoute.Draw(useEca, useMediterraneanEca, useLocalEca, useChinaLocalEca);
                result.Add(PlannedForecastRoute.LayerId);

                PositionReports.Draw();
                // The report object can span several layers, so all of its ids are added.
                result.AddRange(PositionReports.LayerIds);

                ServiceArea.Draw();
                result.Add(ServiceArea.LayerId);

                // The vessel is the only object whose layer id is made here and assigned before
                // Draw. Its first MakeLayerId argument is 200, above the 150 used for ports and
                // the default 50 used for polygons.
                string vesselLayerId = webMapControl.MakeLayerId(200, 0, true, true, false);
                MonitorVessel.LayerId = vesselLayerId;
                MonitorVessel.Draw();
                result.Add(vesselLayerId);

                return result;
            }

            /// <summary>
            /// These hit-test helpers only forward to the objects built in Initialize.
            /// </summary>
            public bool HasPositionReportPointId(string pointId) => PositionReports.HasPointId(pointId);

            public bool HasVesselPointId(string pointId) => MonitorVessel.HasPointId(pointId);

            public void ModifyMonitorVessel() => MonitorVessel.Modify();
        }

        /// <summary>
        /// Draws one PolyDataList as a polygon layer plus a label layer, all in the same colors.
        /// </summary>
        private class PgnMapObject
        {
            /// <summary>
            /// Each Draw call adds two ids. Calling Draw again without Clear leaves the earlier
            /// layers on the map and adds two more.
            /// </summary>
            public List<string> LayerIds { get; private set; } = new();

            private static readonly Font             font;
            private static readonly Color            titleColor;
            private static readonly PolygonOption    defaultPolygonOption;
            private static readonly PointOption      defaultLabelOption;

            private readonly WebMapControl webMapControl;

            private readonly Color lineColor;
            private readonly Color brushColor;
            private readonly int   labelMinZoom;

            private readonly int? zIndex;

            private readonly PolyDataList polyDataList;

            /// <summary>
            /// A null zIndex makes Draw use 50. labelMinZoom goes only to the label layer.
            /// </summary>
            public PgnMapObject(WebMapControl webMapControl, PolyDataList polyDataList, Color lineColor, Color brushColor, int? zIndex = null, int labelMinZoom = 1)
            {
                this.webMapControl = webMapControl;

                this.lineColor      = lineColor;
                this.zIndex         = zIndex;
                this.labelMinZoom   = labelMinZoom;
                this.brushColor     = brushColor;
                this.polyDataList   = polyDataList;
            }

            public void Clear()
            {
                // The layers are removed from the map before the list is emptied, because an
                // emptied list could no longer name them.
                webMapControl.ClearLayers(this.LayerIds);
                this.LayerIds.Clear();
            }

            public void Draw(bool isVisible = false)
            {
                // The polygon layer passes 0 as the second MakeLayerId argument, where the label
                // layer below passes labelMinZoom.
                string pgnLayerId = this.webMapControl.MakeLayerId(zIndex ?? 50, 0, isVisible, true, false);
                this.LayerIds.Add(pgnLayerId);

                List<(Polygon, PolygonOption)> polygonTuples = new List<(Polygon, PolygonOption)>();
                this.polyDataList.ForEach(polyData =>
                {
                    // Each polygon's option comes from the shared default, named with the
                    // polygon's Name, and then gets this object's brush and line colors.
                    PolygonOption option = defaultPolygonOption.Copy(polyData.Name);

                    option.BrushColor  = brushColor;
                    option.LineColor   = lineColor;

                    polygonTuples.Add((polyData.Polygon, option));
                });
                this.webMapControl.SetPgn(pgnLayerId, polygonTuples);

                string labelLayerId = this.webMapControl.MakeLayerId(zIndex ?? 50, labelMinZoom, isVisible, true, false);
                this.LayerIds.Add(labelLayerId);

                List<(GeoPoint, PointOption)> labelPointTuples = new List<(GeoPoint, PointOption)>();
                // Labels come from the list's own Labels collection, separate from the polygons.
                // Each one is placed at its X and Y with its Text as the title.
                this.polyDataList.Labels.ForEach(label =>
                {
                    PointOption option = defaultLabelOption.Copy(label.Text);
                    labelPointTuples.Add((new GeoPoint(label.X, label.Y), option));
                });
                this.webMapControl.SetPoints(labelLayerId, labelPointTuples);
            }

            #region static

            /// <summary>
            /// Runs once, before the first PgnMapObject is used, to set the bold 9-point font,
            /// title color and default options that every instance shares.
            /// </summary>
            static PgnMapObject()
            {
                font = new Font(defaultFontFamily, 9f, System.Drawing.FontStyle.Bold);
                titleColor = Color.FromArgb(unchecked((int)0xFF505050));
                defaultPolygonOption = new PolygonOption(0.5, null, null);
                defaultLabelOption = new PointOption(0, null, null, IconType.Blank, string.Empty, TitleAlignment.Bottom, titleColor, font, false, true, 0, false, true);
            }
            #endregion
        }

        private partial class PortsMapObject
        {
            private static readonly Color       portPointColor;
            private static readonly Color       ecaPortPointColor;

            private static readonly Color       portTitleColor;
            private static readonly Color       portTitleBlackSkinColor;

            private static readonly Font               font;
            private static readonly PointOption defaultPointOption;

            /// <summary>
            /// Holds the string forms of Country.KR and Country.JP.
            /// </summary>
            private readonly List<string> majorPortNames;

            private readonly WebMapControl webMapControl;

            /// <summary>
            /// One id per zoom layer that Draw created. SetPortsVisibility and
            /// SetPortNamesVisibility apply to all of them together.
            /// </summary>
            private readonly List<string>  portLayerIds;
            /// <summary>
            /// Maps a map point id to its port. HasPointId and OpenPortInfoDialog look ports up
            /// here.
            /// </summary>
            private readonly Dictionary<string, Port> portPointIdMap;

            public PortsMapObject(WebMapControl webMapControl)
            {
                majorPortNames = new List<string> { Country.KR.ToString(), Country.JP.ToString() };
                portLayerIds      = new();
                portPointIdMap    = new();

                this.webMapControl = webMapControl;
            }

            public void Clear()
            {
                // The map layers are removed first, then both the layer ids and the point-id map
                // are reset, so later lookups find nothing.
                webMapControl.ClearLayers(portLayerIds);

                this.portLayerIds.Clear();
                portPointIdMap.Clear();
            }

            public void Draw()
            {
                // The SortedList visits zoom keys in ascending order.
                SortedList<int, List<Port>> portZoomMap = GetPortZoomMap();
                var navigationOption = TramperSettings.Instance.NavigationOption;

                foreach (int zoom in portZoomMap.Keys)
                {
                    // Only zoom keys from 1 to 19 get a layer. Ports filed under 0 or 20 and above
                    // are not drawn.
                    if (zoom > 0 && zoom < 20)
                    {
                        // The layer takes its port and port-name display flags from the settings
                        // as they stand at draw time. The setters below change them later.
                        string portLayerId = webMapControl.MakeLayerId(150, zoom, TramperSettings.Instance.MapDisplay.IsDisplayPorts, TramperSettings.Instance.MapDisplay.IsDisplayPortNames, false);
                        portLayerIds.Add(portLayerId);

                        SetPortPoints(portLayerId, portZoomMap[zoom], navigationOption);
                    }
                }
            }

            public void SetPortsVisibility(bool visible)
            {
                webMapControl.ModifyPointLayer(portLayerIds, visible);
            }

            public void SetPortNamesVisibility(bool visible)
            {
                webMapControl.ModifyLabelLayer(portLayerIds, visible);
            }

            /// <summary>
            /// Only tests whether the key exists; the port itself is discarded.
            /// </summary>
            public bool HasPointId(string pointId) => portPointIdMap.TryGetValue(pointId, out _);

            public void OpenPortInfoDialog(string pointId)
            {
                // An unknown id returns without opening anything.
                if (!portPointIdMap.TryGetValue(pointId, out var port))
                {
                    return;
                }

                // The owner is the window that hosts the map control.
                WindowPosition position = new WindowPosition(Window.GetWindow(webMapControl), WindowStartupLocation.CenterOwner);

                PortInfoDialog dialog = new PortInfoDialog();

                dialog.Owner = position.Owner;
                dialog.SelectedPort = port;

                // Show opens the dialog modelessly, so this method returns at once and the map
                // stays usable.
                dialog.Show();
            }
        }
    }
}
