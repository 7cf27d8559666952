/*
 * Draws and removes the monitor map's overlays on a web map. Each overlay is built by creating
 * layers with AddLayer and filling them with point, polygon or back-map options, and the returned
 * layer ids are kept in fields so the matching remove call can delete them. Most Manage methods
 * remove their current layers first and redraw only when the map option is on, so repeated calls
 * replace an overlay instead of stacking it. The route and vessel methods set ViewModel.IsMapBusy
 * to true and reset it in a finally block, so the flag is cleared even when drawing throws.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Jaldevo.Geo.Types;
using Jaldevo.WebMap;
using Jaldevo.WebMap.Types;
using Jaldevo.App.Data;
using Jaldevo.Grid;
using Jaldevo.Tramper.ViewModel.Monitor;

namespace Jaldevo.Tramper.Controls.Monitor
{
	public partial class MapControl : UserControl
	{
		/// <summary>
		/// Any earlier target is removed first, so only one target layer exists at a time. A plain
		/// point is always added. When hasReportPoint is false, a second titled circle in the theme
		/// colours is added at the same position.
		/// </summary>
		public void ManageTargetPoint(GeoPoint position, string title = "", bool hasReportPoint = false)
		{
			RemoveTargetPoint();

			var reportPoints = new List<(GeoPoint Position, PointOption Option)>
            {
                (position, new PointOption(0))
            };

			if (!hasReportPoint)
			{
				var color = ThemeHelper.ImportantColor;
				reportPoints.Add((
					position,
					new PointOption(3, color, ThemeHelper.BetweenColor, IconType.Circle, title,
						titleColor: ThemeHelper.BetweenColor)
				));
			}

			// The id is kept so that RemoveTargetPoint can delete this layer later.
			targetLayerId = AddLayer(webMap, MapLayerType.PointLayer);
			
			AddPointsOption(webMap, targetLayerId, reportPoints);
		}

		public void RemoveTargetPoint()
		{
			RemoveLayer(webMap, targetLayerId);
			// Clearing the id after removal stops the next call from reusing a layer id that has
			// already been deleted.
			targetLayerId = null;
		}

		private void ManageSelectedMonitorRoute(MonitorVM monitorVM)
		{
			List<string> trails = null;
			// The busy flag is turned off in finally, so it cannot stay set if drawing the route
			// or its trails throws.
			ViewModel.IsMapBusy = true;

			try
			{
				RemoveSelectedMonitorRoute();

				selectedMonitorMapObject = DrawMonitorRoute(webMap, monitorVM);
				trails = AddTrailBetweenRoutePoints(selectedMonitorMapObject);
				// The trail layer ids go into selectedMonitorRouteLayerIds, which
				// RemoveSelectedMonitorRoute deletes on the next selection or on clear.
				selectedMonitorRouteLayerIds.AddRange(trails);
			}
			finally
			{
				ViewModel.IsMapBusy = false;
			}
		}

		private void RemoveSelectedMonitorRoute()
		{
			selectedMonitorMapObject = null;

			RemoveLayers(webMap, selectedMonitorRouteLayerIds);
			// The list is emptied after removal so that its ids match the layers still on the map.
			selectedMonitorRouteLayerIds.Clear();
		}

		/// <summary>
		/// Uses the same steps as the selected route but its own map object and id list. The
		/// always-shown route and the selected route can therefore be on the map together and be
		/// removed separately.
		/// </summary>
		private void ManageShowRouteAlways(MonitorVM monitorVM)
		{
			List<string> trails = null;
			ViewModel.IsMapBusy = true;

			try
			{
				RemoveShowRouteAlways();

				showRouteAlwaysMonitorMapObject = DrawMonitorRoute(webMap, monitorVM);
				trails = AddTrailBetweenRoutePoints(showRouteAlwaysMonitorMapObject);
				showRouteAlwaysLayerIds.AddRange(trails);
			}
			finally
			{
				ViewModel.IsMapBusy = false;
			}
		}

		private void RemoveShowRouteAlways()
		{
			showRouteAlwaysMonitorMapObject = null;

			RemoveLayers(webMap, showRouteAlwaysLayerIds);
			showRouteAlwaysLayerIds.Clear();
		}

		private void DrawWeather()
		{
			// Redrawing clears the weather with false, while RemoveWeather passes true and also
			// deletes the layer.
			ClearWeather(webMap, false);

			weatherLayerId = DrawWeatherMap(webMap, ViewModel.WeatherLayer.WeatherParam, 1);
			SetWeatherTime(webMap, ViewModel.ForecastTime.TimeCode);

			var forecastTime = ViewModel.ForecastTime.Time;
			var localTime = forecastTime.ToLocalTime();
			// The forecast time is converted to local time and followed by LanguageProvider's
			// date-time format string.
			lblForecastTime.Content = string.Format("{0} {1}", ToDisplayString(localTime, true), LanguageProvider.DateTimeFormat);
		}

		private void RemoveWeather()
		{
			RemoveLayer(webMap, weatherLayerId);
			ClearWeather(webMap, true);
			weatherLayerId = null;
		}

		/// <summary>
		/// Each call adds two new layers, one for labels and one for polygons, and appends both ids
		/// to loadLineZoneLayerIds. This method never removes them.
		/// </summary>
		private void DrawLoadLineZone(LoadLineZone loadLineZone)
		{
			var loadLineZoneTrailLabelLayerId = AddLayer(webMap, MapLayerType.PointLayer);
			var loadLineZonePolygonLayerId = AddLayer(webMap, MapLayerType.PolygonLayer);

			loadLineZoneLayerIds.Add(loadLineZoneTrailLabelLayerId);
			loadLineZoneLayerIds.Add(loadLineZonePolygonLayerId);

			var polygonTuples = new List<(GeoPoint[] Points, PolygonOption Option)>();
			var labelPointTuples = new List<(GeoPoint Position, PointOption Option)>();

			// Every polygon of the zone is drawn in the single load-line-zone colour.
			loadLineZone.ForEach(polyData =>
			{
				polygonTuples.Add((
					polyData.Points,
					new PolygonOption(ThemeHelper.GetMapObjectColor(MapObjectType.LoadLineZone))
				));
			});

			loadLineZone.PolyDataLabels.ForEach(dataLabel =>
			{
				labelPointTuples.Add((
					dataLabel.Location,
					new PointOption(0, ThemeHelper.ForeColor, ThemeHelper.BackColor, IconType.None,
						LoadLineZoneLabelFormatter.GetLabelString(loadLineZone.Name, dataLabel.Text)
					)
				));
			});

			AddPolygonsOption(webMap, loadLineZonePolygonLayerId, polygonTuples);
			AddPointsOption(webMap, loadLineZoneTrailLabelLayerId, labelPointTuples);
		}

		private void ManageSeaIce()
		{
			RemoveLayers(webMap, seaIceLayerIds);
			seaIceLayerIds.Clear();

			if (!ViewModel.MapOption.ShowSeaIce) return;

			var color = MapCommon.GetColor(ColorTreat.SeaIce);
			var edgeColor = ThemeHelper.SeaIceEdgeColor;

			// Two back maps make up the sea ice overlay: the concentration map in the sea-ice
			// colour and the edge map in the edge colour. Both ids are tracked.
			var seaIceLayerId = DrawBackMap(webMap, ViewModel.SeaIce.ConcentrationMap, color,
				ImagePathProvider.Texts.SeaIcePlus75);
			seaIceLayerIds.Add(seaIceLayerId);

			var seaIceEdgeLayerId = DrawBackMap(webMap, ViewModel.SeaIce.EdgeMap, edgeColor,
				ImagePathProvider.Texts.SeaIceMinus75);
			seaIceLayerIds.Add(seaIceEdgeLayerId);
		}

		private void ManageOceanDepth()
		{
			RemoveLayer(webMap, oceanDepthLayerId);
			oceanDepthLayerId = null;

			if (!ViewModel.MapOption.ShowOceanDepth) return;

			// The dark theme gets its own ocean-depth colour.
			var baseColor = ThemeHelper.IsDarkTheme
				? MapCommon.GetColor(ColorTreat.OceanDepthDark)
				: MapCommon.GetColor(ColorTreat.OceanDepth);

			oceanDepthLayerId = DrawBackMap(webMap, BackMapProviders.OceanDepthMap, baseColor);
		}

		private void ManageGraticule()
		{
			ShowGraticule(webMap, ViewModel.MapOption.ShowGraticule);
		}

		private void ManageCountryNames()
		{
			RemoveLayers(webMap, countryNameLayerIds);
			countryNameLayerIds.Clear();

			if (ViewModel.MapOption.ShowCountryNames)
			{
				DrawCountryNames();
			}
		}

		private void ManageTheSeas()
		{
			RemoveLayers(webMap, seaNameLayerIds);
			seaNameLayerIds.Clear();

			if (ViewModel.MapOption.ShowTheSeas)
			{
				DrawTheSeas();
			}
		}

		private void DrawVessels(List<MonitorVM> monitorVMs)
		{
			ViewModel.IsMapBusy = true;

			try
			{
				// The vessel layer is created only once and then reused. Its label-hiding flag
				// comes from ShowVesselLabel at creation time, so changing that setting later does
				// not reach an existing layer through this method.
				if (monitorVesselsLayerId == null)
				{
					monitorVesselsLayerId = AddLayer(webMap, MapLayerType.PictureLayer, 1, !ViewModel.ShowVesselLabel);
				}

				foreach (var monitorVM in monitorVMs)
				{
					var vesselPoint = DrawVessel(monitorVM.ReportPoint, monitorVM.ReportHeading);
					AddPointOption(vesselPoint, monitorVesselsLayerId);
					DrawMapObject(vesselPoint);
				}
			}
			finally
			{
				ViewModel.IsMapBusy = false;
			}
		}

		private void RemoveVessels()
		{
			RemoveVessels(vesselMapObjects);
			RemoveLayer(webMap, monitorVesselsLayerId);
			monitorVesselsLayerId = null;
		}

		private void ManageVessel(MonitorVM monitorVM)
		{
			ViewModel.IsMapBusy = true;

			try
			{
				// An already drawn vessel with the same VesselID is removed from the map and the
				// list before it is redrawn, so one vessel is not shown twice.
				var vessel = vesselMapObjects.FirstOrDefault(v => v.GetVesselID() == monitorVM.VesselID);

				if (vessel != null)
				{
					RemoveVessel(vessel);
					vesselMapObjects.Remove(vessel);
				}

				var vesselPoint = DrawVessel(monitorVM.ReportPoint, monitorVM.ReportHeading);
				AddPointOption(vesselPoint, monitorVesselsLayerId);
				DrawMapObject(vesselPoint);
			}
			finally
			{
				ViewModel.IsMapBusy = false;
			}
		}

		private void ClearMonitors()
		{
			RemoveVessels();
			RemoveSelectedMonitorRoute();
			RemoveShowRouteAlways();
		}

		private void DrawPgnTooltipBlock()
		{
			DrawBackMap(webMap, BackMapProviders.PgnTooltipBlock, ThemeHelper.PopupBackColor);
		}

		private static bool IsMapSkinBlack()
		{
			return AppSettings.Current.Map.Skin == MapSkin.Black;
		}

		public void DrawVesselArrow(GeoPoint position, int angle, string vesselName)
		{
			var color = ThemeHelper.VesselArrowColor;
			// Packs the colour into a 24-bit RGB integer. For example, R=0x12, G=0x34, B=0x56
			// gives 0x123456.
			var rgb = (color.R << 16) | (color.G << 8) | color.B;

			aisVesselMapObject =
				DrawVesselShip(webMap, position, null, null, angle, vesselName, MapCommon.GetColor(rgb));

			// Each call adds a new picture layer, and its id is not stored in a field here.
			AddPointOption(aisVesselMapObject, AddLayer(webMap, MapLayerType.PictureLayer));

			DrawMapObject(aisVesselMapObject);
		}

		public void RemoveVesselArrow()
		{
			// When no arrow has been drawn, RemoveShip is skipped and RemoveLayer receives null.
			if (aisVesselMapObject != null)
			{
				RemoveShip(aisVesselMapObject);
			}

			RemoveLayer(webMap, aisVesselMapObject != null ? aisVesselMapObject.GetShipID() : null);
			aisVesselMapObject = null;
		}

	}
}
